using System;
using System.Collections.Generic;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Application.Services.CalculationEngine.Common
{
    /// <summary>
    /// The rows of the work-history grids. In each grid a day's summary row (IsSummary) comes
    /// first and its own rows follow it.
    /// </summary>
    public class TaWorkResults
    {
        public abstract class TaDayItem
        {
            public bool IsSummary { get; set; }
            public DateTime WorkDayDate { get; set; }
            public string WorkDateStr { get; set; }
            public string WorkDayName { get; set; }
            public int Color { get; set; }
            public string Comment { get; set; }
            public TimeSpan? TotalTime { get; set; }
            public TimeSpan? CalculatedTime { get; set; }
        }

        /// <summary>A day, then its events; the day's TotalTime is its presence, an entry's the time until its exit.</summary>
        public class TaDaysDetailsItem : TaDayItem
        {
            public int EventId { get; set; } = -1;
            public string EventName { get; set; }
            public string AttTypeName { get; set; }
            public string AttTerminalName { get; set; }
            public string WorkTimeStr { get; set; }
            public bool Added { get; set; }
            public bool IsOutOfDefRange { get; set; }
            public bool IsWarning { get; set; }
            public bool IsCorrected { get; set; }
        }

        public class TaDaysListItem : TaDayItem
        {
            public AbsenceType AbsenceType { get; set; }
            public string AbsenceTypeName => AbsenceType?.Name;
            public TimeSpan NormTime { get; set; }
            public DateTime? FirstEntry { get; set; }
            public DateTime? LastExit { get; set; }
            public TimeSpan LateArrival { get; set; }
            public TimeSpan EarlyDeparture { get; set; }
            public TimeSpan Overtime { get; set; }
            public TimeSpan NightHours { get; set; }
            public TimeSpan SundaysAndHolidays { get; set; }
            public bool IsError { get; set; }
            public bool IsWarning { get; set; }
        }

        /// <summary>A day's sums, then one row per attendance or absence type of the day.</summary>
        public class TaTotalSumsItem : TaDayItem
        {
            public string Code { get; set; }
            public string AttendanceType { get; set; }
            public TimeSpan Overtime { get; set; }
            public TimeSpan NightHours { get; set; }
            public TimeSpan SundaysAndHolidays { get; set; }
        }

        /// <summary>A day with discrepancies, then one row for each; WorkDayName names it.</summary>
        public class TaDiscrepancyItem : TaDayItem
        {
            public TaDiscrepancyType? Type { get; set; }
            public bool IsError { get; set; }
        }

        /// <summary>The totals of the whole range.</summary>
        public class TaBottomSumsItems
        {
            public TimeSpan CalendarWorkingHours { get; set; }
            public TimeSpan CalculatedWorkingHours { get; set; }
            public TimeSpan Balance => CalculatedWorkingHours - CalendarWorkingHours;
            public int LateEntries { get; set; }
            public TimeSpan LateEntriesTime { get; set; }
            public int EarlyDepartures { get; set; }
            public TimeSpan EarlyDeparturesTime { get; set; }
            public TimeSpan SundaysAndHolidays { get; set; }
            public TimeSpan NightHours { get; set; }
            public TimeSpan Overtimes { get; set; }
            public TimeSpan ControlTotalAttendances { get; set; }
            public List<TaTotalSumsItem> AttTypeSums { get; } = new List<TaTotalSumsItem>();
        }
    }
}
