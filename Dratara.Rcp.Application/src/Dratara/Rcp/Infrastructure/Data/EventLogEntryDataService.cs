using System.Collections.Generic;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Domain.SearchParameters;

namespace Dratara.Rcp.Infrastructure.Data
{
    public class EventLogEntryDataService : DataService<EventLogEntry>
    {
        public EventLogEntryDataService(Database db) : base(db)
        {
        }

        /// <summary>The events of an employee, from a time, until a time (each when given), in time order.</summary>
        public List<EventLogEntry> Find(EventLogEntrySearchParameters parameters)
        {
            return Query($"SELECT * FROM [{Table}] WHERE (@p0 IS NULL OR [EmployeeID] = @p0) AND (@p1 IS NULL OR [LoggedOn] >= @p1) AND (@p2 IS NULL OR [LoggedOn] < @p2) ORDER BY [LoggedOn]",
                parameters.EmployeeID, parameters.From, parameters.To);
        }
    }
}
