/*
 * Base state for the tree presenter that keeps the actions and command-state objects for
 * subclasses and exposes the machine as ITreeViewPresenterFSM. Selection change, right click and
 * collapse-all throw via ThrowInvalidOperationException by default, so each state overrides only
 * the events valid in it, as the filling state does for selection.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.TreeView.Core;

namespace Dratara.Application.Presenters.TreeView.Core
{
    public class TreeViewState
        : ViewState, ITreeViewState
    {
        protected ITreeViewPresenterActions Actions;
        protected ITreeViewPresenterCommandStates CommandStates;

        public TreeViewState(ITreeViewPresenterFSM presenterFSM, ITreeViewPresenterActions actions, ITreeViewPresenterCommandStates commandStates) 
            : base(presenterFSM, actions)
        {
            Actions = actions;
            CommandStates = commandStates;
        }

        protected new ITreeViewPresenterFSM PresenterFSM
        {
            get
            {
                // The cast holds because the constructor only accepts an ITreeViewPresenterFSM.
                return (ITreeViewPresenterFSM)base.PresenterFSM;
            }
        }

        public virtual void OnSelectedNodeChanged()
        {
            ThrowInvalidOperationException();
        }

        public virtual void OnMouseRightClick()
        {
            ThrowInvalidOperationException();
        }

        public virtual void OnCollapseAllCommand()
        {
            ThrowInvalidOperationException();
        }

    }

}
