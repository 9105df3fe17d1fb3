/*
 * Runs the main window. The constructor binds every screen command code, and the database dump
 * command, to execute and state handlers, then starts a two-state machine: the unloaded state
 * loads the view and, once it has loaded, switches to idle and calls FillView. FillView shows the
 * session, the connection and the saved settings, opens the navigation and start pages, and starts
 * two timers that share the view's synchronizing object. One timer runs the automatic event import
 * at the saved interval, and the other counts idle minutes toward logout. Settings are written
 * back through SaveSettings, and both logout and a connection switch restart the application.
 */
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Dratara.Application;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.DatabaseConnectionView.MsSqlServer;
using Dratara.Application.Presenters.DatabaseConnectionView.MsSqlServerCe;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.IO;
using Dratara.Infrastructure.Licensing;
using Dratara.Rcp.Application.Services;
using Dratara.Rcp.Application.Services.Security;
using Dratara.Rcp.Application.Views.MainView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.MainView
{
    /// <summary>
    /// The main window: its commands open their screens (ScreenCommands) as the operator's roles
    /// permit; it shows the operator, the database, the licence status, and keeps the skin and
    /// language chosen in the application settings. Opens the navigation panel and the start page.
    /// </summary>
    public class MainViewPresenter : ViewPresenter<IMainView>, IMainViewPresenter, IMainViewEvents
    {
        /// <summary>
        /// The first entry is the default culture wherever no culture has been saved.
        /// </summary>
        public static readonly Language[] Languages = { new Language("en", "English"), new Language("pl", "Polski") };

        /// <summary>
        /// Also used as the licence status text and in the About view.
        /// </summary>
        public const string NotLicensedText = "Not licensed";

        public const string ServiceNotAvailableText = "The service is not available.";

        /// <summary>
        /// Each id is a minute count that OnInactivityTimerTick reads back with int.Parse; "0"
        /// turns the inactivity logout off.
        /// </summary>
        public static readonly ListItem[] LogoutTypes = { new ListItem("0", "Never"), new ListItem("5", "After 5 minutes"), new ListItem("15", "After 15 minutes"), new ListItem("60", "After 60 minutes") };

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new MainViewPresenter(services, viewUID);

        protected MainViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
            // Every code in ScreenCommands.Presenters gets an execute handler and a state handler,
            // and both mark the event handled.
            foreach (var code in ScreenCommands.Presenters.Keys)
            {
                var command = services.GetService<ICommandManager>().GetCommand(code);
                // code is the foreach variable, which C# gives a fresh copy on each pass, so each
                // pair of lambdas keeps its own code.
                CommandTargetBindings.AddBinding(command, (s, e) => { Execute(code); e.Handled = true; }, (s, e) => { e.CommandState = GetState(code); e.Handled = true; });
                CommandSourceAdapter.AddBinding(command);
            }
            // The dump command is not a screen command, so it is bound to OnDatabaseDumpCommand
            // separately, while its state still comes from GetState.
            var dump = services.GetService<ICommandManager>().GetCommand((int)RcpCommands.ShowDatabaseDumpCommand);
            CommandTargetBindings.AddBinding(dump, (s, e) => { OnDatabaseDumpCommand(); e.Handled = true; }, (s, e) => { e.CommandState = GetState((int)RcpCommands.ShowDatabaseDumpCommand); e.Handled = true; });
            CommandSourceAdapter.AddBinding(dump);
            SetStartingState(new MainViewUnloadedState(this));
            StartStateMachine();
        }

        public new IServiceProvider Services => base.Services;

        public new IMainView View => (IMainView)base.View;

        /// <summary>
        /// Created in FillView; every tick sets its Interval again from the saved import settings.
        /// </summary>
        private System.Timers.Timer _autoImportTimer;

        private System.Timers.Timer _inactivityTimer;

        /// <summary>
        /// Whole minutes since the last input; OnWorkstationInput sets it back to 0.
        /// </summary>
        private int _inactiveMinutes;

        /// <summary>
        /// Builds a new data source over the current Database on every access.
        /// </summary>
        private SettingsDataSource<ApplicationSettings> Settings => new SettingsDataSource<ApplicationSettings>(Services.GetService<Database>());

        public override void LoadView() => Services.GetService<IViewLoader>().LoadFloatView(this);

        /// <summary>
        /// Nothing is preloaded; FillView reads what it needs.
        /// </summary>
        public override GetDataFromDatasourceResult GetDataFromDatasource() => GetDataFromDatasourceResult.Ok;

        /// <summary>A command the operator's roles do not permit is unsupported: disabled, or hidden when the view hides unsupported options.</summary>
        private CommandState GetState(int code)
        {
            // Mapping Hidden to Unsupported leaves the choice between hiding and disabling to the
            // style set in OnUnsupportedOptionsVisibleStyleChanged.
            var state = ScreenCommands.GetState(Services, code);
            return state == CommandState.Hidden ? CommandState.Unsupported : state;
        }

        private void Execute(int code)
        {
            // The state is checked again at run time, so calls from menu handlers and from
            // FillView run only Enabled commands and do nothing otherwise.
            if (GetState(code) == CommandState.Enabled)
                ScreenCommands.Execute(Services, code);
        }

        public override void LocalizeView()
        {
            View.StatusBarLabelServerText = "Server";
            View.StatusBarLabelDatabaseText = "Database";
            View.StatusBarLabelExternalDatabaseText = "VISO database";
            View.StatusBarLabelOperatorText = "Operator";
            View.StatusBarLabelLicensingServiceStatus = "Licensing server";
            View.LabelLogoutOnWorkstationInactivityText = "Logout on inactivity";
        }

        public override void FillView()
        {
            var session = Services.GetService<OperatorSession>();
            var dataSource = Services.GetService<DataSource>();
            var appSettings = Services.GetService<AppSettings>();
            // Without a session, the work mode and the operator login are left unset.
            if (session != null)
            {
                View.WorkModeType = session.WorkMode;
                View.FillCurrentOperatorLogin(session.CurrentOperator.Login);
            }
            View.FillCurrentServerName(dataSource.IsCompact ? "SQL Server Compact" : "MS SQL Server");
            View.FillCurrentDatabaseName(dataSource.Name);
            View.FillAvailableConnections(appSettings.DataSources.Select(d => d.Name).ToArray(), dataSource.Name);
            // Missing saved values fall back: the culture to the first language and the logout
            // choice to "0" (never). A missing skin leaves the view's skin as it is.
            var settings = Settings.Read();
            View.FillLanguages(Languages);
            View.FillLogoutOnWorkstationInactivityTypes(LogoutTypes);
            View.SetDefaultValues(Languages[0].CultureName, "0");
            View.FillCurrentCulture(settings.CultureName ?? Languages[0].CultureName);
            View.SetLogoutOnWorkstationInactivityType(settings.LogoutOnWorkstationInactivity ?? "0");
            if (settings.SkinName != null)
                View.CurrentSkinName = settings.SkinName;
            // The licence status is always shown as unavailable, together with the configured
            // licensing server address.
            View.SetLicensingServiceStatus(new LicensingServiceStatus { IsAvailable = false, ServiceAddress = appSettings.LicensingServerAddress, Details = NotLicensedText });
            // Command states reach the menus before the view is marked filled and before the two
            // pages open.
            ApplyCommandStatesToCommandSource();
            View.MarkAsFilled();
            // Both pages open through Execute, so each appears only when its command is Enabled.
            Execute((int)StandardCommands.ShowNavigationViewCommand);
            Execute((int)StandardCommands.ShowStartPageCommand);
            View.BlockCloseAndFloatForStartPage();
            // With the view as synchronizing object, Elapsed runs on the view's thread. If the
            // view is not ISynchronizeInvoke the object is null and handlers run on thread-pool
            // threads.
            _autoImportTimer = new System.Timers.Timer { SynchronizingObject = View as System.ComponentModel.ISynchronizeInvoke };
            _autoImportTimer.Elapsed += (s, e) => OnAutoImportTimerTick();
            // 60000 ms, so each tick is one minute without input.
            _inactivityTimer = new System.Timers.Timer(60000) { SynchronizingObject = _autoImportTimer.SynchronizingObject };
            _inactivityTimer.Elapsed += (s, e) => OnInactivityTimerTick();
            if (View is System.ComponentModel.IComponent component)
                component.Disposed += (s, e) => { _autoImportTimer.Dispose(); _inactivityTimer.Dispose(); };
            // The first import runs at once and sets Interval before Start, so the timer never
            // runs on its default interval.
            OnAutoImportTimerTick();
            _autoImportTimer.Start();
            _inactivityTimer.Start();
        }

        /// <summary>Counts the minutes without input; at the number chosen (0: never) logs the operator out as the logout command does.</summary>
        public void OnInactivityTimerTick()
        {
            // Example: with "15" chosen, the fifteenth tick without input brings the counter to 15
            // and logs out. With "0", && stops at minutes > 0, so the counter is not even
            // incremented.
            var minutes = int.Parse(View.LogoutOnWorkstationInactivity);
            if (minutes > 0 && ++_inactiveMinutes >= minutes)
                OnOperatorLogoutCommand();
        }

        /// <summary>Imports the event files when the automatic import is on, then waits the interval saved, read again each time.</summary>
        public void OnAutoImportTimerTick()
        {
            var db = Services.GetService<Database>();
            var config = AutoImportEventService.GetConfig(db);
            // Example: IntervalMinutes 10 gives 600000 ms, while 0 or a negative value is raised
            // to 1 minute (60000 ms). The interval is also set when import is off, so the setting
            // is read again one interval later.
            _autoImportTimer.Interval = System.Math.Max(1, config.IntervalMinutes) * 60000;
            if (!config.IsEnabled)
            {
                // The timer keeps running while import is off, so switching it on takes effect at
                // a later tick.
                View.SetAutomaticImportEventStatus(0, "Automatic import of events is off");
                return;
            }
            var files = AutoImportEventService.Run(db);
            // Status 3 when at least one file was imported and 2 when none; the text shows the
            // count and the local time as HH:mm.
            View.SetAutomaticImportEventStatus(files > 0 ? 3 : 2, $"Automatic import of events: {files} file(s) imported at {System.DateTime.Now:HH:mm}");
        }

        /// <summary>
        /// Reads the stored settings, lets the callback change some fields and writes the row back,
        /// so fields the callback leaves alone keep their saved values.
        /// </summary>
        private void SaveSettings(System.Action<ApplicationSettings> change)
        {
            // Kept in a local so that Read and Update go through one data source instance.
            var settings = Settings;
            var row = settings.Read();
            change(row);
            settings.Update(row);
        }

        #region IMainViewEvents

        /// <summary>
        /// These handlers all go through Execute, so the operator's permissions also apply to menu
        /// clicks.
        /// </summary>
        public void OnShowAllEventLogEntrysCommand() => Execute((int)RcpCommands.ShowAllEvents);
        public void OnShowAllEventLogEntrysMonitorCommand() => Execute((int)RcpCommands.EventsMonitor);
        public void OnShowAllEventTypesCommand() => Execute((int)RcpCommands.ShowAllEventTypes);
        public void OnShowAllGroupsCommand() => Execute((int)RcpCommands.ShowAllGroups);
        public void OnShowAllOvertimeTypesCommand() => Execute((int)RcpCommands.ShowAllOvertimeTypes);
        public void OnShowAllRangeAttendanceTypesCommand() => Execute((int)RcpCommands.ShowAllRangeAttendanceTypes);
        public void OnShowAllTerminalsCommand() => Execute((int)RcpCommands.ShowAllTerminals);
        public void OnShowCompleteDataCheckOfEventLogCommand() => Execute((int)RcpCommands.ShowCompleteDAtaCheckOfEventLogCommand);
        public void OnFindFactorCommand() => Execute((int)RcpCommands.FindFactorCommand);
        public void OnShowReportDefinitionCommand() => Execute((int)RcpCommands.ShowReportDefinition);
        public void OnShowReportsCreatorCommand() => Execute((int)RcpCommands.ShowReportCreatorCommand);
        public void OnShowExportFileGeneratorCommand() => Execute((int)RcpCommands.ShowExportFileGeneratorCommand);
        public void OnShowAllAbsenceTypesCommand() => Execute((int)RcpCommands.ShowAllAbsenceTypes);
        public void OnShowAllCalendarsCommand() => Execute((int)RcpCommands.ShowAllCalendars);
        public void OnShowAllCalendarDayTypesCommand() => Execute((int)RcpCommands.ShowAllCalendarDayTypes);
        public void OnShowAllEmployeesCommand() => Execute((int)RcpCommands.ShowAllEmployees);
        public void OnShowAttendanceMonitorCommand() => Execute((int)RcpCommands.AttendanceMonitor);
        public void OnShowWorkScheduleCommand() => Execute((int)RcpCommands.WorkSchedule);
        public void OnShowAttendanceListCommand() => Execute((int)RcpCommands.AttendanceList);
        public void OnShowAllOperatorsCommand() => Execute((int)RcpCommands.ShowAllOperators);
        public void OnShowOperatorActivityLogCommand() => Execute((int)RcpCommands.ShowOperatorActivityLog);
        public void OnShowAllRolesCommand() => Execute((int)RcpCommands.ShowAllAccessGroups);
        public void OnShowReportCenterReportListCommand() => Execute((int)RcpCommands.ShowReportCenterReportListCommand);
        public void OnShowReportCenterGroupReportCommand() => Execute((int)RcpCommands.ShowReportCenterReportListCommand);
        public void OnShowReportCenterIndividualReportCommand() => Execute((int)RcpCommands.ShowReportCenterGroupReportCommand);
        public void OnShowNavigationView() => Execute((int)StandardCommands.ShowNavigationViewCommand);
        public void OnShowStartPageView() => Execute((int)StandardCommands.ShowStartPageCommand);
        public void OnAddNewConnectionCommand() => Execute((int)StandardCommands.ShowAddNewConnectionView);
        public void OnImportDataCommand() => Execute((int)StandardCommands.ImportData);
        public void OnExportCommand() => Execute((int)StandardCommands.ExportDataButton);
        public void OnShowOptionsCommand() => Execute((int)RcpCommands.OptionsCommand);
        public void OnShowLicensingServerSelectViewCommand() => Execute((int)RcpCommands.ShowLicensingServerSelectViewCommand);
        public void OnShowOrderTrialVersionViewCommand() => Execute((int)RcpCommands.SeeOrderTrialVersionCommand);
        public void OnShowLicenseInformationViewCommand() => View.ShowInfo(NotLicensedText);
        /// <summary>
        /// These two open a presenter by interface name through ScreenCommands.Open, without the
        /// GetState check.
        /// </summary>
        public void OnShowAccptanceTestsListCommand() => ScreenCommands.Open(Services, "IAcceptanceTestsViewPresenter");
        public void OnShowAutomaticImportRCPEventsInfoLogsCommand() => ScreenCommands.Open(Services, "IAutoImportEventResultsPresenter");

        public void OnConnectionItemClick()
        {
            var appSettings = Services.GetService<AppSettings>();
            // The chosen connection is saved as the last used one before the application restarts.
            appSettings.LastDataSourceName = View.SelectedConnectionName;
            appSettings.Save();
            Services.GetService<IApp>().Restart();
        }

        public void OnRemoveConnectionItemClick()
        {
            var appSettings = Services.GetService<AppSettings>();
            // Removes every connection with that name, duplicates included; the list is then
            // refilled with the current connection still passed as current.
            appSettings.DataSources.RemoveAll(d => d.Name == View.SelectedConnectionName);
            appSettings.Save();
            View.FillAvailableConnections(appSettings.DataSources.Select(d => d.Name).ToArray(), Services.GetService<DataSource>().Name);
        }

        /// <summary>
        /// Logging out restarts the application, including when the inactivity timer triggers it.
        /// </summary>
        public void OnOperatorLogoutCommand() => Services.GetService<IApp>().Restart();

        /// <summary>Keyboard or mouse input: the minutes without input count again from now.</summary>
        public void OnWorkstationInput()
        {
            _inactiveMinutes = 0;
            // Stop then Start begins the one-minute period again, so the next tick is a full
            // minute after the input. The null checks cover input that arrives before FillView
            // creates the timer.
            _inactivityTimer?.Stop();
            _inactivityTimer?.Start();
        }

        public void OnChangeLanguageCommand()
        {
            SaveSettings(s => s.CultureName = View.CultureName);
            // The culture is saved first; only the UI culture of the calling thread is switched.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(View.CultureName);
        }

        public void OnSkinChanged()
        {
            // Saves only in the idle state, so skin changes raised before the view has loaded are
            // not written.
            if (CurrentState is MainViewIdleState)
                SaveSettings(s => s.SkinName = View.CurrentSkinName);
        }

        public void OnUnsupportedOptionsVisibleStyleChanged()
        {
            // Switches between hiding and disabling unsupported commands, then reapplies the
            // command states so the menus follow the new style.
            View.SetUnsupportedCommandDisableKind(View.HideUnsupportedOptions ? UnsupportedCommandDisableStyle.HiddenOrDeleted : UnsupportedCommandDisableStyle.Disabled);
            ApplyCommandStatesToCommandSource();
        }

        public void OnShowAboutViewCommand() =>
            Services.GetService<IViewLoader>().ShowAboutView(View, GetType().Assembly.GetName().Version.ToString(), Schema.CurrentVersion.ToString(), "Dratara RCP", NotLicensedText, "Dratara", "");

        /// <summary>
        /// A new report definition or a change in the open tabs can change which commands apply, so
        /// command states are reapplied.
        /// </summary>
        public void OnReportCenterCurrentReportDefinitionChanged() => ApplyCommandStatesToCommandSource();
        public void OnCurrentTabDocumentsChangedCommand() => ApplyCommandStatesToCommandSource();
        public void OnCloseCurrentDocumentCommand() => View.CloseCurrentDocument();
        /// <summary>
        /// Forwards refresh to the current document's events handler. With no document, or a
        /// handler that is not IViewEvents, nothing happens.
        /// </summary>
        public void OnCurrentTabDocumentRefreshCommand() => (View.CurrentDocumentView?.EventsHandler as IViewEvents)?.OnRefreshCommand();
        public void OnShowRemoteSupportCommand() => View.ShowInfo(ServiceNotAvailableText);
        public void OnCheckUpdates() => View.ShowInfo(ServiceNotAvailableText);

        public void OnAvailableConnectionsSubMenuPopup() =>
            View.FillAvailableConnections(Services.GetService<AppSettings>().DataSources.Select(d => d.Name).ToArray(), Services.GetService<DataSource>().Name);

        /// <summary>
        /// Culture, skin and logout choice are saved together in one update.
        /// </summary>
        public void OnSaveChangesCommand() => SaveSettings(s =>
        {
            s.CultureName = View.CultureName;
            s.SkinName = View.CurrentSkinName;
            s.LogoutOnWorkstationInactivity = View.LogoutOnWorkstationInactivity;
        });

        public void OnChangeLogoutOnWorkstationInactivityTypeCommand() => SaveSettings(s => s.LogoutOnWorkstationInactivity = View.LogoutOnWorkstationInactivity);

        /// <summary>Copies a SQL Server Compact file; asks a SQL Server for a BACKUP DATABASE to the file.</summary>
        public void OnDatabaseDumpCommand()
        {
            var dataSource = Services.GetService<DataSource>();
            // Suggests the database name with .sdf for a Compact file or .bak for SQL Server; an
            // empty or blank choice cancels.
            var file = View.ChooseDatabaseDumpFile(dataSource.Name + (dataSource.IsCompact ? ".sdf" : ".bak"));
            if (string.IsNullOrWhiteSpace(file))
                return;
            try
            {
                if (dataSource.IsCompact)
                    File.Copy(new SqlCeConnection(dataSource.ConnectionString).DataSource, file, true);
                else
                    using (var connection = new SqlConnection(dataSource.ConnectionString))
                    using (var command = new SqlCommand("BACKUP DATABASE @database TO DISK = @file", connection))
                    {
                        connection.Open();
                        command.Parameters.AddWithValue("@database", connection.Database);
                        command.Parameters.AddWithValue("@file", file);
                        command.ExecuteNonQuery();
                    }
            }
            catch (System.Exception e) when (e is IOException || e is System.UnauthorizedAccessException || e is SqlException)
            {
                View.ShowWarning(e.Message);
                return;
            }
            View.ShowInfo("The database was saved to " + file + ".");
        }

        public void OnShowExternalConnectionManagerCommand()
        {
            var presenters = Services.GetService<IViewPresenterManager>();
            DialogResultCallback connected = r =>
            {
                // Any result that is not a DataSource is ignored.
                if (!(r is DataSource external))
                    return;
                View.FillExternalDatabaseName(external.Name);
                // Falls back to a fixed text when the view supplies no message.
                View.ShowInfo(View.ExternalConnectionCorectlyMessage ?? "The external database is connected.");
            };
            // The kind of external connection dialog follows the kind of the current database.
            if (Services.GetService<DataSource>().IsCompact)
                presenters.CreatePresenterInstance<IMsSqlServerCeExternalConnectionViewPresenter>().ShowDialog(connected);
            else
                presenters.CreatePresenterInstance<IMsSqlServerExternalConnectionViewPresenter>().ShowDialog(connected);
        }

        #endregion

        /// <summary>
        /// Starting state: ShowView loads the view, and once it has loaded the presenter moves to
        /// the idle state.
        /// </summary>
        private class MainViewUnloadedState : ViewState
        {
            private readonly MainViewPresenter _presenter;

            public MainViewUnloadedState(MainViewPresenter presenter) : base(presenter, presenter)
            {
                _presenter = presenter;
            }

            public override void ShowView() => _presenter.LoadView();

            public override void OnLoading() => _presenter.NotifyViewLoading();

            public override void OnLoaded()
            {
                // Switches to idle before FillView runs, so handlers called during filling, such
                // as OnSkinChanged, already see the idle state.
                PresenterFSM.CurrentState = new MainViewIdleState(_presenter);
                _presenter.NotifyViewLoaded();
                _presenter.FillView();
            }
        }

        /// <summary>
        /// State while the window is open: show and load requests are ignored, closing is always
        /// allowed, and after the close no state remains.
        /// </summary>
        private class MainViewIdleState : ViewState
        {
            private readonly MainViewPresenter _presenter;

            public MainViewIdleState(MainViewPresenter presenter) : base(presenter, presenter)
            {
                _presenter = presenter;
            }

            public override void ShowView() { }

            public override void OnLoaded() { }

            public override bool OnClosing()
            {
                _presenter.NotifyViewClosing();
                return true;
            }

            public override void OnClosed()
            {
                _presenter.NotifyViewClosed();
                PresenterFSM.CurrentState = null;
            }
        }
    }
}
