/*
 * Deletes the selected row in two steps. On entry it asks for confirmation; on acceptance,
 * Continue deletes the data and picks the outcome. Every handled outcome ends in idle, and only
 * success removes the row from the list.
 */
using System;
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView.Core
{
    public class ListViewDeletingState : ListViewState
    {
        public ListViewDeletingState(IListViewPresenterFSM presenterFSM, IListViewPresenterActions actions, IListViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates) { }

        public override void StateEntry()
        {
            if (Actions.ShowModalAcceptDeletingMessage() == AcceptQueryMessageDialogResult.Accepted)
            {
                Continue();
            }
            else
            {
                // Declining goes straight back to idle without touching the data source.
                PresenterFSM.CurrentState = PresenterFSM.StateIdle;
            }
        }

        /// <summary>
        /// Public, so it can also be called directly to delete without the confirmation step.
        /// </summary>
        public void Continue()
        {
            switch (Actions.DeleteSelectedRowDataFromDatasource())
            {
                case DeleteSelectedRowDataFromDatasourceResult.Success:
                    Success();
                    break;
                case DeleteSelectedRowDataFromDatasourceResult.RelatedObjectExist:
                    // Related objects block the delete; the transaction exception view is shown
                    // and the row stays.
                    Actions.ShowDeleteTransactionExceptionView();
                    PresenterFSM.CurrentState = PresenterFSM.StateIdle;
                    break;
                case DeleteSelectedRowDataFromDatasourceResult.NodeDataNotExistsInDatasource:
                    // The row is reported as deleted by another user and stays in the list.
                    Actions.ShowSelectedRowInfoDeletedByAnotherUser();
                    PresenterFSM.CurrentState = PresenterFSM.StateIdle;
                    break;
                case DeleteSelectedRowDataFromDatasourceResult.Error:
                // A record changed by someone else is reported as a deleting error, the same as a
                // failure.
                case DeleteSelectedRowDataFromDatasourceResult.NodeDataChangedInDatasource:
                    Error();
                    break;
                default:
                    throw new NotImplementedException();
            }
        }

        public override void Success()
        {
            Actions.RemoveSelectedRow();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            Actions.ShowDeletingError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
