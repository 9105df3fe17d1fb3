/*
 * Optional filters for an event log search by employee and time span; each is nullable so a
 * criterion may be left out.
 */
using System;

namespace Dratara.Rcp.Domain.SearchParameters
{
    public class EventLogEntrySearchParameters
    {
        public int? EmployeeID { get; set; }
        public DateTime? From { get; set; }
        public DateTime? To { get; set; }
    }
}
