/*
 * Lists, for each employee, the date and day name of every discrepancy item, skipping those marked
 * as summary.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Rcp.Application.Services.CalculationEngine.Common;

namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.ReportCenter.Reports
{
    public class WorkHistoryDiscrepanciesAllInOneReport : WorkHistoryAllInOneReport
    {
        protected override string Title => "Work history - discrepancies";

        protected override IEnumerable<string> Lines(TaWorkHistoryWrapper history) =>
            history.DiscrepanciesItems.Where(d => !d.IsSummary).Select(d => Row(d.WorkDateStr, d.WorkDayName));
    }
}
