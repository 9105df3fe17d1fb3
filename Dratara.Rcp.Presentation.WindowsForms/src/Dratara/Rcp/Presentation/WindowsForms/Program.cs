/*
 * Starts the Windows Forms desktop client. It first sets up visual styles and DevExpress skins,
 * then creates the application object through App.CreateNewApp and installs a global exception
 * handler for both UI-thread and AppDomain exceptions. Next it takes the IViewPresenterManager
 * from the app's service container and registers a long series of presenter interfaces against
 * static creator callbacks, grouped by feature region. After adding the look-and-feel and
 * system-image services, it runs CheckLicense, Init and Run, each only if the previous one
 * returned true, and then enters the message loop on the view loader's main form. The static _app
 * field is shared with the restart handler and the Rcp3App accessor.
 */
using System;
using System.Windows.Forms;
using Dratara.Rcp.Application;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.XtraSplashScreen;
using Dratara.Infrastructure.Licensing;
using Dratara.Application.Presenters.StandardView;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Application.Services.Images;
using Dratara.Presentation.WindowsForms.Core;
using ViewLoader = Dratara.Rcp.Presentation.WindowsForms.ViewLoader;
using Dratara.Application;
using Dratara.Application.Services.Core;
using Dratara.Application.Presenters.DatabaseConnectionView;
using NLog;
using Dratara.Rcp.Application.Presenters.MainView;
using Dratara.Rcp.Application.Presenters.WorkModeSelection;
using Dratara.Rcp.Application.Presenters.StandardView;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.ActiveDirectoryIntegrationView;
using Dratara.Rcp.Application.Presenters.StandardView.TrialLicenseOrder;
using Dratara.Application.Presenters.DatabaseConnectionView.MsSqlServer;
using Dratara.Application.Presenters.DatabaseConnectionView.MsSqlServerCe;
using Dratara.Application.Presenters.DatabaseConnectionView.Core;
using Dratara.Application.Presenters.NavigationView.Core;
using Dratara.Rcp.Application.Presenters.NavigationView;
using Dratara.Rcp.Application.Presenters.TreeView;
//using Dratara.Application.Presenters.TreeView.Common;


namespace Dratara.Rcp.Presentation.WindowsForms
{
    using Application = System.Windows.Forms.Application;

    /// <summary>
    /// Holds the process entry point and the single application instance. Everything runs in Main,
    /// in a fixed order: rendering and skin setup, app creation, exception wiring, presenter
    /// registration, service registration, and finally the gated start-up chain.
    /// </summary>
    class Program
    {
        private static readonly Logger LOGGER = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Set once in Main by App.CreateNewApp and never reassigned. Rcp3App exposes it to other
        /// code, so that property returns null until Main has reached that assignment.
        /// </summary>
        private static IAppExt _app;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Turns on themed rendering for common controls for the whole process. This is part of
            // the standard Windows Forms start-up and has to happen before any form is shown.
            Application.EnableVisualStyles();
            // Windows Forms only accepts this call before the first window is created on the
            // thread; a later call throws InvalidOperationException. That is why it stays near the
            // top of Main, ahead of any skin or app work.
            Application.SetCompatibleTextRenderingDefault(false);

            //
            // Host-Framework skins lib initialization
            //
            SkinManager.EnableFormSkins();
            
            // Bonus Skins Lib Initialization.
            BonusSkins.Register();

            // Register user skins for the Default Look & Feel here.
            SkinManager.Default.RegisterAssembly(typeof(DrataraOffice2010Black).Assembly);
            // Registers the skin assembly with both the skin manager and the splash-screen
            // manager. It uses the assembly that contains DrataraOffice2010Black, so any other
            // skins in that assembly are picked up as well. This happens before the app instance
            // exists, so any form or splash screen opened later in Main can find these skins.
            SplashScreenManager.RegisterUserSkins(typeof(DrataraOffice2010Black).Assembly);

            // Creates the application object and hands it a ViewLoaderCreatorCallback wrapping
            // ViewLoader.CreatorCallback. The alias at the top binds ViewLoader to the class in
            // this namespace. The cast near the end of Main relies on that same concrete type
            // being what the service container returns for IViewLoader.
            _app = App.CreateNewApp(new ViewLoaderCreatorCallback(ViewLoader.CreatorCallback));//Create app instance

            // The handler is built with the app instance, so it must come after CreateNewApp. The
            // same handler object serves both exception events and is detached again at the end of
            // Main.
            GlobalExceptionHandler globalExceptionHandler = new GlobalExceptionHandler(_app);
            // Catches exceptions thrown on the UI thread while the message loop is running. It is
            // attached before Application.Run, so it already covers the start-up code that runs
            // inside the loop.
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(globalExceptionHandler.OnThreadException);
            // CatchException sends UI-thread exceptions to the ThreadException handler above
            // instead of letting them end the process. Windows Forms rejects this call with
            // InvalidOperationException once the thread has created a window, so it cannot move
            // below any code that opens a form.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            // Covers exceptions on threads outside the Windows Forms message loop. In .NET this
            // event only reports the exception; it does not keep the process alive afterwards.
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(globalExceptionHandler.OnCurrentDomainUnhandledException);

            //Application presenter initialization
            IViewPresenterManager viewPresenterManager = ((Dratara.Application.Services.Core.IServiceProvider)_app.ServiceContainer).GetService<IViewPresenterManager>();
            // The manager comes from the service container cast to the fully qualified Dratara
            // IServiceProvider, because `using System` also brings in System.IServiceProvider
            // under the same short name. Each AddPresenterCreator<T> call pairs a presenter
            // interface with a PresenterCreatorCallback delegate, registering a factory rather
            // than a finished presenter. This first one covers the screen for unhandled
            // exceptions.
            viewPresenterManager.AddPresenterCreator<IUnhandledExceptionViewPresenter>(new PresenterCreatorCallback(UnhandledExceptionViewPresenter.PresenterCreatorCallback));

