using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Logging;

namespace Dratara.Application.Presenters.TreeView.Core {
    /// <summary>
    /// Base state for a root node presenter. It keeps the actions and command states for
    /// subclasses, and any event a subclass does not override is rejected as invalid.
    /// </summary>
    public class RootTreeNodeViewState : BaseTreeNodeViewState, IRootTreeNodeViewState {
        #region Members

        /// <summary>
        /// References to the presenter to be able to trigger actions.
        /// </summary>
        protected IRootTreeNodeViewPresenterActions Actions;
       
        /// <summary>
        /// Gets or sets the command states.
        /// </summary>
        /// <value>The command states.</value>
        protected IRootTreeNodeViewPresenterCommandStates CommandStates;

        #endregion

        #region <Ctors>

        public RootTreeNodeViewState(IRootTreeNodeViewPresenterFSM presenterFSM, IRootTreeNodeViewPresenterActions actions,
                                     IRootTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM) {
            Actions = actions;
            CommandStates = commandStates;
        }

        #endregion

        #region StatePropertyAccess

        /// <summary>
        /// Gets the presenter FSM.
        /// </summary>
        /// <value>The presenter FSM.</value>
        protected IRootTreeNodeViewPresenterFSM PresenterFSM {
            // The constructor only accepts an IRootTreeNodeViewPresenterFSM, so this cast holds
            // while the base keeps the instance it was given.
            get { return (IRootTreeNodeViewPresenterFSM)_presenterFSM; }
        }

        #endregion

        #region Events

        #region IRootTreeNodeViewState Members

        /// <summary>
        /// Rejected by default; only a state that overrides this accepts an add command.
        /// </summary>
        public virtual void OnAddCommand() {
            ThrowInvalidOperationException();
        }

        #endregion
        #endregion
    }
}
