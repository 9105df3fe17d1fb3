/*
 * Base state for tree node presenters that carries the node's actions and command-state objects
 * and casts the machine to its node-specific interface. Add, edit and delete commands throw via
 * ThrowInvalidOperationException unless a derived state overrides the ones it accepts.
 */
namespace Dratara.Application.Presenters.TreeView.Core
{
    public class TreeNodeViewState
        : BaseTreeNodeViewState, ITreeNodeViewState
    {
        protected ITreeNodeViewPresenterActions Actions;
        protected ITreeNodeViewPresenterCommandStates CommandStates;

        public TreeNodeViewState(ITreeNodeViewPresenterFSM presenterFSM, ITreeNodeViewPresenterActions actions, ITreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM)
        {
            Actions = actions;
            CommandStates = commandStates;
        }

        protected ITreeNodeViewPresenterFSM PresenterFSM
        {
            get 
            {
                // The cast holds because the constructor only accepts an
                // ITreeNodeViewPresenterFSM.
                return (ITreeNodeViewPresenterFSM)base.PresenterFSM;
            }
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
