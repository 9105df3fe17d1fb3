/*
 * Builds attendance reports for the employees of the chosen groups and either shows them on screen
 * or writes them to files in a chosen folder. Both commands first call Read, which takes the
 * report kind, the dates and the employees from the view and stops with an error message when
 * something is missing. Leave reports get per-employee leave lists from LeavesOf and a range from
 * DateRange. The other kinds get the work histories returned by Calculate. Each of those kinds is
 * sent to the view method at the index of its kind.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Rcp.Application.Services.CalculationEngine.Common;
using Dratara.Rcp.Application.Services.Security;
using Dratara.Rcp.Application.Views.StandardView.ReportCenter.GroupReport;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using static Dratara.Rcp.Application.Presenters.StandardView.WorkHistorySelection;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    /// <summary>
    /// The report creator: the chosen kind of report for the employees of the chosen groups, previewed or
    /// written to files (one for all, one per group or one per employee).
    /// </summary>
    public class ReportsCreatorViewPresenter : DocumentViewPresenter<IReportsCreatorView>, IReportsCreatorViewPresenter, IReportsCreatorViewEvents
    {
        /// <summary>
        /// Report kinds. Each value is the index into Names, and values 0 to 4 are also the index
        /// into the show and export method arrays, so all three must keep the same order. Leaves
        /// (5) has no array entry and takes its own branch.
        /// </summary>
        public const int DaysList = 0, DaysListDetails = 1, AttTypeSums = 2, Discrepancies = 3, PeriodTotals = 4, Leaves = 5;
        private static readonly string[] Names = { "days", "days-details", "attendance-types", "discrepancies", "period-totals", "leaves" };
        /// <summary>
        /// Handed unchanged to every show and export call.
        /// </summary>
        private readonly Dictionary<string, string> _languagePack = new Dictionary<string, string>();
        /// <summary>
        /// Whether the last toggle selected all groups. It starts false, so the first toggle
        /// selects them and the next one unselects them.
        /// </summary>
        private bool _allGroups;

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new ReportsCreatorViewPresenter(services, viewUID);

        protected ReportsCreatorViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public override void LocalizeView() => View.Caption = "Report creator";

        public override void FillView()
        {
            var db = Services.GetService<Database>();
            View.FillGroups(new GroupDataService(db).GetAll());
            View.FillListOfMonths();
            View.FillListOfFileTypes(new List<string> { "pdf", "xls", "rtf" });
            // Defaults the range to the current month: the 1st, and the day before the 1st of the
            // next month, which is the 31st in January and the 28th or 29th in February.
            var month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            View.SetDateRange(true, month, month.AddMonths(1).AddDays(-1));
            View.CheckReportOptions(0);
            View.SetDestinationPath(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments));
        }

        public void OnSelectUnSelectGroups() => View.SelectUnselectGroups(_allGroups = !_allGroups);

        /// <summary>
        /// Shows one report covering every resolved employee.
        /// </summary>
        public void OnGenerateReport()
        {
            if (!Read(out var type, out var employees, out var from, out var to))
                return;
            var login = Login;
            if (type == Leaves)
                View.EmployeeLeaveReportShow(LeavesOf(employees, from), DateRange(from, to), login, _languagePack);
            else
            {
                // The array entries follow the kind constants, so kind 3 (Discrepancies) calls
                // WorkHistoryDiscrepanciesReportShow.
                var histories = Calculate(Services.GetService<Database>(), employees, from, to);
                new Action<List<TaWorkHistoryWrapper>, string, Dictionary<string, string>>[]
                {
                    View.WorkHistoryDaysListReportAllInOneShow, View.WorkHistoryDaysListDetailsAllInOneReportShow, View.WorkHistoryAttTypeSumsReportShow,
                    View.WorkHistoryDiscrepanciesReportShow, View.WorkPeriodTotalSumsReportShow
                }[type](histories, login, _languagePack);
            }
        }

        /// <summary>
        /// Writes one file per part, and every file uses the same kind, dates and format.
        /// </summary>
        public void OnGenerateReportToFile()
        {
            if (!Read(out var type, out var employees, out var from, out var to))
                return;
            // Checked before any report is built, so a missing folder produces no files at all.
            if (!Directory.Exists(View.DestinationPath))
            {
                View.ShowError("Select an existing folder.");
                return;
            }
            // ReportOption 1 gives one part per group, named by its GroupName. Option 2 gives one
            // part per employee, named by its RcpID. Any other value gives a single part named all
            // that holds every employee.
            var parts = View.ReportOption == 1 ? employees.GroupBy(e => e.GroupName).Select(g => (Name: g.Key, Employees: g.ToList()))
                : View.ReportOption == 2 ? employees.Select(e => (Name: e.RcpID, Employees: new List<Employee> { e }))
                : new[] { (Name: "all", Employees: employees) };
            var extension = string.IsNullOrEmpty(View.FileReportFormat) ? "pdf" : View.FileReportFormat;
            foreach (var part in parts)
            {
                // For example, kind Discrepancies with the part all and pdf gives
                // discrepancies-all-<first day as yyyyMMdd>-<last day as yyyyMMdd>.pdf in the
                // chosen folder.
                var file = Path.Combine(View.DestinationPath, $"{Names[type]}-{part.Name}-{from:yyyyMMdd}-{to:yyyyMMdd}.{extension}");
                if (type == Leaves)
                    View.EmployeeLeaveReportExport(LeavesOf(part.Employees, from), DateRange(from, to), Login, _languagePack, file);
                else
                {
                    // Histories are calculated per part, so each file holds only the employees of
                    // its part.
                    var histories = Calculate(Services.GetService<Database>(), part.Employees, from, to);
                    new Func<List<TaWorkHistoryWrapper>, string, Dictionary<string, string>, string, List<string>>[]
                    {
                        View.WorkHistoryDaysListReportAllInOneExport, View.WorkHistoryDaysListDetailsAllInOneReportExport, View.WorkHistoryAttTypeSumsReportExport,
                        View.WorkHistoryDiscrepanciesReportExport, View.WorkPeriodTotalSumsReportExport
                    }[type](histories, Login, _languagePack, file);
                }
            }
        }

        /// <summary>
        /// Checks the selection in this order: report kind, then employees, then dates. Only the
        /// first error found is shown, so with no kind and no groups selected just the kind message
        /// appears. Times are cut from both dates, so the range covers whole days.
        /// </summary>
        private bool Read(out int type, out List<Employee> employees, out DateTime from, out DateTime to)
        {
            // Only the first selected kind is used, and none selected yields -1.
            type = View.SelectedTypesOfReports.DefaultIfEmpty(-1).First();
            from = View.DateRangeFrom.Date;
            to = View.DateRangeTo.Date;
            employees = Resolve(Services.GetService<Database>(), true, View.SelectedGroups);
            var error = type < 0 ? "Select the kind of report." : employees.Count == 0 ? "Select groups that have employees." : to < from ? "Enter a first day that is not after the last day." : null;
            if (error != null)
                View.ShowError(error);
            else
                View.HideError();
            return error == null;
        }

        /// <summary>
        /// Empty when there is no operator session service.
        /// </summary>
        private string Login => Services.GetService<OperatorSession>()?.CurrentOperator.Login ?? string.Empty;

        /// <summary>
        /// Month only when the range is exactly one calendar month. The 1st to the 30th of April
        /// gives Month, but the 1st to the 29th gives Range. The year is always that of the first
        /// day.
        /// </summary>
        private static EmployeeWorkHistoryDateRange DateRange(DateTime from, DateTime to) =>
            new EmployeeWorkHistoryDateRange(from, to, from.Day == 1 && to == from.AddMonths(1).AddDays(-1) ? EmployeeWorkHistoryDateRangeType.Month : EmployeeWorkHistoryDateRangeType.Range, from.Year);

        /// <summary>
        /// Returns one list per employee, in the order of employees, so the outer index lines up
        /// with the employee list. Only leaves whose Year equals the first day's year are read, in
        /// one query, and then split by EmployeeID. An employee with no leaves gets an empty list.
        /// </summary>
        private List<List<EmployeeLeave>> LeavesOf(List<Employee> employees, DateTime from)
        {
            var leaves = new DataService<EmployeeLeave>(Services.GetService<Database>()).GetWhere(nameof(EmployeeLeave.Year), from.Year);
            return employees.Select(e => leaves.Where(l => l.EmployeeID == e.ID).ToList()).ToList();
        }
    }
}
