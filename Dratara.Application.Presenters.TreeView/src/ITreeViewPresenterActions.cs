using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// Operations the tree states call on the tree presenter, beside those of any view presenter.
    /// </summary>
    public interface ITreeViewPresenterActions : IViewPresenterActions
    {
        void SetSelectedNodeViewPresenter();
        void SelectedNodeOnSelect();
        void ShowContextMenu();
        void AddLoadingSubnodesToRootNodes();
        void CollapseAllNodes();
        void SetTreeListVisible();

        void LogViewFillingError();
        void LogViewLoadingError();
    }
}
