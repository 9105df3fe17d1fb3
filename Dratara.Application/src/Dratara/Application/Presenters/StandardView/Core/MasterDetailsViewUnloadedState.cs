/*
 * First state of the master-details presenter. Showing loads the view; when loading ends, it
 * either moves to Idle and fills the list or, on error, clears CurrentState.
 */
namespace Dratara.Application.Presenters.StandardView.Core
{
    public class MasterDetailsViewUnloadedState : MasterDetailsViewState
    {
        public MasterDetailsViewUnloadedState(IMasterDetailsViewPresenterFSM presenterFSM, IMasterDetailsViewPresenterActions actions)
            : base(presenterFSM, actions) { }

        public override void ShowView()
        {
            Actions.LoadView();
        }

        public override void OnLoading()
        {
            Actions.NotifyViewLoading();
        }

        public override void OnLoaded()
        {
            // Idle is set before filling, so a details tab change raised while the list fills is
            // handled by Idle instead of being thrown by the base default.
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
            Actions.NotifyViewLoaded();
            Actions.FillView();
        }

        public override void Error()
        {
            Actions.NotifyViewLoadingError();
            PresenterFSM.CurrentState = null;
        }
    }
}
