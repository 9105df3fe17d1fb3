/*
 * Reloads the child nodes of an assign tree node as one presenter state. Entry disables and
 * publishes commands, raises the filling notification, then fetches the child data. On success the
 * existing children are removed and the fetched ones added. Commands are then re-enabled and the
 * filled notification raised before the presenter returns to idle.
 */
using Dratara.Application.Presenters.Core;
using System;

namespace Dratara.Application.Presenters.TreeView.Core
{
    public class TreeNodeAssignViewFillingChildNodesState : TreeNodeAssignViewState
    {
        public TreeNodeAssignViewFillingChildNodesState(ITreeNodeAssignViewPresenterFSM presenterFSM, ITreeNodeAssignViewPresenterActions actions, ITreeNodeAssignViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {

        }

        public override void StateEntry()
        {
            Actions.SetAllCommandsStateCannotExecute();
            Actions.ApplyCommandStatesToCommandSource();
            Actions.NotifyEventChildNodesFilling();
            switch (Actions.GetChildNodesDataFromDatasource())
            {
                case GetDataFromDatasourceResult.Success:
                    // Existing children are cleared only after a successful fetch, so a failed or
                    // missing read leaves the previously shown children in place.
                    Actions.RemoveAllChildNodes();
                    Actions.AddChildNodesToView();
                    Success();
                    break;
                case GetDataFromDatasourceResult.Error:
                    Error();
                    break;
                case GetDataFromDatasourceResult.NotExistsInDatasource:
                    NodeDataNotExistsInDatasource();
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        
        }

        public override void Success()
        {
            Actions.SetAllCommandsStateCanExecute();

            // The filled notification pairs with the filling notification raised on entry, and it
            // is sent only after commands are enabled again.
            Actions.NotifyEventChildNodesFilled();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;

        }

        public override void Error()
        {
            Actions.LogChildNodesFillingError();
            Actions.ShowChildNodesFillingError();
            Actions.NotifyChildNodesFillingError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
