using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Infrastructure.Data
{
    /// <summary>
    /// The event log as a text file: a header line, then a line per event whose tab-separated fields
    /// are its time, its employee's RCP ID, last and first names, and its event type's code and name.
    /// </summary>
    public static class EventLogEntryFile
    {
        private const string TimeFormat = "yyyy-MM-dd HH:mm:ss";
        private const string Header = "LoggedOn\tRcpID\tLastName\tFirstName\tEventTypeCode\tEventTypeName";

        public static int Export(Database db, string path)
        {
            var events = new EventLogEntryDataService(db).GetAll().OrderBy(e => e.LoggedOn).ToList();
            File.WriteAllLines(path, new[] { Header }.Concat(events.Select(e => string.Join("\t",
                e.LoggedOn.ToString(TimeFormat, CultureInfo.InvariantCulture), e.EmployeeRcpId, e.EmployeeLastName, e.EmployeeFirstName, e.EventTypeCode, e.EventTypeName))));
            return events.Count;
        }

        /// <summary>Adds the file's events that are not yet in the log, and the employees and event types they name that are missing.</summary>
        public static int Import(Database db, string path)
        {
            var lines = File.ReadAllLines(path);
            if (lines.Length == 0 || lines[0] != Header)
                throw new FormatException("The file is not an event log export.");
            var employees = new DataService<Employee>(db);
            var types = new DataService<EventType>(db);
            var log = new EventLogEntryDataService(db);
            var count = 0;
            foreach (var fields in lines.Skip(1).Where(l => l.Length > 0).Select(l => l.Split('\t')))
            {
                if (fields.Length != 6 || !DateTime.TryParseExact(fields[0], TimeFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out var loggedOn))
                    throw new FormatException("The line \"" + string.Join(" ", fields) + "\" is not an event.");
                var employee = employees.GetWhere("RcpID", fields[1]).FirstOrDefault();
                if (employee == null)
                    employees.Add(employee = new Employee { RcpID = fields[1], LastName = fields[2], FirstName = fields[3] });
                var type = types.GetWhere("Code", fields[4]).FirstOrDefault();
                if (type == null)
                    types.Add(type = new EventType { Code = fields[4], Name = fields[5] });
                if (log.GetWhere("EmployeeID", employee.ID).Any(e => e.LoggedOn == loggedOn && e.EventTypeID == type.ID))
                    continue;
                log.Add(new EventLogEntry { EmployeeID = employee.ID, EventTypeID = type.ID, LoggedOn = loggedOn });
                count++;
            }
            return count;
        }
    }
}
