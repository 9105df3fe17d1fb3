/*
 * Runs the edit dialog as soon as the list enters this state, and every outcome returns to Idle,
 * so the state lasts only as long as the dialog. On success the edited entity is written into
 * Items and the grid, and Edit and Delete are recomputed. A cancel changes nothing. An error shows
 * the editing error text. A row that no longer exists in the data source shows the
 * deleted-by-another-user notice.
 */
using System;
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView.Core
{
    public class ListViewEditingState : ListViewState
    {
        public ListViewEditingState(IListViewPresenterFSM presenterFSM, IListViewPresenterActions actions, IListViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates) { }

        public override void StateEntry()
        {
            switch (Actions.ShowModalEditingView())
            {
                case EditViewDialogResult.Success:
                    // Success calls UpdateSelectedRow, which reads the entity that
                    // ShowModalEditingView stored just before, so the two calls must stay in this
                    // order.
                    Success();
                    break;
                case EditViewDialogResult.Canceled:
                    PresenterFSM.CurrentState = PresenterFSM.StateIdle;
                    break;
                case EditViewDialogResult.Error:
                    Error();
                    break;
                case EditViewDialogResult.NodeDataNotExistsInDatasourceAnymore:
                    Actions.ShowSelectedRowInfoDeletedByAnotherUser();
                    PresenterFSM.CurrentState = PresenterFSM.StateIdle;
                    break;
                default:
                    throw new NotImplementedException();
            }
        }

        public override void Success()
        {
            Actions.UpdateSelectedRow();
            Actions.NotifySelectedRowChanged();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            Actions.ShowEditingError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
