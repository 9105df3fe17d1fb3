/*
 * Main window presenter contract; it adds no members to IViewPresenter.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Rcp.Application.Presenters.MainView
{
    public interface IMainViewPresenter : IViewPresenter
    {
    }
}
