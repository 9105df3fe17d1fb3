/*
 * Resolves a delete that the data source rejected because the node changed after it was last read.
 * A modal view lets the user delete anyway or cancel. Deleting anyway calls the data source's
 * delete that skips the concurrency check and routes its three results. A successful delete and a
 * node already missing both announce the deletion and remove the node view before returning to
 * idle, while an error or a cancel moves to the updating-node-view state.
 */
namespace Dratara.Application.Presenters.TreeView.Core
{
    using System;
    using Dratara.Application.Presenters.Core;

    public class TreeNodeViewHandlingOptimisticConcurrencyState : TreeNodeViewState
    {
        public TreeNodeViewHandlingOptimisticConcurrencyState(ITreeNodeViewPresenterFSM presenterFSM,
                                                              ITreeNodeViewPresenterActions actions,
                                                              ITreeNodeViewPresenterCommandStates commandStates) : 
                                                              base(presenterFSM, 
                                                                   actions,
                                                                   commandStates)
        {
        }

        public override void StateEntry()
        {
            switch (Actions.ShowModalOptimisticConcurrencyView())
            {
                case OptimisticConcurrencyViewDialogResult.DeleteNode:
                    Continue();
                    break;
                case OptimisticConcurrencyViewDialogResult.Cancel:
                    Canceled();
                    break;
                default:
                    throw new NotImplementedException();
            }
        }

        public override void Continue()
        {
            // Unlike TreeNodeViewDeletingState.Continue, this call has no related-objects or
            // changed-data results, so there is no unlink or retry path here. An unknown result
            // throws NotImplementedException.
            switch (Actions.DeleteNodeDataFromDatasourceWithoutHandlingConcurrency())
            {
                case DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success:
                    Success();
                    break;
                case DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Error:
                    Error();
                    break;
                case DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.NodeDataNotExistsInDatasource:
                    NodeDataNotExistsInDatasource();
                    break;
                default:
                    throw new NotImplementedException();
            }
        }

        public override void Success()
        {
            Actions.NotifyEventNodeDataDeleted();
            Actions.RemoveNodeView();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        /// <summary>
        /// A failed forced delete keeps the node view and goes to the updating-node-view state, the
        /// same as a failed normal delete.
        /// </summary>
        public override void Error()
        {
            Actions.LogDeletingError();
            Actions.ShowDeletingError();
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
        }

        /// <summary>
        /// Data deleted by someone else in the meantime is treated as a successful delete.
        /// </summary>
        public override void NodeDataNotExistsInDatasource()
        {
            Actions.NotifyEventNodeDataDeleted();
            Actions.RemoveNodeView();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        /// <summary>
        /// A cancel goes to the updating-node-view state rather than to idle, unlike a cancel in
        /// TreeNodeViewDeletingState.
        /// </summary>
        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
        }
    }
}
