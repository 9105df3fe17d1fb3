using Dratara.Application.Commands;
using Dratara.Application.Views.Core;

namespace Dratara.Rcp.Application.Views.NavigationView
{
    /// <summary>The navigation panel: the configuration and administration trees.</summary>
    public interface ISystemNavigationView : IView, ICommandSource
    {
        IConfigurationTreeView ConfigurationTreeView { get; }

        IAdministrationTreeView AdministrationTreeView { get; }
    }
}
