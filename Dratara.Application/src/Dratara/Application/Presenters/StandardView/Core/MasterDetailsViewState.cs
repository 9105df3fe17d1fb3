/*
 * Base for the master-details states. It keeps the presenter's actions and a typed FSM, makes
 * activation do nothing, and rejects a details tab change unless a state overrides it, as
 * MasterDetailsViewIdleState does.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView.Core
{
    public class MasterDetailsViewState : ViewState, IMasterDetailsViewState
    {
        protected IMasterDetailsViewPresenterActions Actions;

        public MasterDetailsViewState(IMasterDetailsViewPresenterFSM presenterFSM, IMasterDetailsViewPresenterActions actions)
            : base(presenterFSM, actions)
        {
            Actions = actions;
        }

        protected new IMasterDetailsViewPresenterFSM PresenterFSM => (IMasterDetailsViewPresenterFSM)base.PresenterFSM;

        public virtual void OnActivated() { }

        public virtual void OnDeactive() { }

        public virtual void OnCurrentDetailsTabChanged()
        {
            ThrowInvalidOperationException();
        }
    }
}
