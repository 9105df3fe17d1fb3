/*
 * Resolves a save that was rejected as changed by another user. It asks the user, then resaves,
 * closes the dialog, or goes back to idle.
 */
namespace Dratara.Application.Presenters.StandardView.Core
{
    public class DialogViewHandlingOptimisticConcurrencyState : DialogViewState
    {
        public DialogViewHandlingOptimisticConcurrencyState(IDialogViewPresenterFSM presenterFSM, IDialogViewPresenterActions actions)
            : base(presenterFSM, actions) { }

        public override void StateEntry()
        {
            switch (Actions.ShowModalOptimisticConcurrencyView())
            {
                case OptimisticConcurrencyResolution.KeepMine:
                    // KeepMine runs first so that the retried save in StateSaving uses the
                    // adjusted entity.
                    Actions.KeepMine();
                    PresenterFSM.CurrentState = PresenterFSM.StateSaving;
                    break;
                case OptimisticConcurrencyResolution.TakeTheirs:
                    // Idle becomes current before the dialog closes, so the idle state, which
                    // handles OnClosing and OnClosed, receives the close events.
                    PresenterFSM.CurrentState = PresenterFSM.StateIdle;
                    Actions.TakeTheirs();
                    Actions.AcceptDialog();
                    break;
                default:
                    PresenterFSM.CurrentState = PresenterFSM.StateIdle;
                    break;
            }
        }

    }
}
