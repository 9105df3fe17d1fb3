using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.NavigationView.Core
{
    /// <summary>The docked navigation panel of the main window.</summary>
    public interface ISystemNavigationViewPresenter : IViewPresenter
    {
    }
}
