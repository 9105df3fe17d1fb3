/*
 * Navigation tree of the administration screens. It is a ScreensTreeViewPresenter captioned
 * Administration over ScreenCommands.AdministrationScreens, and outside subclasses it is created
 * only through its static callback.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Rcp.Application.Presenters.MainView;
using Dratara.Rcp.Application.Views.NavigationView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.TreeView
{
    public class AdministrationTreeViewPresenter : ScreensTreeViewPresenter<IAdministrationTreeView>, IAdministrationTreeViewPresenter
    {
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new AdministrationTreeViewPresenter(services, viewUID);

        /// <summary>
        /// The caption becomes the root node's caption, and the screen list supplies the root's
        /// children.
        /// </summary>
        protected AdministrationTreeViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID, "Administration", ScreenCommands.AdministrationScreens)
        {
        }
    }
}
