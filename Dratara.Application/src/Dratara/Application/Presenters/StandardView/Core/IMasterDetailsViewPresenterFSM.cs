/*
 * Master-details presenters expose an unloaded state and an idle state to their states.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView.Core
{
    public interface IMasterDetailsViewPresenterFSM : IViewPresenterFSM
    {
        IMasterDetailsViewState StateUnloaded { get; }
        IMasterDetailsViewState StateIdle { get; }
    }
}
