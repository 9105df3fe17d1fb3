/*
 * Copy form for a calendar day type. A handler fills it from the source day type through
 * FillControls and the three lists, adapts its sections to the chosen work time type, and can
 * preset values for each type with the SetDefaultValuesFor methods. It reads the fields back as
 * the add form does. Its label texts come through ICalendarDayTypeCopyViewLocalizableElements
 * instead of being declared here.
 */
using System.Collections.Generic;
using System.Drawing;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Rcp.Application.Services.CalculationEngine.Common;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface ICalendarDayTypeCopyView : IAddView, ICalendarDayTypeInputView, ICalendarDayTypeCopyViewLocalizableElements
    {
        /// <summary>
        /// Loads the fields from an existing day type, whereas the add form seeds them through
        /// SetDefaultValues.
        /// </summary>
        void FillControls(CalendarDayType calendarDayType);
        void FillCalendarDayTypes(IList<ListItem> calendarDayTypes);
        void FillWorkTimeTypes(IList<ListItem> workTimeTypes);
        void FillOvertimeCalcTypes(IList<ListItem> overtimeCalcTypes);
        void EnableStartOfWorkRounding();
        void DisableStartOfWorkRounding();
        void EnableEndOfWorkRounding();
        void DisableEndOfWorkRounding();
        void ShowDetails();
        void HideDetails();
        void HideWorkTimeType();
        void HideCalendarDayTypeFixedTimeControl();
        void HideTabAdvancedSettings();
        void HideTabRounding();
        void ShowTabRounding();
        void SetWorkTimeTypeAs(byte workTimetype);
        void ShowTabAdvancedSettings();
        void ShowWorkTimeType();
        void ShowCalendarDayTypeFixedTimeControl();
        void CustomizeToFixedWorkTime();
        void CustomizeToFlexibleWorkTime();
        void CustomizeToShiftsWorkTime();
        /// <summary>
        /// Each SetDefaultValuesFor method presets the fields for one work time type, next to the
        /// matching CustomizeTo method.
        /// </summary>
        void SetDefaultValuesForFixedWorkTime();
        void SetDefaultValuesForFlexibleWorkTime();
        void SetDefaultValuesForShiftsWorkTime();
        string FullName { get; }
        string Code { get; }
        int? Color { get; }
        string Description { get; }
        /// <summary>
        /// Type codes come back as bytes, matching SetWorkTimeTypeAs.
        /// </summary>
        byte CalendarDayType { get; }
        byte WorkTimeType { get; }
        /// <summary>
        /// Time points are TimeValue, while the night hours further down are a TimeRange.
        /// </summary>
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
        TimeValue DayDefBegin { get; }
        TimeValue DayDefEnd { get; }
        /// <summary>
        /// The offsets for the two day definition bounds are plain ints.
        /// </summary>
        int DayDefBeginOffset { get; }
        int DayDefEndOffset { get; }
        TimeValue SunAndHolidayBeginTime { get; }
        /// <summary>
        /// A nullable int, so the form can return no overtime calculation type.
        /// </summary>
        int? OvertimeCalcType { get; }
        bool MarkAsNightHours { get; }
        TimeRange NightHoursRange { get; }
        /// <summary>
        /// Rounding is read as a flag, a step and a limit, separately for start and end.
        /// </summary>
        bool StartWorkRounding { get; }
        int CountStartEvery { get; }
        int AllowArrivalAfterStartLimit { get; }
        bool EndWorkRounding { get; }
        int CountEndEvery { get; }
        int AllowDepartureBeforeEndLimit { get; }
    }
}
