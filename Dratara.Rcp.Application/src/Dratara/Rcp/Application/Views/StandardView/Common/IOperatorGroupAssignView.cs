/*
 * Assignment view for operator groups, which receives the selectable groups as an array.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Application.Views.StandardView.Common
{
    public interface IOperatorGroupAssignView : IAssignView
    {
        void FillControls(Group[] Groups);
    }
}
