/*
 * Lists every trigger a tree node state can receive on top of the view events it inherits. These
 * are entry and exit hooks, outcome signals, datasource checks and reports on whether the selected
 * node can take adding, editing or deleting.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Application.Presenters.TreeView.Core
{
    public interface IBaseTreeNodeViewState : IBaseTreeNodeViewEvents
    {
        void StateEntry();
        void StateExit();
        void Success();
        void Error();
        void Canceled();
        void Continue();
        void NodeDataNotExistsInDatasource();
        void NodeDataChangedInDatasourceSinceUpdateNode();
        void UpdateViewFromDatasource();
        void SelectedAddAbleNode();
        void SelectedNotAddAbleNode();
        void SelectedEditableNode();
        void SelectedNotEditableNode();
        void SelectedDeletableNode();
        void SelectedNotDeletableNode();
    }
}
