/*
 * Acts as the resting state of an open dialog. It accepts OK, Cancel and TakeTheirs, and on close
 * it notifies and clears the current state.
 */
namespace Dratara.Application.Presenters.StandardView.Core
{
    public class DialogViewIdleState : DialogViewState
    {
        public DialogViewIdleState(IDialogViewPresenterFSM presenterFSM, IDialogViewPresenterActions actions)
            : base(presenterFSM, actions) { }

        public override void OnOkCommand()
        {
            Actions.HideLastError();
            // Clears the previous error first; the save itself runs in StateSaving's StateEntry.
            PresenterFSM.CurrentState = PresenterFSM.StateSaving;
        }

        public override void OnCancelCommand()
        {
            Actions.CancelDialog();
        }

        public override void OnTakeTheirsCommand()
        {
            // Takes the stored version and closes with the success result without saving.
            Actions.TakeTheirs();
            Actions.AcceptDialog();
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
