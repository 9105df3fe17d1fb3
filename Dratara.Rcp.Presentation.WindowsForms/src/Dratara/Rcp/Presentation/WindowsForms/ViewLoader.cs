/*
 * Routes each presenter request to a WinForms window by comparing the presenter's ViewType with a
 * fixed list of view interfaces. LoadFloatView must run first. It creates the main form and keeps
 * it in MainView, which the tab, dock, close and alert paths all read. LoadDocument gets a control
 * from DocumentViewFactory, and CreateFormAndShowView shows it as an MDI child tab.
 * BringViewToFront and CloseView find that tab again by recomputing its identifier from the same
 * type and base name. LoadToolView builds the docked navigation panel, LoadViewDialog pushes a
 * result callback and opens a modal container, and the splash and alert members hand off to
 * DevExpress components.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Docking;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.ActiveDirectoryIntegrationView;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.DatabaseConnectionView;
using Dratara.Application.Views.DatabaseConnectionView.MsSqlServerCe.MsSqlServerCeConnectionView;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Licensing;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Application.Views.StandardView.Options.OptionsMasterDetails;
using Dratara.Rcp.Presentation.WindowsForms.Properties;
using Dratara.Rcp.Presentation.WindowsForms.Views;
using Dratara.Rcp.Presentation.WindowsForms.Views.Standard.Options;
using Dratara.Rcp.Presentation.WindowsForms.Views.Standard.Terminal.SpecificForms;
using Dratara.Rcp.Presentation.WindowsForms.Views.WorkModeSelection;
namespace Dratara.Rcp.Presentation.WindowsForms
{
    /// <summary>
    /// Maps each screen request to its window: list screens become tabs in the main window, the
    /// navigation view becomes a docked panel, and dialogs open modally.
    /// </summary>
    public class ViewLoader : BaseViewLoader
    {
        /// <summary>
        /// Builds the tab controls for LoadDocument from a view name, a caption, an identifier and
        /// a 16x16 icon.
        /// </summary>
        private readonly IViewFactory _viewFactory = new DocumentViewFactory();

        #region [ Creator ]
        /// <summary>
        /// The services argument is ignored, and every call returns a new loader.
        /// </summary>
        public static IViewLoader CreatorCallback(Dratara.Application.Services.Core.IServiceProvider services)
        {
            // MainView is an instance property. Only the loader instance that later runs
            // LoadFloatView can reach the main form in its tab, dock, close and alert calls, so
            // callers must keep using that same instance.
            return new ViewLoader();
        }
        #endregion

        #region [ Constructor ]
        /// <summary>
        /// Protected, so instances come from CreatorCallback or from a subclass.
        /// </summary>
        protected ViewLoader()
        {
        }
        #endregion

        #region [ Properties ] 
        /// <summary>
        /// Set only by LoadFloatView. Members that use it (tabs, docking, bring-to-front, close,
        /// alerts) need the main view to be loaded first.
        /// </summary>
        public MainView MainView { get; private set; }

        /// <summary>
        /// LoadToolView reads this when it skins the navigation view. Once LoadFloatView has stored
        /// the main form, the getter follows that form's active skin, so a skin change on the main
        /// form shows up in later reads.
        /// </summary>
        public string ActiveSkinName
        {
            // Before the main view exists, the skin comes from the application-wide default look
            // and feel, so early views such as the navigation panel still get a skin.
            get { return (MainView == null) ? UserLookAndFeel.Default.SkinName : MainView.LookAndFeel.ActiveSkinName; }
        }
        #endregion

        #region [ IViewLoader ]

        #region [ LoadDocument ]
        /// <summary>
        /// Each branch is a separate if with no else and no final throw. An unknown view type opens
        /// nothing and raises no error, unlike LoadViewDialog.
        /// </summary>
        public override void LoadDocument(IBaseViewPresenter viewPresenter)
        {
            // Each branch compares ViewType with one interface by exact Type equality. It pairs
            // that interface with a factory key, a base name for caption and identifier, and a
            // 16x16 icon from Resources. The base name must match the one BringViewToFront and
            // CloseView pass for the same type. Those methods keep no reference to the tab. They
            // find it by computing the identifier again.
            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IAbsenceTypeMasterDetailsView))
            {
                // Caption and identifier both come from BaseViewLoader helpers that take the base
                // name and the presenter. The factory receives both. BringViewToFront and
                // CloseView compute the same identifier string for this type, and their default
                // lookups compare it with MasterDetailsView.Identifier.ToString() on the open
                // tabs.
                var viewCaption = GetViewCaption("AbsenceType", viewPresenter);
                var ident_view = GetViewIdentifier("AbsenceType", viewPresenter);
                // The "as" cast gives null if the factory returns another type. The null is then
                // stored in View and passed on to CreateFormAndShowView.
                viewPresenter.View = _viewFactory
                    .Make("AbsenceTypeMasterDetailsView", viewCaption, ident_view, Resources.clock_types_16x16)
                    as Views.AbsenceTypeMasterDetailsView;
                // Nothing checks for an existing tab before this call. Two LoadDocument calls that
                // produce the same identifier open two tabs. After that, the Single lookups in
                // BringViewToFront throw because more than one child matches, and the
                // SingleOrDefault in CloseView throws as well.
                this.CreateFormAndShowView(viewPresenter.View as UserControl);
            }

            // Same four steps as the branch above, with base name "Calendar". These are separate
            // ifs, so after a match the method still tests every remaining type. Only a ViewType
            // equal to one of the listed interfaces ever reaches the factory.
            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.ICalendarMasterDetailsView))
            {
                var viewCaption = GetViewCaption("Calendar", viewPresenter);
                var identView = GetViewIdentifier("Calendar", viewPresenter);
                viewPresenter.View = _viewFactory.Make("CalendarMasterDetailsView", viewCaption, identView, Resources.calendar_16x16) as Views.CalendarMasterDetailsView;
                this.CreateFormAndShowView(viewPresenter.View as UserControl);
            }

            // The factory key, the cast target and the base name differ only by suffix. If the
            // object Make returns is not a CalendarDayTypeMasterDetailsView, the cast leaves View
            // null, and that null is what CreateFormAndShowView receives.
            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.ICalendarDayTypeMasterDetailsView))
            {
                var viewCaption = GetViewCaption("CalendarDayType", viewPresenter);
                var identView = GetViewIdentifier("CalendarDayType", viewPresenter);
                viewPresenter.View = _viewFactory.Make("CalendarDayTypeMasterDetailsView", viewCaption, identView, Resources.calendar_type_16x16) as Views.CalendarDayTypeMasterDetailsView;
                this.CreateFormAndShowView(viewPresenter.View as UserControl);
            }

            // Icons are for display only. BringViewToFront and CloseView never read them, so an
            // icon can change here with no matching change elsewhere. The base name is different:
            // it must stay identical in all three type tables.
            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IEmployeeMasterDetailsView))
            {
                var viewCaption = GetViewCaption("Employee", viewPresenter);
                var identView = GetViewIdentifier("Employee", viewPresenter);
                viewPresenter.View = _viewFactory.Make("EmployeeMasterDetailsView", viewCaption, identView, Resources.employee_16x16) as Views.EmployeeMasterDetailsView;
                this.CreateFormAndShowView(viewPresenter.View as UserControl);
            }

            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IGroupMasterDetailsView))
            {
                var viewCaption = GetViewCaption("Group", viewPresenter);
                var identView = GetViewIdentifier("Group", viewPresenter);
                viewPresenter.View = _viewFactory.Make("GroupMasterDetailsView", viewCaption, identView, Resources.employees_16x16) as Views.GroupMasterDetailsView;
                this.CreateFormAndShowView(viewPresenter.View as UserControl);
            }

            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IEventLogEntryMasterDetailsView))
            {
                var viewCaption = GetViewCaption("EventLogEntry", viewPresenter);
                var identView = GetViewIdentifier("EventLogEntry", viewPresenter);
                viewPresenter.View = _viewFactory.Make("EventLogEntryMasterDetailsView", viewCaption, identView, Resources.event_log_shortcut_16x16) as Views.EventLogEntryMasterDetailsView;
                this.CreateFormAndShowView(viewPresenter.View as UserControl);
            }

            // EventLogEntry and EventLogEntryMonitor share the same icon resource but get distinct
            // base names. That keeps the identifiers handed to their tab lookups apart.
            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IEventLogEntryMonitorMasterDetailsView))
            {
                var viewCaption = GetViewCaption("EventLogEntryMonitor", viewPresenter);
                var identView = GetViewIdentifier("EventLogEntryMonitor", viewPresenter);
                viewPresenter.View = _viewFactory.Make("EventLogEntryMonitorMasterDetailsView", viewCaption, identView, Resources.event_log_shortcut_16x16) as Views.EventLogEntryMonitorMasterDetailsView;
                this.CreateFormAndShowView(viewPresenter.View as UserControl);
            }

            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IEventTypeMasterDetailsView))
            {
                var viewCaption = GetViewCaption("EventType", viewPresenter);
                var identView = GetViewIdentifier("EventType", viewPresenter);
                viewPresenter.View = _viewFactory.Make("EventTypeMasterDetailsView", viewCaption, identView, Resources.event_16x16) as Views.EventTypeMasterDetailsView;
                this.CreateFormAndShowView(viewPresenter.View as UserControl);
            }


            // The factory key carries a prefix that the base name "Operator" does not. Only the
            // base name feeds GetViewCaption and GetViewIdentifier, so BringViewToFront and
            // CloseView use "Operator" too. The interface is referenced by its simple name through
            // the using directives.
            if (viewPresenter.ViewType == typeof(IOperatorMasterDetailsView))
            {
                var viewCaption = this.GetViewCaption("Operator", viewPresenter);
                var identView = this.GetViewIdentifier("Operator", viewPresenter);
                viewPresenter.View = _viewFactory.Make("RcpOperatorMasterDetailsView", viewCaption, identView, Resources.operator_16x16) as Views.RcpOperatorMasterDetailsView;
                this.CreateFormAndShowView(viewPresenter.View as UserControl);
            }

            // This branch reuses the operator icon with a separate base name. Its tab is therefore
            // looked up under its own identifier, not under the one built for "Operator".
            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IOperatorActivityLogMasterDetailsView))
            {
                var viewCaption = GetViewCaption("OperatorActivityLog", viewPresenter);
                var identView = GetViewIdentifier("OperatorActivityLog", viewPresenter);
                viewPresenter.View = _viewFactory.Make("OperatorActivityLogMasterDetailsView", viewCaption, identView, Resources.operator_16x16) as Views.OperatorActivityLogMasterDetailsView;
                this.CreateFormAndShowView(viewPresenter.View as UserControl);
            }

            // This type also has a modal branch in LoadViewDialog. The same view can open as a tab
            // here or as a dialog there, depending on which loader method the presenter calls. As
            // a tab, the private BringViewToFront overload finds it by its
            // CompleteCheckerOfEventLogView control after a substring test, not by Identifier.
            if (viewPresenter.ViewType == typeof(Application.Views.StandardView.CompleteCheckerOfEventLog.ICompleteCheckerOfEventLogView))
            {
                var viewCaption = GetViewCaption("CompleteCheckerOfEventLog", viewPresenter);
                var identView = GetViewIdentifier("CompleteCheckerOfEventLog", viewPresenter);
                viewPresenter.View = _viewFactory.Make("CompleteCheckerOfEventLogView", viewCaption, identView, Resources.calendar_shortcut_16x16) as Views.Standard.CompleteCheckerOfEventLog.CompleteCheckerOfEventLogView;
                this.CreateFormAndShowView(viewPresenter.View as UserControl);
            }

            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IOvertimeTypeMasterDetailsView))
            {
                var viewCaption = GetViewCaption("OvertimeType", viewPresenter);
                var identView = GetViewIdentifier("OvertimeType", viewPresenter);
                viewPresenter.View = _viewFactory.Make("OvertimeTypeMasterDetailsView", viewCaption, identView, Resources.clock_16x16) as Views.OvertimeTypeMasterDetailsView;
                this.CreateFormAndShowView(viewPresenter.View as UserControl);
            }

            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IRangeAttendanceTypeMasterDetailsView))
            {
                var viewCaption = GetViewCaption("RangeAttendanceType", viewPresenter);
                var identView = GetViewIdentifier("RangeAttendanceType", viewPresenter);
                viewPresenter.View = _viewFactory.Make("RangeAttendanceTypeMasterDetailsView", viewCaption, identView, Resources.clock_types_16x16) as Views.RangeAttendanceTypeMasterDetailsView;
                this.CreateFormAndShowView(viewPresenter.View as UserControl);
            }
            // The cast names the RoleMasterDetailsView class from
            // Dratara.Presentation.WindowsForms.Common, not a class in this assembly's Views
            // namespace. The role add, edit and concurrency dialogs in LoadViewDialog likewise use
            // the common RoleAddView, RoleEditView and RoleOptimisticConcurrencyView.
            if (viewPresenter.ViewType == typeof(IRoleMasterDetailsView))
            {
                var viewCaption = GetViewCaption("Role", viewPresenter);
                var identView = GetViewIdentifier("Role", viewPresenter);
                viewPresenter.View = _viewFactory.Make("RoleMasterDetailsView", viewCaption, identView, Resources.role_16x16) as Dratara.Presentation.WindowsForms.Common.RoleMasterDetailsView;
                this.CreateFormAndShowView(viewPresenter.View as UserControl);
            }

            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IStartPageView))
            {
                var viewCaption = GetViewCaption("StartPage", viewPresenter);
                // The start page uses a fixed identifier instead of GetViewIdentifier.
                // BringViewToFront and CloseView compare against the same literal.
                var identView = "StartPage";
                // This result is not cast, so View gets whatever the factory returns.
                viewPresenter.View = _viewFactory.Make("StartPageView", viewCaption, identView, Resources.Home_16x16);
                // If Make returns something that is not a UserControl, this cast hands null on to
                // CreateFormAndShowView. Meanwhile the presenter's View still holds the original
                // object.
                this.CreateFormAndShowView(viewPresenter.View as UserControl);
            }

            // Terminal add, edit, type selection, communication channel and concurrency views all
            // open through LoadViewDialog. Only the terminal list becomes a tab here.
            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.ITerminalMasterDetailsView))
            {
                var viewCaption = GetViewCaption("Terminal", viewPresenter);
                var identView = GetViewIdentifier("Terminal", viewPresenter);
                viewPresenter.View = _viewFactory.Make("TerminalMasterDetailsView", viewCaption, identView, Resources.V302_16x16) as Views.TerminalMasterDetailsView;
                this.CreateFormAndShowView(viewPresenter.View as UserControl);
            }

            // The private BringViewToFront overload tests this identifier for exact equality with
            // "Options". On a match it finds the tab by its IOptionsMasterDetailsView control. If
            // GetViewIdentifier returns anything other than that literal, the default Identifier
            // lookup runs instead.
            if (viewPresenter.ViewType == typeof(Application.Views.StandardView.Options.OptionsMasterDetails.IOptionsMasterDetailsView))
            {
                var viewCaption = GetViewCaption("Options", viewPresenter);
                var identView = GetViewIdentifier("Options", viewPresenter);
                viewPresenter.View = _viewFactory.Make("OptionsMasterDetailsView", viewCaption, identView, Resources.V337_16x16) as Views.Standard.Options.OptionsMasterDetailsView;
                this.CreateFormAndShowView(viewPresenter.View as UserControl);
            }

            // The report definition add, edit, group assignment and concurrency dialogs go through
            // LoadViewDialog. This branch opens only the list as a tab. From here on the calls to
            // CreateFormAndShowView omit "this.", which calls the same private instance method.
            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IReportDefinitionMasterDetailsView))
            {
                var viewCaption = GetViewCaption("ReportDefinition", viewPresenter);
                var identView = GetViewIdentifier("ReportDefinition", viewPresenter);
                viewPresenter.View = _viewFactory.Make("ReportDefinitionMasterDetailsView", viewCaption, identView, Resources.rcp_reports_list_16x16) as Views.ReportDefinitionMasterDetailsView;
                CreateFormAndShowView(viewPresenter.View as UserControl);
            }

            // Both report-centre interfaces sit in the GroupReport namespace, this
            // individual-report one included. In the private BringViewToFront overload the tab is
            // found by a substring test on the identifier and then by its
            // ReportCenterIndividualReportView control. That lookup succeeds only while exactly
            // one such tab is open.
            if (viewPresenter.ViewType == typeof(Application.Views.StandardView.ReportCenter.GroupReport.IReportCenterIndividualReportView))
            {
                var viewCaption = GetViewCaption("ReportCenterIndividualReport", viewPresenter);
                var identView = GetViewIdentifier("ReportCenterIndividualReport", viewPresenter);
                viewPresenter.View = _viewFactory.Make("ReportCenterIndividualReportView", viewCaption, identView, Resources.rcp_reports_individual_16x16) as Views.ReportCenterIndividualReportView;
                CreateFormAndShowView(viewPresenter.View as UserControl);
            }

            // CloseView finds this tab only through a MasterDetailsView child whose Identifier
            // prints as the computed identifier. BringViewToFront finds the same tab by its
            // ReportCenterGroupReportView control type. The two methods reach it in different
            // ways.
            if (viewPresenter.ViewType == typeof(Application.Views.StandardView.ReportCenter.GroupReport.IReportCenterGroupReportView))
            {
                var viewCaption = GetViewCaption("ReportCenterGroupReport", viewPresenter);
                var identView = GetViewIdentifier("ReportCenterGroupReport", viewPresenter);
                viewPresenter.View = _viewFactory.Make("ReportCenterGroupReportView", viewCaption, identView, Resources.rcp_reports_group_16x16) as Views.ReportCenterGroupReportView;
                CreateFormAndShowView(viewPresenter.View as UserControl);
            }


            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.ReportCenter.GroupReport.IReportsCreatorView))
            {
                var viewCaption = GetViewCaption("ReportsCreator", viewPresenter);
                var identView = GetViewIdentifier("ReportsCreator", viewPresenter);
                viewPresenter.View = _viewFactory.Make("ReportsCreatorView", viewCaption, identView, Resources.rcp_report_generator_16x16) as Views.ReportsCreatorView;
                CreateFormAndShowView(viewPresenter.View as UserControl);
            }

            // This branch shares the report generator icon with ReportsCreator. The cast names the
            // class in Views.Standard.ReportCenter, the same class the private BringViewToFront
            // overload searches for after its "ExportFileGenerator" substring test.
            if (viewPresenter.ViewType == typeof(Application.Views.StandardView.ReportCenter.GroupReport.IExportFileGeneratorView))
            {
                var viewCaption = GetViewCaption("ExportFileGenerator", viewPresenter);
                var identView = GetViewIdentifier("ExportFileGenerator", viewPresenter);
                viewPresenter.View = _viewFactory.Make("ExportFileGeneratorView", viewCaption, identView, Resources.rcp_report_generator_16x16) as Views.Standard.ReportCenter.ExportFileGeneratorView;
                CreateFormAndShowView(viewPresenter.View as UserControl);
            }


            // BringViewToFront finds this tab again by its AcceptanceTestsView control after a
            // substring test on "AcceptanceTests". That test comes after the report and checker
            // tests, so an identifier that also contains one of those texts is routed to the
            // earlier branch.
            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.AcceptanceTests.IAcceptanceTestsView))
            {
                var viewCaption = GetViewCaption("AcceptanceTests", viewPresenter);
                var identView = GetViewIdentifier("AcceptanceTests", viewPresenter);
                viewPresenter.View = _viewFactory.Make("AcceptanceTestsView", viewCaption, identView, Resources.rcp_check_complet_data_16x16) as Views.Standard.AcceptanceTests.AcceptanceTestsView;
                CreateFormAndShowView(viewPresenter.View as UserControl);
            }
            
            // IAttendanceMonitorView, IWorkScheduleListView and IAttendanceListView are named by
            // simple name here. Each also has a LoadViewDialog branch, which builds the same
            // concrete class with new instead of through the factory.
            if (viewPresenter.ViewType == typeof(IAttendanceMonitorView))
            {
                var viewCaption = GetViewCaption("AttendanceMonitor", viewPresenter);
                var identView = GetViewIdentifier("AttendanceMonitor", viewPresenter);
                viewPresenter.View = _viewFactory.Make("AttendanceMonitorView", viewCaption, identView, Resources.attendance_monitor_16x16px) as Views.Standard.AttendanceMonitorView;
                CreateFormAndShowView(viewPresenter.View as UserControl);
            }

            // This branch shares the calendar icon with the attendance list branch below.
            // BringViewToFront finds the tab by its IWorkScheduleListView control only when the
            // identifier it computes equals "WorkScheduleView" exactly.
            if (viewPresenter.ViewType == typeof(IWorkScheduleListView))
            {
                var viewCaption = GetViewCaption("WorkSchedule", viewPresenter);
                var identView = GetViewIdentifier("WorkSchedule", viewPresenter);
                viewPresenter.View = _viewFactory.Make("WorkScheduleView", viewCaption, identView, Resources.rcp_calendar_16x16) as Views.Standard.WorkScheduleListView;
                CreateFormAndShowView(viewPresenter.View as UserControl);
            }
            
            // This is the last branch. A ViewType that matches none of them leaves
            // viewPresenter.View unchanged, creates no form and returns normally.
            if (viewPresenter.ViewType == typeof(IAttendanceListView))
            {
                var viewCaption = GetViewCaption("AttendanceList", viewPresenter);
                var identView = GetViewIdentifier("AttendanceList", viewPresenter);
                viewPresenter.View = _viewFactory.Make("AttendanceListView", viewCaption, identView, Resources.rcp_calendar_16x16) as Views.Standard.AttendanceListView;
                CreateFormAndShowView(viewPresenter.View as UserControl);
            }
        }

        #endregion [ LoadDocument ]

        #region [ BringViewToFront ]

        /// <summary>
        /// Works out the identifier for the presenter's view type and brings the matching tab
        /// forward. The navigation view is handled by showing its dock panel instead.
        /// </summary>
        public override void BringViewToFront(IBaseViewPresenter viewPresenter)
        {
            // Stays empty when no branch matches, and is then passed on as is.
            var identView = string.Empty;
            // Each if sets identView from the base name LoadDocument used for the same type,
            // except the start page literal. Every if is evaluated, so if two branches matched,
            // the later one would overwrite the earlier value.
            if (viewPresenter.ViewType == typeof(Application.Views.StandardView.IAbsenceTypeMasterDetailsView))
            {
                identView = this.GetViewIdentifier("AbsenceType", viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.ICalendarMasterDetailsView))
            {
                identView = this.GetViewIdentifier("Calendar", viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.ICalendarDayTypeMasterDetailsView))
            {
                identView = this.GetViewIdentifier("CalendarDayType", viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(Application.Views.StandardView.IEmployeeMasterDetailsView))
            {
                identView = this.GetViewIdentifier("Employee", viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IGroupMasterDetailsView))
            {
                identView = this.GetViewIdentifier("Group", viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IEventLogEntryMasterDetailsView))
            {
                identView = this.GetViewIdentifier("EventLogEntry", viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IEventLogEntryMonitorMasterDetailsView))
            {
                identView = this.GetViewIdentifier("EventLogEntryMonitor", viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IEventTypeMasterDetailsView))
            {
                identView = this.GetViewIdentifier("EventType", viewPresenter);
            }

            // Here too the bare base name "Operator" is used, while LoadDocument's factory key has
            // a prefix. Only the base name feeds the identifier, so key and base name can differ
            // without breaking the lookup.
            if (viewPresenter.ViewType == typeof(IOperatorMasterDetailsView))
            {
                identView = this.GetViewIdentifier("Operator", viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IOperatorActivityLogMasterDetailsView))
            {
                identView = this.GetViewIdentifier("OperatorActivityLog", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IOvertimeTypeMasterDetailsView))
            {
                identView = this.GetViewIdentifier("OvertimeType", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IRangeAttendanceTypeMasterDetailsView))
            {
                identView = this.GetViewIdentifier("RangeAttendanceType", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IRoleMasterDetailsView))
            {
                identView = this.GetViewIdentifier("Role", viewPresenter);
            }

            // The private overload answers this literal by searching for a StartPageTileView child
            // control, not for a MasterDetailsView identifier. So the start page tab is found even
            // if its control carries no Identifier.
            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IStartPageView))
            {
                identView = "StartPage";
            }

            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.ITerminalMasterDetailsView))
            {
                identView = this.GetViewIdentifier("Terminal", viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.Options.OptionsMasterDetails.IOptionsMasterDetailsView))
            {
                identView = this.GetViewIdentifier("Options", viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IReportDefinitionMasterDetailsView))
            {
                identView = GetViewIdentifier("ReportDefinition", viewPresenter);
            }

            // The group report is tested before the individual report here, the reverse of
            // LoadDocument. The branches are independent ifs on distinct types, so their order
            // does not change which identifier is produced.
            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.ReportCenter.GroupReport.IReportCenterGroupReportView))
            {
                identView = GetViewIdentifier("ReportCenterGroupReport", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.ReportCenter.GroupReport.IReportCenterIndividualReportView))
            {
                identView = GetViewIdentifier("ReportCenterIndividualReport", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.ReportCenter.GroupReport.IReportsCreatorView))
            {
                identView = GetViewIdentifier("ReportsCreator", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.ReportCenter.GroupReport.IExportFileGeneratorView))
            {
                identView = GetViewIdentifier("ExportFileGenerator", viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.CompleteCheckerOfEventLog.ICompleteCheckerOfEventLogView))
            {
                identView = GetViewIdentifier("CompleteCheckerOfEventLog", viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.AcceptanceTests.IAcceptanceTestsView))
            {
                identView = GetViewIdentifier("AcceptanceTests", viewPresenter);
            }

            // The private overload tests this identifier for exact equality with
            // "AttendanceMonitorView" and then finds the tab by its IAttendanceMonitorView
            // control. If the computed identifier differs from that literal, the default
            // Identifier lookup runs instead.
            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IAttendanceMonitorView))
            {
                identView = GetViewIdentifier("AttendanceMonitorView", viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IWorkScheduleListView))
            {
                identView = GetViewIdentifier("WorkScheduleView", viewPresenter);
            }
            
            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IAttendanceListView))
            {
                identView = GetViewIdentifier("AttendanceListView", viewPresenter);
            }
            
            // The panel is looked up by the name given to it in LoadToolView. The two names must
            // stay identical, or the indexer finds no panel.
            if (viewPresenter.ViewType == typeof(Application.Views.NavigationView.ISystemNavigationView))
            {
                // This is reached only for the navigation type. identView stays empty then and is
                // not used. For a type no branch matches, identView is also empty and goes to the
                // else. There the private overload's default lookup searches for a
                // MasterDetailsView whose Identifier prints as an empty string.
                var panel = this.MainView.documentManager.DockManager.Panels["NavigationViewPanel"];
                // Setting Visible first turns an auto-hidden or hidden panel back into a docked
                // one before Show brings it up.
                panel.Visibility = DockVisibility.Visible;
                panel.Show();
            }
            else
                this.BringViewToFront(identView);
        }

        /// <summary>
        /// Finds the one MDI child whose controls include the view for this identifier, raises it,
        /// and records it as the last loaded view.
        /// </summary>
        private void BringViewToFront(String viewIdentifier)
        {
            // Every branch searches MainView.MdiChildren, so LoadFloatView must already have set
            // MainView. OfType looks only at each form's direct child controls. Example:
            // "ReportCenterGroupReport" is not "StartPage", so the first test fails, the Contains
            // test then succeeds, and the child holding a ReportCenterGroupReportView is chosen.
            Form currView;
            // Branch order matters. Exact matches and substring matches are tested before the
            // final identifier comparison, so the special views are found by control type, not by
            // Identifier.
            if (viewIdentifier == "StartPage")
            {
                // Single throws if no child matches or if more than one does. So exactly one start
                // page tab must be open when this runs.
                currView = this.MainView.MdiChildren
                    .Single(f =>
                            f.Controls.Count > 0 &&
                            f.Controls.OfType<Views.StartPage.StartPageTileView>().Any());
            }
            else if (viewIdentifier.Contains("ReportCenterGroupReport"))
            {
                // This uses Contains, not equality, so any identifier that includes this text
                // lands here, even with extra parts around it. The tab is then found by its
                // control type alone. With two such tabs open at once, Single throws.
                currView = this.MainView.MdiChildren
                    .Single(f =>
                            f.Controls.Count > 0 &&
                            f.Controls.OfType<ReportCenterGroupReportView>().Any());
            }
            else if (viewIdentifier.Contains("ReportCenterIndividualReport"))
            {
                // This is tested after the group report check. Neither base name contains the
                // other, so the order of these two branches does not change which one runs for
                // either identifier.
                currView = this.MainView.MdiChildren
                    .Single(f =>
                            f.Controls.Count > 0 &&
                            f.Controls.OfType<ReportCenterIndividualReportView>().Any());
            }
            else if (viewIdentifier.Contains("ReportsCreator"))
            {
                // The substring tests run in this fixed order, and the first one that matches
                // decides. An identifier that contains two of these texts is handled by whichever
                // comes earlier in the chain.
                currView = this.MainView.MdiChildren
                    .Single(f =>
                            f.Controls.Count > 0 &&
                            f.Controls.OfType<ReportsCreatorView>().Any());
            }
            else if (viewIdentifier.Contains("ExportFileGenerator"))
            {
                // The concrete ExportFileGeneratorView class is named in full here, the same class
                // LoadDocument's cast targets. A tab built from any other class would not be found
                // by this branch.
                currView = this.MainView.MdiChildren
                    .Single(f =>
                            f.Controls.Count > 0 &&
                            f.Controls.OfType<Views.Standard.ReportCenter.ExportFileGeneratorView>().Any());
            }
            else if (viewIdentifier.Contains("CompleteCheckerOfEventLog"))
            {
                // The tab is found by control type, so the identifier GetViewIdentifier produced
                // does not have to appear on the view itself. The identifier only has to contain
                // "CompleteCheckerOfEventLog".
                currView = this.MainView.MdiChildren
                    .Single(f =>
                            f.Controls.Count > 0 &&
                            f.Controls.OfType<Views.Standard.CompleteCheckerOfEventLog.CompleteCheckerOfEventLogView>().Any());
            }
            else if (viewIdentifier.Contains("AcceptanceTests"))
            {
                currView = this.MainView.MdiChildren
                    .Single(f =>
                            f.Controls.Count > 0 &&
                            f.Controls.OfType<Views.Standard.AcceptanceTests.AcceptanceTestsView>().Any());
            }
            else if (viewIdentifier == "Options")
            {
                // The match goes through the IOptionsMasterDetailsView interface, so any child
                // control implementing it counts. Exact equality means an identifier such as
                // "Options" with a suffix falls through to the default branch.
                currView = this.MainView.MdiChildren
                    .Single(f =>
                            f.Controls.Count > 0 &&
                            f.Controls.OfType<IOptionsMasterDetailsView>().Any());
            }
            else if (viewIdentifier == "AttendanceMonitorView")
            {
                // Modal containers from LoadViewDialog never set MdiParent. A dialog showing the
                // same view type is therefore not among MdiChildren and cannot make this Single
                // throw. Only tabs opened by LoadDocument count.
                currView = this.MainView.MdiChildren
                    .Single(f =>
                            f.Controls.Count > 0 &&
                            f.Controls.OfType<IAttendanceMonitorView>().Any());
            }
            else if (viewIdentifier == "WorkScheduleView")
            {
                currView = this.MainView.MdiChildren
                    .Single(f =>
                            f.Controls.Count > 0 &&
                            f.Controls.OfType<IWorkScheduleListView>().Any());
            }
            else if (viewIdentifier == "AttendanceListView")
            {
                // This is the last exact-literal branch. Any identifier not caught above,
                // including the empty string from an unmatched type, goes on to the default
                // MasterDetailsView Identifier lookup.
                currView = this.MainView.MdiChildren
                    .Single(f =>
                            f.Controls.Count > 0 &&
                            f.Controls.OfType<IAttendanceListView>().Any());
            }

            else
            {
                // Default case: a tab is matched when one of its MasterDetailsView controls has an
                // Identifier whose ToString equals the identifier exactly. Single throws for zero
                // or duplicate matches.
                currView = this.MainView.MdiChildren
                    .Single(f =>
                            f.Controls.Count > 0 &&
                            f.Controls.OfType<MasterDetailsView>().Any(c => c.Identifier.ToString() == viewIdentifier));
            }

            // BringToFront changes the z-order among the MDI children of the main view.
            currView.BringToFront();
            // Kept so the base loader knows which window was handled most recently.
            base.LastLoadedView = currView;
        }
        #endregion [ BringViewToFront ]

        #region [ CreateFormAndShowView ]
        /// <summary>
        /// Wraps the control in a sizable container form and shows it as an MDI child of the main
        /// view, which makes it a tab.
        /// </summary>
        private void CreateFormAndShowView(UserControl control)
        {
            // BeginUpdate and EndUpdate batch the document manager's layout work. The new tab is
            // then laid out once, after parenting and Show, instead of after each step.
            this.MainView.documentManager.BeginUpdate();
            // A null control (from a failed "as" cast in LoadDocument) reaches this constructor
            // unchanged.
            var container = new BaseControlContainer(control);
            container.FormBorderStyle = FormBorderStyle.Sizable;
            // MdiParent must be set before Show, so the form opens as a document of the main view
            // and not as a separate top-level window.
            container.MdiParent = this.MainView;
            // Show does not block, unlike the ShowDialog calls in LoadViewDialog, so control
            // returns here as soon as the tab is opened. LastLoadedView then receives the
            // container form, not the UserControl inside it.
            container.Show();
            // Set before EndUpdate, so the last loaded view is already recorded when layout
            // resumes.
            base.LastLoadedView = container;
            // EndUpdate closes the BeginUpdate at the top of this method, and the two calls must
            // stay paired. Every step between them runs while the document manager is in update
            // mode.
            this.MainView.documentManager.EndUpdate();
        }
        #endregion



        #region [ LoadToolView ]

        /// <summary>
        /// Only the system navigation view is supported here. Any other type is silently ignored.
        /// </summary>
        public override void LoadToolView(IBaseViewPresenter viewPresenter)
        {
            // Each call for the navigation type builds a new view and a new panel. Nothing checks
            // for an existing panel named "NavigationViewPanel", so a second call while one is
            // open adds another panel with the same name.
            if (viewPresenter.ViewType == typeof(Application.Views.NavigationView.ISystemNavigationView))
            {
                // Parameters may be missing or of another type. Then the cast yields null and the
                // panel opens fully visible.
                var parameters = viewPresenter.Parameters as NavigationViewParameters;
                // The view is created with new rather than through DocumentViewFactory. It is
                // never wrapped in a BaseControlContainer and never becomes an MDI child, so
                // BringViewToFront handles it through the dock manager instead.
                var view = new SystemNavigationView();

                // The skin is copied from the main view, or from the default look and feel, so the
                // panel matches the rest of the UI.
                view.LookAndFeel.SkinName = ActiveSkinName;
                // The presenter receives its view before OnLoading runs and before the panel
                // exists. Presenter code reached from OnLoading can already use View.
                viewPresenter.View = view;
                // OnLoading runs before the panel exists. OnLoaded runs only after EndUpdate, once
                // the panel is laid out with the view inside it.
                view.OnLoading();

                // BeginUpdate and EndUpdate bracket panel creation, naming, sizing, handler wiring
                // and visibility. The dock manager then applies those changes together when
                // updates resume.
                this.MainView.documentManager.BeginUpdate();
                // AddPanel with DockingStyle.Left docks the new panel on the left edge of the main
                // form's dock manager. This needs MainView to be set, like every other path that
                // touches documentManager.
                var dockPanel = this.MainView.documentManager.DockManager.AddPanel(DockingStyle.Left);
                // This name is the key BringViewToFront uses to find the panel again.
                dockPanel.Name = "NavigationViewPanel";
                // The title is read from the view's Caption once, at creation. A later change to
                // Caption does not reach the panel's Text through this code.
                dockPanel.Text = view.Caption;
                // Initial width in pixels for a left-docked panel.
                dockPanel.Width = 320;
                // The view is kept in Tag so the closing and closed handlers can raise the view's
                // lifecycle events without holding a separate field.
                dockPanel.Tag = view;
                // Both handlers are instance methods of this loader, so the panel holds references
                // to the loader until NavigationPanelClosedPanel detaches them.
                dockPanel.ClosedPanel += NavigationPanelClosedPanel;
                dockPanel.ClosingPanel += NavigationPanelClosingPanel;
                // The view goes into the panel's ControlContainer rather than into the panel's own
                // Controls. That places it in the client area below the panel's caption.
                dockPanel.ControlContainer.Controls.Add(view);
                // Index into the dock manager's image list. The image shown depends on that list.
                dockPanel.ImageIndex = 3;
                // AutoHide only when parameters were passed and ask for it. Null or missing
                // parameters give a docked, visible panel.
                dockPanel.Visibility = parameters != null && parameters.AutoHide ? DockVisibility.AutoHide : DockVisibility.Visible;
                this.MainView.documentManager.EndUpdate();
                view.OnLoaded();
            }
        }

        /// <summary>
        /// Lets the view react before its panel closes. A Tag that is not an IViewEvents is
        /// skipped.
        /// </summary>
        private void NavigationPanelClosingPanel(object sender, DockPanelCancelEventArgs e)
        {
            // e.Panel is the panel being closed. Its Tag holds the view LoadToolView stored there.
            // This handler never sets e.Cancel, so the close always goes on after OnClosing
            // returns.
            var view = e.Panel.Tag as IViewEvents;
            if (view != null) view.OnClosing();
        }

        /// <summary>
        /// Tears the panel down fully after it closes. The view gets OnClosed first, then the
        /// handlers are detached and the panel is removed from the dock manager.
        /// </summary>
        private void NavigationPanelClosedPanel(object sender, DockPanelEventArgs e)
        {
            // Tag is read before the panel is removed. The view gets OnClosed while its panel is
            // still registered with the dock manager.
            var view = e.Panel.Tag as IViewEvents;
            if (view != null) view.OnClosed();
            // Handlers are detached before removal, so the removed panel no longer references this
            // loader.
            e.Panel.ClosedPanel -= NavigationPanelClosedPanel;
            e.Panel.ClosingPanel -= NavigationPanelClosingPanel;
            // Removing the panel means a later LoadToolView creates a fresh "NavigationViewPanel".
            // Without it, a second panel with the same name could exist.
            this.MainView.documentManager.DockManager.RemovePanel(e.Panel);
        }

        #endregion [ LoadToolView ]

        #region [ LoadFloatView ]
        /// <summary>
        /// Only the main view can be loaded as a floating window. Any other type throws
        /// NotSupportedException.
        /// </summary>
        public override void LoadFloatView(IBaseViewPresenter viewController)
        {
            // The argument is named viewController but is used like the presenters elsewhere: its
            // View receives the new form. Calling this twice replaces MainView, MainForm and
            // LastLoadedView with a second form. Tabs and panels created before that stay with the
            // first one.
            if (viewController.ViewType == typeof(Dratara.Rcp.Application.Views.MainView.IMainView))
            {
                var mainForm = new MainView();
                // The same form is stored both as the typed MainView and as the base MainForm, and
                // it becomes the last loaded view.
                MainView = mainForm;
                // MainForm comes from BaseViewLoader and receives the same instance that the typed
                // MainView property holds.
                this.MainForm = mainForm;
                base.LastLoadedView = mainForm;

                // The form is not shown here. Only the presenter receives it as its View, and
                // displaying it is left to the caller.
                viewController.View = mainForm;
            }
            else
                throw new NotSupportedException("Nie znam człowieka....");
        }
        #endregion [ LoadFloatView ]

        #region [ CloseView ]
        /// <summary>
        /// Resolves the identifier for the presenter's view type and closes the matching tab. The
        /// identifier stays empty when no type matches.
        /// </summary>
        public override void CloseView(IBaseViewPresenter viewPresenter)
        {
            // This is the same type-to-base-name table as BringViewToFront, including the start
            // page literal. When a view type is added, this table, BringViewToFront and
            // LoadDocument all need the same entry. The navigation type has no entry, so asking to
            // close it searches for an empty identifier.
            var identView = String.Empty;

            if (viewPresenter.ViewType == typeof(Application.Views.StandardView.IAbsenceTypeMasterDetailsView))
            {
                identView = this.GetViewIdentifier("AbsenceType", viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.ICalendarMasterDetailsView))
            {
                identView = this.GetViewIdentifier("Calendar", viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.ICalendarDayTypeMasterDetailsView))
            {
                identView = this.GetViewIdentifier("CalendarDayType", viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(Application.Views.StandardView.IEmployeeMasterDetailsView))
            {
                identView = this.GetViewIdentifier("Employee", viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IGroupMasterDetailsView))
            {
                identView = this.GetViewIdentifier("Group", viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IEventLogEntryMasterDetailsView))
            {
                identView = this.GetViewIdentifier("EventLogEntry", viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IEventLogEntryMonitorMasterDetailsView))
            {
                identView = this.GetViewIdentifier("EventLogEntryMonitor", viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IEventTypeMasterDetailsView))
            {
                identView = this.GetViewIdentifier("EventType", viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IOperatorMasterDetailsView))
            {
                identView = this.GetViewIdentifier("Operator", viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(Application.Views.StandardView.IOperatorActivityLogMasterDetailsView))
            {
                identView = this.GetViewIdentifier("OperatorActivityLog", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IOvertimeTypeMasterDetailsView))
            {
                identView = this.GetViewIdentifier("OvertimeType", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IRangeAttendanceTypeMasterDetailsView))
            {
                identView = this.GetViewIdentifier("RangeAttendanceType", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IRoleMasterDetailsView))
            {
                identView = this.GetViewIdentifier("Role", viewPresenter);
            }

            // The literal goes to the private overload. That overload matches only
            // MasterDetailsView identifiers and has no StartPageTileView branch, unlike
            // BringViewToFront.
            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IStartPageView))
            {
                identView = "StartPage";
            }

            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.ITerminalMasterDetailsView))
            {
                identView = this.GetViewIdentifier("Terminal", viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(Application.Views.StandardView.Options.OptionsMasterDetails.IOptionsMasterDetailsView))
            {
                identView = this.GetViewIdentifier("Options", viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IReportDefinitionMasterDetailsView))
            {
                identView = GetViewIdentifier("ReportDefinition", viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.ReportCenter.GroupReport.IReportsCreatorView))
            {
                identView = GetViewIdentifier("ReportsCreator", viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(Application.Views.StandardView.ReportCenter.GroupReport.IExportFileGeneratorView))
            {
                identView = GetViewIdentifier("ExportFileGenerator", viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(Application.Views.StandardView.CompleteCheckerOfEventLog.ICompleteCheckerOfEventLogView))
            {
                identView = GetViewIdentifier("CompleteCheckerOfEventLog", viewPresenter);
            }


            if (viewPresenter.ViewType == typeof(Application.Views.StandardView.ReportCenter.GroupReport.IReportCenterGroupReportView))
            {
                identView = GetViewIdentifier("ReportCenterGroupReport", viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(Application.Views.StandardView.ReportCenter.GroupReport.IReportCenterIndividualReportView))
            {
                identView = GetViewIdentifier("ReportCenterIndividualReport", viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.AcceptanceTests.IAcceptanceTestsView))
            {
                identView = GetViewIdentifier("AcceptanceTests", viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IAttendanceMonitorView))
            {
                identView = GetViewIdentifier("AttendanceMonitorView", viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IWorkScheduleListView))
            {
                identView = GetViewIdentifier("WorkScheduleView", viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IAttendanceListView))
            {
                identView = GetViewIdentifier("AttendanceListView", viewPresenter);
            }

            this.CloseView(identView);
        }

        /// <summary>
        /// SingleOrDefault gives null when no tab matches, so closing a view that is not open does
        /// nothing. It still throws if two tabs match.
        /// </summary>
        private void CloseView(String viewIdentifier)
        {
            // There are no special branches here. Every identifier is matched only against the
            // Identifier of MasterDetailsView controls directly on each MDI child. Count(...) > 0
            // is the same test as Any. Example: an identifier built from "Employee" selects the
            // one tab whose MasterDetailsView prints that same string.
            var currView = this.MainView.MdiChildren
                .SingleOrDefault(f =>
                        f.Controls.Count > 0 &&
                        f.Controls.OfType<MasterDetailsView>().Count(c => c.Identifier.ToString() == viewIdentifier) > 0);

            // Close raises the form's closing events, and a handler there can cancel them. For an
            // MDI child this closes only that tab and leaves the main form open.
            if (currView != null) currView.Close();
        }
        #endregion [ CloseView ]

        #region [ LoadViewDialog ]
        /// <summary>
        /// Opens the view for the presenter as a modal dialog. ShowDialog blocks until the dialog
        /// closes, and an unknown type throws NotSupportedException.
        /// </summary>
        public override void LoadViewDialog(IBaseViewPresenter viewPresenter,
                                            DialogResultCallback resultCallback)
        {
            // This is an else-if chain, so the first matching type wins, and the final else throws
            // for any type not listed. Each branch pushes the callback, creates the control with
            // new, sets it as the presenter's View, wraps it in a BaseControlContainer without
            // MdiParent, records it and shows it modally.
            if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IAbsenceTypeAddView))
            {
                // The callback is pushed before ShowDialog. A dialog opened from inside this one
                // pushes on top, so callbacks stack in nesting order.
                this.ResultCallbacks.Push(resultCallback);
                // Controls here are constructed directly rather than through DocumentViewFactory.
                // No caption, identifier or icon is passed in, so these dialogs are never found by
                // the tab lookups.
                var view = new Views.AbsenceTypeAddView();

                // View is set before the container is built and shown. The presenter already holds
                // its view while ShowDialog runs the dialog.
                viewPresenter.View = view;
                // Dialog containers get no MdiParent. They open as separate windows and never
                // appear in MainView.MdiChildren, so BringViewToFront and CloseView cannot reach
                // them.
                var container = new BaseControlContainer(view);

                // Recorded before ShowDialog, because ShowDialog does not return until the dialog
                // is closed.
                this.LastLoadedView = container;
                // ShowDialog's return value is not used here. Control comes back to the caller
                // only after the dialog has closed.
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IAbsenceTypeEditView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.AbsenceTypeEditView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IAbsenceTypeOptimisticConcurrencyView))
            {
                this.ResultCallbacks.Push(resultCallback);
                // Each entity has an optimistic concurrency view, and each opens through this same
                // modal pattern with its own callback pushed first.
                var view = new Views.AbsenceTypeOptimisticConcurrencyView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.ICalendarAddView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.CalendarAddView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.ICalendarCopyView))
            {
                this.ResultCallbacks.Push(resultCallback);
                // The copy dialog for calendars follows the same steps as add and edit. It differs
                // only in the control created.
                var view = new Views.CalendarCopyView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.ICalendarEditView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.CalendarEditView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.ICalendarOptimisticConcurrencyView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.CalendarOptimisticConcurrencyView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.ICalendarDayEditView))
            {
                this.ResultCallbacks.Push(resultCallback);
                // ICalendarDayEditView and IEmployeeCalendarDayEditView further down both create a
                // CalendarDayEditView. Only the presenter driving the control differs between the
                // two.
                var view = new Views.CalendarDayEditView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }


            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.ICalendarDayTypeAddView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.CalendarDayTypeAddView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.ICalendarDayTypeEditView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.CalendarDayTypeEditView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.ICalendarDayTypeCopyView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.CalendarDayTypeCopyView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.ICalendarDayTypeOptimisticConcurrencyView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.CalendarDayTypeOptimisticConcurrencyView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.ICalendarDayTypeBreakAddView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.CalendarDayTypeBreakAddView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.ICalendarDayTypeBreakEditView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.CalendarDayTypeBreakEditView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.ICalendarDayTypeBreakOptimisticConcurrencyView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.CalendarDayTypeBreakOptimisticConcurrencyView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.ICalendarDayTypeOvertimeAddView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.CalendarDayTypeOvertimeAddView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.ICalendarDayTypeOvertimeEditView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.CalendarDayTypeOvertimeEditView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.ICalendarDayTypeOvertimeOptimisticConcurrencyView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.CalendarDayTypeOvertimeOptimisticConcurrencyView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.ICalendarDayTypeHoursAtWorkAddView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.CalendarDayTypeHoursAtWorkAddView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.ICalendarDayTypeHoursAtWorkEditView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.CalendarDayTypeHoursAtWorkEditView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.ICalendarDayTypeHoursAtWorkOptimisticConcurrencyView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.CalendarDayTypeHoursAtWorkOptimisticConcurrencyView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IEmployeeSelectorView))
            {
                this.ResultCallbacks.Push(resultCallback);
                // The employee selector is modal like the edit dialogs. Code that opens it from
                // another dialog pushes a second callback on top of the first.
                var view = new Views.EmployeeSelectorView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IEmployeeAddView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.EmployeeAddView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IEmployeeEditView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.EmployeeEditView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IEmployeeAssignCalendarView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.EmployeeAssignCalendarView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IEmployeeOptimisticConcurrencyView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.EmployeeOptimisticConcurrencyView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IEmployeeCardOptimisticConcurrencyView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.EmployeeCardOptimisticConcurrencyView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IEmployeeLeaveOptimisticConcurrencyView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.EmployeeLeaveOptimisticConcurrencyView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IEmployeeCardAddView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.EmployeeCardAddView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IEmployeeCardEditView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.EmployeeCardEditView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IEmployeeCardFindView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.EmployeeCardFindView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IEmployeeAlphaNumericAuthenticationFactorAddView))
            {
                this.ResultCallbacks.Push(resultCallback);
                // The alphanumeric authentication factor add and edit views come from a nested
                // Views.Standard.Employee namespace rather than from Views directly.
                var view = new Views.Standard.Employee.AlphaNumericAuthenticationFactor.AlphaNumericAuthenticationFactorAddView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IEmployeeAlphaNumericAuthenticationFactorEditView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.Standard.Employee.AlphaNumericAuthenticationFactor.AlphaNumericAuthenticationFactorEditView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IEmployeeLeaveAddView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.EmployeeLeaveAddView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IEmployeeLeaveEditView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.EmployeeLeaveEditView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IEmployeeCalendarDayEditView))
            {
                this.ResultCallbacks.Push(resultCallback);
                // This view type reuses the calendar day edit control used for
                // ICalendarDayEditView.
                var view = new Views.CalendarDayEditView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IEmployeeAbsenceDayEditView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.EmployeeAbsenceDayEditView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IEmployeeLeaveAddSerialAbcencesView))
            {
                this.ResultCallbacks.Push(resultCallback);
                // The serial absences interface and the control built here have different names.
                // The control is created from the Views.Standard.Employee.Leave namespace.
                var view = new Views.Standard.Employee.Leave.AddSerialLimitOfEmployeeAbcencesView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Application.Views.StandardView.Common.ICredentialAuthenticationFactorCardNumberReadView))
            {
                this.ResultCallbacks.Push(resultCallback);
                // A common ICredentialAuthenticationFactorCardNumberReadView interface is served
                // by a control from this assembly's Views.Standard namespace.
                var view = new Views.Standard.RcpCredentialAuthenticationFactorCardNumberReadView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IGroupAddView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.GroupAddView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IGroupAssignEmployeeView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.GroupAssignEmployeeView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IGroupEditView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.GroupEditView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IGroupOptimisticConcurrencyView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.GroupOptimisticConcurrencyView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IEventLogEntryAddView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.EventLogEntryAddView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IEventLogEntryAddSerialView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.EventLogEntryAddSerialView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IEventLogEntryEditView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.EventLogEntryEditView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IEventLogEntryOptimisticConcurrencyView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.EventLogEntryOptimisticConcurrencyView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IAttendanceMonitorView))
            {
                this.ResultCallbacks.Push(resultCallback);
                // The same view type has a LoadDocument branch. Opened here, the control sits in a
                // modal container instead of a tab, and BringViewToFront will not find it.
                var view = new Views.Standard.AttendanceMonitorView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IWorkScheduleListView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.Standard.WorkScheduleListView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IAttendanceListView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.Standard.AttendanceListView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IEventTypeAddView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.EventTypeAddView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IEventTypeEditView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.EventTypeEditView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IEventTypeOptimisticConcurrencyView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.EventTypeOptimisticConcurrencyView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }


            else if (viewPresenter.ViewType == typeof(Dratara.Application.Views.StandardView.Common.ILoginView))
            {
                this.ResultCallbacks.Push(resultCallback);
                // This branch has the usual callback push, View assignment and LastLoadedView
                // record. On top of those, it fixes the window's size, icon, z-order and start
                // position before ShowDialog.
                var view = new Views.LoginView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                // ShowIcon is set to false here and back to true a few statements later. The login
                // window ends up showing Resources.program as its icon.
                container.ShowIcon = false;
                // Equal minimum and maximum sizes fix the login window at 420 by 265 pixels.
                container.MaximumSize = new Size(420, 265);
                container.MinimumSize = new Size(420, 265);

                container.ShowIcon = true;
                container.Icon = Resources.program;

                // TopMost, a taskbar button and screen centring keep the login visible when no
                // main window is shown yet.
                container.TopMost = true;
                container.ShowInTaskbar = true;
                container.StartPosition = FormStartPosition.CenterScreen;

                this.LastLoadedView = container;
                container.ShowDialog();
                // Runs only after the modal dialog has closed.
                container.BringToFront();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Application.Views.StandardView.Core.IUnhandledExceptionView))
            {
                this.ResultCallbacks.Push(resultCallback);
                // The unhandled exception dialog uses the same modal pattern. Its control comes
                // from Dratara.Presentation.WindowsForms.StandardView.Core.
                var view = new Dratara.Presentation.WindowsForms.StandardView.Core.UnhandledExceptionView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Application.Views.StandardView.Core.IHardwareKeyDisconnectedView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Dratara.Presentation.WindowsForms.StandardView.Core.HardwareKeyDisconnectedView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                // Fixed height of 128 pixels for this dialog's container.
                container.Height = 128;
                // This branch does not assign LastLoadedView, so it keeps pointing at whatever
                // window was recorded before. Only the height is set before ShowDialog.
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(IDeletingTransactionExceptionView))
            {
                this.ResultCallbacks.Push(resultCallback);
                // The deleting transaction and unlinking related object exception dialogs come
                // from the StandardView.Core.Dialog namespace. Both follow the standard modal
                // pattern.
                var view = new Dratara.Presentation.WindowsForms.StandardView.Core.Dialog.DeletingTransactionExceptionView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Application.Views.StandardView.Core.IUnlinkingRelatedObjectExceptionView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Dratara.Presentation.WindowsForms.StandardView.Core.Dialog.UnlinkingRelatedObjectExceptionView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Application.Views.StandardView.Core.IDatabaseSchemaMigrationView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Dratara.Presentation.WindowsForms.StandardView.Core.DatabaseSchemaMigrationView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            #region [ connect database dialogs ]
            else if (viewPresenter.ViewType == typeof(Dratara.Application.Views.DatabaseConnectionView.Core.IDataSourceListView))
            {
                this.ResultCallbacks.Push(resultCallback);
                // The database connection dialogs start with the data source list. Each connection
                // view below opens modally in turn, with its own callback pushed onto
                // ResultCallbacks.
                var view = new Dratara.Presentation.WindowsForms.DatabaseConnectionView.DataSourceListView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(IMsSqlServerConnectionView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Dratara.Presentation.WindowsForms.DatabaseConnectionView.MsSqlServerConnectionView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(IMsSqlServerExternalConnectionView))
            {
                this.ResultCallbacks.Push(resultCallback);
                // The external connection type uses the same control as
                // IMsSqlServerConnectionView. Only the presenter differs.
                var view = new Dratara.Presentation.WindowsForms.DatabaseConnectionView.MsSqlServerConnectionView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(IMsSqlServerInstanceListView))
            {
                this.ResultCallbacks.Push(resultCallback);
                // The instance list and database list dialogs open modally from this loader. Only
                // the control type differs from the connection dialogs above.
                var view = new Dratara.Presentation.WindowsForms.DatabaseConnectionView.MsSqlServerInstanceListView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(IMsSqlServerDatabaseListView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Dratara.Presentation.WindowsForms.DatabaseConnectionView.MsSqlServerDatabaseListView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(IMsSqlServerCeConnectionView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Dratara.Presentation.WindowsForms.DatabaseConnectionView.MsSqlServerCeConnectionView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(IMsSqlServerCeExternalConnectionView))
            {
                this.ResultCallbacks.Push(resultCallback);
                // The external compact-edition type reuses the MsSqlServerCeConnectionView
                // control.
                var view = new Dratara.Presentation.WindowsForms.DatabaseConnectionView.MsSqlServerCeConnectionView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }
            #endregion [ connect database dialogs ]

            #region [ Ative Directory Integration View ]

            else if (viewPresenter.ViewType == typeof(IDomainUsersListView))
            {
                this.ResultCallbacks.Push(resultCallback);
                // The domain users list is the only Active Directory dialog handled here. It uses
                // the standard modal steps.
                var view = new Dratara.Presentation.WindowsForms.ActiveDirectoryIntegrationView.DomainUsersListView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            #endregion [ Ative Directory Integration View ]


            else if (viewPresenter.ViewType == typeof(Dratara.Application.Views.StandardView.Common.IOperatorAddView))
            {
                this.ResultCallbacks.Push(resultCallback);
                // The operator add, edit, role assignment and concurrency views come from
                // Dratara.Presentation.WindowsForms.Common, not from this assembly's Views
                // namespace.
                var view = new Dratara.Presentation.WindowsForms.Common.OperatorAddView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Application.Views.StandardView.Common.IOperatorEditView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Dratara.Presentation.WindowsForms.Common.OperatorEditView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Application.Views.StandardView.Common.IOperatorRoleAssignView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Dratara.Presentation.WindowsForms.Common.OperatorRoleAssignView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Application.Views.StandardView.Common.IOperatorOptimisticConcurrencyView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Dratara.Presentation.WindowsForms.Common.OperatorOptimisticConcurrencyView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Application.Views.StandardView.Common.IOperatorPasswordChangeView))
            {
                this.ResultCallbacks.Push(resultCallback);
                // The presenter must be an OperatorPasswordChangeViewPresenter. Its parameters
                // choose the login-time variant of the password change view.
                var vp = viewPresenter as OperatorPasswordChangeViewPresenter;
                // vp.Parameters is read here. If the presenter is not an
                // OperatorPasswordChangeViewPresenter, vp is null and this line throws
                // NullReferenceException after the callback has already been pushed.
                var view = new Dratara.Presentation.WindowsForms.Common.OperatorPasswordChangeView(vp.Parameters.IsPasswordChangeAtLoginView);

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                // TopMost keeps the password change dialog above other windows, including when it
                // is shown at login.
                container.TopMost = true;
                // This dialog is not centred and not fixed in size like the login window. Only
                // TopMost is set before it is shown.
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IOvertimeTypeAddView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.OvertimeTypeAddView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IOvertimeTypeEditView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.OvertimeTypeEditView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IOvertimeTypeOptimisticConcurrencyView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.OvertimeTypeOptimisticConcurrencyView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IRangeAttendanceTypeAddView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.RangeAttendanceTypeAddView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IRangeAttendanceTypeEditView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.RangeAttendanceTypeEditView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IRangeAttendanceTypeOptimisticConcurrencyView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.RangeAttendanceTypeOptimisticConcurrencyView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(IRoleAddView))
            {
                this.ResultCallbacks.Push(resultCallback);
                // RoleAddView, RoleEditView and RoleOptimisticConcurrencyView are named without a
                // namespace and resolve through the using directives.
                var view = new RoleAddView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(IRoleEditView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new RoleEditView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(IRoleOptimisticConcurrencyView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new RoleOptimisticConcurrencyView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IResearchTerminalListView))
            {
                this.ResultCallbacks.Push(resultCallback);
                // The research terminal list opens modally with the standard steps. Its callback
                // receives whatever the dialog's presenter reports.
                var view = new Views.ResearchTerminalListView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.ITerminalAddView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.TerminalAddView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IPR602LCDTerminalAddView))
            {
                this.ResultCallbacks.Push(resultCallback);
                // Separate add and edit dialogs exist for PR602LCD and RCPPoint terminals next to
                // the general terminal ones. Each is selected by its own interface.
                var view = new Views.PR602LCDTerminalAddView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IRCPPointTerminalAddView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.RCPPointTerminalAddView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.ITerminalEditView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.TerminalEditView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IPR602LCDTerminalEditView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Dratara.Rcp.Presentation.WindowsForms.Views.PR602LCDTerminalEditView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IRCPPointTerminalEditView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.RCPPointTerminalEditView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.ITerminalOptimisticConcurrencyView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.TerminalOptimisticConcurrencyView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.ITeminalTypeSelectorView))
            {
                this.ResultCallbacks.Push(resultCallback);
                // The terminal type selector is handled like any other dialog, even though the
                // control's class name ends in Form.
                var view = new Views.TeminalTypeSelectorForm();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.ITerminalCommunicationChannelView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new TerminalCommunicationChannelView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IRecoveryEventsView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new RecoveryEventsView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IAutoImportEventConfigEditView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new AutoImportEventConfigEditView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.CompleteCheckerOfEventLog.ICompleteCheckerOfEventLogView))
            {
                this.ResultCallbacks.Push(resultCallback);
                // This modal branch for the checker view matches the LoadDocument branch for the
                // same type. Here the control is created with new and kept out of the MDI tabs.
                var view = new Views.Standard.CompleteCheckerOfEventLog.CompleteCheckerOfEventLogView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }


            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IReportDefinitionAddView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new ReportDefinitionAddView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IReportDefinitionEditView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Dratara.Rcp.Presentation.WindowsForms.Views.ReportDefinitionEditView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(IReportDefinitionGroupAssignView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Dratara.Presentation.WindowsForms.Common.ReportDefinitionGroupAssignView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IReportDefinitionOptimisticConcurrencyView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Dratara.Rcp.Presentation.WindowsForms.Views.ReportDefinitionOptimisticConcurrencyView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.Core.IDataExportView))
            {
                this.ResultCallbacks.Push(resultCallback);
                // The data export control comes from the Rcp Common.Views namespace, while the
                // data import control below comes from Views.Standard.Import.
                var view = new Dratara.Rcp.Presentation.WindowsForms.Common.Views.DataExportView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Application.Views.StandardView.Common.IDataImportView))
            {
                this.ResultCallbacks.Push(resultCallback);
                // IDataImportView is a common interface, but the control built for it is the
                // Rcp-specific DataImportExView.
                var view = new Dratara.Rcp.Presentation.WindowsForms.Views.Standard.Import.DataImportExView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            #region [ License ]
            else if (viewPresenter.ViewType == typeof(Dratara.Application.Views.StandardView.Core.ILicensingServerSelectView))
            {
                this.ResultCallbacks.Push(resultCallback);
                // The licensing server selection and trial license order dialogs come from
                // Dratara.Presentation.WindowsForms.StandardView.Core and use the standard modal
                // steps.
                var view = new Dratara.Presentation.WindowsForms.StandardView.Core.LicensingServerSelectView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Application.Views.StandardView.Core.ITrialLicenseOrderView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Dratara.Presentation.WindowsForms.StandardView.Core.TrialLicenseOrderView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }


            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IReviseWorkHistoryDayView))
            {
                this.ResultCallbacks.Push(resultCallback);
                // This branch and the two after it sit inside the License region but serve other
                // views. The region wraps code only and has no effect on which branch runs.
                var view = new Views.ReviseWorkHistoryDayView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IAutoImportEventResultsView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.AutoImportEventResultsView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }


            else if (viewPresenter.ViewType == typeof(Dratara.Application.Views.StandardView.Common.IOperatorGroupAssignView))
            {
                this.ResultCallbacks.Push(resultCallback);
                // An IOperatorGroupAssignView from the common namespace is served by this
                // assembly's Views.OperatorGroupAssignView.
                var view = new Views.OperatorGroupAssignView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }
            #endregion [ License ]

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IEmailAccountConfigEditView))
            {
                this.ResultCallbacks.Push(resultCallback);
                // The e-mail account and application settings editors come from the
                // Views.Standard.Options subnamespaces and open modally from this loader.
                var view = new Views.Standard.Options.EmailAccountConfig.EmailAccountConfigEditView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }

            else if (viewPresenter.ViewType == typeof(Dratara.Rcp.Application.Views.StandardView.IApplicationSettingsEditView))
            {
                this.ResultCallbacks.Push(resultCallback);
                var view = new Views.Standard.Options.ApplicationSettings.ApplicationSettingsEditView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                this.LastLoadedView = container;
                container.ShowDialog();
            }


            #region [ WorkModeSelectionView ]
            else if (viewPresenter.ViewType == typeof(Application.Views.WorkModeSelection.IWorkModeSelectionView))
            {
                this.ResultCallbacks.Push(resultCallback);
                // The work mode selection window follows the login window's setup: fixed size,
                // program icon, TopMost, taskbar button and centred start. Only the fixed size
                // differs.
                var view = new WorkModeSelectionView();

                viewPresenter.View = view;
                var container = new BaseControlContainer(view);

                // As in the login branch, ShowIcon ends up true after the later assignment, with
                // Resources.program as the icon.
                container.ShowIcon = false;
                // Equal minimum and maximum sizes fix the work mode selection window at 510 by 330
                // pixels.
                container.MaximumSize = new Size(510, 330);
                container.MinimumSize = new Size(510, 330);

                container.ShowIcon = true;
                container.Icon = Resources.program;

                container.TopMost = true;
                container.ShowInTaskbar = true;
                container.StartPosition = FormStartPosition.CenterScreen;

                this.LastLoadedView = container;
                // BringToFront is called both before and after ShowDialog. The later call runs
                // only once the dialog has closed.
                container.BringToFront();
                // ShowDialog blocks until the work mode window closes. The final else after this
                // branch is reached only by a type that matched none of the branches.
                container.ShowDialog();
                container.BringToFront();
            }
            #endregion [ WorkModeSelectionView ]

            else
                throw new NotSupportedException("Not supported view type - ".FormatWith(viewPresenter.ViewType.Name));
        }
        #endregion [ LoadViewDialog ]


        #region [ Splash Screen ]

        /// <summary>
        /// licenseInfo is not used. The splash form type alone is passed to the DevExpress
        /// SplashScreenManager.
        /// </summary>
        public override void ShowSplashScreen(LicenseInfo licenseInfo)
        {
            // ShowForm receives the form type, so the splash manager creates the RcpSplashScreen
            // instance itself. The setters below reach that instance only through
            // SplashScreenManager.Default and commands.
            DevExpress.XtraSplashScreen.SplashScreenManager
                .ShowForm(typeof(RcpSplashScreen));
        }

        /// <summary>
        /// Each setter below follows the same shape: check Default for null, then send one command
        /// with the string as its argument. They differ only in the command used.
        /// </summary>
        public override void SetSplashScreenInfoText(String text)
        {
            // Default is null when no splash screen is showing. The command is then skipped
            // instead of throwing.
            if (DevExpress.XtraSplashScreen.SplashScreenManager.Default != null)
                DevExpress.XtraSplashScreen.SplashScreenManager.Default
                          .SendCommand(Views.SplashScreenCommands.ChangeInfoText, text);
        }
        
        /// <summary>
        /// The command member is spelled ChangeProductVarsionText in SplashScreenCommands, and this
        /// call must use that exact member name.
        /// </summary>
        public override void SetSplashScreenProductVersion(string productVersion)
        {
            if (DevExpress.XtraSplashScreen.SplashScreenManager.Default != null)
                DevExpress.XtraSplashScreen.SplashScreenManager.Default
                                           .SendCommand(Views.SplashScreenCommands.ChangeProductVarsionText, productVersion);
        }
        
        /// <summary>
        /// The release version string is sent with the ChangeConfigurationFormatVersionText
        /// command, so it goes to whatever splash field that command updates.
        /// </summary>
        public override void SetSplashScreenRelaseVersion(string releaseVersion)
        {
            if (DevExpress.XtraSplashScreen.SplashScreenManager.Default != null)
                DevExpress.XtraSplashScreen.SplashScreenManager.Default
                                           .SendCommand(Views.SplashScreenCommands.ChangeConfigurationFormatVersionText, releaseVersion);
        }

        /// <summary>
        /// registeredFor is passed through unchanged, null included. Whatever the splash form does
        /// with a null argument applies here.
        /// </summary>
        public override void SetSplashScreenRegisteredForInfo(string registeredFor)
        {
            if (DevExpress.XtraSplashScreen.SplashScreenManager.Default != null)
                DevExpress.XtraSplashScreen.SplashScreenManager.Default
                                           .SendCommand(Views.SplashScreenCommands.ChangeRegisteredForText, registeredFor);
        }

        /// <summary>
        /// The product info text goes out with ChangeProductInfoText. Like the others, it is
        /// skipped when no splash screen is showing.
        /// </summary>
        public override void SetSplashScreenProductInfo(string productInf)
        {
            if (DevExpress.XtraSplashScreen.SplashScreenManager.Default != null)
                DevExpress.XtraSplashScreen.SplashScreenManager.Default
                                           .SendCommand(Views.SplashScreenCommands.ChangeProductInfoText, productInf);
        }
        
        /// <summary>
        /// parentView is cast to Form, so a non-form parent is passed on as null.
        /// </summary>
        public override void ShowAboutView(IBaseView parentView,
                                           string productVersion,
                                           string configurationFormatVersion,
                                           string productDescription,
                                           string registeredFor,
                                           string copyright,
                                           string releaseDate)
        {
            // The arguments are passed by position, so the order here must match
            // AboutView.ShowAbout's parameter order. Swapping two string arguments would still
            // compile and would show the values in the wrong fields.
            Dratara.Rcp.Presentation.WindowsForms.Views.AboutView.ShowAbout(parentView as Form,
                                                        productVersion,
                                                        configurationFormatVersion,
                                                        productDescription,
                                                        registeredFor,
                                                        copyright,
                                                        releaseDate);
        }

        /// <summary>
        /// MainView must be set. Each alert is shown against the main form, which is passed to
        /// AlertControl.Show in both branches.
        /// </summary>
        public override void ShowAlertView(string caption, string text, Image image)
        {
            // AlertControl must be created and shown on the UI thread that owns the main view.
            // Calls from other threads are marshalled with Invoke, which blocks until the alert
            // has been shown.
            if (this.MainView.InvokeRequired)
            {
                // Invoke runs the lambda on the thread that created MainView and waits for it to
                // finish. caption, text and image are captured by the lambda.
                this.MainView.Invoke(new Action(() =>
                    {
                        // A new AlertControl is created for each alert.
                        AlertControl alert = new AlertControl();
                        alert.Show(this.MainView, caption, text, image);
                    }));
            }
            else
            {
                // These are the same two steps as the marshalled branch, run directly when the
                // call is already on the UI thread. A new AlertControl is created for each call
                // here as well.
                AlertControl alert = new AlertControl();
                alert.Show(this.MainView, caption, text, image);
            }
        }


        
        #endregion [ Splash Screen ]

        #endregion [ IViewLoader ]
    }
}
