/*
 * Immutable record of a work history date range: its start, its end, whether it was chosen as a
 * month or a free range, and a year.
 */
using System;

namespace Dratara.Rcp.Application.Services.CalculationEngine.Common
{
    public class EmployeeWorkHistoryDateRange
    {
        public EmployeeWorkHistoryDateRange(DateTime start, DateTime end, EmployeeWorkHistoryDateRangeType type, int year)
        {
            Start = start;
            End = end;
            Type = type;
            Year = year;
        }

        public DateTime Start { get; }
        public DateTime End { get; }
        public EmployeeWorkHistoryDateRangeType Type { get; }
        public int Year { get; }
    }
}
