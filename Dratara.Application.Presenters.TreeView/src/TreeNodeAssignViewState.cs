using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Logging;

namespace Dratara.Application.Presenters.TreeView.Core {
    /// <summary>
    /// Base state for an assignment node presenter. It holds the actions and command states for
    /// subclasses, and any event a subclass does not override is rejected as invalid.
    /// </summary>
    public class TreeNodeAssignViewState : BaseTreeNodeViewState, ITreeNodeAssignViewState {
        #region Members

        /// <summary>
        /// References to the presenter to be able to trigger actions.
        /// </summary>
        protected ITreeNodeAssignViewPresenterActions Actions;
       
        /// <summary>
        /// Gets or sets the command states.
        /// </summary>
        /// <value>The command states.</value>
        protected ITreeNodeAssignViewPresenterCommandStates CommandStates;

        #endregion

        #region <Ctors>

        public TreeNodeAssignViewState(ITreeNodeAssignViewPresenterFSM presenterFSM, ITreeNodeAssignViewPresenterActions actions,
                                       ITreeNodeAssignViewPresenterCommandStates commandStates) : base(presenterFSM) {
            Actions = actions;
            CommandStates = commandStates;
        }

        #endregion

        #region StatePropertyAccess

        /// <summary>
        /// Gets the presenter FSM.
        /// </summary>
        /// <value>The presenter FSM.</value>
        protected ITreeNodeAssignViewPresenterFSM PresenterFSM {
            // The constructor only accepts an ITreeNodeAssignViewPresenterFSM, so this cast holds
            // while the base keeps that instance.
            get { return (ITreeNodeAssignViewPresenterFSM)_presenterFSM; }
        }

        #endregion

        #region Events

        #region ITreeNodeAssignViewState Members

        public virtual void OnRemoveAssignCommand() {
            // Rejected by default; the idle state overrides this to move to the removing state.
            ThrowInvalidOperationException();
        }
        #endregion
        #endregion
    }
}
