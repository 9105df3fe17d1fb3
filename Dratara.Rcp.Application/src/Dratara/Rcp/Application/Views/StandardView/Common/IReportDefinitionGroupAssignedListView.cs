/*
 * Lists the groups already assigned to a report definition; it is filled from an IList, whereas
 * the assign view takes an array.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Application.Views.StandardView.Common
{
    public interface IReportDefinitionGroupAssignedListView : IAssignedListView
    {
        void FillControls(IList<Group> groups);
    }
}
