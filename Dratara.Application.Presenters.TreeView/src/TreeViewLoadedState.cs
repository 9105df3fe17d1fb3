/*
 * State entered after the tree view has loaded; entry only notifies listeners. Clearing the
 * controls here counts as a fill, wrapped in filling and filled notifications, and moves to idle.
 * A datasource update moves to the filling state instead. Errors and closing set CurrentState to
 * null.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.TreeView.Core
{
    public class TreeViewLoadedState : TreeViewState
    {
        public TreeViewLoadedState(ITreeViewPresenterFSM presenterFSM, ITreeViewPresenterActions actions,
            ITreeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates) { }

        public override void StateEntry()
        {
            Actions.NotifyViewLoaded();
        }

        /// <summary>
        /// Unlike the unloaded state, a loading error here is reported but not logged.
        /// </summary>
        public override void Error()
        {
            Actions.NotifyViewLoadingError();
            PresenterFSM.CurrentState = null;
        }

        public override void UpdateViewFromDatasource()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateFillingView;
        }
        public override void ClearControlsAndDisableAllCommands()
        {
            Actions.SetAllCommandsStateCannotExecute();
            Actions.NotifyViewFilling();
            Actions.ClearControls();
            Actions.NotifyViewFilled();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override bool OnClosing()
        {
            Actions.NotifyViewClosing();
            return true;
        }

        public override void OnClosed()
        {
            Actions.NotifyViewClosed();
            PresenterFSM.CurrentState = null;
        }
    }
}
