/*
 * Maps main window command codes to presenter interface names and opens the matching screen.
 * Execute looks up the name, and Open finds the interface by simple name among the loaded types.
 * Open creates the presenter through IViewPresenterManager by reflection, then shows it modally if
 * it has a ShowDialog taking a DialogResultCallback, or otherwise as a document remembered in
 * OpenPresenters. OpenPresenters is shared static state keyed by service provider and interface,
 * so each provider tracks at most one document per screen. FindFactor relies on Open having
 * recorded the Employees presenter there. Permitted filters the screen lists through GetState.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Rcp.Application.Presenters.StandardView;
using Dratara.Rcp.Application.Services.Security;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.MainView
{
    /// <summary>
    /// The screen each main window command opens, named by its presenter interface as Program.cs
    /// registers it; the main window, the navigation trees and the start page open screens here.
    /// A document stays one tab: the command again brings it to the front.
    /// </summary>
    public static class ScreenCommands
    {
        /// <summary>
        /// Keys are the int values of two enums, RcpCommands and StandardCommands, sharing one key
        /// space. The collection initializer calls Add, so two codes with the same int value would
        /// throw ArgumentException when the class is first used. A code missing here makes Execute
        /// throw KeyNotFoundException from the indexer.
        /// </summary>
        public static readonly Dictionary<int, string> Presenters = new Dictionary<int, string>
        {
            { (int)RcpCommands.ShowAllEmployees, "IEmployeeMasterDetailsViewPresenter" },
            { (int)RcpCommands.ShowAllGroups, "IGroupMasterDetailsViewPresenter" },
            { (int)RcpCommands.ShowAllEvents, "IEventLogEntryMasterDetailsViewPresenter" },
            { (int)RcpCommands.EventsMonitor, "IEventLogEntryMonitorMasterDetailsViewPresenter" },
            { (int)RcpCommands.ShowAllEventTypes, "IEventTypeMasterDetailsViewPresenter" },
            { (int)RcpCommands.ShowAllRangeAttendanceTypes, "IRangeAttendanceTypeMasterDetailsViewPresenter" },
            { (int)RcpCommands.ShowAllAbsenceTypes, "IAbsenceTypeMasterDetailsViewPresenter" },
            { (int)RcpCommands.ShowAllOvertimeTypes, "IOvertimeTypeMasterDetailsViewPresenter" },
            { (int)RcpCommands.ShowAllCalendarDayTypes, "ICalendarDayTypeMasterDetailsViewPresenter" },
            { (int)RcpCommands.ShowAllCalendars, "ICalendarMasterDetailsViewPresenter" },
            { (int)RcpCommands.ShowAllTerminals, "ITerminalMasterDetailsViewPresenter" },
            { (int)RcpCommands.ShowAllOperators, "IRcpOperatorMasterDetailsViewPresenter" },
            { (int)RcpCommands.ShowAllAccessGroups, "IRoleMasterDetailsViewPresenter" },
            { (int)RcpCommands.ShowOperatorActivityLog, "IOperatorActivityLogMasterDetailsViewPresenter" },
            { (int)RcpCommands.ShowReportDefinition, "IReportDefinitionMasterDetailsViewPresenter" },
            { (int)RcpCommands.ShowReportCenterReportListCommand, "IReportCenterGroupReportViewPresenter" },
            { (int)RcpCommands.ShowReportCenterGroupReportCommand, "IReportCenterIndividualReportViewPresenter" },
            { (int)RcpCommands.ShowReportCreatorCommand, "IReportsCreatorViewPresenter" },
            { (int)RcpCommands.ShowExportFileGeneratorCommand, "IExportFileGeneratorViewPresenter" },
            { (int)RcpCommands.ShowCompleteDAtaCheckOfEventLogCommand, "ICompleteCheckerOfEventLogPresenter" },
            { (int)RcpCommands.AttendanceMonitor, "IAttendanceMonitorListPresenter" },
            { (int)RcpCommands.WorkSchedule, "IWorkScheduleListPresenter" },
            { (int)RcpCommands.AttendanceList, "IAttendanceListPresenter" },
            { (int)RcpCommands.OptionsCommand, "IOptionsMasterDetailsViewPresenter" },
            { (int)RcpCommands.FindFactorCommand, "IEmployeeCardFindViewPresenter" },
            { (int)RcpCommands.ShowLicensingServerSelectViewCommand, "ILicensingServerSelectViewPresenter" },
            { (int)RcpCommands.SeeOrderTrialVersionCommand, "ITrialLicenseOrderViewPresenter" },
            { (int)StandardCommands.ImportData, "IDataImportViewPresenter" },
            { (int)StandardCommands.ExportDataButton, "IDataExportViewPresenter" },
            { (int)StandardCommands.ShowAddNewConnectionView, "IDataSourceListViewPresenter" },
            { (int)StandardCommands.ShowNavigationViewCommand, "ISystemNavigationViewPresenter" },
            { (int)StandardCommands.ShowStartPageCommand, "IStartPageViewPresenter" }
        };

        /// <summary>
        /// These are code and caption pairs. StartPageViewPresenter passes them through Permitted
        /// before the view gets them, so tiles the operator's roles hide never reach it.
        /// </summary>
        public static readonly ListItem[] StartPageTiles = Items(
            RcpCommands.ShowAllEmployees, "Employees", RcpCommands.ShowAllGroups, "Groups", RcpCommands.ShowAllEvents, "Events",
            RcpCommands.ShowAllCalendars, "Calendars", RcpCommands.ShowReportCenterReportListCommand, "Group reports",
            RcpCommands.ShowReportCenterGroupReportCommand, "Individual reports", RcpCommands.AttendanceMonitor, "Attendance monitor",
            RcpCommands.ShowAllTerminals, "Terminals", RcpCommands.OptionsCommand, "Options");

        /// <summary>
        /// This list uses the same pair layout as StartPageTiles. Every code in these lists must be
        /// an RcpCommands value, because Items unboxes each code as one.
        /// </summary>
        public static readonly ListItem[] ConfigurationScreens = Items(
            RcpCommands.ShowAllEmployees, "Employees", RcpCommands.ShowAllGroups, "Groups", RcpCommands.ShowAllCalendars, "Calendars",
            RcpCommands.ShowAllCalendarDayTypes, "Calendar day types", RcpCommands.ShowAllAbsenceTypes, "Absence types",
            RcpCommands.ShowAllOvertimeTypes, "Overtime types", RcpCommands.ShowAllRangeAttendanceTypes, "Attendance types",
            RcpCommands.ShowAllEventTypes, "Event types", RcpCommands.ShowAllTerminals, "Terminals");

        public static readonly ListItem[] AdministrationScreens = Items(
            RcpCommands.ShowAllOperators, "Operators", RcpCommands.ShowAllAccessGroups, "Roles",
            RcpCommands.ShowOperatorActivityLog, "Operators activity log", RcpCommands.OptionsCommand, "Options");

        /// <summary>
        /// Reads the arguments two at a time, as a boxed RcpCommands and a caption. For example,
        /// six arguments give Range(0, 3) and items from indexes (0,1), (2,3) and (4,5). An odd
        /// trailing argument is dropped by the integer division, and a code of any other boxed type
        /// throws InvalidCastException on unboxing.
        /// </summary>
        private static ListItem[] Items(params object[] codesAndCaptions) =>
            Enumerable.Range(0, codesAndCaptions.Length / 2).Select(i => new ListItem((int)(RcpCommands)codesAndCaptions[2 * i], (string)codesAndCaptions[2 * i + 1])).ToArray();

        /// <summary>The screens the operator's roles permit.</summary>
        public static IList<ListItem> Permitted(IServiceProvider services, IEnumerable<ListItem> screens) =>
            screens.Where(s => GetState(services, (int)s.Value) != CommandState.Hidden).ToList();

        /// <summary>
        /// Holds the document presenters currently shown, keyed by service provider and presenter
        /// interface; dialogs are never added. Open adds an entry and removes it on the presenter's
        /// ViewClosed event. FindFactor reads the Employees entry right after opening it.
        /// </summary>
        private static readonly Dictionary<Tuple<IServiceProvider, Type>, IViewPresenter> OpenPresenters = new Dictionary<Tuple<IServiceProvider, Type>, IViewPresenter>();

        /// <summary>Enabled unless the operator's roles do not permit the command.</summary>
        public static CommandState GetState(IServiceProvider services, int commandCode) =>
            services.GetService<OperatorSession>()?.GetCommandState(commandCode) ?? CommandState.Enabled;

        /// <summary>
        /// Opens the command's screen: a dialog modally, a document as a tab. A screen whose
        /// presenter is not registered throws NotSupportedException.
        /// </summary>
        public static void Execute(IServiceProvider services, int commandCode)
        {
            // The card search is handled apart from the table so that the found employee can be
            // focused once the dialog closes. Every other code goes through Presenters and Open.
            if (commandCode == (int)RcpCommands.FindFactorCommand)
                FindFactor(services);
            else
                Open(services, Presenters[commandCode]);
        }

        /// <summary>Asks for a card number and shows the employee it belongs to on the Employees screen.</summary>
        private static void FindFactor(IServiceProvider services)
        {
            // The dialog presenter is created directly rather than through Open, so it is not
            // cached and the callback can read its Employee.
            var find = services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEmployeeCardFindViewPresenter>();
            find.ShowDialog(r =>
            {
                // No employee on the presenter means there is nothing to show. The callback's
                // result argument is not read.
                if (find.Employee == null)
                    return;
                // Opens the Employees tab or brings the existing one forward. Either way, Open
                // leaves its presenter in OpenPresenters under this provider and interface, and
                // the lookup on the next line needs that entry or it throws KeyNotFoundException.
                Execute(services, (int)RcpCommands.ShowAllEmployees);
                ((IEmployeeMasterDetailsViewPresenter)OpenPresenters[Tuple.Create(services, typeof(IEmployeeMasterDetailsViewPresenter))]).FocusEmployee(find.Employee.ID);
            });
        }

        /// <summary>Opens the screen of the presenter interface named.</summary>
        public static void Open(IServiceProvider services, string presenterInterface)
        {
            // Matches on simple name only, across every loaded assembly, and takes the first
            // interface found in assembly and type order. An interface whose assembly is not yet
            // loaded into the domain is not found.
            var type = AppDomain.CurrentDomain.GetAssemblies().SelectMany(Types)
                .FirstOrDefault(t => t.IsInterface && t.Name == presenterInterface);
            if (type == null)
                throw new NotSupportedException("No presenter registered for " + presenterInterface + ".");
            var key = Tuple.Create(services, type);
            IViewPresenter open;
            // A remembered presenter whose View is null no longer has a screen. In that case a new
            // one is created and replaces its entry below.
            if (OpenPresenters.TryGetValue(key, out open) && open.View != null)
            {
                open.ShowView();
                return;
            }
            var manager = services.GetService<IViewPresenterManager>();
            // CreatePresenterInstance is generic and the type is known only at run time, so the
            // closed method is built and invoked by reflection.
            var presenter = typeof(IViewPresenterManager).GetMethod(nameof(IViewPresenterManager.CreatePresenterInstance)).MakeGenericMethod(type).Invoke(manager, null);
            // A dialog is recognised by a public ShowDialog whose first parameter is a
            // DialogResultCallback. A presenter without one is treated as a document.
            var showDialog = presenter.GetType().GetMethods().FirstOrDefault(m => m.Name == "ShowDialog" && m.GetParameters().FirstOrDefault()?.ParameterType == typeof(DialogResultCallback));
            if (showDialog != null)
            {
                // Every argument is passed as null, the callback included, so nothing runs when
                // the dialog closes. The dialog presenter is not remembered.
                showDialog.Invoke(presenter, new object[showDialog.GetParameters().Length]);
                return;
            }
            var viewPresenter = (IViewPresenter)presenter;
            // The cast throws InvalidCastException if the created presenter is neither a dialog
            // nor an IViewPresenter.
            OpenPresenters[key] = viewPresenter;
            // The event is looked up by name on the concrete type. When it is missing, the entry
            // stays until its View is null and the next Open replaces it. AddEventHandler throws
            // if the event's delegate type is not EventHandler.
            presenter.GetType().GetEvent("ViewClosed")?.AddEventHandler(presenter, new EventHandler((s, e) => OpenPresenters.Remove(key)));
            viewPresenter.ShowView();
        }

        private static IEnumerable<Type> Types(System.Reflection.Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (System.Reflection.ReflectionTypeLoadException e)
            {
                // An assembly whose types partly fail to load still yields the types that did
                // load. The exception's array holds null for the failed ones.
                return e.Types.Where(t => t != null);
            }
        }
    }
}
