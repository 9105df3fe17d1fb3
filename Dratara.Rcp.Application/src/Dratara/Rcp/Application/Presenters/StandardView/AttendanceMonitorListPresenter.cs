/*
 * Shows, for every employee or only those in the selected groups, the last event logged in the
 * last N hours and a status derived from how many events fell in that window. OnGenerateResults
 * loads the window's events once, splits them per employee and classifies each. It then fills the
 * grid and the four counters. The status constants double as IDs in the lookup table FillView
 * hands to the view, so the two must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraPrinting;
using Dratara.Application.Presenters.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Domain.SearchParameters;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    /// <summary>
    /// Who is in and who is out: each employee's last event of the observed hours; an odd number of
    /// events there means present, a last event that starts an exit on duty (an overtime type's start event) means on duty.
    /// </summary>
    public class AttendanceMonitorListPresenter : DocumentViewPresenter<IAttendanceMonitorView>, IAttendanceMonitorListPresenter, IAttendanceMonitorViewEvents
    {
        /// <summary>
        /// Stored on EventLogEntry.Status and shown through the lookup built in FillView.
        /// </summary>
        public const int Absent = 0, Present = 1, ExitOnDuty = 2;

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new AttendanceMonitorListPresenter(services, viewUID);

        protected AttendanceMonitorListPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public override void LocalizeView()
        {
            View.FormCaption = "Attendance monitor";
            View.LayoutControlGroupPropretiesCaption = "Properties";
            View.LayoutControlGroupWhenCaption = "When";
            View.LayoutControlGroupWhoCaption = "Who";
            View.LayoutControlGroupResultsCaption = "Results";
            View.LayoutControlItemBackwardObservationTimeCaption = "Hours back";
            View.LayoutControlItemSelectedGroupCaption = "Groups";
            View.ButtonGetResultsCaption = "Get results";
            View.ButtonReportGeneratorCaption = "Report";
            View.RadioGroupWhoItemAllEmployessCaption = "All employees";
            View.RadioGroupWhoItemGroupCaption = "Groups";
            View.GridColumnEmployeeLastNameCaption = "Last name";
            View.GridColumnEmployeeFirstNameCaption = "First name";
            View.GridColumnStatusCaption = "Status";
            View.GridColumnLoggedDateCaption = "Date";
            View.GridColumnLoggedTimeCaption = "Time";
            View.GridColumnEventTypeNameCaption = "Event";
            View.GridColumnAttendanceTypeNameCaption = "Attendance";
            View.GridColumnTerminalCaption = "Terminal";
            View.GridColumnGroupCaption = "Group";
            View.GridColumnRepositoryNullText = "";
            View.LayoutControlGroupSummaryInformationsCaption = "Summary";
            View.LayoutControlItemCountOfPresentCaption = "Present";
            View.LayoutControlItemCountOfAbsenteesCaption = "Absent";
            View.LayoutControlItemExitOnDutyCaption = "Exit on duty";
            View.LayoutControlItemEmployeeCountCaption = "Employees";
        }

        public override void FillView()
        {
            View.CreateGridCollumns();
            var statuses = new DataTable();
            statuses.Columns.Add("ID", typeof(int));
            statuses.Columns.Add("Name", typeof(string));
            statuses.Rows.Add(Absent, "Out");
            statuses.Rows.Add(Present, "In");
            statuses.Rows.Add(ExitOnDuty, "Exit on duty");
            View.FillStatuses(statuses);
            View.FillGroups(Services.GetService<GroupDataService>().GetAll());
            // The window starts twelve hours back, with the all-employees option selected.
            View.SetBackwardObservationTime(12);
            View.SetRadioGroupWho(0);
        }

        public void OnGenerateResults()
        {
            var groups = View.SelectedGroups;
            // Value 1 is the groups option, which needs at least one group; value 0 covers
            // everyone.
            if (View.RadioGroupWhoValue == 1 && groups.Count == 0)
            {
                View.SetInfo("Select at least one group.");
                return;
            }
            var now = DateTime.Now;
            // A negative hours value is clamped to zero, giving an empty window; deleted entries
            // and ones after now are dropped.
            var events = Services.GetService<EventLogEntryDataService>().Find(new EventLogEntrySearchParameters { From = now.AddHours(-Math.Max(View.BackwardObservationTimoValue, 0)) })
                .Where(e => !e.IsDeleted && e.LoggedOn <= now).ToList();
            // Event type IDs that start an overtime type; an even count ending on one of these
            // counts as an exit on duty.
            var dutyStarts = new DataService<OvertimeType>(Services.GetService<Database>()).GetAll().Select(t => t.StartEventTypeID).ToList();
            var results = new List<EventLogEntry>();
            // An employee without a group matches only if group ID 0 is selected.
            foreach (var employee in Services.GetService<EmployeeDataService>().GetAll().Where(e => View.RadioGroupWhoValue != 1 || groups.Contains(e.GroupID ?? 0)))
            {
                var own = events.Where(e => e.EmployeeID == employee.ID).ToList();
                // Takes the last entry in the order Find returned them; an employee with no events
                // gets a blank entry carrying just the employee, so every employee still gets a
                // row.
                var last = own.LastOrDefault() ?? new EventLogEntry { EmployeeID = employee.ID, Employee = employee };
                // An odd count means present, e.g. three events; an even, non-zero count whose
                // last event type starts overtime means exit on duty; anything else, including no
                // events, means absent. The status is written onto the entry itself.
                last.Status = own.Count % 2 == 1 ? Present : own.Count > 0 && dutyStarts.Contains(last.EventTypeID) ? ExitOnDuty : Absent;
                results.Add(last);
            }
            View.FillResult(results);
            View.SetEmployeeCountValue(results.Count.ToString());
            View.SetCountOfPresentValue(results.Count(r => r.Status == Present).ToString());
            View.SetCountOfAbsenteesValue(results.Count(r => r.Status == Absent).ToString());
            View.SetExitOnDutyValue(results.Count(r => r.Status == ExitOnDuty).ToString());
            // The same now fixes the window end and the time shown as the last refresh.
            View.SetInfo("Last refresh: " + now.ToString("yyyy-MM-dd HH:mm"));
        }

        /// <summary>
        /// Previews whatever the grid holds now; it does not regenerate.
        /// </summary>
        public void OnGenerateReport() => new PrintableComponentLink { Component = View.ReportGridControl }.ShowRibbonPreviewDialog(null);
    }
}
