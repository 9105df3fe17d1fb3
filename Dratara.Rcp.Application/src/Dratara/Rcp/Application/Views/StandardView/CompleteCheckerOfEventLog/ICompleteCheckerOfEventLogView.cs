/*
 * View for the event-log completeness check. A handler reads and writes the date range and then
 * passes the check results to FillResults. Both bounds are nullable, so whoever reads them has to
 * handle an unset end.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Views.Core;

namespace Dratara.Rcp.Application.Views.StandardView.CompleteCheckerOfEventLog
{
    public interface ICompleteCheckerOfEventLogView : IView
    {
        DateTime? DateFrom { get; set; }
        DateTime? DateTo { get; set; }
        void FillResults(IList<CompleteCheckerOfEventLogResult> results);
    }
}
