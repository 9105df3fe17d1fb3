/*
 * Start and current state of a view presenter's state machine.
 */
namespace Dratara.Application.Presenters.Core
{
    public interface IViewPresenterFSM
    {
        void StartStateMachine();

        IViewState CurrentState { get; set; }
    }
}
