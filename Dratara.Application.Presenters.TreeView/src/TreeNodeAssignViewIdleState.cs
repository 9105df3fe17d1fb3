/*
 * Handles tree node events while the node is idle: remove-assign, expand, select and data source
 * update events move the presenter's state machine to another state, while collapse, right-click,
 * double-click and open-document events are handled here through the presenter actions without a
 * state change. Entering this state applies the current command states to the command source.
 */
namespace Dratara.Application.Presenters.TreeView.Core {
    public class TreeNodeAssignViewIdleState : TreeNodeAssignViewState {
        
        #region Ctors

        public TreeNodeAssignViewIdleState(ITreeNodeAssignViewPresenterFSM presenterFSM, ITreeNodeAssignViewPresenterActions actions, ITreeNodeAssignViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates) {
        }

        #endregion

        #region Instance Methods

        #region State Members

        public override void StateEntry() {
            Actions.ApplyCommandStatesToCommandSource();
        }
        #endregion

        #region Events

        public override void OnRemoveAssignCommand() {
            PresenterFSM.CurrentState = PresenterFSM.StateRemovingAssign;
        }

        public override void OnExpand() {
            PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
        }

        public override void OnSelect() {
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
        }

        /// <summary>
        /// Uses the same updating state as a selection, so a data source refresh and a click follow
        /// one update path.
        /// </summary>
        public override void UpdateViewFromDatasource() {
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
        }

        /// <summary>
        /// Stays idle and only removes the child nodes, so a later expand passes through the
        /// filling state again.
        /// </summary>
        public override void OnCollapse() {
            Actions.RemoveAllChildNodes();
        }

        public override void OnMouseRightClick() {
            Actions.ShowContextMenu();
        }

        public override void OnMouseDoubleClick() {
            Actions.ShowDocumentView();
        }

        public override void OnOpenDocumentCommand() {
            Actions.ShowDocumentView();
        }

     

        #endregion

        #endregion
    }
}
