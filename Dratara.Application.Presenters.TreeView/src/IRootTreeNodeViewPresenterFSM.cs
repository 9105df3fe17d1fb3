/*
 * Root node state machine exposing four fixed states; CurrentState is redeclared with the narrower
 * root state type, hiding the base member.
 */
namespace Dratara.Application.Presenters.TreeView.Core
{
    public interface IRootTreeNodeViewPresenterFSM : IBaseTreeNodeViewPresenterFSM
    {
        IRootTreeNodeViewState StateIdle { get; }
        IRootTreeNodeViewState StateAddingChildNode { get; }
        IRootTreeNodeViewState StateUpdatingNodeView { get; }
        IRootTreeNodeViewState StateFillingChildNodes { get; }

        IRootTreeNodeViewState CurrentState { get; set; }
    }
}
