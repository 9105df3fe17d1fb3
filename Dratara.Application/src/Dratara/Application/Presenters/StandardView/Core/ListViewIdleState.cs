/*
 * Resting state of the list and the only one that accepts Add, Edit and Delete; each hides the
 * last error and switches to the matching dialog state. A refresh hands over to the filling state.
 * ClearControlsAndDisableAllCommands pushes every command as disabled before emptying the grid.
 */
namespace Dratara.Application.Presenters.StandardView.Core
{
    public class ListViewIdleState : ListViewState
    {
        public ListViewIdleState(IListViewPresenterFSM presenterFSM, IListViewPresenterActions actions, IListViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates) { }

        public override void UpdateViewFromDatasource()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateFillingView;
        }

        public override void ClearControlsAndDisableAllCommands()
        {
            Actions.SetAllCommandsStateCannotExecute();
            Actions.ApplyCommandStatesToCommandSource();
            Actions.ClearControls();
        }

        public override void OnAddCommand()
        {
            Actions.HideLastError();
            PresenterFSM.CurrentState = PresenterFSM.StateAdding;
        }

        public override void OnEditCommand()
        {
            Actions.HideLastError();
            PresenterFSM.CurrentState = PresenterFSM.StateEditing;
        }

        public override void OnDeleteCommand()
        {
            Actions.HideLastError();
            PresenterFSM.CurrentState = PresenterFSM.StateDeleting;
        }
    }
}
