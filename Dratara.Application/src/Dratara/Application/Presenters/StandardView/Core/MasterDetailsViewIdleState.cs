/*
 * Steady state of the master-details presenter. Showing again only brings the window to front,
 * refresh refills the list, a tab change redisplays the selected entity, and closing is always
 * allowed. After OnClosed, CurrentState is null and the machine has no state left.
 */
namespace Dratara.Application.Presenters.StandardView.Core
{
    public class MasterDetailsViewIdleState : MasterDetailsViewState
    {
        public MasterDetailsViewIdleState(IMasterDetailsViewPresenterFSM presenterFSM, IMasterDetailsViewPresenterActions actions)
            : base(presenterFSM, actions) { }

        public override void ShowView()
        {
            Actions.BringToFront();
        }

        public override void UpdateViewFromDatasource()
        {
            Actions.FillView();
        }

        public override void OnCurrentDetailsTabChanged()
        {
            Actions.ShowSelectedEntityDetails();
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