            // Registers the presenter for the view shown when the hardware key is disconnected.
            // Like every registration here, it runs before CheckLicense, Init and Run at the end
            // of Main, so the creator is already in place if any of those steps asks for this
            // view.
            viewPresenterManager.AddPresenterCreator<IHardwareKeyDisconnectedViewPresenter>(new PresenterCreatorCallback(HardwareKeyDisconnectedViewPresenter.PresenterCreatorCallback));

            // The delete-transaction and unlink-related-object exception presenters are registered
            // next to each other as a pair of error views.
            viewPresenterManager.AddPresenterCreator<IDeletingTransactionExceptionViewPresenter>(new PresenterCreatorCallback(DeletingTransactionExceptionViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IUnlinkingRelatedObjectExceptionViewPresenter>(new PresenterCreatorCallback(UnlinkingRelatedObjectExceptionViewPresenter.PresenterCreatorCallback));

            // Registers the licensing-server selection presenter. It is added ahead of the
            // CheckLicense call later in Main, so the license check can already find it.
            viewPresenterManager.AddPresenterCreator<ILicensingServerSelectViewPresenter>(new PresenterCreatorCallback(LicensingServerSelectViewPresenter.PresenterCreatorCallback));

            // The interface is mapped to TrialLicenseOrderViewPresenterEx from the Rcp
            // trial-license namespace. Callers that ask for ITrialLicenseOrderViewPresenter
            // therefore get this class's callback.
            viewPresenterManager.AddPresenterCreator<ITrialLicenseOrderViewPresenter>(new PresenterCreatorCallback(TrialLicenseOrderViewPresenterEx.PresenterCreatorCallback));

            // Connection presenters come in pairs, one for full SQL Server and one for the Ce
            // variant. Each pair shares the same interface family from the DatabaseConnectionView
            // namespaces.
            viewPresenterManager.AddPresenterCreator<IMsSqlServerConnectionViewPresenter>(new PresenterCreatorCallback(MsSqlServerConnectionViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IMsSqlServerCeConnectionViewPresenter>(new PresenterCreatorCallback(MsSqlServerCeConnectionViewPresenter.PresenterCreatorCallback));

            // The External variants of the two connection presenters get their own interfaces,
            // separate from the plain connection views just above.
            viewPresenterManager.AddPresenterCreator<IMsSqlServerExternalConnectionViewPresenter>(new PresenterCreatorCallback(MsSqlServerExternalConnectionViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IMsSqlServerCeExternalConnectionViewPresenter>(new PresenterCreatorCallback(MsSqlServerCeExternalConnectionViewPresenter.PresenterCreatorCallback));

            // Registers the instance-list presenter, which sits alongside the connection views in
            // the MsSqlServer namespace.
            viewPresenterManager.AddPresenterCreator<IMsSqlServerInstanceListViewPresenter>(new PresenterCreatorCallback(MsSqlServerInstanceListViewPresenter.PresenterCreatorCallback));

            // Registers the database-list presenter from the same MsSqlServer namespace as the
            // instance list.
            viewPresenterManager.AddPresenterCreator<IMsSqlServerDatabaseListViewPresenter>(new PresenterCreatorCallback(MsSqlServerDatabaseListViewPresenter.PresenterCreatorCallback));

            // Registers the data-source list presenter.
            viewPresenterManager.AddPresenterCreator<IDataSourceListViewPresenter>(new PresenterCreatorCallback(DataSourceListViewPresenter.PresenterCreatorCallback));

            // The schema-migration interface is served by
            // CommonDatabaseSchemaMigrationViewPresenter, a class whose name differs from the
            // interface.
            viewPresenterManager.AddPresenterCreator<IDatabaseSchemaMigrationViewPresenter>(new PresenterCreatorCallback(CommonDatabaseSchemaMigrationViewPresenter.PresenterCreatorCallback));

            // Registers the domain users list presenter; it is the only registration here drawn
            // from the ActiveDirectoryIntegrationView namespace.
            viewPresenterManager.AddPresenterCreator<IDomainUsersListViewPresenter>(new PresenterCreatorCallback(DomainUsersListViewPresenter.PresenterCreatorCallback));

            // Registers the login presenter. Like the main and work-mode presenters that follow,
            // its factory is in place before the start-up chain runs.
            viewPresenterManager.AddPresenterCreator<ILoginViewPresenter>(new PresenterCreatorCallback(LoginViewPresenter.PresenterCreatorCallback));

            // The main view presenter comes from the Rcp MainView namespace. Its registration
            // precedes Run, after which the view loader is asked for its MainView.
            viewPresenterManager.AddPresenterCreator<IMainViewPresenter>(new PresenterCreatorCallback(MainViewPresenter.PresenterCreatorCallback));

            // Registers the work-mode selection presenter from the Rcp WorkModeSelection
            // namespace.
            viewPresenterManager.AddPresenterCreator<IWorkModeSelectionViewPresenter>(new PresenterCreatorCallback(WorkModeSelectionViewPresenter.PresenterCreatorCallback));

            #region Absence Type region

            // Each entity region follows the same set: a master-details container, list, details,
            // edit, add, and an optimistic-concurrency view. Removing one registration leaves its
            // interface without a creator.
            viewPresenterManager.AddPresenterCreator<IAbsenceTypeMasterDetailsViewPresenter>(new PresenterCreatorCallback(AbsenceTypeMasterDetailsViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IAbsenceTypeListViewPresenter>(new PresenterCreatorCallback(AbsenceTypeListViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IAbsenceTypeDetailsViewPresenter>(new PresenterCreatorCallback(AbsenceTypeDetailsViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IAbsenceTypeEditViewPresenter>(new PresenterCreatorCallback(AbsenceTypeEditViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IAbsenceTypeAddViewPresenter>(new PresenterCreatorCallback(AbsenceTypeAddViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IAbsenceTypeOptimisticConcurrencyViewPresenter>(new PresenterCreatorCallback(AbsenceTypeOptimisticConcurrencyViewPresenter.PresenterCreatorCallback));
            #endregion

            #region Calendar region

            // The calendar region adds a copy view to the usual set. It then registers nested
            // groups for calendar days and day types.
            viewPresenterManager.AddPresenterCreator<ICalendarMasterDetailsViewPresenter>(new PresenterCreatorCallback(CalendarMasterDetailsViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<ICalendarListViewPresenter>(new PresenterCreatorCallback(CalendarListViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<ICalendarDetailsViewPresenter>(new PresenterCreatorCallback(CalendarDetailsViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<ICalendarEditViewPresenter>(new PresenterCreatorCallback(CalendarEditViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<ICalendarAddViewPresenter>(new PresenterCreatorCallback(CalendarAddViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<ICalendarCopyViewPresenter>(new PresenterCreatorCallback(CalendarCopyViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<ICalendarOptimisticConcurrencyViewPresenter>(new PresenterCreatorCallback(CalendarOptimisticConcurrencyViewPresenter.PresenterCreatorCallback));

            // Calendar-day presenters have only details and edit; there are no add or list
            // registrations for them here.
            viewPresenterManager.AddPresenterCreator<ICalendarDayDetailsViewPresenter>(new PresenterCreatorCallback(CalendarDayDetailsViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<ICalendarDayEditViewPresenter>(new PresenterCreatorCallback(CalendarDayEditViewPresenter.PresenterCreatorCallback));

            // The day-type group repeats the full entity set, including copy, for calendar day
            // types.
            viewPresenterManager.AddPresenterCreator<ICalendarDayTypeMasterDetailsViewPresenter>(new PresenterCreatorCallback(CalendarDayTypeMasterDetailsViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<ICalendarDayTypeListViewPresenter>(new PresenterCreatorCallback(CalendarDayTypeListViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<ICalendarDayTypeDetailsViewPresenter>(new PresenterCreatorCallback(CalendarDayTypeDetailsViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<ICalendarDayTypeEditViewPresenter>(new PresenterCreatorCallback(CalendarDayTypeEditViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<ICalendarDayTypeAddViewPresenter>(new PresenterCreatorCallback(CalendarDayTypeAddViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<ICalendarDayTypeCopyViewPresenter>(new PresenterCreatorCallback(CalendarDayTypeCopyViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<ICalendarDayTypeOptimisticConcurrencyViewPresenter>(new PresenterCreatorCallback(CalendarDayTypeOptimisticConcurrencyViewPresenter.PresenterCreatorCallback));

            // The break, overtime and hours-at-work groups each register edit, add, concurrency
            // and list presenters for items that belong to a day type. There are no master-details
            // or details views for them.
            viewPresenterManager.AddPresenterCreator<ICalendarDayTypeBreakEditViewPresenter>(new PresenterCreatorCallback(CalendarDayTypeBreakEditViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<ICalendarDayTypeBreakAddViewPresenter>(new PresenterCreatorCallback(CalendarDayTypeBreakAddViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<ICalendarDayTypeBreakOptimisticConcurrencyViewPresenter>(new PresenterCreatorCallback(CalendarDayTypeBreakOptimisticConcurrencyViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<ICalendarDayTypeBreakListViewPresenter>(new PresenterCreatorCallback(CalendarDayTypeBreakListViewPresenter.PresenterCreatorCallback));

            // Registers the overtime entries of a day type with the same four roles as the break
            // group above.
            viewPresenterManager.AddPresenterCreator<ICalendarDayTypeOvertimeEditViewPresenter>(new PresenterCreatorCallback(CalendarDayTypeOvertimeEditViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<ICalendarDayTypeOvertimeAddViewPresenter>(new PresenterCreatorCallback(CalendarDayTypeOvertimeAddViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<ICalendarDayTypeOvertimeOptimisticConcurrencyViewPresenter>(new PresenterCreatorCallback(CalendarDayTypeOvertimeOptimisticConcurrencyViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<ICalendarDayTypeOvertimeListViewPresenter>(new PresenterCreatorCallback(CalendarDayTypeOvertimeListViewPresenter.PresenterCreatorCallback));

            // Registers the hours-at-work entries of a day type with the same four roles.
            viewPresenterManager.AddPresenterCreator<ICalendarDayTypeHoursAtWorkEditViewPresenter>(new PresenterCreatorCallback(CalendarDayTypeHoursAtWorkEditViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<ICalendarDayTypeHoursAtWorkAddViewPresenter>(new PresenterCreatorCallback(CalendarDayTypeHoursAtWorkAddViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<ICalendarDayTypeHoursAtWorkOptimisticConcurrencyViewPresenter>(new PresenterCreatorCallback(CalendarDayTypeHoursAtWorkOptimisticConcurrencyViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<ICalendarDayTypeHoursAtWorkListViewPresenter>(new PresenterCreatorCallback(CalendarDayTypeHoursAtWorkListViewPresenter.PresenterCreatorCallback));

            #endregion

            #region Employee region

            // The employee region registers the standard set and adds a slave-employee list
            // alongside the normal list.
            viewPresenterManager.AddPresenterCreator<IEmployeeMasterDetailsViewPresenter>(new PresenterCreatorCallback(EmployeeMasterDetailsViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IEmployeeListViewPresenter>(new PresenterCreatorCallback(EmployeeListViewPresenter.PresenterCreatorCallback));
            // ISlaveEmployeeListViewPresenter has its own creator, separate from
            // IEmployeeListViewPresenter above.
            viewPresenterManager.AddPresenterCreator<ISlaveEmployeeListViewPresenter>(new PresenterCreatorCallback(SlaveEmployeeListViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IEmployeeDetailsViewPresenter>(new PresenterCreatorCallback(EmployeeDetailsViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IEmployeeEditViewPresenter>(new PresenterCreatorCallback(EmployeeEditViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IEmployeeAddViewPresenter>(new PresenterCreatorCallback(EmployeeAddViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IEmployeeOptimisticConcurrencyViewPresenter>(new PresenterCreatorCallback(EmployeeOptimisticConcurrencyViewPresenter.PresenterCreatorCallback));

            // Registers calendar-day details and edit views specific to employees, distinct from
            // the plain calendar-day pair in the calendar region.
            viewPresenterManager.AddPresenterCreator<IEmployeeCalendarDayDetailsViewPresenter>(new PresenterCreatorCallback(EmployeeCalendarDayDetailsViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IEmployeeCalendarDayEditViewPresenter>(new PresenterCreatorCallback(EmployeeCalendarDayEditViewPresenter.PresenterCreatorCallback));

            // The employee card group adds a find view on top of edit, add, concurrency and list.
            viewPresenterManager.AddPresenterCreator<IEmployeeCardEditViewPresenter>(new PresenterCreatorCallback(EmployeeCardEditViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IEmployeeCardAddViewPresenter>(new PresenterCreatorCallback(EmployeeCardAddViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IEmployeeCardOptimisticConcurrencyViewPresenter>(new PresenterCreatorCallback(EmployeeCardOptimisticConcurrencyViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IEmployeeCardListViewPresenter>(new PresenterCreatorCallback(EmployeeCardListViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IEmployeeCardFindViewPresenter>(new PresenterCreatorCallback(EmployeeCardFindViewPresenter.PresenterCreatorCallback));

            // Registers alphanumeric authentication factors. Only add and edit creators exist for
            // them here.
            viewPresenterManager.AddPresenterCreator<IEmployeeAlphaNumericAuthenticationFactorAddViewPresenter>(new PresenterCreatorCallback(EmployeeAlphaNumericAuthenticationFactorAddViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IEmployeeAlphaNumericAuthenticationFactorEditViewPresenter>(new PresenterCreatorCallback(EmployeeAlphaNumericAuthenticationFactorEditViewPresenter.PresenterCreatorCallback));

            // Registers employee leave with edit, add, concurrency and list presenters.
            viewPresenterManager.AddPresenterCreator<IEmployeeLeaveEditViewPresenter>(new PresenterCreatorCallback(EmployeeLeaveEditViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IEmployeeLeaveAddViewPresenter>(new PresenterCreatorCallback(EmployeeLeaveAddViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IEmployeeLeaveOptimisticConcurrencyViewPresenter>(new PresenterCreatorCallback(EmployeeLeaveOptimisticConcurrencyViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IEmployeeLeaveListViewPresenter>(new PresenterCreatorCallback(EmployeeLeaveListViewPresenter.PresenterCreatorCallback));

            // Registers absence-day details and edit views, following the same pair pattern as the
            // calendar-day views.
            viewPresenterManager.AddPresenterCreator<IEmployeeAbsenceDayDetailsViewPresenter>(new PresenterCreatorCallback(EmployeeAbsenceDayDetailsViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IEmployeeAbsenceDayEditViewPresenter>(new PresenterCreatorCallback(EmployeeAbsenceDayEditViewPresenter.PresenterCreatorCallback));

            // Registers the view for reading a card number as an authentication factor. It sits in
            // the employee region next to the card and factor views.
            viewPresenterManager.AddPresenterCreator<ICredentialAuthenticationFactorCardNumberReadViewPresenter>(new PresenterCreatorCallback(CredentialAuthenticationFactorCardNumberReadViewPresenter.PresenterCreatorCallback));

            // Registers the presenter that assigns a calendar to an employee.
            viewPresenterManager.AddPresenterCreator<IEmployeeAssignCalendarViewPresenter>(new PresenterCreatorCallback(EmployeeAssignCalendarViewPresenter.PresenterCreatorCallback));

            // Registers a selector view for picking employees, separate from the employee list
            // presenters above.
            viewPresenterManager.AddPresenterCreator<IEmployeeSelectorViewPresenter>(new PresenterCreatorCallback(EmployeeSelectorViewPresenter.PresenterCreatorCallback));

            // The interface and class names are spelled "Abcences" and must stay matched exactly
            // for the registration to compile.
            viewPresenterManager.AddPresenterCreator<IEmployeeLeaveAddSerialAbcencesViewPresenter>(new PresenterCreatorCallback(EmployeeLeaveAddSerialAbcencesViewPresenter.PresenterCreatorCallback));

            // Registers the presenter for revising a work-history day.
            viewPresenterManager.AddPresenterCreator<IReviseWorkHistoryDayViewPresenter>(new PresenterCreatorCallback(ReviseWorkHistoryDayViewPresenter.PresenterCreatorCallback));

            #endregion

            #region EventLogEntry region

            // The event-log region registers the standard entity set plus a serial-add view. The
            // serial-add presenter sits between add and concurrency.
            viewPresenterManager.AddPresenterCreator<IEventLogEntryMasterDetailsViewPresenter>(new PresenterCreatorCallback(EventLogEntryMasterDetailsViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IEventLogEntryListViewPresenter>(new PresenterCreatorCallback(EventLogEntryListViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IEventLogEntryDetailsViewPresenter>(new PresenterCreatorCallback(EventLogEntryDetailsViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IEventLogEntryEditViewPresenter>(new PresenterCreatorCallback(EventLogEntryEditViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IEventLogEntryAddViewPresenter>(new PresenterCreatorCallback(EventLogEntryAddViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IEventLogEntryAddSerialViewPresenter>(new PresenterCreatorCallback(EventLogEntryAddSerialViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IEventLogEntryOptimisticConcurrencyViewPresenter>(new PresenterCreatorCallback(EventLogEntryOptimisticConcurrencyViewPresenter.PresenterCreatorCallback));

            // A separate monitor family has master-details, list and details only, with no edit or
            // add creators.
            viewPresenterManager.AddPresenterCreator<IEventLogEntryMonitorMasterDetailsViewPresenter>(new PresenterCreatorCallback(EventLogEntryMonitorMasterDetailsViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IEventLogEntryMonitorListViewPresenter>(new PresenterCreatorCallback(EventLogEntryMonitorListViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IEventLogEntryMonitorDetailsViewPresenter>(new PresenterCreatorCallback(EventLogEntryMonitorDetailsViewPresenter.PresenterCreatorCallback));

            // These three list presenters drop the ViewPresenter suffix in their interface names.
            // They still register through the same PresenterCreatorCallback delegate type.
            viewPresenterManager.AddPresenterCreator<IAttendanceMonitorListPresenter>(new PresenterCreatorCallback(AttendanceMonitorListPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IWorkScheduleListPresenter>(new PresenterCreatorCallback(WorkScheduleListPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IAttendanceListPresenter>(new PresenterCreatorCallback(AttendanceListPresenter.PresenterCreatorCallback));

            #endregion

            #region EventType region

            // Registers event types with the standard six-presenter entity set.
            viewPresenterManager.AddPresenterCreator<IEventTypeMasterDetailsViewPresenter>(new PresenterCreatorCallback(EventTypeMasterDetailsViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IEventTypeListViewPresenter>(new PresenterCreatorCallback(EventTypeListViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IEventTypeDetailsViewPresenter>(new PresenterCreatorCallback(EventTypeDetailsViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IEventTypeEditViewPresenter>(new PresenterCreatorCallback(EventTypeEditViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IEventTypeAddViewPresenter>(new PresenterCreatorCallback(EventTypeAddViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IEventTypeOptimisticConcurrencyViewPresenter>(new PresenterCreatorCallback(EventTypeOptimisticConcurrencyViewPresenter.PresenterCreatorCallback));

            #endregion

            #region Group region

            // The group region adds a presenter for assigning employees to a group on top of the
            // standard set.
            viewPresenterManager.AddPresenterCreator<IGroupMasterDetailsViewPresenter>(new PresenterCreatorCallback(GroupMasterDetailsViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IGroupListViewPresenter>(new PresenterCreatorCallback(GroupListViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IGroupDetailsViewPresenter>(new PresenterCreatorCallback(GroupDetailsViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IGroupEditViewPresenter>(new PresenterCreatorCallback(GroupEditViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IGroupAddViewPresenter>(new PresenterCreatorCallback(GroupAddViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IGroupOptimisticConcurrencyViewPresenter>(new PresenterCreatorCallback(GroupOptimisticConcurrencyViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IGroupAssignEmployeeViewPresenter>(new PresenterCreatorCallback(GroupAssignEmployeeViewPresenter.PresenterCreatorCallback));

            #endregion

            #region Operator region

            // Operator presenters mix sources: master-details, details and add come from Rcp
            // classes, while the group-assignment views are registered right after.
            viewPresenterManager.AddPresenterCreator<IRcpOperatorMasterDetailsViewPresenter>(new PresenterCreatorCallback(RcpOperatorMasterDetailsViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IOperatorGroupAssignedListViewPresenter>(new PresenterCreatorCallback(OperatorGroupAssignedListViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IOperatorGroupAssignViewPresenter>(new PresenterCreatorCallback(OperatorGroupAssignViewPresenter.PresenterCreatorCallback));
          
            // The list uses the shared Common OperatorListViewPresenter, written fully qualified,
            // while the edit presenter two lines below is the Rcp variant. Callers resolve only by
            // interface, so they get this mix without knowing which namespace each class comes
            // from.
            viewPresenterManager.AddPresenterCreator<IOperatorListViewPresenter>(new PresenterCreatorCallback(Dratara.Application.Presenters.StandardView.Common.OperatorListViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IOperatorDetailsViewPresenter>(new PresenterCreatorCallback(RcpOperatorDetailsViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IOperatorEditViewPresenter>(new PresenterCreatorCallback(Dratara.Rcp.Application.Presenters.StandardView.Common.RcpOperatorEditViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IOperatorAddViewPresenter>(new PresenterCreatorCallback(RcpOperatorAddViewPresenter.PresenterCreatorCallback));
            // Registers role assignment, the assigned-role list, password change and concurrency
            // for operators. These creators are all taken from the namespaces imported above.
            viewPresenterManager.AddPresenterCreator<IOperatorRoleAssignViewPresenter>(new PresenterCreatorCallback(OperatorRoleAssignViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IOperatorRoleAssignedListViewPresenter>(new PresenterCreatorCallback(OperatorRoleAssignedListViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IOperatorPasswordChangeViewPresenter>(new PresenterCreatorCallback(OperatorPasswordChangeViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IOperatorOptimisticConcurrencyViewPresenter>(new PresenterCreatorCallback(OperatorOptimisticConcurrencyViewPresenter.PresenterCreatorCallback));

            // Registers the operator activity log, with master-details, list and details only.
            viewPresenterManager.AddPresenterCreator<IOperatorActivityLogMasterDetailsViewPresenter>(new PresenterCreatorCallback(OperatorActivityLogMasterDetailsViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IOperatorActivityLogListViewPresenter>(new PresenterCreatorCallback(OperatorActivityLogListViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IOperatorActivityLogDetailsViewPresenter>(new PresenterCreatorCallback(OperatorActivityLogDetailsViewPresenter.PresenterCreatorCallback));

            #endregion

            #region Report Center region

            // The report center registers group and individual report views plus a reports-creator
            // view.
            viewPresenterManager.AddPresenterCreator<IReportCenterGroupReportViewPresenter>(new PresenterCreatorCallback(ReportCenterGroupReportViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IReportCenterIndividualReportViewPresenter>(new PresenterCreatorCallback(ReportCenterIndividualReportViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IReportsCreatorViewPresenter>(new PresenterCreatorCallback(ReportsCreatorViewPresenter.PresenterCreatorCallback));

            #endregion

            #region Export Files Generator region

            // The export file generator is a single registration, with no list or edit variants.
            viewPresenterManager.AddPresenterCreator<IExportFileGeneratorViewPresenter>(new PresenterCreatorCallback(ExportFileGeneratorViewPresenter.PresenterCreatorCallback));

            #endregion

            #region OvertimeType region

            // Registers overtime types with the standard six-presenter entity set.
            viewPresenterManager.AddPresenterCreator<IOvertimeTypeMasterDetailsViewPresenter>(new PresenterCreatorCallback(OvertimeTypeMasterDetailsViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IOvertimeTypeListViewPresenter>(new PresenterCreatorCallback(OvertimeTypeListViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IOvertimeTypeDetailsViewPresenter>(new PresenterCreatorCallback(OvertimeTypeDetailsViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IOvertimeTypeEditViewPresenter>(new PresenterCreatorCallback(OvertimeTypeEditViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IOvertimeTypeAddViewPresenter>(new PresenterCreatorCallback(OvertimeTypeAddViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IOvertimeTypeOptimisticConcurrencyViewPresenter>(new PresenterCreatorCallback(OvertimeTypeOptimisticConcurrencyViewPresenter.PresenterCreatorCallback));

            #endregion

            #region RangeAttendanceType region

            // Registers range attendance types with the standard six-presenter entity set.
            viewPresenterManager.AddPresenterCreator<IRangeAttendanceTypeMasterDetailsViewPresenter>(new PresenterCreatorCallback(RangeAttendanceTypeMasterDetailsViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IRangeAttendanceTypeListViewPresenter>(new PresenterCreatorCallback(RangeAttendanceTypeListViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IRangeAttendanceTypeDetailsViewPresenter>(new PresenterCreatorCallback(RangeAttendanceTypeDetailsViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IRangeAttendanceTypeEditViewPresenter>(new PresenterCreatorCallback(RangeAttendanceTypeEditViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IRangeAttendanceTypeAddViewPresenter>(new PresenterCreatorCallback(RangeAttendanceTypeAddViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IRangeAttendanceTypeOptimisticConcurrencyViewPresenter>(new PresenterCreatorCallback(RangeAttendanceTypeOptimisticConcurrencyViewPresenter.PresenterCreatorCallback));

            #endregion

            #region Role Region

            // Role list, details, master-details and concurrency use the shared Common classes.
            // Edit, add and the command-permission list use Rcp-prefixed classes. Every name is
            // written fully qualified so the source of each creator is explicit.
            viewPresenterManager.AddPresenterCreator<IRoleMasterDetailsViewPresenter>(new PresenterCreatorCallback(Dratara.Application.Presenters.StandardView.Common.RoleMasterDetailsViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IRoleListViewPresenter>(new PresenterCreatorCallback(Dratara.Application.Presenters.StandardView.Common.RoleListViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IRoleDetailsViewPresenter>(new PresenterCreatorCallback(Dratara.Application.Presenters.StandardView.Common.RoleDetailsViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IRoleEditViewPresenter>(new PresenterCreatorCallback(Dratara.Rcp.Application.Presenters.StandardView.Common.RcpRoleEditViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IRoleAddViewPresenter>(new PresenterCreatorCallback(Dratara.Rcp.Application.Presenters.StandardView.Common.RcpRoleAddViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<ICommandPermissionAssignedListViewPresenter>(new PresenterCreatorCallback(Dratara.Rcp.Application.Presenters.StandardView.RcpCommandPermissionAssignedListViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IRoleOptimisticConcurrencyViewPresenter>(new PresenterCreatorCallback(Dratara.Application.Presenters.StandardView.Common.RoleOptimisticConcurrencyViewPresenter.PresenterCreatorCallback));

            #endregion

            #region Terminal region

            // The terminal region has generic edit and add presenters as well as type-specific
            // ones for RCPPoint and PR602LCD terminals. Each has its own interface.
            viewPresenterManager.AddPresenterCreator<ITerminalMasterDetailsViewPresenter>(new PresenterCreatorCallback(TerminalMasterDetailsViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<ITerminalListViewPresenter>(new PresenterCreatorCallback(TerminalListViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<ITerminalDetailsViewPresenter>(new PresenterCreatorCallback(TerminalDetailsViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<ITerminalEditViewPresenter>(new PresenterCreatorCallback(TerminalEditViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IRCPPointTerminalEditViewPresenter>(new PresenterCreatorCallback(RCPPointTerminalEditViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IPR602LCDTerminalEditViewPresenter>(new PresenterCreatorCallback(PR602LCDTerminalEditViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<ITerminalAddViewPresenter>(new PresenterCreatorCallback(TerminalAddViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IPR602LCDTerminalAddViewPresenter>(new PresenterCreatorCallback(PR602LCDTerminalAddViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IRCPPointTerminalAddViewPresenter>(new PresenterCreatorCallback(RCPPointTerminalAddViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<ITerminalOptimisticConcurrencyViewPresenter>(new PresenterCreatorCallback(TerminalOptimisticConcurrencyViewPresenter.PresenterCreatorCallback));

            // The interface is named ITeminalTypeSelectorViewPresenter and is fully qualified from
            // the Rcp Common namespace. The class it maps to has the same spelling.
            viewPresenterManager.AddPresenterCreator<Dratara.Rcp.Application.Presenters.StandardView.Common.ITeminalTypeSelectorViewPresenter>(new PresenterCreatorCallback(TeminalTypeSelectorViewPresenter.PresenterCreatorCallback));

            // Registers the recovery-events presenter, with its interface fully qualified from the
            // Rcp Common namespace.
            viewPresenterManager.AddPresenterCreator<Dratara.Rcp.Application.Presenters.StandardView.Common.IRecoveryEventsViewPresenter>(new PresenterCreatorCallback(RecoveryEventsViewPresenter.PresenterCreatorCallback));

            // Registers the presenter for the terminal research list.
            viewPresenterManager.AddPresenterCreator<IResearchTerminalListViewPresenter>(new PresenterCreatorCallback(ResearchTerminalListViewPresenter.PresenterCreatorCallback));

            // Registers the terminal communication-channel presenter, with its interface again
            // fully qualified.
            viewPresenterManager.AddPresenterCreator<Dratara.Rcp.Application.Presenters.StandardView.Common.ITerminalCommunicationChannelViewPresenter>(new PresenterCreatorCallback(TerminalCommunicationChannelViewPresenter.PresenterCreatorCallback));
            #endregion

            #region Options region

            // The options master-details presenter lives in its own nested Presenter namespace, so
            // both the interface and the class are written fully qualified.
            viewPresenterManager.AddPresenterCreator<Dratara.Rcp.Application.Presenters.StandardView.Options.OptionsMasterDetails.Presenter.IOptionsMasterDetailsViewPresenter>(new PresenterCreatorCallback(Dratara.Rcp.Application.Presenters.StandardView.Options.OptionsMasterDetails.Presenter.OptionsMasterDetailsViewPresenter.PresenterCreatorCallback));

            // Options pairs a details presenter with an edit presenter for each settings area:
            // auto-import events, e-mail account, and application settings.
            viewPresenterManager.AddPresenterCreator<IAutoImportEventConfigDetailsViewPresenter>(new PresenterCreatorCallback(AutoImportEventConfigDetailsViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IAutoImportEventConfigEditPresenter>(new PresenterCreatorCallback(AutoImportEventConfigEditPresenter.PresenterCreatorCallback));

            // Registers the auto-import results view, the only non-paired registration in the
            // options region.
            viewPresenterManager.AddPresenterCreator<IAutoImportEventResultsPresenter>(new PresenterCreatorCallback(AutoImportEventResultsPresenter.PresenterCreatorCallback));

            // Registers the e-mail account configuration details and edit pair.
            viewPresenterManager.AddPresenterCreator<IEmailAccountConfigDetailsViewPresenter>(new PresenterCreatorCallback(EmailAccountConfigDetailsViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IEmailAccountConfigEditPresenter>(new PresenterCreatorCallback(EmailAccountConfigEditPresenter.PresenterCreatorCallback));

            // Registers the application settings details and edit pair.
            viewPresenterManager.AddPresenterCreator<IApplicationSettingsDetailsViewPresenter>(new PresenterCreatorCallback(ApplicationSettingsDetailsViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IApplicationSettingsEditPresenter>(new PresenterCreatorCallback(ApplicationSettingsEditPresenter.PresenterCreatorCallback));

            #endregion

            #region Complete Checker of Event log region

            // Registers the event-log completeness checker, which has its own nested Presenter
            // namespace and is referenced by full name.
            viewPresenterManager.AddPresenterCreator<Dratara.Rcp.Application.Presenters.StandardView.CompleteCheckerOfEventLog.Presenter.ICompleteCheckerOfEventLogPresenter>(new PresenterCreatorCallback(Dratara.Rcp.Application.Presenters.StandardView.CompleteCheckerOfEventLog.Presenter.CompleteCheckerOfEventLogPresenter.PresenterCreatorCallback));

            #endregion

            #region Acceptance Tests region

            // Registers the acceptance-tests view, also referenced by full name.
            viewPresenterManager.AddPresenterCreator<Dratara.Rcp.Application.Presenters.StandardView.AcceptanceTests.IAcceptanceTestsViewPresenter>(new PresenterCreatorCallback(Dratara.Rcp.Application.Presenters.StandardView.AcceptanceTests.AcceptanceTestsViewPresenter.PresenterCreatorCallback));

            #endregion

            #region ReportDefinition region

            // Registers report definitions with the standard set. Group assignment uses the Common
            // classes, written fully qualified.
            viewPresenterManager.AddPresenterCreator<IReportDefinitionMasterDetailsViewPresenter>(new PresenterCreatorCallback(ReportDefinitionMasterDetailsViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IReportDefinitionListViewPresenter>(new PresenterCreatorCallback(ReportDefinitionListViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IReportDefinitionDetailsViewPresenter>(new PresenterCreatorCallback(ReportDefinitionDetailsViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IReportDefinitionEditViewPresenter>(new PresenterCreatorCallback(ReportDefinitionEditViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IReportDefinitionAddViewPresenter>(new PresenterCreatorCallback(ReportDefinitionAddViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IReportDefinitionOptimisticConcurrencyViewPresenter>(new PresenterCreatorCallback(ReportDefinitionOptimisticConcurrencyViewPresenter.PresenterCreatorCallback));

            viewPresenterManager.AddPresenterCreator<IReportDefinitionGroupAssignViewPresenter>(new PresenterCreatorCallback(Dratara.Application.Presenters.StandardView.Common.ReportDefinitionGroupAssignViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<IReportDefinitionGroupAssignedListViewPresenter>(new PresenterCreatorCallback(Dratara.Application.Presenters.StandardView.Common.ReportDefinitionGroupAssignedListViewPresenter.PresenterCreatorCallback));

            #endregion

            #region Data Import/Export Region

            // Import is served by RcpDataImportViewPresenter behind the shared
            // IDataImportViewPresenter. Export uses a fully qualified Rcp interface and class.
            viewPresenterManager.AddPresenterCreator<IDataImportViewPresenter>(new PresenterCreatorCallback(RcpDataImportViewPresenter.PresenterCreatorCallback));
            viewPresenterManager.AddPresenterCreator<Dratara.Rcp.Application.Presenters.StandardView.Common.IDataExportViewPresenter>(new PresenterCreatorCallback(Dratara.Rcp.Application.Presenters.StandardView.Common.DataExportViewPresenter.PresenterCreatorCallback));

            #endregion

            ((IApp)_app).AppRestart += new AppRestartEventHandler(AppAppRestart);

            // StartPageViewPresenter exposes ControllerCreatorCallback rather than
            // PresenterCreatorCallback. It is still wrapped in the same delegate type, so its
            // signature must match PresenterCreatorCallback.
            viewPresenterManager.AddPresenterCreator<IStartPageViewPresenter>(new PresenterCreatorCallback(StartPageViewPresenter.ControllerCreatorCallback));

            // Registers the configuration tree and administration tree presenters, both from the
            // Rcp TreeView namespace.
            viewPresenterManager.AddPresenterCreator<IConfigurationTreeViewPresenter>(new PresenterCreatorCallback(ConfigurationTreeViewPresenter.PresenterCreatorCallback));

            // Registers the administration tree presenter.
            viewPresenterManager.AddPresenterCreator<IAdministrationTreeViewPresenter>(new PresenterCreatorCallback(AdministrationTreeViewPresenter.PresenterCreatorCallback));

            // The system navigation presenter also uses a ControllerCreatorCallback method under
            // the same delegate type.
            viewPresenterManager.AddPresenterCreator<ISystemNavigationViewPresenter>(new PresenterCreatorCallback(SystemNavigationViewPresenter.ControllerCreatorCallback));

            // The look-and-feel service is created first because the image service below takes it
            // in its constructor. Both are added to the container after all presenters are
            // registered and before the start-up chain begins.
            ILookAndFeelService lookAndFeelService = new LookAndFeelService();
            ((IApp)_app).ServiceContainer.AddService<ILookAndFeelService>(lookAndFeelService);
            // BaseSystemImageService keeps the lookAndFeelService it is given, so the instance
            // added to the container and the one the image service uses are the same object.
            ISystemImageService systemImageService = new BaseSystemImageService(lookAndFeelService);
            ((IApp)_app).ServiceContainer.AddService<ISystemImageService>(systemImageService);
            // Each start-up stage runs only if the one before returned true. A false from any of
            // them, or a null MainView, skips the message loop and goes straight to Close.
            if (_app.CheckLicense())
            {
                // Runs Init only after the license check has returned true.
                if (_app.Init())
                {
                    // Runs Run only after Init has returned true.
                    if (_app.Run())
                    {
                        // Gets the loader registered as IViewLoader and casts it to the concrete
                        // ViewLoader to reach MainView. If the container held another IViewLoader
                        // implementation, this cast would throw InvalidCastException.
                        ViewLoader viewLoader = (ViewLoader)((Dratara.Application.Services.Core.IServiceProvider)_app.ServiceContainer).GetService<IViewLoader>();
                        // A null MainView means no main form was produced during Run. In that case
                        // no message loop starts and Main moves on to shut down.
                        if (viewLoader.MainView != null)
                        {
                            // The service container is adjusted to the work mode just before the
                            // message loop. It happens only on the path where a main form exists.
                            _app.CustomizeServiceContainerToWorkMode();
                            // MainView is cast to Form and passed to Application.Run. This blocks
                            // until that form closes or the application exits, and only then does
                            // Main continue.
                            Application.Run((Form)viewLoader.MainView);
                        }
                    }
                }
            }
            // Close runs after the message loop ends and also after any stage returns false, so
            // every normal exit from the start-up chain shuts the app down.
            _app.Close();
            // Removing an event handler matches on target object and method, so a new delegate
            // built from the same globalExceptionHandler method removes the one added at start-up.
            Application.ThreadException -= new System.Threading.ThreadExceptionEventHandler(globalExceptionHandler.OnThreadException);
            // Detaches the AppDomain handler the same way, by target and method equality with the
            // delegate added earlier.
            AppDomain.CurrentDomain.UnhandledException -= new UnhandledExceptionEventHandler(globalExceptionHandler.OnCurrentDomainUnhandledException);
    }

    /// <summary>
    /// Attached to the app's AppRestart event in Main. Application.Restart closes the open forms
    /// and starts a new instance of the executable. When the forms close, Application.Run returns
    /// and this process runs the Close steps at the end of Main.
    /// </summary>
    static void AppAppRestart(object sender, AppRestartEventArgs e)
    {
      Application.Restart();
    }
    
    /// <summary>
    /// Exposes the shared app instance as IApp. It reads the static field directly, so it returns
    /// null if accessed before Main has called CreateNewApp.
    /// </summary>
    public static IApp Rcp3App
    {
      get 
      {
        return _app; 
      } 
    }

    }
}
