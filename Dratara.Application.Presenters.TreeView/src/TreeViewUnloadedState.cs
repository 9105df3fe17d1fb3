/*
 * State before the tree view is loaded: showing the view asks it to load, and the loaded event
 * moves the machine to the loaded state. A loading error is logged and reported, and ends the
 * machine by nulling CurrentState.
 */
namespace Dratara.Application.Presenters.TreeView.Core
{
    public class TreeViewUnloadedState : TreeViewState
    {
        public TreeViewUnloadedState(ITreeViewPresenterFSM presenterFSM,
            ITreeViewPresenterActions actions, ITreeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates) { }

        public override void ShowView()
        {
            Actions.LoadView();
        }

        public override void OnLoading()
        {
            Actions.NotifyViewLoading();
        }

        public override void Error()
        {
            Actions.LogViewLoadingError();
            Actions.NotifyViewLoadingError();
            PresenterFSM.CurrentState = null;
        }

        public override void OnLoaded()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateLoaded;
        }
    }
}
