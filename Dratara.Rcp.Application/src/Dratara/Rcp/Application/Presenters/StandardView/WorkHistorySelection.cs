/*
 * Shared helpers for report screens. They turn a choice of employee or group IDs into a sorted
 * employee list and calculate each employee's work history. They also work out the date range from
 * a month or period choice, list the days in it, and format durations as hours and minutes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Rcp.Application.Services.CalculationEngine;
using Dratara.Rcp.Application.Services.CalculationEngine.Common;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    /// <summary>The employees a report screen's choice of employees or groups names, and their work histories.</summary>
    public static class WorkHistorySelection
    {
        /// <summary>
        /// The two codes for the who choice. WorkScheduleListPresenter compares the view's radio
        /// value with Groups.
        /// </summary>
        public const int Employees = 1024, Groups = 1025;

        public const string EmptySelection = "Select at least one employee or group.";

        public static List<Employee> Resolve(Database db, bool byGroups, IEnumerable<int> ids)
        {
            // Loads every employee and filters in memory. With byGroups set, an employee with no
            // group is matched as group 0. The result is ordered by last name, then first name.
            return new EmployeeDataService(db).GetAll()
                .Where(e => byGroups ? ids.Contains(e.GroupID ?? 0) : ids.Contains(e.ID))
                .OrderBy(e => e.LastName).ThenBy(e => e.FirstName).ToList();
        }

        public static List<TaWorkHistoryWrapper> Calculate(Database db, IEnumerable<Employee> employees, DateTime from, DateTime to)
        {
            // Loads and calculates each employee separately over the same range, and keeps the
            // order of the employees passed in.
            return employees.Select(e => new WorkHistoryCalculator(WorkHistoryDataLoader.Load(db, e.ID, from, to)).Calculate(from, to)).ToList();
        }

        /// <summary>
        /// In month mode, start and end are ignored and the range runs from the 1st to the last
        /// day; month 2 of a leap year gives days 1 to 29. Otherwise the two dates are used with
        /// their time stripped. The month date is built in both modes, so monthNumber must be 1 to
        /// 12 even for a period.
        /// </summary>
        public static (DateTime From, DateTime To) Range(bool month, int year, int monthNumber, DateTime start, DateTime end)
        {
            var first = new DateTime(year, monthNumber, 1);
            return month ? (first, first.AddMonths(1).AddDays(-1)) : (start.Date, end.Date);
        }

        public static List<DateTime> Days(DateTime from, DateTime to)
        {
            var days = new List<DateTime>();
            // Both ends are included. If from is later than to, the list is empty.
            for (var day = from.Date; day <= to.Date; day = day.AddDays(1))
                days.Add(day);
            return days;
        }

        /// <summary>
        /// Hours come from whole TotalHours, so durations over a day keep counting: 26 hours 5
        /// minutes gives 26:05. Null stays null.
        /// </summary>
        public static string Time(TimeSpan? time) => time == null ? null : $"{(int)time.Value.TotalHours}:{time.Value.Minutes:00}";
    }
}
