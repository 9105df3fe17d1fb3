/*
 * Master-details state contract; redeclaring OnRefreshCommand leaves a single member for calls
 * through it.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Presenters.StandardView.Core
{
    public interface IMasterDetailsViewState : IViewState, IMasterDetailsViewEvents
    {
        new void OnRefreshCommand();
    }
}
