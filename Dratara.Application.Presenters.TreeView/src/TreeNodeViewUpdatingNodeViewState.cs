/*
 * Refreshes one tree node view from the datasource when the state is entered. Commands are
 * disabled while the data loads. On success the view is redrawn and commands are re-enabled, with
 * edit and delete narrowed by the operator's access to the selected node, and the machine returns
 * to idle. A missing node or a load error also ends in idle, with the user informed.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.TreeView.Core
{
    public class TreeNodeViewUpdatingNodeViewState : TreeNodeViewState
    {
        public TreeNodeViewUpdatingNodeViewState(ITreeNodeViewPresenterFSM presenterFSM,
            ITreeNodeViewPresenterActions actions, ITreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates) { }

        public override void StateEntry()
        {
            // Disable the commands and push that to the command source first, so no command can
            // run against the node while its data is being reread.
            Actions.SetAllCommandsStateCannotExecute();
            Actions.ApplyCommandStatesToCommandSource();
            var result = Actions.GetNodeDataFromDatasource();
            switch (result)
            {
                case GetDataFromDatasourceResult.Success:
                    Actions.UpdateNodeView();
                    // Everything is enabled first; the edit and delete checks below then override
                    // just those two states, so they must come after this call.
                    Actions.SetAllCommandsStateCanExecute();
                    Actions.ReadCurrentOperatorNodeAccessLevel();

                    if (Actions.IsSelectedEditableNode())
                    {
                        SelectedEditableNode();
                    }
                    else
                    {
                        SelectedNotEditableNode();
                    }

                    if (Actions.IsSelectedDeletableNode())
                    {
                        SelectedDeletableNode();
                    }
                    else
                    {
                        SelectedNotDeletableNode();
                    }

                    Success();
                    break;
                case GetDataFromDatasourceResult.DataNotExistsInDatasource:
                    NodeDataNotExistsInDatasource();
                    break;
                case GetDataFromDatasourceResult.Error:
                    Error();
                    break;
                // Any result value not handled above throws, so a new GetDataFromDatasourceResult
                // member needs a case here.
                default:
                    throw new System.NotImplementedException();
            }
        }

        /// <summary>
        /// These four overrides only write CommandStates; StateEntry calls them before Success ends
        /// the state.
        /// </summary>
        public override void SelectedEditableNode()
        {
            CommandStates.EditCommandState = CommandState.CanExecute;
        }

        public override void SelectedNotEditableNode()
        {
            CommandStates.EditCommandState = CommandState.CannotExecute;
        }

        public override void SelectedDeletableNode()
        {
            CommandStates.DeleteCommandState = CommandState.CanExecute;
        }

        public override void SelectedNotDeletableNode()
        {
            CommandStates.DeleteCommandState = CommandState.CannotExecute;
        }

        public override void Success()
        {
            // Announces the finished update, then hands control back to idle.
            Actions.NotifyViewUpdating();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            Actions.LogNodeViewUpdatingError();
            Actions.ShowNodeViewUpdatingError();
            Actions.NotifyViewUpdatingError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        /// <summary>
        /// The node has gone from the datasource, so every command stays disabled and the user is
        /// told another user deleted it.
        /// </summary>
        public override void NodeDataNotExistsInDatasource()
        {
            Actions.SetAllCommandsStateCannotExecute();
            Actions.ShowNodeViewDeletedByAnotherUser();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
