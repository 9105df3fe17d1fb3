/*
 * Assignment view for report definition groups, filled from an array of Group entities.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Application.Views.StandardView.Common
{
    public interface IReportDefinitionGroupAssignView : IAssignView
    {
        void FillControls(Group[] groups);
    }
}
