using System;

namespace Dratara.Rcp.Application.Views.StandardView.CompleteCheckerOfEventLog
{
    /// <summary>A day of an employee whose events lack an entry or an exit.</summary>
    public class CompleteCheckerOfEventLogResult
    {
        public string Employee { get; set; }
        public DateTime Date { get; set; }
        public string Discrepancy { get; set; }
    }
}
