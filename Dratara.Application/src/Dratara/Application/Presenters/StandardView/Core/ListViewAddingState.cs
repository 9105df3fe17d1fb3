/*
 * Runs the modal add dialog on entry and turns its result into a transition. Success adds and
 * selects the new row, cancel returns to idle, and an error is shown before returning to idle.
 */
using System;
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView.Core
{
    public class ListViewAddingState : ListViewState
    {
        public ListViewAddingState(IListViewPresenterFSM presenterFSM, IListViewPresenterActions actions, IListViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates) { }

        public override void StateEntry()
        {
            switch (Actions.ShowModalAddingView())
            {
                case AddViewDialogResult.Success:
                    Success();
                    break;
                case AddViewDialogResult.Canceled:
                    // Cancel leaves the list unchanged.
                    PresenterFSM.CurrentState = PresenterFSM.StateIdle;
                    break;
                case AddViewDialogResult.Error:
                    Error();
                    break;
                default:
                    // Any other dialog result throws NotImplementedException, and no transition is
                    // made.
                    throw new NotImplementedException();
            }
        }

        public override void Success()
        {
            Actions.AddRowAndSelectIt();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            Actions.ShowAddingError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
