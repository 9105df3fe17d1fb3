/*
 * Gives each employee exactly two lines: a fixed header of eight column names and one row of the
 * period's sums in the same order. Totals is public and static so the master report can append the
 * same block.
 */
using System.Collections.Generic;
using Dratara.Rcp.Application.Services.CalculationEngine.Common;

namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.ReportCenter.Reports
{
    public class WorkPeriodTotalSumsAllInOneReport : WorkHistoryAllInOneReport
    {
        protected override string Title => "Work history - totals of the period";

        protected override IEnumerable<string> Lines(TaWorkHistoryWrapper history) => Totals(history.BottomSumsItems);

        public static IEnumerable<string> Totals(TaWorkResults.TaBottomSumsItems s) => new[]
        {
            Row("Norm", "Work time", "Balance", "Late entries", "Early departures", "Overtime", "Night hours", "Sundays and holidays"),
            Row(s.CalendarWorkingHours, s.CalculatedWorkingHours, s.Balance, s.LateEntries, s.EarlyDepartures, s.Overtimes, s.NightHours, s.SundaysAndHolidays)
        };
    }
}
