/*
 * Details state contract; redeclaring OnRefreshCommand gives calls through this interface a single
 * member to bind to.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Presenters.StandardView.Core
{
    public interface IDetailsViewState : IViewState, IDetailsViewEvents
    {
        new void OnRefreshCommand();
    }
}
