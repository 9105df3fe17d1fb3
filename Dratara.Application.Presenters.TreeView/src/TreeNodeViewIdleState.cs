/*
 * Idle state of a tree node presenter's state machine. Add, delete, edit, expand, select and
 * datasource refresh move the machine by setting the presenter's CurrentState to the matching
 * state object, while collapse, right click, double click and open-document run a presenter action
 * and leave the state unchanged.
 */
namespace Dratara.Application.Presenters.TreeView.Core
{
  public class TreeNodeViewIdleState : TreeNodeViewState
  {
    public TreeNodeViewIdleState(ITreeNodeViewPresenterFSM presenterFSM, ITreeNodeViewPresenterActions actions, ITreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
    {
    }

    public override void StateEntry()
    {
      // Pushes the current add, edit and delete command states to the command source each time
      // this state is entered.
      Actions.ApplyCommandStatesToCommandSource();
    }

    public override void OnAddCommand()
    {
      PresenterFSM.CurrentState = PresenterFSM.StateAddingChildNode;
    }

    public override void OnDeleteCommand()
    {
      PresenterFSM.CurrentState = PresenterFSM.StateDeleting;
    }

    public override void OnExpand()
    {
      PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
    }

    public override void OnSelect()
    {
      PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
    }

    public override void UpdateViewFromDatasource()
    {
      PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
    }

    public override void OnEditCommand()
    {
      PresenterFSM.CurrentState = PresenterFSM.StateEditing;
    }

    public override void OnCollapse()
    {
      // Collapsing removes the child nodes instead of hiding them, so a later expand must rebuild
      // them through the filling-child-nodes state.
      Actions.RemoveAllChildNodes();
    }

    public override void OnMouseRightClick()
    {
      Actions.ShowContextMenu();
    }

    public override void OnMouseDoubleClick()
    {
      Actions.ShowDocumentView();
    }

    public override void OnOpenDocumentCommand()
    {
      Actions.ShowDocumentView();
    }
  }
}
