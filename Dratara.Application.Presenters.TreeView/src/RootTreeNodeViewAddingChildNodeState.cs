/*
 * Runs the modal add dialog as soon as the state is entered. The dialog's result becomes Success,
 * Canceled or Error, and each of these assigns Idle, so the machine leaves this state before the
 * assignment that entered it returns.
 */
using System;
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// Adds a child under the root through the modal add dialog; every outcome ends in Idle.
    /// </summary>
    public class RootTreeNodeViewAddingChildNodeState : RootTreeNodeViewState
    {
        public RootTreeNodeViewAddingChildNodeState(IRootTreeNodeViewPresenterFSM presenterFSM, IRootTreeNodeViewPresenterActions actions,
            IRootTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        public override void StateEntry()
        {
            // All the work happens on entry, so the dialog's result is handled inside the
            // CurrentState setter that entered this state. An unknown result throws.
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

        /// <summary>
        /// A collapsed root is filled first without the new child, which is then added once.
        /// </summary>
        public override void Success()
        {
            // If the child-node read fails, filling is skipped and only the new child is added
            // below. LastAddedObjectId is the id of the child that is left out of the bulk add.
            if (!Actions.IsFocusedNodeExpanded()
                && Actions.GetChildNodesDataFromDatasource() == GetDataFromDatasourceResult.Success)
            {
                Actions.AddChildNodesToViewWithoutLastAdded(Actions.LastAddedObjectId);
                Actions.SetNodeHasChildren();
                Actions.Expand();
                Actions.UpdateNodeView();
            }
            Actions.AddChildNodeAndSelectIt();
            Actions.NotifyEventNewChildNodeAdded();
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
        /// Empty overrides. Selection or expansion events that the view raises while the dialog
        /// runs are ignored instead of throwing.
        /// </summary>
        public override void OnSelect()
        {
        }

        public override void OnExpand()
        {
        }
    }
}
