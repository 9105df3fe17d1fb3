/*
 * Gathers, in one pass, everything the day-by-day work history calculation reads for one employee.
 * Day-based records are widened by one day before the range and one day after it, because a day's
 * window can reach into its neighbours. Calendar day types are collected from both calendar
 * sources. Their breaks, overtime ranges and hours at work are then loaded into the same
 * WorkHistoryData, so each day can filter them by its own type ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Domain.SearchParameters;
using Dratara.Rcp.Infrastructure.Data;

namespace Dratara.Rcp.Application.Services.CalculationEngine
{
    /// <summary>Reads what an employee's work history over a date range is calculated from.</summary>
    public static class WorkHistoryDataLoader
    {
        /// <summary>
        /// The result's day lists start at the day before start and end after the day after end;
        /// for example, start and end both 10 March give from 9 March and to 12 March (exclusive),
        /// so days 9, 10 and 11 are loaded.
        /// </summary>
        public static WorkHistoryData Load(Database db, int employeeId, DateTime start, DateTime end)
        {
            // A day's definition window may reach into the day before and the day after.
            DateTime from = start.Date.AddDays(-1), to = end.Date.AddDays(2);
            // This is a half-open test on the stored date. Any time of day on the day before to
            // counts, and nothing on to itself does.
            bool InRange(DayBase day) => day.Date >= from && day.Date < to;
            // The employee record's CalendarID decides below whether any calendar days are read at
            // all.
            var employee = new DataService<Employee>(db).Get(employeeId);
            // Leaves are not limited to the range and overtime types are read in full; events use
            // the same widened from/to as the day records.
            var data = new WorkHistoryData
            {
                Employee = employee,
                CalendarDays = employee.CalendarID == null ? new List<CalendarDay>() : new DataService<CalendarDay>(db).GetWhere("CalendarID", employee.CalendarID).Where(InRange).ToList(),
                EmployeeCalendarDays = new DataService<EmployeeCalendarDay>(db).GetWhere("EmployeeID", employeeId).Where(InRange).ToList(),
                AbsenceDays = new DataService<EmployeeAbsenceDay>(db).GetWhere("EmployeeID", employeeId).Where(InRange).ToList(),
                Leaves = new DataService<EmployeeLeave>(db).GetWhere("EmployeeID", employeeId),
                Events = new EventLogEntryDataService(db).Find(new EventLogEntrySearchParameters { EmployeeID = employeeId, From = from, To = to }),
                OvertimeTypes = new DataService<OvertimeType>(db).GetAll()
            };
            // Distinct keeps a day type used on many days, or in both the calendar and the
            // employee's own days, from being loaded twice. With no calendar days at all, the
            // three lists stay as WorkHistoryData creates them.
            foreach (var typeId in data.CalendarDays.Select(d => d.CalendarDayTypeID).Concat(data.EmployeeCalendarDays.Select(d => d.CalendarDayTypeID)).Distinct())
            {
                // Breaks, overtimes and hours at work are kept in flat lists across all types;
                // each WorkHistoryDay picks its own by CalendarDayTypeID.
                data.Breaks.AddRange(new DataService<CalendarDayTypeBreak>(db).GetWhere("CalendarDayTypeID", typeId));
                data.Overtimes.AddRange(new DataService<CalendarDayTypeOvertime>(db).GetWhere("CalendarDayTypeID", typeId));
                data.HoursAtWork.AddRange(new DataService<CalendarDayTypeHoursAtWork>(db).GetWhere("CalendarDayTypeID", typeId));
            }
            return data;
        }
    }
}
