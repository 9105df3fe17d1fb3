/*
 * Turns a view name into a newly built Windows Forms view and fills in the caller's identifier,
 * caption and image. Make switches on the exact name to pick one concrete class and constructs a
 * fresh instance on every call. It then copies the other three arguments onto that view and
 * returns it through the shared view interface. A name with no matching case throws, so callers
 * get either a configured view or an exception, never null.
 */
using System;

namespace Dratara.Rcp.Presentation.WindowsForms
{
    public class DocumentViewFactory : Dratara.Application.Presenters.Core.IViewFactory
    {
        public Dratara.Application.Views.Core.IBaseView Make(
            string name,
            string viewCaption,
            object identifier,
            System.Drawing.Image viewImage)
        {
            // Left unassigned on purpose: every case either assigns it or throws, which C#'s
            // definite-assignment rule needs before the property assignments below can compile.
            Dratara.Application.Views.Core.IBaseView view;
            // Matching is an ordinal, case-sensitive string comparison, and a null name matches no
            // case and reaches the default branch. Some keys differ from the class they build:
            // "StartPageView" gives StartPageTileView, "WorkScheduleView" gives
            // WorkScheduleListView and "TeminalTypeSelectorView" gives TeminalTypeSelectorForm.
            // Callers must therefore use each key exactly as spelled here.
            switch (name)
            {
                case "AbsenceTypeMasterDetailsView":
                    view = new Views.AbsenceTypeMasterDetailsView();
                    break;
                case "CalendarMasterDetailsView":
                    view = new Views.CalendarMasterDetailsView();
                    break;
                case "CalendarDayTypeMasterDetailsView":
                    view = new Views.CalendarDayTypeMasterDetailsView();
                    break;
                case "EmployeeMasterDetailsView":
                    view = new Views.EmployeeMasterDetailsView();
                    break;
                case "GroupMasterDetailsView":
                    view = new Views.GroupMasterDetailsView();
                    break;
                case "EventLogEntryMasterDetailsView":
                    view = new Views.EventLogEntryMasterDetailsView();
                    break;
                case "EventLogEntryMonitorMasterDetailsView":
                    view = new Views.EventLogEntryMonitorMasterDetailsView();
                    break;
                case "EventTypeMasterDetailsView":
                    view = new Views.EventTypeMasterDetailsView();
                    break;
                case "RcpOperatorMasterDetailsView":
                    view = new Views.RcpOperatorMasterDetailsView();
                    break;
                case "OperatorActivityLogMasterDetailsView":
                    view = new Views.OperatorActivityLogMasterDetailsView();
                    break;
                case "ReportCenterGroupReportView":
                    view = new Views.ReportCenterGroupReportView();
                    break;
                case "ReportCenterIndividualReportView":
                    view = new Views.ReportCenterIndividualReportView();
                    break;
                case "ReportsCreatorView":
                    view = new Views.ReportsCreatorView();
                    break;
                case "ExportFileGeneratorView":
                    view = new Views.Standard.ReportCenter.ExportFileGeneratorView();
                    break;
                case "OvertimeTypeMasterDetailsView":
                    view = new Views.OvertimeTypeMasterDetailsView();
                    break;
                case "RangeAttendanceTypeMasterDetailsView":
                    view = new Views.RangeAttendanceTypeMasterDetailsView();
                    break;
                case "RoleMasterDetailsView":
                    // Unlike the other cases, this class comes from the common presentation
                    // namespace rather than this project's Views namespace.
                    view = new Dratara.Presentation.WindowsForms.Common.RoleMasterDetailsView();
                    break;
                case "StartPageView":
                    view = new Dratara.Rcp.Presentation.WindowsForms.Views.StartPage.StartPageTileView();
                    break;
                case "TerminalMasterDetailsView":
                    view = new Views.TerminalMasterDetailsView();
                    break;
                case "ReportDefinitionMasterDetailsView":
                    view = new Views.ReportDefinitionMasterDetailsView();
                    break;
                case "AcceptanceTestsView":
                    view = new Views.Standard.AcceptanceTests.AcceptanceTestsView();
                    break;
                case "OptionsMasterDetailsView":
                    view = new Views.Standard.Options.OptionsMasterDetailsView();
                    break;
                case "CompleteCheckerOfEventLogView":
                    view = new Views.Standard.CompleteCheckerOfEventLog.CompleteCheckerOfEventLogView();
                    break;
                case "TeminalTypeSelectorView":
                    view = new Views.TeminalTypeSelectorForm();
                    break;
                case "AttendanceMonitorView":
                    view = new Views.Standard.AttendanceMonitorView();
                    break;
                case "WorkScheduleView":
                    view = new Views.Standard.WorkScheduleListView();
                    break;
                case "AttendanceListView":
                    view = new Views.Standard.AttendanceListView();
                    break;
                default:
                    // ArgumentException's second argument is its parameter-name slot, and here it
                    // receives the unmatched value itself. ParamName therefore reports, for
                    // example, "FooView" rather than "name", and a null name leaves it null.
                    throw new ArgumentException("Undefined view name", name);
            }
            // These settings run after construction and before return, so the caller always
            // receives a view that already carries them. A null identifier, caption or image is
            // passed on unchecked.
            view.Identifier = identifier;
            view.Caption = viewCaption;
            view.Image = viewImage;
            return view;
        }
    }
}
