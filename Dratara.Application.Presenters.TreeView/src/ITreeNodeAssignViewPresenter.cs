namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// A node that stands for an assignment, which can be removed but not edited.
    /// </summary>
    public interface ITreeNodeAssignViewPresenter : IBaseTreeNodeViewPresenter, ITreeNodeAssignViewPresenterFSM,
        ITreeNodeAssignViewPresenterActions, ITreeNodeAssignViewPresenterCommandStates
    {
    }
}
