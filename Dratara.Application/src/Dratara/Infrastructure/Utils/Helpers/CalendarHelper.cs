/*
 * Date helpers built on the current culture and on day-by-day iteration: month names, the dates of
 * a range or of a whole year filtered by an optional predicate, and the number of months a range
 * touches.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Dratara.Infrastructure.Utils.Helpers
{
    public static class CalendarHelper
    {
        public static string GetMonthName(int month) => CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(month);

        public static IEnumerable<DateTime> SelectDatesByPredicate(int year, Func<DateTime, bool> predicate = null)
        {
            // Covers 1 January through 31 December of the given year, both days included.
            return SelectDatesByPredicate(new DateTime(year, 1, 1), new DateTime(year, 12, 31), predicate);
        }

        public static IEnumerable<DateTime> SelectDatesByPredicate(DateTime startDate, DateTime endDate, Func<DateTime, bool> predicate = null)
        {
            var dates = new List<DateTime>();
            // Time parts are dropped from both ends, so the end date itself is included; a start
            // after the end gives an empty list, and the whole list is built before it is
            // returned.
            for (var date = startDate.Date; date <= endDate.Date; date = date.AddDays(1))
                if (predicate == null || predicate(date))
                    dates.Add(date);
            return dates;
        }

        /// <summary>
        /// Counts the months the range touches, both ends included: January to March gives 3.
        /// </summary>
        public static int GetNumberOfMonthsBetweenDates(DateTime startDate, DateTime endDate)
        {
            return (endDate.Year - startDate.Year) * 12 + endDate.Month - startDate.Month + 1;
        }
    }
}
