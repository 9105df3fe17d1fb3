/*
 * Presents the start page as a tool view with no data of its own. FillView hands the view the
 * start page tiles that ScreenCommands.Permitted leaves for the current operator, and a tile click
 * runs its command code through ScreenCommands.Execute. The constructor builds the unloaded and
 * idle states and starts the state machine in the unloaded state. Refresh is forwarded to
 * whichever state is current.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.MainView
{
    /// <summary>The start page: a tile for each screen the operator's roles permit; a tile opens its screen.</summary>
    public class StartPageViewPresenter : ViewPresenter<IStartPageView>, IStartPageViewPresenter,
        IMasterDetailsViewPresenterFSM, IMasterDetailsViewPresenterActions, IStartPageViewEvents
    {
        public static IBaseViewPresenter ControllerCreatorCallback(IServiceProvider services, string viewUID) => new StartPageViewPresenter(services, viewUID);

        protected StartPageViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
            StateUnloaded = new MasterDetailsViewUnloadedState(this, this);
            StateIdle = new ToolViewIdleState(this, this);
            SetStartingState(StateUnloaded);
            StartStateMachine();
        }

        public new IStartPageView View => (IStartPageView)base.View;

        public IMasterDetailsViewState StateUnloaded { get; private set; }

        public IMasterDetailsViewState StateIdle { get; private set; }

        /// <summary>
        /// Always Ok, because the tiles come from static lists and the operator's command states
        /// rather than a datasource.
        /// </summary>
        public override GetDataFromDatasourceResult GetDataFromDatasource() => GetDataFromDatasourceResult.Ok;

        public override void LocalizeView() => View.Caption = "Start page";

        public override void FillView() => View.FillTiles(ScreenCommands.Permitted(Services, ScreenCommands.StartPageTiles));

        /// <summary>
        /// Does nothing; the page shows tiles, not entities.
        /// </summary>
        public void ShowSelectedEntityDetails()
        {
        }

        public void OnTileClick(int commandCode) => ScreenCommands.Execute(Services, commandCode);

        public void OnRefreshCommand() => ((IMasterDetailsViewState)CurrentState).OnRefreshCommand();
    }
}
