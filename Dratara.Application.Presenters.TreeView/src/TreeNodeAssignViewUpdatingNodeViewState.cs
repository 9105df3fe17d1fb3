/*
 * Refreshes an assign tree node from the datasource and decides whether its remove-assign command
 * is available. Entry disables and publishes commands, then fetches the node data. On success it
 * updates the view, enables commands, reads the operator access level and sets
 * RemoveAssignCommandState from IsSelectedDeletableNode before going idle. Errors and a missing
 * record also end in idle.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.TreeView.Core
{
    public class TreeNodeAssignViewUpdatingNodeViewState : TreeNodeAssignViewState
    {
        public TreeNodeAssignViewUpdatingNodeViewState(ITreeNodeAssignViewPresenterFSM presenterFSM, ITreeNodeAssignViewPresenterActions actions, ITreeNodeAssignViewPresenterCommandStates commandStates) : base(presenterFSM, actions,commandStates)
        {
        }

        public override void StateEntry()
        {
            Actions.SetAllCommandsStateCannotExecute();
            Actions.ApplyCommandStatesToCommandSource();
            switch (Actions.GetNodeDataFromDatasource())
            {
                case GetDataFromDatasourceResult.Success:
                    Actions.UpdateNodeView();
                    // The deletable check follows the bulk enable and the access-level read, so
                    // the remove-assign state it sets is the last write before Success. With the
                    // presenter's default access flag of true, IsSelectedDeletableNode returns
                    // true and remove-assign becomes CanExecute.
                    Actions.SetAllCommandsStateCanExecute();
                    Actions.ReadCurrentOperatorNodeAccessLevel();
                    if (Actions.IsSelectedDeletableNode())
                        SelectedDeletableNode();
                    else
                        SelectedNotDeletableNode();
                    Success();
                    break;
                case GetDataFromDatasourceResult.Error:
                    Error();
                    break;
                case GetDataFromDatasourceResult.NotExistsInDatasource:
                    NodeDataNotExistsInDatasource();
                    break;
                default:
                    throw new System.NotImplementedException();
            }
        }

        /// <summary>
        /// Only RemoveAssignCommandState changes here; the other command states keep the values set
        /// before it.
        /// </summary>
        public override void SelectedDeletableNode()
        {
            CommandStates.RemoveAssignCommandState = CommandState.CanExecute;
        }

        public override void SelectedNotDeletableNode()
        {
            CommandStates.RemoveAssignCommandState = CommandState.CannotExecute;
        }

        public override void Success()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            Actions.LogNodeViewUpdatingError();
            Actions.ShowNodeViewUpdatingError();
            Actions.NotifyViewUpdatingError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void NodeDataNotExistsInDatasource()
        {
            // The view reports that the node is gone, with commands left disabled, before the
            // presenter returns to idle.
            Actions.SetAllCommandsStateCannotExecute();
            Actions.ShowNodeViewDeletedByAnotherUser();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
