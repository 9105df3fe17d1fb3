using Dratara.Application;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.DatabaseConnectionView.Core;
using Dratara.Application.Presenters.StandardView;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Security.Entities;
using Dratara.Rcp.Application.Presenters.MainView;
using Dratara.Rcp.Application.Presenters.WorkModeSelection;
using Dratara.Rcp.Application.Services.Security;
using Dratara.Rcp.Domain.Enumerations;
using Dratara.Application.Services.Core;
using Dratara.Infrastructure.Licensing;
using Dratara.Rcp.Infrastructure.Data;
using NLog;

namespace Dratara.Rcp.Application
{
    /// <summary>
    /// The RCP program's start: its services, the licence check, the choice of the database and
    /// its schema.
    /// </summary>
    public class App : IAppExt
    {
        private static readonly Logger LOGGER = LogManager.GetCurrentClassLogger();
        private readonly IViewLoader _viewLoader;

        public static IAppExt CreateNewApp(ViewLoaderCreatorCallback viewLoaderCreatorCallback)
        {
            return new App(viewLoaderCreatorCallback);
        }

        protected App(ViewLoaderCreatorCallback viewLoaderCreatorCallback)
        {
            ServiceContainer = new ServiceContainer();
            ServiceContainer.AddService<IApp>(this);
            ServiceContainer.AddService<AppSettings>(AppSettings.Load());
            ServiceContainer.AddService<ICommandManager>(new CommandManager());
            ServiceContainer.AddService<IViewPresenterManager>(new ViewPresenterManager(ServiceContainer));
            _viewLoader = viewLoaderCreatorCallback(ServiceContainer);
            ServiceContainer.AddService<IViewLoader>(_viewLoader);
        }

        public ServiceContainer ServiceContainer { get; private set; }

        public event AppRestartEventHandler AppRestart;

        private IViewPresenterManager PresenterManager => ServiceContainer.GetService<IViewPresenterManager>();

        public void Restart()
        {
            AppRestart?.Invoke(this, new AppRestartEventArgs());
        }

        /// <summary>
        /// Asks the licensing server that the settings name. This client has no way to take a
        /// licence from an answer: the answer is shown on the licensing server screen, where the
        /// user may ask another server, then a trial licence may be ordered, and the start ends.
        /// </summary>
        public bool CheckLicense()
        {
            _viewLoader.ShowSplashScreen(null);
            _viewLoader.SetSplashScreenInfoText("Checking the licence...");
            var address = ServiceContainer.GetService<AppSettings>().LicensingServerAddress;
            var answer = new LicensingServiceClient().CheckLicense(address);
            LOGGER.Info("Licensing server {0}: {1}", address, answer);
            _viewLoader.CloseSplashScreen();
            PresenterManager.CreatePresenterInstance<ILicensingServerSelectViewPresenter>().ShowDialog(null, answer);
            PresenterManager.CreatePresenterInstance<ITrialLicenseOrderViewPresenter>().ShowDialog(null);
            return false;
        }

        /// <summary>
        /// Lets the user pick the data source, brings its schema to the current version and adds
        /// the database and its data services.
        /// </summary>
        public bool Init()
        {
            DataSource dataSource = null;
            PresenterManager.CreatePresenterInstance<IDataSourceListViewPresenter>().ShowDialog(r => dataSource = r as DataSource);
            if (dataSource == null)
                return false;
            var database = new Database(dataSource.ToConnectionStringSettings());
            if (Schema.GetVersion(database) != Schema.CurrentVersion)
            {
                var migrated = false;
                PresenterManager.CreatePresenterInstance<IDatabaseSchemaMigrationViewPresenter>().ShowDialog(r => migrated = true.Equals(r), dataSource);
                if (!migrated)
                    return false;
            }
            LOGGER.Info("Data source: {0}", dataSource.Name);
            ServiceContainer.AddService(dataSource);
            ServiceContainer.AddService(database);
            ServiceContainer.AddService(new EmployeeDataService(database));
            ServiceContainer.AddService(new GroupDataService(database));
            ServiceContainer.AddService(new EventLogEntryDataService(database));
            return true;
        }

        /// <summary>
        /// Logs the operator in and lets the work mode be chosen; false when the user cancels either.
        /// The session then gives the operator, the work mode and the commands the operator's
        /// roles permit (IAuthorizationService through IServerProxy).
        /// </summary>
        public bool Run()
        {
            _viewLoader.CloseSplashScreen();
            Operator loggedIn = null;
            PresenterManager.CreatePresenterInstance<ILoginViewPresenter>().ShowDialog(r => loggedIn = r as Operator);
            if (loggedIn == null)
                return false;
            WorkMode.RcpMasterWorkModeTypes? workMode = null;
            PresenterManager.CreatePresenterInstance<IWorkModeSelectionViewPresenter>().ShowDialog(r => workMode = r as WorkMode.RcpMasterWorkModeTypes?);
            if (workMode == null)
                return false;
            var data = new SecurityDataService(ServiceContainer.GetService<Database>());
            var session = new OperatorSession(loggedIn, data.GetPermittedCommands(loggedIn.ID)) { WorkMode = workMode.Value };
            ServiceContainer.AddService(session);
            ServiceContainer.AddService<IAuthorizationService>(session);
            ServiceContainer.AddService<IServerProxy>(session);
            LOGGER.Info("Operator {0} logged in, work mode {1}", loggedIn.Login, workMode);
            PresenterManager.CreatePresenterInstance<IMainViewPresenter>().ShowView();
            return true;
        }

        public void Close()
        {
            _viewLoader.CloseSplashScreen();
        }

        /// <summary>
        /// Work modes are not part of the program yet; the container stays as Init left it.
        /// </summary>
        public void CustomizeServiceContainerToWorkMode()
        {
        }
    }
}
