/*
 * Ordinary node state machine with seven states, one of them for optimistic concurrency conflicts.
 * States move the machine by assigning one of these properties to CurrentState, which is narrowed
 * to the node state type.
 */
namespace Dratara.Application.Presenters.TreeView.Core
{
    public interface ITreeNodeViewPresenterFSM : IBaseTreeNodeViewPresenterFSM
    {
        ITreeNodeViewState StateIdle { get; }
        ITreeNodeViewState StateEditing { get; }
        ITreeNodeViewState StateDeleting { get; }
        ITreeNodeViewState StateAddingChildNode { get; }
        ITreeNodeViewState StateUpdatingNodeView { get; }
        ITreeNodeViewState StateFillingChildNodes { get; }
        ITreeNodeViewState StateHandlingOptimisticConcurrency { get; }

        ITreeNodeViewState CurrentState { get; set; }
    }
}
