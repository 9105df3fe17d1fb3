/*
 * The list presenter's states, which list states switch between by assigning CurrentState.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView.Core
{
    public interface IListViewPresenterFSM : IViewPresenterFSM
    {
        IListViewState StateIdle { get; }
        IListViewState StateFillingView { get; }
        IListViewState StateAdding { get; }
        IListViewState StateEditing { get; }
        IListViewState StateDeleting { get; }
    }
}
