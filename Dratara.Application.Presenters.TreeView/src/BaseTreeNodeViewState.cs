/*
 * Default state for the node presenter state machines. A state subclass overrides only the events
 * it accepts and inherits a thrown InvalidOperationException for all the others, so an event that
 * arrives in the wrong state fails loudly instead of being ignored. A state moves the machine on
 * by assigning the machine's CurrentState.
 */
using System;

namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// Base state of a node presenter. Entry and exit do nothing; every event and outcome that a
    /// state does not override is refused as invalid.
    /// </summary>
    public class BaseTreeNodeViewState : IBaseTreeNodeViewState
    {
        /// <summary>
        /// The machine that owns this state. Subclasses assign its CurrentState to move on, so a
        /// state instance belongs to one presenter.
        /// </summary>
        protected readonly IBaseTreeNodeViewPresenterFSM _presenterFSM;

        public BaseTreeNodeViewState(IBaseTreeNodeViewPresenterFSM presenterFSM)
        {
            _presenterFSM = presenterFSM;
        }

        /// <summary>
        /// Read-only access to the owning machine. The subclasses shown here go through this
        /// property rather than the field.
        /// </summary>
        protected IBaseTreeNodeViewPresenterFSM PresenterFSM
        {
            get { return _presenterFSM; }
        }

        /// <summary>
        /// The message carries the runtime type name of the concrete state, for example
        /// RootTreeNodeViewFillingChildNodesState, so the log shows which state refused the event.
        /// </summary>
        protected void ThrowInvalidOperationException()
        {
            throw new InvalidOperationException("Event not expected in state " + GetType().Name + ".");
        }

        /// <summary>
        /// Empty, so a state that has no work to do on entry needs no override.
        /// </summary>
        public virtual void StateEntry()
        {
        }

        public virtual void StateExit()
        {
        }

        /// <summary>
        /// A state's own entry code reports outcomes back through these calls: Success, Error,
        /// Canceled, Continue and the data-source results below. An override should end by
        /// assigning a new CurrentState, or the machine stays where it is.
        /// </summary>
        public virtual void Success()
        {
            ThrowInvalidOperationException();
        }

        public virtual void Error()
        {
            ThrowInvalidOperationException();
        }

        public virtual void Canceled()
        {
            ThrowInvalidOperationException();
        }

        public virtual void Continue()
        {
            ThrowInvalidOperationException();
        }

        public virtual void NodeDataNotExistsInDatasource()
        {
            ThrowInvalidOperationException();
        }

        public virtual void NodeDataChangedInDatasourceSinceUpdateNode()
        {
            ThrowInvalidOperationException();
        }

        public virtual void UpdateViewFromDatasource()
        {
            ThrowInvalidOperationException();
        }

        public virtual void SelectedAddAbleNode()
        {
            ThrowInvalidOperationException();
        }

        public virtual void SelectedNotAddAbleNode()
        {
            ThrowInvalidOperationException();
        }

        public virtual void SelectedEditableNode()
        {
            ThrowInvalidOperationException();
        }

        public virtual void SelectedNotEditableNode()
        {
            ThrowInvalidOperationException();
        }

        public virtual void SelectedDeletableNode()
        {
            ThrowInvalidOperationException();
        }

        public virtual void SelectedNotDeletableNode()
        {
            ThrowInvalidOperationException();
        }

        /// <summary>
        /// View events such as select, collapse, expand, clicks and open document are refused by
        /// default too. A state that should ignore one overrides it with an empty body, as the
        /// adding state does with OnSelect.
        /// </summary>
        public virtual void OnSelect()
        {
            ThrowInvalidOperationException();
        }

        public virtual void OnCollapse()
        {
            ThrowInvalidOperationException();
        }

        public virtual void OnExpand()
        {
            ThrowInvalidOperationException();
        }

        public virtual void OnMouseRightClick()
        {
            ThrowInvalidOperationException();
        }

        public virtual void OnMouseDoubleClick()
        {
            ThrowInvalidOperationException();
        }

        public virtual void OnOpenDocumentCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
