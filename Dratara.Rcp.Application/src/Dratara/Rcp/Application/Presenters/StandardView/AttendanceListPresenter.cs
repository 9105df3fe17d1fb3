/*
 * Builds an attendance grid for the chosen month or period and the chosen employees or groups.
 * Generate resolves the employees and gets their calculated day histories. It writes one DataTable
 * row per day, with a text cell per employee and optional summary columns, plus a list of cell
 * styles (colour, bold, warning) keyed by employee column and date, and hands both to the view.
 * The eight option flags decide what goes into each cell. Toggling one repaints the buttons and,
 * once results exist, regenerates at once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Helpers;
using Dratara.Rcp.Infrastructure.Data;
using static Dratara.Rcp.Application.Presenters.StandardView.WorkHistorySelection;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    /// <summary>
    /// A row per day and a column per employee: what the calculation engine gives for that day
    /// (absence, late arrival, early exit, first and last entry, work time), as the options choose.
    /// </summary>
    public class AttendanceListPresenter : DocumentViewPresenter<IAttendanceListView>, IAttendanceListPresenter, IAttendanceListViewEvents
    {
        /// <summary>
        /// Option flags read by Generate; all start on except _absenceNames, so absences show their
        /// codes until names are switched on.
        /// </summary>
        private bool _absence = true, _delay = true, _earlyExit = true, _firstAndLast = true, _workHours = true, _color = true, _absenceNames, _summary = true;
        /// <summary>
        /// Set after the first successful Generate; until then toggling an option only updates the
        /// buttons.
        /// </summary>
        private bool _generated;

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new AttendanceListPresenter(services, viewUID);

        protected AttendanceListPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
            EnableReportCommand();
        }

        public override void LocalizeView()
        {
            View.GroupTimeRangeText = "When";
            View.RadioMonthText = "Month";
            View.LueMonthColumnName = "Month";
            View.RadioTimeRangePeriodText = "Period";
            View.ItemDateStartOfPeriodText = "From";
            View.ItemDateEndOfPeriodText = "To";
            View.GroupWhoText = "Who";
            View.RadioWhoEmployeesText = "Employees";
            View.RadioWhoGroupsText = "Groups";
            View.SelectedObjectsText = "Selected";
            View.GroupResultText = "Results";
            View.GridColumnDateCaption = "Date";
            View.GridColumnDayOfWeekCaption = "Day";
            View.ButtonGetResultsCaption = "Get results";
            View.ButtonReportCaption = "Report";
            View.GroupOptionsText = "Options";
            View.ButtonOptionShowAbsences = "Absences";
            View.ButtonOptionShowLate = "Late arrivals";
            View.ButtonOptionShowEarlierExits = "Early exits";
            View.ButtonOptionShowFirstAndLastEntry = "First and last entry";
            View.ButtonOptionShowWorkHoursCalculatedSum = "Work time";
            View.ButtonOptionShowBackgroundColor = "Colours";
            View.ButtonOptionShowAbsenceNames = "Absence names";
            View.ButtonOptionShowSummary = "Summary";
        }

        public override void FillView()
        {
            var db = Services.GetService<Database>();
            View.SetEmployees(new EmployeeDataService(db).GetAll());
            View.SetGroups(new GroupDataService(db).GetAll());
            var month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // The default range is the current month: its first day, and the first of next month
            // minus one day, which lands on the 28th, 29th, 30th or 31st as the month needs; no
            // objects start selected.
            View.SetDefaultValues(true, month, month.AddMonths(1).AddDays(-1), Employees, new int[0]);
            ShowOptions();
            // Result and report buttons stay disabled until Generate has filled the grid.
            View.EnableAllButtons(false);
        }

        public void OnGenerateResultCommand() => Generate(false);

        public void OnGenerateReportCommand()
        {
            // The grid is filled in report layout and shown; the second call puts it back in
            // screen layout, and on an empty selection both calls just show the same error.
            if (Generate(true))
                View.ShowReport("Attendance list", string.Empty, string.Empty, DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
            Generate(false);
        }

        /// <summary>
        /// Returns false, leaving the grid unchanged, only when nothing is selected; otherwise
        /// fills the grid and returns true.
        /// </summary>
        private bool Generate(bool forReport)
        {
            var ids = View.SelectedObjectsId;
            if (ids.Count == 0)
            {
                View.ShowError(EmptySelection);
                return false;
            }
            View.HideError();
            var db = Services.GetService<Database>();
            // from and to come from Range, given whether the month radio is on and both the month
            // and the period inputs.
            var (from, to) = Range(View.TimeRangeMonth, View.Year, View.Month, View.DateStartOfPeriod, View.DateEndOfPeriod);
            // ids are group IDs when the Groups radio is on and employee IDs otherwise; the
            // resulting employee list fixes the column order.
            var employees = Resolve(db, View.RadioGroupWho == Groups, ids);
            var histories = Calculate(db, employees, from, to);
            var table = new DataTable();
            table.Columns.Add("Date", typeof(string)).Caption = "Date";
            table.Columns.Add("DayOfWeek", typeof(string)).Caption = "Day";
            // Employee columns are named by ID, so the style cells built below, whose EmployeeID
            // is the same string, line up with them.
            foreach (var employee in employees)
                table.Columns.Add(employee.ID.ToString(), typeof(string)).Caption = employee.UserFriendlyNameWithoutRcpId;
            // Summary columns come last, so the values added to each row after the employee cells
            // must follow this order.
            if (_summary)
            {
                table.Columns.Add("Attendance", typeof(int)).Caption = "Present";
                table.Columns.Add("Absent", typeof(int)).Caption = "Absent";
                table.Columns.Add("Sum", typeof(string)).Caption = "Work time";
            }
            var cells = new List<RowCellEmployeeAttendanceList>();
            foreach (var day in Days(from, to))
            {
                var row = new List<object> { day.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture), CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(day.DayOfWeek) };
                // Single throws unless each history has exactly one item for the day; items[i] is
                // read against employees[i], so histories must come in employee order.
                var items = histories.Select(h => h.DaysListViewItems.Single(d => d.WorkDayDate == day)).ToList();
                for (var i = 0; i < employees.Count; i++)
                {
                    var item = items[i];
                    // A day with positive norm time, no absence type and neither entry nor exit
                    // counts as unexplained absence; e.g. a norm of 8:00 with no registrations
                    // gives "Absent".
                    var absent = item.AbsenceType == null && item.NormTime > TimeSpan.Zero && item.FirstEntry == null && item.LastExit == null;
                    var text = new List<string>();
                    if (_absence && item.AbsenceType != null)
                        text.Add(_absenceNames ? item.AbsenceType.Name : item.AbsenceType.Code);
                    if (_absence && absent)
                        text.Add("Absent");
                    if (_delay && item.LateArrival > TimeSpan.Zero)
                        text.Add("Late " + Time(item.LateArrival));
                    if (_earlyExit && item.EarlyDeparture > TimeSpan.Zero)
                        text.Add("Early exit " + Time(item.EarlyDeparture));
                    if (_firstAndLast && (item.FirstEntry != null || item.LastExit != null))
                        text.Add($"{item.FirstEntry:HH:mm}-{item.LastExit:HH:mm}");
                    // CalculatedTime is nullable; a null value fails the comparison and adds
                    // nothing.
                    if (_workHours && item.CalculatedTime > TimeSpan.Zero)
                        text.Add(Time(item.CalculatedTime));
                    // An empty list yields an empty cell.
                    row.Add(string.Join(", ", text));
                    cells.Add(new RowCellEmployeeAttendanceList
                    {
                        EmployeeID = employees[i].ID.ToString(), DayDate = day, BackgroundColor = _color && item.Color != 0 ? item.Color : (int?)null,
                        FontStyleBold = item.LateArrival > TimeSpan.Zero || item.EarlyDeparture > TimeSpan.Zero, IsWarning = item.IsError || item.IsWarning
                    });
                }
                if (_summary)
                {
                    // Present counts employees with any entry or exit that day.
                    row.Add(items.Count(d => d.FirstEntry != null || d.LastExit != null));
                    // Absent counts both recorded absence types and the unexplained absences
                    // defined above, whether or not the Absences option is on.
                    row.Add(items.Count(d => d.AbsenceType != null || d.NormTime > TimeSpan.Zero && d.FirstEntry == null && d.LastExit == null));
                    // Sums ticks with null calculated times as zero; e.g. 7:30 and 8:00 sum to
                    // 15:30 before Time formats it.
                    row.Add(Time(TimeSpan.FromTicks(items.Sum(d => d.CalculatedTime?.Ticks ?? 0))));
                }
                table.Rows.Add(row.ToArray());
            }
            View.FillResult(table, cells, forReport);
            View.AdjustViewGridControl(forReport, _summary);
            View.EnableAllButtons(true);
            _generated = true;
            return true;
        }

        /// <summary>
        /// Flips the flag passed by reference, so each command below maps onto exactly one field.
        /// </summary>
        private void Toggle(ref bool option)
        {
            option = !option;
            ShowOptions();
            // Regenerating reruns the whole calculation with the current range and selection, not
            // just a redraw.
            if (_generated)
                Generate(false);
        }

        private void ShowOptions()
        {
            View.ActiveButtonShowAbsence(_absence);
            View.ActiveButtonShowDelay(_delay);
            View.ActiveButtonShowEarlyExit(_earlyExit);
            View.ActiveButtonShowFirstAndLastEntry(_firstAndLast);
            View.ActiveButtonShowWorkHoursCalculatedSum(_workHours);
            View.ActiveButtonShowBackgroundColor(_color);
            View.ActiveButtonShowAbsenceNames(_absenceNames);
            View.ActiveButtonShowSummary(_summary);
        }

        public void OnOptionShowAbsenceCommand() => Toggle(ref _absence);

        public void OnOptionShowDelayCommand() => Toggle(ref _delay);

        public void OnOptionShowEarlyExitCommand() => Toggle(ref _earlyExit);

        public void OnOptionShowFirstAndLastEntryCommand() => Toggle(ref _firstAndLast);

        public void OnOptionShowWorkHoursCalculatedSumCommand() => Toggle(ref _workHours);

        public void OnOptionShowBackgroundColorCommand() => Toggle(ref _color);

        public void OnOptionShowAbsenceNamesCommand() => Toggle(ref _absenceNames);

        public void OnOptionShowSummaryCommand() => Toggle(ref _summary);
    }
}
