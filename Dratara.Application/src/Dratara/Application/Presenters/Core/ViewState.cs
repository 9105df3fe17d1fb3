/*
 * Base that every presenter state derives from; a state overrides just the events it accepts and
 * inherits refusal for the rest. The refusal message uses the runtime type name, so an IdleState
 * refusing ShowView reports "Event not expected in state IdleState." PresenterFSM is kept for
 * subclasses that need to move the machine to another state.
 */
using System;

namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// Base view state. Entry and exit do nothing, refresh asks for an update from the data
    /// source, and any other event that a state does not override is refused.
    /// </summary>
    public class ViewState : IViewState
    {
        public ViewState(IViewPresenterFSM presenterFSM, IViewPresenterActions actions)
        {
            // Subclasses that call presenter actions keep their own reference to actions, as
            // IdleState in AssignedListViewPresenter does.
            PresenterFSM = presenterFSM;
        }

        protected IViewPresenterFSM PresenterFSM { get; private set; }

        protected void ThrowInvalidOperationException()
        {
            throw new InvalidOperationException("Event not expected in state " + GetType().Name + ".");
        }

        public virtual void StateEntry()
        {
        }

        public virtual void StateExit()
        {
        }

        public virtual void Success()
        {
            ThrowInvalidOperationException();
        }

        public virtual void Error()
        {
            ThrowInvalidOperationException();
        }

        public virtual void ShowView()
        {
            ThrowInvalidOperationException();
        }

        public virtual void OnLoading()
        {
            ThrowInvalidOperationException();
        }

        public virtual void OnLoaded()
        {
            ThrowInvalidOperationException();
        }

        /// <summary>
        /// Refresh goes through UpdateViewFromDatasource, so a state that overrides that method
        /// gets refresh support without overriding this one.
        /// </summary>
        public virtual void OnRefreshCommand()
        {
            UpdateViewFromDatasource();
        }

        public virtual void UpdateViewFromDatasource()
        {
            ThrowInvalidOperationException();
        }

        public virtual void ClearControlsAndDisableAllCommands()
        {
            ThrowInvalidOperationException();
        }

        public virtual bool OnClosing()
        {
            // This return is never reached because the call above always throws; it is there
            // because the method must return a bool on every path.
            ThrowInvalidOperationException();
            return false;
        }

        public virtual void OnClosed()
        {
            ThrowInvalidOperationException();
        }
    }
}
