/*
 * Handles editing a tree node. On entry a modal editing view is shown, and its four results are
 * passed to Success, Canceled, Error or NodeDataNotExistsInDatasource. Success and Error both move
 * to the updating-node-view state, while a cancel or a node deleted elsewhere goes to idle.
 */
namespace Dratara.Application.Presenters.TreeView.Core
{
    using System;
    using Dratara.Application.Presenters.Core;

    public class TreeNodeViewEditingState : TreeNodeViewState
    {
        public TreeNodeViewEditingState(ITreeNodeViewPresenterFSM presenterFSM, 
                                        ITreeNodeViewPresenterActions actions,
                                        ITreeNodeViewPresenterCommandStates commandStates) : 
                                        base(presenterFSM, 
                                             actions,
                                             commandStates)
        {
        }

        public override void StateEntry()
        {
            switch (Actions.ShowModalEditingView())
            {
                case EditViewDialogResult.Success:
                    Success();
                    break;
                case EditViewDialogResult.Canceled:
                    Canceled();
                    break;
                case EditViewDialogResult.Error:
                    Error();
                    break;
                case EditViewDialogResult.NodeDataNotExistsInDatasourceAnymore:
                    NodeDataNotExistsInDatasource();
                    break;
                default:
                    throw new NotImplementedException();
            }
        }

        public override void Success()
        {
            // The state is changed before the node-data-updated event is raised, so handlers of
            // that event run with the updating-node-view state already current.
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;

            Actions.NotifyEventNodeDataUpdated();
        }

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            // The error is logged and then shown to the user. The node view is still refreshed
            // through the updating-node-view state.
            Actions.LogEditingError();
            Actions.ShowEditingError();
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
        }

        public override void NodeDataNotExistsInDatasource()
        {
            // When the node's data is gone, every command is marked as unable to execute before
            // the user is told, and the node view itself is left in place.
            Actions.SetAllCommandsStateCannotExecute();
            Actions.ShowNodeViewDeletedByAnotherUser();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
