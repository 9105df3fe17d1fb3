/*
 * Base for the list states. It keeps the presenter's actions and command states alongside the FSM
 * held by ViewState. Add, Edit and Delete are refused through ThrowInvalidOperationException
 * unless a state overrides them, as ListViewIdleState does.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// The list is a part of a master-details view: its own loading and closing change nothing,
    /// and a changed selection is passed on in every state.
    /// </summary>
    public class ListViewState : ViewState, IListViewState
    {
        protected IListViewPresenterActions Actions;
        protected IListViewPresenterCommandStates CommandStates;

        public ListViewState(IListViewPresenterFSM presenterFSM, IListViewPresenterActions actions, IListViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions)
        {
            Actions = actions;
            CommandStates = commandStates;
        }

        /// <summary>
        /// Retypes the base FSM so a state can reach StateIdle and the other list states. The cast
        /// holds because the constructor accepts only an IListViewPresenterFSM.
        /// </summary>
        protected new IListViewPresenterFSM PresenterFSM => (IListViewPresenterFSM)base.PresenterFSM;

        public override void OnLoading() { }
        public override void OnLoaded() { }
        public virtual void OnActivated() { }
        public virtual void OnDeactive() { }
        /// <summary>
        /// Returning true means the list never blocks its containing view from closing.
        /// </summary>
        public override bool OnClosing() => true;
        public override void OnClosed() { }
        public virtual void OnReportCommand() { }

        /// <summary>
        /// Recomputes Edit and Delete from the new selection and raises SelectedRowChanged,
        /// whatever the state.
        /// </summary>
        public virtual void OnSelectedRowChanged()
        {
            Actions.NotifySelectedRowChanged();
        }

        public virtual void OnAddCommand()
        {
            ThrowInvalidOperationException();
        }

        public virtual void OnEditCommand()
        {
            ThrowInvalidOperationException();
        }

        public virtual void OnDeleteCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
