/*
 * Definition of a kind of calendar day. It holds the category, the work time, and rules for early
 * stays, late stays, late arrival, early departure and night hours. It also holds rounding
 * settings, the day's begin and end, and overtime settings.
 */
using System;
using Dratara.Rcp.Domain.Enumerations;
using Dratara.Domain.Core.Entities;

namespace Dratara.Rcp.Domain.Entities
{
    public class CalendarDayType : Entity
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public int Color { get; set; }
        public string Description { get; set; }
        public CalendarDayTypes Type { get; set; }
        /// <summary>
        /// WorkTime is not an entity and has a parameterless constructor, so EntityColumn stores it
        /// flattened as WorkTimeFrom, WorkTimeTo, WorkTimeDailyHoursLimit and so on.
        /// </summary>
        public WorkTime WorkTime { get; set; }
        public bool IncludeEarlyStay { get; set; }
        public bool IncludeLateStay { get; set; }
        public bool MarkAsLateArrival { get; set; }
        public bool MarkAsEarlyDeparture { get; set; }
        public bool MarkAsNightHours { get; set; }
        public bool StartWorkRounding { get; set; }
        public bool EndWorkRounding { get; set; }
        /// <summary>
        /// Every TimeValue here is stored as a whole number of minutes.
        /// </summary>
        public TimeValue EarlyStayBeforeTime { get; set; }
        public TimeValue LateStayUntilTime { get; set; }
        public TimeValue LateArrivalAfterTime { get; set; }
        public TimeValue EarlyDepartureBeforeTime { get; set; }
        /// <summary>
        /// Stored as the two columns NightHoursRangeFrom and NightHoursRangeTo.
        /// </summary>
        public TimeRange NightHoursRange { get; set; }
        public int CountStartEvery { get; set; }
        public int AllowArrivalAfterStartLimit { get; set; }
        public int CountEndEvery { get; set; }
        public int AllowDepartureBeforeEndLimit { get; set; }
        public TimeValue DayDefBegin { get; set; }
        public TimeValue DayDefEnd { get; set; }
        public short DayDefBeginOffset { get; set; }
        public short DayDefEndOffset { get; set; }
        /// <summary>
        /// Nullable, so a database null reads back as null rather than 0.
        /// </summary>
        public int? OvertimeCalcType { get; set; }
        public TimeValue SunAndHolidayBeginHour { get; set; }
        public TimeValue TimeForExit { get; set; }
    }
}
