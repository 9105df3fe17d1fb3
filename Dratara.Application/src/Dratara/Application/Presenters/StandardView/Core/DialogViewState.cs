/*
 * Base for dialog states. Activation events do nothing, and OK, Cancel and TakeTheirs call
 * ThrowInvalidOperationException unless a state overrides them, as DialogViewIdleState does.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView.Core
{
    public class DialogViewState : ViewState, IDialogViewState
    {
        protected IDialogViewPresenterActions Actions;

        public DialogViewState(IDialogViewPresenterFSM presenterFSM, IDialogViewPresenterActions actions)
            : base(presenterFSM, actions)
        {
            Actions = actions;
        }

        /// <summary>
        /// Hides the base property with the dialog interface so that states can reach StateIdle,
        /// StateSaving and the other dialog states.
        /// </summary>
        protected new IDialogViewPresenterFSM PresenterFSM => (IDialogViewPresenterFSM)base.PresenterFSM;

        public virtual void OnActivated() { }

        public virtual void OnDeactive() { }

        public virtual void OnOkCommand()
        {
            ThrowInvalidOperationException();
        }

        public virtual void OnCancelCommand()
        {
            ThrowInvalidOperationException();
        }

        public virtual void OnTakeTheirsCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
