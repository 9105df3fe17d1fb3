/*
 * Entered to reload the root's children. It raises the filling notification and reads the children
 * from the data source. Only on success does it remove the old nodes before adding the new ones.
 * Both success and error notify, then return to Idle.
 */
using System;
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// Reloads the children of the root; a failed read leaves the old children in place.
    /// </summary>
    public class RootTreeNodeViewFillingChildNodesState : RootTreeNodeViewState
    {
        public RootTreeNodeViewFillingChildNodesState(IRootTreeNodeViewPresenterFSM presenterFSM, IRootTreeNodeViewPresenterActions actions,
            IRootTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        public override void StateEntry()
        {
            Actions.NotifyEventChildNodesFilling();
            switch (Actions.GetChildNodesDataFromDatasource())
            {
                case GetDataFromDatasourceResult.Success:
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
                    // Any other value throws. The aliases Ok and DataNotExistsInDatasource share
                    // the values of cases listed above, so they land in those cases.
                    throw new ArgumentOutOfRangeException();
            }
        }

        public override void Success()
        {
            Actions.NotifyEventChildNodesFilled();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        /// <summary>
        /// The error is logged, shown to the user and raised as a notification. The machine then
        /// returns to Idle, as it does after success.
        /// </summary>
        public override void Error()
        {
            Actions.LogChildNodesFillingError();
            Actions.ShowChildNodesFillingError();
            Actions.NotifyChildNodesFillingError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
