/*
 * Drives deletion of a tree node. On entry the user confirms in a modal message, and then Continue
 * asks the data source to delete and routes each of its six results. If related objects block the
 * delete, the user can choose to unlink them; this sets the auto-unlink flag and calls Continue
 * again. A changed-data result hands over to the optimistic concurrency state. A successful delete
 * and a node already missing from the data source are handled alike: the deletion is announced and
 * the node view removed.
 */
namespace Dratara.Application.Presenters.TreeView.Core
{
    using Dratara.Application.Views.Core;
    using System;
    using Dratara.Application.Presenters.Core;

    public class TreeNodeViewDeletingState : TreeNodeViewState
    {
        public TreeNodeViewDeletingState(ITreeNodeViewPresenterFSM presenterFSM,
                                         ITreeNodeViewPresenterActions actions,
                                         ITreeNodeViewPresenterCommandStates commandStates) : 
                                         base(presenterFSM,
                                              actions, 
                                              commandStates)
        {
        }

        public override void StateEntry()
        {
            switch (Actions.ShowModalAcceptDeletingMessage())
            {
                case AcceptQueryMessageDialogResult.Accepted:
                    // The flag is set to false on every confirmed delete, so a true value left by
                    // an earlier RelatedObjectExist retry does not make this deletion unlink
                    // related objects.
                    Actions.SetDeleteWithAutoUnlinkFlag(false);
                    Continue();
                    break;
                case AcceptQueryMessageDialogResult.Rejected:
                    Canceled();
                    break;
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// This method is called from StateEntry with the flag off. It is called again from
        /// RelatedObjectExist with the flag on after the user agrees to unlink. An unknown result
        /// throws NotImplementedException.
        /// </summary>
        public override void Continue()
        {
            switch (Actions.DeleteNodeDataFromDatasource())
            {
                case DeleteSelectedRowDataFromDatasourceResult.Success:
                    Success();
                    break;
                case DeleteSelectedRowDataFromDatasourceResult.RelatedObjectExist:
                    RelatedObjectExist();
                    break;
                case DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedObjectsError:
                    UnlinkRelatedObjectsError();
                    break;
                case DeleteSelectedRowDataFromDatasourceResult.Error:
                    Error();
                    break;
                case DeleteSelectedRowDataFromDatasourceResult.NodeDataNotExistsInDatasource:
                    NodeDataNotExistsInDatasource();
                    break;
                case DeleteSelectedRowDataFromDatasourceResult.NodeDataChangedInDatasource:
                    NodeDataChangedInDatasourceSinceUpdateNode();
                    break;
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// After a failed delete the node view is kept, and the machine moves to the
        /// updating-node-view state rather than to idle.
        /// </summary>
        public override void Error()
        {
            Actions.LogDeletingError();
            Actions.ShowDeletingError();
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
        }

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Success()
        {
            Actions.NotifyEventNodeDataDeleted();
            Actions.RemoveNodeView();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        /// <summary>
        /// Data that is already gone from the data source is handled exactly like a successful
        /// delete, so the view does not keep a node for a record that no longer exists.
        /// </summary>
        public override void NodeDataNotExistsInDatasource()
        {
            Actions.NotifyEventNodeDataDeleted();
            Actions.RemoveNodeView();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        /// <summary>
        /// A changed-data result leaves the decision to the optimistic concurrency state, which can
        /// delete without the check or cancel.
        /// </summary>
        public override void NodeDataChangedInDatasourceSinceUpdateNode()
        {
           PresenterFSM.CurrentState = PresenterFSM.StateHandlingOptimisticConcurrency;
        }

        /// <summary>
        /// A selection while this state is current moves the machine to the updating-node-view
        /// state.
        /// </summary>
        public override void OnSelect()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
        }

        /// <summary>
        /// Lets the user unlink the blocking related objects. Choosing that calls Continue again
        /// with the flag set, so the new result is routed once more, and another RelatedObjectExist
        /// result would show this view again.
        /// </summary>
        public void RelatedObjectExist()
        {
            switch (Actions.ShowDeleteTransactionExceptionView())
            {
                case DeletingTransactionExceptionViewDialogResult.UnlinkRelatedObjectsAndContinueDeleting:
                    Actions.SetDeleteWithAutoUnlinkFlag(true);
                    Continue();
                    break;
                case DeletingTransactionExceptionViewDialogResult.Cancel:
                    Canceled();
                    break;
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// A failed unlink is shown to the user without logging, and the machine returns to idle
        /// with the node view unchanged.
        /// </summary>
        public void UnlinkRelatedObjectsError()
        {
            Actions.ShowUnlinkRelatedObjectError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
