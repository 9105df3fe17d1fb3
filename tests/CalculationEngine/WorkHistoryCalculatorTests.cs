/*
 * Tests WorkHistoryCalculator by building an in-memory WorkHistoryData for one employee, with
 * consecutive calendar days from a fixed Monday that all share one day type. Each test adds clock
 * events and sometimes breaks, overtime ranges, overtime types, absences or leaves, then runs
 * Calculate over a date range. It checks the per-day list items, detail items, warnings, errors,
 * discrepancies and bottom sums. The last test passes the calculated history to the
 * WorkHistoryReport row builders. Helper methods share the _id counter so that every event in a
 * test gets a distinct ID.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Dratara.Rcp.Application.Services.CalculationEngine;
using Dratara.Rcp.Application.Services.CalculationEngine.Common;
using Dratara.Rcp.Application.Services.CalculationEngine.Common.Report;
using Dratara.Rcp.Domain;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Domain.Enumerations;
using Xunit;

namespace Dratara.Tests.CalculationEngine
{
    public class WorkHistoryCalculatorTests
    {
        /// <summary>
        /// Anchor day for every test: day offsets in Data and E count from it, and Calculate ranges
        /// are given relative to it.
        /// </summary>
        private static readonly DateTime Monday = new DateTime(2024, 3, 4);
        /// <summary>
        /// Incremented before use, so the first event of a test has ID 1 and the second ID 2; tests
        /// find events by these IDs. xUnit makes a new instance per test, so numbering restarts
        /// each test.
        /// </summary>
        private int _id;

        /// <summary>
        /// A TimeValue counts minutes from midnight, e.g. T(8, 15) = 8 * 60 + 15 = 495.
        /// </summary>
        private static TimeValue T(int hours, int minutes = 0) => new TimeValue(hours * 60 + minutes);

        /// <summary>
        /// Expected durations are written in minutes and compared as TimeSpan values.
        /// </summary>
        private static TimeSpan M(int minutes) => TimeSpan.FromMinutes(minutes);

        /// <summary>08:00-16:00, window 05:00-19:00, late after 08:15, early before 15:45.</summary>
        private static CalendarDayType Fixed() => new CalendarDayType
        {
            ID = 1, Name = "Office", Type = CalendarDayTypes.WorkingDay, WorkTime = new WorkTime { Type = (byte)WorkTimeType.Fixed, From = T(8), To = T(16) },
            DayDefBegin = T(5), DayDefEnd = T(19), MarkAsLateArrival = true, LateArrivalAfterTime = T(8, 15), MarkAsEarlyDeparture = true, EarlyDepartureBeforeTime = T(15, 45)
        };

        /// <summary>
        /// One calendar day per index starting at Monday, all linked to the same type, so days = 2
        /// yields Monday and Tuesday.
        /// </summary>
        private static WorkHistoryData Data(CalendarDayType type, int days) => new WorkHistoryData
        {
            Employee = new Employee { ID = 1, RcpID = "7", FirstName = "Anna", LastName = "Nowak" },
            CalendarDays = Enumerable.Range(0, days).Select(i => new CalendarDay { Date = Monday.AddDays(i), CalendarDayType = type, CalendarDayTypeID = type.ID }).ToList()
        };

        /// <summary>
        /// The day offset is added to Monday and the time string is parsed with the invariant
        /// culture, so E(1, "06:05") is Tuesday 06:05. Type 1 is an ordinary punch; type 2 is the
        /// event that starts the business-exit overtime type in the flexible test.
        /// </summary>
        private EventLogEntry E(int day, string time, int type = 1) => new EventLogEntry
        {
            ID = ++_id, EventTypeID = type, LoggedOn = Monday.AddDays(day) + TimeSpan.Parse(time, CultureInfo.InvariantCulture)
        };

        [Fact]
        public void FixedDayCountsPlannedTimeAndMarksALateEntry()
        {
            var data = Data(Fixed(), 2);
            // The entry and exit times are given in order for each day.
            data.Events.AddRange(new[] { E(0, "07:55"), E(0, "16:05"), E(1, "08:40"), E(1, "16:00") });
            var result = new WorkHistoryCalculator(data).Calculate(Monday, Monday.AddDays(1));

            // Mon: present 07:55-16:05 = 490, counted 08:00-16:00 = 480, on time.
            // Tue: 08:40-16:00 = 440, entry after 08:15 -> late 08:40 - 08:00 = 40.
            var days = result.DaysListViewItems;
            // TotalTime is raw presence, while CalculatedTime is clipped to the planned
            // 08:00-16:00.
            Assert.Equal(new TimeSpan?[] { M(490), M(440) }, days.Select(d => d.TotalTime));
            Assert.Equal(new TimeSpan?[] { M(480), M(440) }, days.Select(d => d.CalculatedTime));
            Assert.Equal(new[] { M(0), M(40) }, days.Select(d => d.LateArrival));
            // A late entry makes the day a warning, not an error.
            Assert.Equal(new[] { Monday.AddDays(1) }, result.ListWarnings);
            Assert.Empty(result.ListErrors);
            // Range: norm 2 x 480 = 960, calculated 920, balance -40, one late entry.
            var sums = result.BottomSumsItems;
            Assert.Equal(M(960), sums.CalendarWorkingHours);
            Assert.Equal(M(-40), sums.Balance);
            Assert.Equal(1, sums.LateEntries);
        }

        [Fact]
        public void OvertimeRangeIsCountedInFullHoursAfterTheBreak()
        {
            var type = Fixed();
            var data = Data(type, 1);
            // CalendarDayTypeID 1 ties the break to the Fixed() type; its 15 minutes come off both
            // the counted work and the norm.
            data.Breaks.Add(new CalendarDayTypeBreak { CalendarDayTypeID = 1, From = T(12), To = T(12, 15) });
            // AttendanceTypeID 5 links this range to the OvertimeType with ID 5, so its time is
            // summed under code O50.
            data.Overtimes.Add(new CalendarDayTypeOvertime { CalendarDayTypeID = 1, From = T(16), To = T(20), AttendanceTypeID = 5, OvertimeCountType = (byte)OvertimeCountType.FullHours });
            data.OvertimeTypes.Add(new OvertimeType { ID = 5, Code = "O50", Name = "Overtime 50%", IncludeIntoWorkingHours = true });
            data.Events.AddRange(new[] { E(0, "07:58"), E(0, "18:45") });
            var result = new WorkHistoryCalculator(data).Calculate(Monday, Monday);

            // Work 08:00-16:00 less the 15 min break = 465 (the norm too); overtime 16:00-18:45 =
            // 165 -> full hours 120; calculated 465 + 120 = 585.
            var day = result.DaysListViewItems.Single();
            Assert.Equal(M(465), day.NormTime);
            Assert.Equal(M(120), day.Overtime);
            Assert.Equal(M(585), day.CalculatedTime);
            Assert.Equal(M(120), result.BottomSumsItems.AttTypeSums.Single(s => s.Code == "O50").CalculatedTime);
        }

        [Fact]
        public void FlexibleDayCountsABusinessExitAndNightHours()
        {
            // DayDefEnd equals DayDefBegin with DayDefEndOffset 1, so the day window runs from
            // 05:00 to 05:00 next morning and the 23:00 exit stays in Monday. The night range
            // wraps midnight, from 22:00 to 06:00.
            var type = new CalendarDayType
            {
                ID = 2, Name = "Flexible", Type = CalendarDayTypes.WorkingDay, WorkTime = new WorkTime { Type = (byte)WorkTimeType.Flexible, DailyHoursLimit = T(8) },
                DayDefBegin = T(5), DayDefEnd = T(5), DayDefEndOffset = 1, MarkAsLateArrival = true, LateArrivalAfterTime = T(10),
                MarkAsNightHours = true, NightHoursRange = new TimeRange { From = T(22), To = T(6) }
            };
            var data = Data(type, 1);
            // StartEventTypeID 2 makes the type-2 punch at 14:00 begin a business exit, which the
            // test expects to run until the 15:00 event.
            data.OvertimeTypes.Add(new OvertimeType { ID = 6, Name = "Business exit", StartEventTypeID = 2, IncludeIntoWorkingHours = true });
            data.Events.AddRange(new[] { E(0, "10:30"), E(0, "14:00", 2), E(0, "15:00"), E(0, "23:00") });
            var result = new WorkHistoryCalculator(data).Calculate(Monday, Monday);

            // Present 10:30-14:00 = 210 and 15:00-23:00 = 480, total 690; business exit
            // 14:00-15:00 = 60 counts, calculated 750; late 10:30 - 10:00 = 30; night 22:00-23:00 = 60.
            var day = result.DaysListViewItems.Single();
            Assert.Equal(M(690), day.TotalTime);
            Assert.Equal(M(750), day.CalculatedTime);
            Assert.Equal(M(30), day.LateArrival);
            Assert.Equal(M(60), day.NightHours);
            Assert.Equal(M(480), day.NormTime);
            // Event ID 2 is the second event added, the 14:00 type-2 punch.
            Assert.Equal("Business exit", result.DaysDetailsItems.Single(i => i.EventId == 2).AttTypeName);
        }

        [Fact]
        public void NightShiftKeepsItsExitOnTheNextDay()
        {
            // Three shifts from 06:00 give 8-hour shifts starting 06:00, 14:00 and 22:00.
            var type = new CalendarDayType
            {
                ID = 3, Name = "Shifts", Type = CalendarDayTypes.WorkingDay, WorkTime = new WorkTime { Type = (byte)WorkTimeType.Shifts, ShiftNumber = 3, FirstShiftStartTime = T(6) },
                MarkAsLateArrival = true, MarkAsNightHours = true, NightHoursRange = new TimeRange { From = T(22), To = T(6) }
            };
            var data = Data(type, 1);
            // The exit falls on Tuesday, although Calculate covers only Monday.
            data.Events.AddRange(new[] { E(0, "22:10"), E(1, "06:05") });
            var result = new WorkHistoryCalculator(data).Calculate(Monday, Monday);

            // Shifts 06-14, 14-22, 22-06; 22:10 is nearest 22:00. Counted 22:10-06:00 = 470,
            // late 10; night 22:10-06:00 = 470.
            var day = result.DaysListViewItems.Single();
            // The exit at 06:05 is counted only up to the 06:00 shift end.
            Assert.Equal(M(470), day.CalculatedTime);
            Assert.Equal(M(10), day.LateArrival);
            Assert.Equal(M(470), day.NightHours);
            // The next-day exit is not reported as a missing exit.
            Assert.Empty(result.ListErrors);
        }

        [Fact]
        public void AbsenceWithLeaveCountsTheNormAndAnUnexplainedDayIsAnError()
        {
            var data = Data(Fixed(), 2);
            var leave = new AbsenceType { ID = 3, Code = "UW", Name = "Leave" };
            // Only Monday has an absence; Tuesday stays unexplained.
            data.AbsenceDays.Add(new EmployeeAbsenceDay { Date = Monday, AbsenceTypeID = 3, AbsenceType = leave });
            // The leave entry matches the absence type and year, and IncludeIntoWorkingHours lets
            // the leave day count toward worked time.
            data.Leaves.Add(new EmployeeLeave { AbsenceTypeID = 3, Year = 2024, IncludeIntoWorkingHours = true });
            var result = new WorkHistoryCalculator(data).Calculate(Monday, Monday.AddDays(1));

            // Mon: leave counted as the 480 norm; Tue: no events, no absence -> error.
            Assert.Equal(new TimeSpan?[] { M(480), M(0) }, result.DaysListViewItems.Select(d => d.CalculatedTime));
            Assert.Equal("Leave", result.DaysListViewItems[0].WorkDayName);
            Assert.Equal(new[] { Monday.AddDays(1) }, result.ListErrors);
            // DiscrepanciesItems also holds summary rows, so these are filtered out to get the
            // per-day ones.
            Assert.Equal(TaDiscrepancyType.NoEvents, result.DiscrepanciesItems.Single(d => !d.IsSummary).Type);
            Assert.Equal(M(480), result.BottomSumsItems.AttTypeSums.Single(s => s.Code == "UW").TotalTime);
        }

        [Fact]
        public void MissingExitEntryAndEventsOutsideTheDefinitionAreDiscrepancies()
        {
            var data = Data(Fixed(), 2);
            // The 20:30 punch is event ID 2, the one checked for IsOutOfDefRange.
            data.Events.AddRange(new[] { E(0, "07:58"), E(0, "20:30"), E(1, "15:59") });
            var result = new WorkHistoryCalculator(data).Calculate(Monday, Monday.AddDays(1));

            // Mon: 07:58 lies nearer 08:00 than 16:00 -> an entry without exit; 20:30 is after the
            // 19:00 window end. Tue: 15:59 nearer 16:00 -> an exit without entry. No work counted.
            var types = result.DiscrepanciesItems.Where(d => !d.IsSummary).Select(d => d.Type);
            // The discrepancies appear in day order, Monday's two before Tuesday's.
            Assert.Equal(new TaDiscrepancyType?[] { TaDiscrepancyType.MissingExit, TaDiscrepancyType.OutOfDefinition, TaDiscrepancyType.MissingEntry }, types);
            Assert.Equal(new[] { Monday, Monday.AddDays(1) }, result.ListErrors);
            Assert.True(result.DaysDetailsItems.Single(i => i.EventId == 2).IsOutOfDefRange);
            Assert.All(result.DaysListViewItems, d => Assert.Equal(M(0), d.CalculatedTime));
        }
    
        [Fact]
        public void ReportRowsHoldEachDayAndTheEmployeeTotals()
        {
            var data = Data(Fixed(), 2);
            data.Events.AddRange(new[] { E(0, "08:00"), E(0, "16:00"), E(1, "07:58") });
            var history = new WorkHistoryCalculator(data).Calculate(Monday, Monday.AddDays(1));

            // Each row can be read as a dictionary keyed by field name, with one row per
            // calculated day.
            var days = WorkHistoryReport.IndividualRows(new[] { history }).Cast<IDictionary<string, object>>().ToList();
            // GroupRows gives a single row for the single employee history.
            var employee = (IDictionary<string, object>)WorkHistoryReport.GroupRows(new[] { history }).Single();

            // Mon 08:00-16:00 = 480; Tue only an entry: missing exit, 0.
            Assert.Equal(new object[] { M(480), M(0) }, days.Select(d => d["WorkTime"]));
            Assert.Equal(new object[] { null, "Missing exit" }, days.Select(d => d["CompletenessOfEvents"]));
            Assert.Equal(M(480), employee["WorkTime"]);
            // Matches the one day, Tuesday, that is reported as "Missing exit".
            Assert.Equal(1, employee["CompletenessOfEvents"]);
            // Every column that IndividualColumns defines must have a matching key in a day row.
            Assert.All(WorkHistoryReport.IndividualColumns(), c => Assert.Contains(c.FieldName, days[0].Keys));
        }
    }
}
