/*
 * List state contract; redeclaring OnRefreshCommand leaves a single member for calls through this
 * interface.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Presenters.StandardView.Core
{
    public interface IListViewState : IViewState, IListViewEvents
    {
        new void OnRefreshCommand();
    }
}
