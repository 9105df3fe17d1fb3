/*
 * List view events: a selection change, the Add, Edit, Delete and Report commands, plus the
 * inherited Refresh.
 */
namespace Dratara.Application.Views.StandardView.Core
{
    public interface IListViewEvents : IViewEvents
    {
        void OnSelectedRowChanged();

        void OnAddCommand();

        void OnEditCommand();

        void OnDeleteCommand();

        void OnReportCommand();
    }
}
