/*
 * Refreshes the root tree node from the datasource as one state of the presenter's state machine.
 * On entry it disables all commands, publishes that to the command source, fetches the node data
 * and branches on the result. Every branch ends by switching the presenter back to its idle state.
 * On success it also re-enables commands and takes the editable or non-editable hook.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.TreeView.Core
{
    public class RootTreeNodeViewUpdatingNodeViewState : RootTreeNodeViewState
    {
        public RootTreeNodeViewUpdatingNodeViewState(IRootTreeNodeViewPresenterFSM presenterFSM, IRootTreeNodeViewPresenterActions actions, IRootTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
        }

        public override void StateEntry()
        {
            // Commands are disabled and pushed to the command source before the fetch, so no
            // command can start while the node is being refreshed.
            Actions.SetAllCommandsStateCannotExecute();
            Actions.ApplyCommandStatesToCommandSource();
            switch (Actions.GetNodeDataFromDatasource())
            {
                case GetDataFromDatasourceResult.Success:
                    // The view is updated and the operator access level is read before Success
                    // runs its editable-node check.
                    Actions.UpdateNodeView();
                    Actions.ReadCurrentOperatorNodeAccessLevel();
                    Success();
                    break;
                case GetDataFromDatasourceResult.Error:
                    Error();
                    break;
                case GetDataFromDatasourceResult.NotExistsInDatasource:
                    NodeDataNotExistsInDatasource();
                    break;
                default:
                    // Any result value outside the three handled cases throws instead of leaving
                    // the state unchanged.
                    throw new System.NotImplementedException();
            }
        }

        public override void Success()
        {
            Actions.SetAllCommandsStateCanExecute();

            if (Actions.IsSelectedEditableNode())
                SelectedEditableNode();
            else
                SelectedNotEditableNode();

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
            // The node no longer exists in the datasource, so commands are disabled and the view
            // reports the deletion before the presenter returns to idle.
            Actions.SetAllCommandsStateCannotExecute();
            Actions.ShowNodeViewDeletedByAnotherUser();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void SelectedEditableNode()
        {   
        }

        public override void SelectedNotEditableNode()
        {

        }
    }

}
