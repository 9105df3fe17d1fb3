/*
 * Checks that the work-history loader and calculator turn one stored day into the right worked
 * time. The test builds a fresh SQL Server Compact database in a temporary folder and upgrades it
 * to the current schema. It then stores a fixed 08:00–16:00 day type, a calendar that gives that
 * type to 4 March 2024, and an employee on that calendar. It also stores three entry events, one
 * of them marked deleted. The loaded data goes through the calculator for that single day, and the
 * test reads back the day total and the event details.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using Dratara.Rcp.Application.Services.CalculationEngine;
using Dratara.Rcp.Application.Services.CalculationEngine.Common;
using Dratara.Rcp.Domain;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Domain.Enumerations;
using Dratara.Rcp.Infrastructure.Data;
using Xunit;

namespace Dratara.Tests.CalculationEngine
{
    public class WorkHistoryDataLoaderTests : IDisposable
    {
        /// <summary>
        /// A new GUID folder per test instance keeps parallel runs from sharing a database file.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Deletes the folder and the database file in it recursively once the test is done.
        /// </summary>
        public void Dispose() => Directory.Delete(_folder, true);

        [Fact]
        public void StoredDayIsCalculatedFromItsCalendarDayType()
        {
            Directory.CreateDirectory(_folder);
            // The database file does not exist yet, so it must be created and upgraded before any
            // service can write to it.
            var db = new Database(new ConnectionStringSettings("test", "Data Source=" + Path.Combine(_folder, "rcp.sdf"), Database.SqlServerCompactProvider));
            db.CreateDatabaseFile();
            Schema.Upgrade(db);
            var day = new DateTime(2024, 3, 4);
            // TimeValue holds minutes after midnight, so 480 and 960 are 08:00 and 16:00, and 300
            // and 1140 are 05:00 and 19:00.
            var type = new CalendarDayType { Name = "Office", Type = CalendarDayTypes.WorkingDay, WorkTime = new WorkTime { Type = (byte)WorkTimeType.Fixed, From = new TimeValue(480), To = new TimeValue(960) }, DayDefBegin = new TimeValue(300), DayDefEnd = new TimeValue(1140) };
            new DataService<CalendarDayType>(db).Add(type);
            var calendar = new Calendar { Name = "2024", Year = 2024 };
            new DataService<Calendar>(db).Add(calendar);
            // The day is only tied to its type through this row, so the calculator can find the
            // day type only through the employee's calendar.
            new DataService<CalendarDay>(db).Add(new CalendarDay { CalendarID = calendar.ID, CalendarDayTypeID = type.ID, Date = day });
            var employee = new Employee { RcpID = "7", LastName = "Nowak", CalendarID = calendar.ID };
            new DataService<Employee>(db).Add(employee);
            var entry = new EventType { Code = "IN", Name = "Entry" };
            new DataService<EventType>(db).Add(entry);
            var events = new EventLogEntryDataService(db);
            // Each value is minutes after midnight of the day: 475 is 07:55, 600 is 10:00 and 965
            // is 16:05. Only the 600 entry is flagged IsDeleted.
            foreach (var minutes in new[] { 475, 600, 965 })
                events.Add(new EventLogEntry { EmployeeID = employee.ID, EventTypeID = entry.ID, LoggedOn = day.AddMinutes(minutes), IsDeleted = minutes == 600 });

            // The loader is given the same day as both start and end, so the result holds exactly
            // one day row.
            var result = new WorkHistoryCalculator(WorkHistoryDataLoader.Load(db, employee.ID, day, day)).Calculate(day, day);

            // 07:55-16:05 (the deleted 10:00 event left out) counted 08:00-16:00 = 480.
            Assert.Equal(TimeSpan.FromMinutes(480), result.DaysListViewItems.Single().CalculatedTime);
            Assert.Equal("Entry", result.DaysDetailsItems[1].EventName);
        }
    }
}
