/*
 * Assign node state machine with four states; CurrentState is redeclared with the assign state
 * type, hiding the base property.
 */
namespace Dratara.Application.Presenters.TreeView.Core
{
    public interface ITreeNodeAssignViewPresenterFSM : IBaseTreeNodeViewPresenterFSM
    {
        ITreeNodeAssignViewState StateIdle { get; }
        ITreeNodeAssignViewState StateRemovingAssign { get; }
        ITreeNodeAssignViewState StateUpdatingNodeView { get; }
        ITreeNodeAssignViewState StateFillingChildNodes { get; }

        ITreeNodeAssignViewState CurrentState { get; set; }
    }
}
