/*
 * Lists each employee's days as a header row followed by one row per day, with each cell formatted
 * by Row according to its runtime type. DaysList is public and static so the master report can
 * reuse the same header and columns.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Rcp.Application.Services.CalculationEngine.Common;

namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.ReportCenter.Reports
{
    public class WorkHistoryDaysListAllInOneReport : WorkHistoryAllInOneReport
    {
        protected override string Title => "Work history - list of days";

        protected override IEnumerable<string> Lines(TaWorkHistoryWrapper history) => DaysList(history.DaysListViewItems);

        public static IEnumerable<string> DaysList(IEnumerable<TaWorkResults.TaDaysListItem> days) =>
            new[] { Row("Date", "Day", "First entry", "Last exit", "Norm", "Work time", "Late", "Early exit", "Comment") }
                .Concat(days.Select(d => Row(d.WorkDateStr, d.WorkDayName, d.FirstEntry, d.LastExit, d.NormTime, d.CalculatedTime, d.LateArrival, d.EarlyDeparture, d.Comment)));
    }
}
