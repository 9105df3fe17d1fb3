/*
 * Tree presenter state that loads data from the data source into the view, then returns the
 * machine to idle whether loading succeeded or failed.
 */
using System;
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.TreeView.Core
{
    public class TreeViewFillingViewState
        : TreeViewState
    {
        public TreeViewFillingViewState(ITreeViewPresenterFSM presenterFSM, ITreeViewPresenterActions actions, ITreeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        #region IBaseViewState Members

        public override void StateEntry()
        {
            // All commands are set to CannotExecute and published before the fetch, so Refresh
            // reports as unavailable while the fill runs; Success and Error re-enable only
            // Refresh.
            Actions.SetAllCommandsStateCannotExecute();
            Actions.ApplyCommandStatesToCommandSource();
            Actions.NotifyViewFilling();
            switch (Actions.GetDataFromDatasource())
            {
                case GetDataFromDatasourceResult.Ok:
                    Actions.FillView();
                    Actions.AddLoadingSubnodesToRootNodes();
                    Success();
                    break;
                case GetDataFromDatasourceResult.Error:
                    Error();
                    break;
                default:
                    // Any result other than Ok or Error raises an exception instead of leaving the
                    // machine in this state.
                    throw new NotSupportedException();
            }
        }

        #endregion

        #region ITreeViewState Members

        public override void Success()
        {
            CommandStates.RefreshCommandState = Commands.CommandState.CanExecute;
            Actions.NotifyViewFilled();
            Actions.SetTreeListVisible();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            CommandStates.RefreshCommandState = Commands.CommandState.CanExecute;
            Actions.LogViewFillingError();
            Actions.NotifyViewFillingError();
            Actions.SetTreeListVisible();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        /// <summary>
        /// Overrides the base throw, so a selection change while filling still binds the matching
        /// node presenter and selects it.
        /// </summary>
        public override void OnSelectedNodeChanged()
        {
            Actions.SetSelectedNodeViewPresenter();
            Actions.SelectedNodeOnSelect();
        }

        #endregion

    }
}
