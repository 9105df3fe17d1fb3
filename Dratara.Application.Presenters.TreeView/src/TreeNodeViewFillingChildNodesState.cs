/*
 * Reloads a node's children from the data source and rebuilds them in the view. A filling event is
 * raised before the fetch, and a filled event follows on success. Success and Error end by setting
 * the current state to idle.
 */
namespace Dratara.Application.Presenters.TreeView.Core
{
    using System;
    using Dratara.Application.Presenters.Core;

    public class TreeNodeViewFillingChildNodesState : TreeNodeViewState
    {
        public TreeNodeViewFillingChildNodesState(ITreeNodeViewPresenterFSM presenterFSM,
                                                  ITreeNodeViewPresenterActions actions,
                                                  ITreeNodeViewPresenterCommandStates commandStates) : 
                                                  base(presenterFSM, 
                                                       actions,
                                                       commandStates)
        {
        }

        public override void StateEntry()
        {
            Actions.NotifyEventChildNodesFilling();

            switch (Actions.GetChildNodesDataFromDatasource())
            {
                case GetDataFromDatasourceResult.Success:
                    // Existing children are cleared only after a successful fetch, so an Error
                    // result leaves the old child nodes shown.
                    Actions.RemoveAllChildNodes();
                    Actions.AddChildNodesToView();
                    Success();
                    break;
                case GetDataFromDatasourceResult.Error:
                    Error();
                    break;
                case GetDataFromDatasourceResult.ThereIsNotDataInDatasource:
                    // An empty result goes to NodeDataNotExistsInDatasource, which this class does
                    // not override.
                    NodeDataNotExistsInDatasource();
                    break;
                default:
                    // Unlike the other states, an unknown result here throws
                    // ArgumentOutOfRangeException.
                    throw new ArgumentOutOfRangeException();
            }
        }

        public override void Success()
        {
            Actions.NotifyEventChildNodesFilled();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        /// <summary>
        /// On a failure the error is logged, shown to the user and raised as an event, in that
        /// order, before the state returns to idle.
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
