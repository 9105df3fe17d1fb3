/*
 * Tests the data layer against a real SQL Server Compact file. xUnit builds a new instance for
 * each test, so the constructor gives every test a fresh database at the current schema, and
 * Dispose deletes it. The tests cover the schema version table, adding and reading entities with
 * their joined display fields, version-based optimistic concurrency, errors on updates of deleted
 * rows, refused deletes that list what refers to a row, and event searches.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using Dratara.Domain.Core.Extensions;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Rcp.Domain;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Domain.Exceptions;
using Dratara.Rcp.Domain.SearchParameters;
using Dratara.Rcp.Infrastructure.Data;
using Xunit;

namespace Dratara.Tests.Data
{
    public class DataServiceTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        private readonly Database _db;

        public DataServiceTests()
        {
            Directory.CreateDirectory(_folder);
            _db = new Database(new ConnectionStringSettings("test", "Data Source=" + Path.Combine(_folder, "rcp.sdf"), Database.SqlServerCompactProvider));
            _db.CreateDatabaseFile();
            Schema.Upgrade(_db);
        }

        public void Dispose() => Directory.Delete(_folder, true);

        [Fact]
        public void SchemaIsCreatedOnceAtItsCurrentVersion()
        {
            // A second upgrade on a current database must change nothing. The row count equal to
            // CurrentVersion means one SchemaVersion row per version step.
            Schema.Upgrade(_db);
            Assert.Equal(Schema.CurrentVersion, Schema.GetVersion(_db));
            Assert.Equal(Schema.CurrentVersion, Convert.ToInt32(_db.Scalar("SELECT COUNT(*) FROM [SchemaVersion]")));
        }

        [Fact]
        public void EntitiesAreAddedReadUpdatedAndDeleted()
        {
            var groups = new GroupDataService(_db);
            var employees = new EmployeeDataService(_db);
            var dayTypes = new DataService<CalendarDayType>(_db);
            var group = new Group { Name = "Office" };
            groups.Add(group);
            var employee = new Employee { RcpID = "7", FirstName = "Anna", LastName = "Nowak", EmploymentDate = new DateTime(2020, 3, 1), Photo = new byte[] { 1, 2 } };
            employees.Add(employee);
            employees.AssignToGroup(employee.ID, group.ID);
            // Only the nested From values are set, so the read-back checks that nested value
            // objects survive a round trip. LateStayUntilTime stays null because it was never set.
            var dayType = new CalendarDayType { Code = "D8", WorkTime = new WorkTime { Type = 1, From = new TimeValue(480) }, NightHoursRange = new TimeRange { From = new TimeValue(1320) } };
            dayTypes.Add(dayType);

            var read = employees.GetByGroup(group.ID);
            Assert.Single(read);
            Assert.Equal("Nowak", read[0].LastName);
            Assert.Equal(new DateTime(2020, 3, 1), read[0].EmploymentDate);
            Assert.Equal(new byte[] { 1, 2 }, read[0].Photo);
            // The test expects version 2 after one add and one group assignment. GroupDisplay is
            // filled from the assigned group's name.
            Assert.Equal(2, read[0].Version);
            Assert.Equal("Office", read[0].GroupDisplay);
            var readType = dayTypes.Get(dayType.ID);
            // 480 minutes formats as "08:00".
            Assert.Equal("08:00", readType.WorkTime.From.ToString());
            Assert.Equal(1320, readType.NightHoursRange.From.Minutes);
            Assert.Null(readType.LateStayUntilTime);

            readType.Name = "Day";
            dayTypes.Update(readType);
            Assert.Equal("Day", dayTypes.Get(dayType.ID).Name);
            // Update raises the version on the object passed in, not only in the database.
            Assert.Equal(2, readType.Version);

            employees.Delete(read[0]);
            groups.Delete(group);
            Assert.Empty(employees.GetAll());
            Assert.Null(groups.Get(group.ID));
        }

        [Fact]
        public void StaleUpdateIsAConcurrencyConflict()
        {
            var calendars = new DataService<Calendar>(_db);
            var calendar = new Calendar { Name = "2024", Year = 2024 };
            calendars.Add(calendar);
            // The copy carries the same version, so its update moves the stored version past the
            // one the original still holds. The original's later update must then fail.
            var other = calendar.Copy();
            other.Description = "changed elsewhere";
            calendars.Update(other);
            calendar.Name = "mine";
            Assert.Throws<OptimisticConcurrencyException>(() => calendars.Update(calendar));
        }

        [Fact]
        public void UpdateOfADeletedRowSaysItWasDeleted()
        {
            var types = new DataService<AbsenceType>(_db);
            var type = new AbsenceType { Code = "UW" };
            types.Add(type);
            // The row is deleted through a copy, so the original object still looks current, but
            // its update must report that the row was deleted.
            types.Delete(type.Copy());
            Assert.Throws<DeletedByAnotherUserException>(() => types.Update(type));
        }

        [Fact]
        public void DeleteOfAReferencedRowListsWhatRefersToIt()
        {
            var groups = new GroupDataService(_db);
            var group = new Group { Name = "Office" };
            groups.Add(group);
            new EmployeeDataService(_db).Add(new Employee { LastName = "Kowal", GroupID = group.ID });
            // A second reference, from an operator, is linked to the group besides the employee's
            // GroupID.
            groups.Assign(GroupDataService.Operator, InsertOperator(), group.ID);

            var e = Assert.Throws<DatabaseDeleteTransactionException>(() => groups.Delete(group));
            // The refused delete lists each referring table with its row count, and the group row
            // stays in place.
            Assert.Equal(new[] { "Employee (1)", "OperatorGroup (1)" }, e.DeleteTransactionLog.GetEntries());
            Assert.NotNull(groups.Get(group.ID));
        }

        [Fact]
        public void EventsAreFoundByEmployeeAndTime()
        {
            var employee = new Employee { LastName = "Kowal" };
            new EmployeeDataService(_db).Add(employee);
            var type = new EventType { Code = "IN", Name = "Entry" };
            new DataService<EventType>(_db).Add(type);
            var events = new EventLogEntryDataService(_db);
            // Events are added out of order (3, 1, 2 May at 08:00), so the search must sort by
            // time itself.
            foreach (var day in new[] { 3, 1, 2 })
                events.Add(new EventLogEntry { EmployeeID = employee.ID, EventTypeID = type.ID, LoggedOn = new DateTime(2024, 5, day, 8, 0, 0) });

            // From is midnight on 2 May, so the 2 May 08:00 event is included. Results also carry
            // the joined event-type name and employee last name.
            var found = events.Find(new EventLogEntrySearchParameters { EmployeeID = employee.ID, From = new DateTime(2024, 5, 2) });
            Assert.Equal(new[] { 2, 3 }, found.Select(e => e.LoggedOn.Day));
            Assert.Equal("Entry", found[0].EventTypeName);
            Assert.Equal("Kowal", found[0].EmployeeLastName);
        }

        private int InsertOperator() => _db.Insert("INSERT INTO [Operator] ([Login], [HasSystemAdministratorScope], [Version]) VALUES (@p0, @p1, 1)", "admin", true);
    }
}
