/*
 * FillView offers every group and employee and defaults to the current calendar month and an
 * export.csv in the user's documents folder. The generate command checks the selection and the
 * file name, then resolves the chosen groups or employees with the WorkHistorySelection helpers.
 * It calculates each employee's totals for the period and writes a header plus one line per
 * employee. File-system errors during the write are shown in the view rather than thrown.
 */
using System;
using System.IO;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Rcp.Application.Views.StandardView.ReportCenter.GroupReport;
using Dratara.Rcp.Infrastructure.Data;
using static Dratara.Rcp.Application.Presenters.StandardView.WorkHistorySelection;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    /// <summary>Writes a line of period totals (in minutes) for each chosen employee to a semicolon-separated file.</summary>
    public class ExportFileGeneratorViewPresenter : DocumentViewPresenter<IExportFileGeneratorView>, IExportFileGeneratorViewPresenter, IExportFileGeneratorViewEvents
    {
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new ExportFileGeneratorViewPresenter(services, viewUID);

        protected ExportFileGeneratorViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public override void LocalizeView()
        {
            View.FormCaption = "Export file generator";
            View.LabelFilePathCaption = "File";
            View.ButtonGenerateCaption = "Generate";
        }

        public override void FillView()
        {
            var db = Services.GetService<Database>();
            View.FillGroupAndEmployeeSelector(new GroupDataService(db).GetAll(), new EmployeeDataService(db).GetAll());
            // This is the first day of the current month. AddMonths(1) then reaches day 1 of the
            // next month and AddDays(-1) steps back, so a 30-day month gives day 1 to day 30.
            var month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            View.SetDefaultValues(true, month, month.AddMonths(1).AddDays(-1), Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "export.csv"));
        }

        public void OnGenerateFileCommand()
        {
            // Checks run in order and stop at the first problem, so an empty selection is reported
            // even when the file name is also empty.
            if (View.SelectedObjectsId.Length == 0)
            {
                View.ShowError(EmptySelection);
                return;
            }
            if (string.IsNullOrWhiteSpace(View.FilePath))
            {
                View.ShowError("Enter the name of the file.");
                return;
            }
            // Clears any earlier error before the work starts.
            View.HideError();
            var db = Services.GetService<Database>();
            // Range receives both the month and year and the explicit start and end dates, plus
            // the TimeRangeMonth choice, and returns the one period used for every line.
            var (from, to) = Range(View.TimeRangeMonth, View.Year, View.Month, View.DateStartOfPeriod, View.DateEndOfPeriod);
            // The header's column order must match the values joined below. From and To are the
            // same on every line and are written as yyyy-MM-dd.
            var lines = new[] { "RcpId;LastName;FirstName;From;To;Norm;WorkTime;LateEntries;EarlyDepartures;Overtime;NightHours;SundaysAndHolidays" }
                .Concat(Calculate(db, Resolve(db, View.RadioGroupWho == 1, View.SelectedObjectsId), from, to).Select(h => string.Join(";",
                    h.TaEmployee.RcpId, h.TaEmployee.EmployeeLastName, h.TaEmployee.EmployeeFirstName, $"{from:yyyy-MM-dd}", $"{to:yyyy-MM-dd}",
                    Minutes(h.BottomSumsItems.CalendarWorkingHours), Minutes(h.BottomSumsItems.CalculatedWorkingHours), h.BottomSumsItems.LateEntries,
                    h.BottomSumsItems.EarlyDepartures, Minutes(h.BottomSumsItems.Overtimes), Minutes(h.BottomSumsItems.NightHours), Minutes(h.BottomSumsItems.SundaysAndHolidays))));
            try
            {
                // Select and Concat are lazy, so the per-line formatting actually runs inside
                // WriteAllLines. Only the four listed exception types are caught; any other
                // exception propagates.
                File.WriteAllLines(View.FilePath, lines);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException)
            {
                View.ShowError(e.Message);
                return;
            }
            // Reached only after a successful write.
            View.ShowResult("Written: " + View.FilePath);
        }

        /// <summary>
        /// Truncates toward zero. For example, a span of 1 h 30 min 50 s, about 90.83 minutes, is
        /// written as 90.
        /// </summary>
        private static int Minutes(TimeSpan time) => (int)time.TotalMinutes;
    }
}
