/*
 * Idle state of the root node's state machine. On entry it enables or disables the Add command. It
 * hands Add, Expand, Select and refresh requests to the matching busy state, and handles collapse,
 * right click, double click and open-document itself without leaving idle.
 */
namespace Dratara.Application.Presenters.TreeView.Core
{
    public class RootTreeNodeViewIdleState : RootTreeNodeViewState
    {
        public RootTreeNodeViewIdleState(IRootTreeNodeViewPresenterFSM presenterFSM, IRootTreeNodeViewPresenterActions actions
            , IRootTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        /// <summary>
        /// Add enablement is worked out again from the operator's rights on every entry and then
        /// pushed to the command source, so each return to idle re-evaluates it.
        /// </summary>
        public override void StateEntry()
        {
            if (Actions.IsSelectedAddAbleNode())
            {
                SelectedAddAbleNode();
            }
            else
            {
                SelectedNotAddAbleNode();
            }
            Actions.ApplyCommandStatesToCommandSource();
        }


        public override void SelectedAddAbleNode()
        {
            CommandStates.AddCommandState = Dratara.Application.Commands.CommandState.Enabled;
        }

      

        public override void SelectedNotAddAbleNode()
        {
            CommandStates.AddCommandState = Dratara.Application.Commands.CommandState.Disabled;
        }


        public override void OnAddCommand()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateAddingChildNode;
        }

        public override void OnExpand()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
        }

        public override void OnSelect()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
        }

        public override void UpdateViewFromDatasource()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
        }

        /// <summary>
        /// Collapse removes the children without leaving idle, so the next expand refills them
        /// through the filling state.
        /// </summary>
        public override void OnCollapse()
        {
            Actions.RemoveAllChildNodes();
        }

        public override void OnMouseRightClick()
        {
            Actions.ShowContextMenu();
        }

        public override void OnMouseDoubleClick()
        {
            Actions.ShowDocumentView();
        }

        public override void OnOpenDocumentCommand()
        {
            Actions.ShowDocumentView();
        }
    }
}
