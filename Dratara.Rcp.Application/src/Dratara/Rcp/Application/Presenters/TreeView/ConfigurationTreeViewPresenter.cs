/*
 * Navigation tree of the configuration screens. It is a ScreensTreeViewPresenter captioned
 * Configuration over ScreenCommands.ConfigurationScreens, and it is created through its static
 * callback.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Rcp.Application.Presenters.MainView;
using Dratara.Rcp.Application.Views.NavigationView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.TreeView
{
    public class ConfigurationTreeViewPresenter : ScreensTreeViewPresenter<IConfigurationTreeView>, IConfigurationTreeViewPresenter
    {
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new ConfigurationTreeViewPresenter(services, viewUID);

        /// <summary>
        /// The caption and screen list pass unchanged to the root node presenter.
        /// </summary>
        protected ConfigurationTreeViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID, "Configuration", ScreenCommands.ConfigurationScreens)
        {
        }
    }
}
