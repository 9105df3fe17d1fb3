/*
 * A plain view presenter that shows the groups of one owner id passed to ShowOwner.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView.Common
{
    public interface IReportDefinitionGroupAssignedListViewPresenter : IViewPresenter
    {
        void ShowOwner(int ownerId);
    }
}
