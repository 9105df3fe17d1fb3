/*
 * Runs the add-child-node step of a tree node presenter's state machine. On entry it shows a modal
 * adding view and passes the result to Success, Canceled or Error, and each of these ends by
 * setting the machine's current state to idle. Before Success adds the new child, it makes sure
 * the focused node's existing children are loaded.
 */
namespace Dratara.Application.Presenters.TreeView.Core
{
    using System;
    using Dratara.Application.Presenters.Core;

    public class TreeNodeViewAddingChildNodeState : TreeNodeViewState
    {
        public TreeNodeViewAddingChildNodeState(ITreeNodeViewPresenterFSM presenterFSM,
                                                ITreeNodeViewPresenterActions actions,
                                                ITreeNodeViewPresenterCommandStates commandStates) : 
                                                base(presenterFSM, 
                                                     actions,
                                                     commandStates)
        {
        }

        public override void StateEntry()
        {
            // A result other than the three handled values throws NotImplementedException, and the
            // current state is not changed.
            switch (Actions.ShowModalAddingView())
            {
                case AddViewDialogResult.Success:
                    Success();
                    break;
                case AddViewDialogResult.Canceled:
                    Canceled();
                    break;
                case AddViewDialogResult.Error:
                    Error();
                    break;
                default:
                    throw new NotImplementedException();
            }
        }

        public override void Success()
        {
            // Children are loaded here only for a collapsed focused node. LastAddedObjectId keeps
            // the newly added object out of that batch, so AddChildNodeAndSelectIt below adds it
            // once rather than twice. If loading fails, the block is skipped and only the new
            // child is added.
            if (!Actions.IsFocusedNodeExpanded())
            {
                if (Actions.GetChildNodesDataFromDatasource() == GetDataFromDatasourceResult.Success)
                {
                    Actions.AddChildNodesToViewWithoutLastAdded(Actions.LastAddedObjectId);
                    Actions.SetNodeHasChildren();
                    Actions.Expand();
                    Actions.UpdateNodeView();
                }
            }

            Actions.AddChildNodeAndSelectIt();
            Actions.NotifyEventNewChildNodeAdded();
            // Expand is called again because the focused node can be collapsed here if it was
            // already expanded or the load above failed.
            Actions.Expand();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            Actions.LogAddingError();
            Actions.ShowAddingError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        /// <summary>
        /// OnSelect and OnExpand are overridden as empty methods, so selecting or expanding does
        /// nothing while this state is current.
        /// </summary>
        public override void OnSelect()
        {
            
        }

        public override void OnExpand()
        {
            
        }
    }
}
