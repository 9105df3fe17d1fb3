/*
 * Loads the list. Entering the state disables every command and pushes that to the command source
 * before reading the data source, so nothing can run during the load; on success it then fills the
 * grid. Both outcomes end in Idle.
 */
using System;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView.Core
{
    public class ListViewFillingViewState : ListViewState
    {
        public ListViewFillingViewState(IListViewPresenterFSM presenterFSM, IListViewPresenterActions actions, IListViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates) { }

        public override void StateEntry()
        {
            Actions.SetAllCommandsStateCannotExecute();
            Actions.ApplyCommandStatesToCommandSource();
            Actions.HideLastError();
            Actions.NotifyViewFilling();
            switch (Actions.GetDataFromDatasource())
            {
                case GetDataFromDatasourceResult.Ok:
                    Actions.FillView();
                    Success();
                    break;
                case GetDataFromDatasourceResult.Error:
                    Error();
                    break;
                default:
                    throw new NotSupportedException();
            }
        }

        public override void Success()
        {
            // Add is enabled here, while Edit and Delete are set by NotifySelectedRowChanged from
            // the current selection, which also pushes all states to the command source.
            CommandStates.RefreshCommandState = CommandState.CanExecute;
            CommandStates.AddCommandState = CommandState.CanExecute;
            Actions.NotifySelectedRowChanged();
            Actions.NotifyViewFilled();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        /// <summary>
        /// An explicit push is needed here because no selection notice follows. Add, Edit and
        /// Delete stay disabled, so only another refresh can bring the list back.
        /// </summary>
        public override void Error()
        {
            CommandStates.RefreshCommandState = CommandState.CanExecute;
            Actions.ApplyCommandStatesToCommandSource();
            Actions.ShowFillingError();
            Actions.NotifyViewFillingError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
