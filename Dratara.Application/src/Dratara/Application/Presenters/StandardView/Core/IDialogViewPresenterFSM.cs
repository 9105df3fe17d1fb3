/*
 * The dialog states a presenter exposes, so that states can switch between them by assigning
 * CurrentState.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView.Core
{
    public interface IDialogViewPresenterFSM : IViewPresenterFSM
    {
        IDialogViewState StateUnloaded { get; }
        IDialogViewState StateIdle { get; }
        IDialogViewState StateSaving { get; }
        IDialogViewState StateHandlingOptimisticConcurrency { get; }
    }
}
