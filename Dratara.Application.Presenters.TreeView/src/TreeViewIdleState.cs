/*
 * Idle state of the tree view, reacting to user commands and view events once the view is filled.
 * Refresh and datasource updates both switch to the filling state. Selection, context menu,
 * collapse and bring-to-front run directly. Closing is always allowed, and the closed event clears
 * CurrentState, ending the machine.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.TreeView.Core
{
    public class TreeViewIdleState : TreeViewState
    {
        public TreeViewIdleState(ITreeViewPresenterFSM presenterFSM, ITreeViewPresenterActions actions,
            ITreeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates) { }

        public override void OnRefreshCommand()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateFillingView;
        }
        public override void OnCollapseAllCommand()
        {
            Actions.CollapseAllNodes();
        }

        public override void UpdateViewFromDatasource()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateFillingView;
        }

        public override void OnClosed()
        {
            Actions.NotifyViewClosed();
            // A null CurrentState marks the machine as finished after the view closes.
            PresenterFSM.CurrentState = null;
        }

        public override void ShowView()
        {
            Actions.BringToFront();
        }

        public override bool OnClosing()
        {
            Actions.NotifyViewClosing();
            return true;
        }

        public override void ClearControlsAndDisableAllCommands()
        {
            Actions.SetAllCommandsStateCannotExecute();
            Actions.ClearControls();
        }

        public override void OnSelectedNodeChanged()
        {
            // Clears any error shown for the previous selection before the newly selected node's
            // presenter is set and told it was selected.
            Actions.HideLastError();
            Actions.SetSelectedNodeViewPresenter();
            Actions.SelectedNodeOnSelect();
        }

        public override void OnMouseRightClick()
        {
            Actions.ShowContextMenu();
        }
    }
}
