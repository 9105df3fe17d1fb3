/*
 * Collects the layout calls and get-only field values that code can use without knowing which
 * screen it holds. Values come back typed rather than as raw text: TimeValue for clock times,
 * TimeRange for night hours, byte codes for the day and work-time types, and nullable ints where a
 * selection can be empty.
 */
using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Application.Views.StandardView
{
    /// <summary>What the add, edit and copy views of a calendar day type have in common.</summary>
    public interface ICalendarDayTypeInputView
    {
        void FillCalendarDayTypes(IList<ListItem> calendarDayTypes);
        void FillWorkTimeTypes(IList<ListItem> workTimeTypes);
        void FillOvertimeCalcTypes(IList<ListItem> overtimeCalcTypes);
        void EnableStartOfWorkRounding();
        void DisableStartOfWorkRounding();
        void EnableEndOfWorkRounding();
        void DisableEndOfWorkRounding();
        void ShowDetails();
        void HideDetails();
        void CustomizeToFixedWorkTime();
        void CustomizeToFlexibleWorkTime();
        void CustomizeToShiftsWorkTime();
        string FullName { get; }
        string Code { get; }
        int? Color { get; }
        string Description { get; }
        byte CalendarDayType { get; }
        byte WorkTimeType { get; }
        TimeValue WorkTimeFrom { get; }
        TimeValue WorkTimeTo { get; }
        TimeValue WorkTimeDailyHoursLimit { get; }
        int WorkTimeShiftNumbers { get; }
        TimeValue WorkTimeFirstShiftStartTime { get; }
        bool IncludeEarlyStay { get; }
        TimeValue EarlyStayBeforeTime { get; }
        bool IncludeLateStay { get; }
        TimeValue LateStayUntilTime { get; }
        bool MarkAsLateArrival { get; }
        TimeValue LateArrivalAfterTime { get; }
        bool MarkAsEarlyDeparture { get; }
        TimeValue EarlyDepartureBeforeTime { get; }
        bool MarkAsNightHours { get; }
        TimeRange NightHoursRange { get; }
        TimeValue DayDefBegin { get; }
        TimeValue DayDefEnd { get; }
        /// <summary>
        /// Only the begin offset is declared here, and the end offset can be read only through
        /// ICalendarDayTypeEditView.
        /// </summary>
        int DayDefBeginOffset { get; }
        TimeValue SunAndHolidayBeginTime { get; }
        /// <summary>
        /// Each rounding flag is followed by its interval and limit values. Those int getters are
        /// not nullable, so they return a number whether the flag is set or not.
        /// </summary>
        bool StartWorkRounding { get; }
        int CountStartEvery { get; }
        int AllowArrivalAfterStartLimit { get; }
        bool EndWorkRounding { get; }
        int CountEndEvery { get; }
        int? OvertimeCalcType { get; }
        int AllowDepartureBeforeEndLimit { get; }
    }
}
