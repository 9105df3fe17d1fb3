/*
 * Presents the docked navigation panel, which owns a configuration tree presenter and an
 * administration tree presenter created through the service provider at construction. SetView
 * hands each tree its part of the view. FillView then drives both trees through loading, loaded
 * and activated so that their own presenters fill them. Data loading is a no-op, and the states
 * are set up as in the other tool views, starting unloaded.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.NavigationView.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.Core;
using Dratara.Rcp.Application.Presenters.MainView;
using Dratara.Rcp.Application.Presenters.TreeView;
using Dratara.Rcp.Application.Services.Security;
using Dratara.Rcp.Application.Views.NavigationView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.NavigationView
{
    /// <summary>The navigation panel docked in the main window: it loads and fills its configuration and administration trees.</summary>
    public class SystemNavigationViewPresenter : ViewPresenter<ISystemNavigationView>, ISystemNavigationViewPresenter,
        IMasterDetailsViewPresenterFSM, IMasterDetailsViewPresenterActions
    {
        /// <summary>
        /// Index 0 is the configuration tree and index 1 the administration tree; SetView relies on
        /// that order.
        /// </summary>
        private readonly ITreeViewPresenter[] _trees;

        public static IBaseViewPresenter ControllerCreatorCallback(IServiceProvider services, string viewUID) => new SystemNavigationViewPresenter(services, viewUID);

        protected SystemNavigationViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
            _trees = new ITreeViewPresenter[] { services.Create<IConfigurationTreeViewPresenter>(), services.Create<IAdministrationTreeViewPresenter>() };
            StateUnloaded = new MasterDetailsViewUnloadedState(this, this);
            StateIdle = new ToolViewIdleState(this, this);
            SetStartingState(StateUnloaded);
            StartStateMachine();
        }

        public new ISystemNavigationView View => (ISystemNavigationView)base.View;

        public IMasterDetailsViewState StateUnloaded { get; private set; }

        public IMasterDetailsViewState StateIdle { get; private set; }

        protected override void SetView(IBaseView view)
        {
            base.SetView(view);
            // A null view leaves the trees holding the views they had before.
            if (view != null)
            {
                // Must run after base.SetView, because View reads the base view to reach the tree
                // views.
                _trees[0].View = View.ConfigurationTreeView;
                _trees[1].View = View.AdministrationTreeView;
            }
        }

        /// <summary>
        /// Loaded as a tool view through IViewLoader rather than by the base LoadView.
        /// </summary>
        public override void LoadView() => Services.GetService<IViewLoader>().LoadToolView(this);

        public override void LocalizeView() => View.Caption = "Navigation";

        public override GetDataFromDatasourceResult GetDataFromDatasource() => GetDataFromDatasourceResult.Ok;

        public override void FillView()
        {
            foreach (IBaseViewEvents tree in _trees)
            {
                // The three events are raised in this order for each tree, one tree fully before
                // the next.
                tree.OnLoading();
                tree.OnLoaded();
                tree.OnActivated();
            }
        }

        public void ShowSelectedEntityDetails()
        {
        }
    }
}
