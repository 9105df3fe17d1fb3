/*
 * Presenter state machine contract: start it, then drive it by assigning CurrentState.
 */
namespace Dratara.Application.Presenters.TreeView.Core
{
    public interface IBaseTreeNodeViewPresenterFSM
    {
        void StartStateMachine();

        IBaseTreeNodeViewState CurrentState { get; set; }
    }
}
