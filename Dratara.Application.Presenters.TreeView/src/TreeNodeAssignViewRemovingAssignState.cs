/*
 * Removes an assign node after the user confirms it. Entry shows a modal yes/no question: yes goes
 * on to remove the assignment from the datasource, and no returns to idle. A successful removal,
 * or one that finds the record already gone, returns to idle and removes the node view. An error
 * is logged and shown, and the presenter then moves to the updating state to reload the node.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.TreeView.Core
{
    public class TreeNodeAssignViewRemovingAssignState : TreeNodeAssignViewState
    {
        public TreeNodeAssignViewRemovingAssignState(ITreeNodeAssignViewPresenterFSM presenterFSM, ITreeNodeAssignViewPresenterActions actions, ITreeNodeAssignViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
        }

        public override void StateEntry()
        {
            switch (Actions.ShowModalAcceptRemovingAssignMessage())
            {
                case AcceptQueryMessageDialogResult.Yes:
                    Continue();
                    break;
                case AcceptQueryMessageDialogResult.No:
                    Canceled();
                    break;
                default:
                    // Any dialog result other than Yes or No throws.
                    throw new System.NotImplementedException();
            }
        }

        public override void Continue()
        {
            switch (Actions.RemoveSelectedRowAssignFromDatasource())
            {
                case RemoveSelectedRowAssignFromDatasourceResult.Success:
                    Success();
                    break;
                case RemoveSelectedRowAssignFromDatasourceResult.Error:
                    Error();
                    break;
                case RemoveSelectedRowAssignFromDatasourceResult.NotExistsInDatasource:
                    NodeDataNotExistsInDatasource();
                    break;
                default:
                    throw new System.NotImplementedException();
            }
        }

        public override void Error()
        {
            Actions.LogRemovingAssignError();
            Actions.ShowRemovingAssignError();
            // Moving to the updating state rather than idle reloads the node from the datasource
            // after the failed removal.
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
        }

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
            
        }

        public override void Success()
        { 
            // The state is set to idle before the node view is removed, so RemoveNodeView runs
            // with the presenter already idle.
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
            Actions.RemoveNodeView();
        }

        public override void NodeDataNotExistsInDatasource()
        {
            // A record already missing from the datasource is treated like a successful removal,
            // and the node view is removed as well.
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
            Actions.RemoveNodeView();
        }
    }
}
