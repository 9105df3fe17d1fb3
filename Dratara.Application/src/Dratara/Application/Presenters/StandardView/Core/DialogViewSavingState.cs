/*
 * Runs the presenter's Save on entry and turns its result into a transition. Success closes the
 * dialog, invalid input returns to idle, a conflict moves to concurrency handling, a deletion
 * closes the dialog, and anything else is an error.
 */
namespace Dratara.Application.Presenters.StandardView.Core
{
    public class DialogViewSavingState : DialogViewState
    {
        public DialogViewSavingState(IDialogViewPresenterFSM presenterFSM, IDialogViewPresenterActions actions)
            : base(presenterFSM, actions) { }

        public override void StateEntry()
        {
            switch (Actions.Save())
            {
                case DialogSaveResult.Saved:
                    Success();
                    break;
                case DialogSaveResult.Invalid:
                    // The dialog stays open so the input can be corrected and OK pressed again.
                    PresenterFSM.CurrentState = PresenterFSM.StateIdle;
                    break;
                case DialogSaveResult.ChangedByAnotherUser:
                    PresenterFSM.CurrentState = PresenterFSM.StateHandlingOptimisticConcurrency;
                    break;
                case DialogSaveResult.DeletedByAnotherUser:
                    PresenterFSM.CurrentState = PresenterFSM.StateIdle;
                    Actions.CloseDialogDeletedByAnotherUser();
                    break;
                default:
                    Error();
                    break;
            }
        }

        public override void Success()
        {
            // Idle is current before AcceptDialog closes the dialog, so the idle state handles the
            // close events.
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
            Actions.AcceptDialog();
        }

        public override void Error()
        {
            // The error is shown while still in this state; afterwards idle accepts OK again.
            Actions.ShowSavingError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

    }
}
