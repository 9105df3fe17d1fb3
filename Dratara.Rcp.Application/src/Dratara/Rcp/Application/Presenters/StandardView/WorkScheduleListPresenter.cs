/*
 * Presenter for the work schedule screen. FillView loads employees and groups into the view and
 * defaults to the current month. OnGenerateResults resolves the chosen employees and loads their
 * calendar days, corrected days and absences within the range for the result grid. A flag records
 * whether results exist: refresh does nothing before the first generation, and a report request
 * generates results first when needed.
 */
using System;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using static Dratara.Rcp.Application.Presenters.StandardView.WorkHistorySelection;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    /// <summary>The chosen employees' calendar days, corrected days and absences over a month or a period.</summary>
    public class WorkScheduleListPresenter : DocumentViewPresenter<IWorkScheduleListView>, IWorkScheduleListPresenter, IWorkScheduleListViewEvents
    {
        /// <summary>
        /// Set only after a successful generation and never reset, so later refreshes and reports
        /// use whatever the view last received.
        /// </summary>
        private bool _generated;

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new WorkScheduleListPresenter(services, viewUID);

        protected WorkScheduleListPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
            // Turns on the Print report command for this document view.
            EnableReportCommand(Domain.Enumerations.CommandCodes.Print);
        }

        /// <summary>
        /// Sets fixed English captions directly on the view.
        /// </summary>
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
            View.ButtonOptionShowNamesOfDays = "Names of days";
            View.ButtonOptionShowCorrectedDays = "Corrected days";
            View.ButtonOptionShowAbsences = "Absences";
            View.ButtonOptionShowWorkingDays = "Working days";
            View.ButtonOptionShowAdditionalDays = "Additional days";
            View.ButtonOptionShowHolidaysAndDaysOff = "Holidays and days off";
            View.ButtonOptionShowBackgroundColor = "Colours";
            View.GroupOptionsReportText = "Report";
            View.RadioSummaryReportOfEmployeesText = "All employees together";
            View.RadioReportForIndividualGroupsOfEmployeesText = "Each group";
            View.RadioReportForIndividualEmployeesText = "Each employee";
            View.CheckboxSendEmailsToEmployeesText = "Send e-mails to employees";
            View.LabelFileFormatText = "File format";
            View.LabelPathDirectoryText = "Folder";
            View.ButtonSelectPathText = "Select";
        }

        public override void FillView()
        {
            var db = Services.GetService<Database>();
            View.SetEmployees(new EmployeeDataService(db).GetAll());
            View.SetGroups(new GroupDataService(db).GetAll());
            // First day of the current month. The period defaults to that month's first through
            // last day, so for a 30-day month it runs from day 1 to day 30. Employees is the
            // default who choice.
            var month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            View.SetDefaultValues(Employees, month, month.AddMonths(1).AddDays(-1));
        }

        public void OnGenerateResults()
        {
            var ids = View.SelectedObjectsId;
            // An empty selection shows an error and leaves _generated unchanged. A report request
            // that relies on this call therefore stops here too.
            if (ids.Count == 0)
            {
                View.ShowError(EmptySelection);
                return;
            }
            View.HideError();
            var db = Services.GetService<Database>();
            var (from, to) = Range(View.TimeRangeMonth, View.Year, View.Month, View.DateStartOfPeriod, View.DateEndOfPeriod);
            // The view's who radio selects whether the IDs are matched against groups or against
            // employees.
            var employees = Resolve(db, View.RadioGroupWho == Groups, ids);
            foreach (var employee in employees)
            {
                // An employee without a Calendar gets a new one, so CalendarDays can be assigned.
                // With a CalendarID, that calendar's days are reloaded and limited to the range.
                // Without one, CalendarDays is left as it was.
                employee.Calendar = employee.Calendar ?? new Calendar();
                employee.Calendar.CalendarDays = employee.CalendarID == null ? employee.Calendar.CalendarDays
                    : new DataService<CalendarDay>(db).GetWhere(nameof(CalendarDay.CalendarID), employee.CalendarID).Where(d => d.Date >= from && d.Date <= to).ToList();
            }
            // Local test applied to both the corrected days and the absences. The day must belong
            // to a resolved employee and fall within the inclusive range. Both tables are loaded
            // in full and filtered in memory.
            bool Chosen(DayBase d, int employeeId) => employees.Any(e => e.ID == employeeId) && d.Date >= from && d.Date <= to;
            View.FillResult(employees,
                new DataService<EmployeeCalendarDay>(db).GetAll().Where(d => Chosen(d, d.EmployeeID)).ToList(),
                new DataService<EmployeeAbsenceDay>(db).GetAll().Where(d => Chosen(d, d.EmployeeID)).ToList(),
                Days(from, to));
            // The grid filter is cleared before the redraw, so rows from the new data are shown
            // unfiltered.
            View.ClearActiveFilter();
            View.RefreshResult();
            _generated = true;
        }

        /// <summary>
        /// Does nothing until results have been generated at least once.
        /// </summary>
        public void OnRefreshResults()
        {
            if (_generated)
                View.RefreshResult();
        }

        /// <summary>
        /// Generates results first if none exist. If that stops on an empty selection, the flag
        /// stays false and no report is shown.
        /// </summary>
        public void OnGenerateReport()
        {
            if (!_generated)
                OnGenerateResults();
            if (_generated)
                View.ShowReport("Work schedule", string.Empty, string.Empty, DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
        }
    }
}
