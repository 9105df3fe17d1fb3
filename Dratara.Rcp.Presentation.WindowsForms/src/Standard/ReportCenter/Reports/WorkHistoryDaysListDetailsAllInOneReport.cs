/*
 * Lists each employee's day details. A summary item puts its attendance type in the second column
 * and leaves the third empty. An event item shows the event name, then the attendance type.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Rcp.Application.Services.CalculationEngine.Common;

namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.ReportCenter.Reports
{
    public class WorkHistoryDaysListDetailsAllInOneReport : WorkHistoryAllInOneReport
    {
        protected override string Title => "Work history - days with their events";

        protected override IEnumerable<string> Lines(TaWorkHistoryWrapper history) =>
            history.DaysDetailsItems.Select(d => Row(d.WorkDateStr, d.IsSummary ? d.AttTypeName : d.EventName, d.IsSummary ? null : d.AttTypeName, d.TotalTime, d.Comment));
    }
}
