/*
 * Presenters call these helpers in a fixed order: labels and lists when a view opens, section
 * switching when the day type or work-time type changes, and Read when the inputs go back into an
 * entity. The class keeps no state, and each method acts only on the view interface it is given.
 * The add and copy dialogs use it to fill a new entity and the edit dialog uses it to fill a
 * loaded one, so all three stay consistent.
 */
using System;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Domain.Enumerations;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    /// <summary>What the add, edit and copy presenters of a calendar day type do alike with their views.</summary>
    public static class CalendarDayTypeForm
    {
        /// <summary>The labels the details, add, edit and copy views share.</summary>
        public static void Localize(ICalendarDayTypeLabels view)
        {
            // The texts are fixed English strings, and the start and end rounding fields use the
            // same "Count every:" text.
            view.LabelCode = "Code:";
            view.LabelName = "Name:";
            view.LabelColor = "Color:";
            view.LabelDescription = "Description:";
            view.LabelType = "Type:";
            view.LabelWorkTimeType = "Work time:";
            view.LabelSunAndHolidayBeginHour = "Sundays and holidays begin at:";
            view.LabelIncludeEarlyStay = "Include early stay before:";
            view.LabelIncludeLateStay = "Include late stay until:";
            view.LabelMarkAsLateArrival = "Mark late arrival after:";
            view.LabelMarkAsEarlyDeparture = "Mark early departure before:";
            view.LabelNightHoursRange = "Night hours:";
            view.LabelTypeOfOvertimeCalculation = "Overtime calculation:";
            view.LabelCountStartEvery = "Count every:";
            view.LabelAllowArrivalAfterStartLimit = "Allow arrival after start up to:";
            view.LabelCountEndEvery = "Count every:";
            view.LabelAllowDepartureBeforeEndLimit = "Allow departure before end up to:";
            view.TabWorkTimeSettingsText = "Work time";
            view.TabAdvancedSettingsText = "Advanced";
            view.TabRoundingSettingsText = "Rounding";
        }

        public static void FillLists(ICalendarDayTypeInputView view)
        {
            // Each list property builds a new list on every access, so each view gets its own
            // instances.
            view.FillCalendarDayTypes(CalendarDayTypeLists.DayTypes);
            view.FillWorkTimeTypes(CalendarDayTypeLists.WorkTimeTypes);
            view.FillOvertimeCalcTypes(CalendarDayTypeLists.OvertimeCalcTypes);
        }

        /// <summary>Free days and holidays have no working time to set.</summary>
        public static void OnSelectedCalendarTypeChanged(ICalendarDayTypeInputView view)
        {
            var type = (CalendarDayTypes)view.CalendarDayType;
            // Free days and holidays return right after hiding, so the work-time layout is applied
            // only to the other day types.
            if (type == CalendarDayTypes.FreeDay || type == CalendarDayTypes.Holiday)
            {
                view.HideDetails();
                return;
            }
            view.ShowDetails();
            // Showing the details also reapplies the work-time layout. A day switched back from a
            // free day therefore shows the sections for its current work-time type.
            OnSelectedWorkTimeTypeChanged(view);
        }

        public static void OnSelectedWorkTimeTypeChanged(ICalendarDayTypeInputView view)
        {
            // Compares against the byte constants in CalendarDayTypeLists; 0 and any unknown value
            // give the fixed layout.
            switch (view.WorkTimeType)
            {
                case CalendarDayTypeLists.FlexibleWorkTime:
                    view.CustomizeToFlexibleWorkTime();
                    break;
                case CalendarDayTypeLists.ShiftsWorkTime:
                    view.CustomizeToShiftsWorkTime();
                    break;
                default:
                    view.CustomizeToFixedWorkTime();
                    break;
            }
        }

        /// <summary>
        /// Overwrites every mapped field of the entity from the view. The end offset comes from the
        /// caller instead of the view interface, because each dialog passes its own field for it.
        /// </summary>
        public static void Read(ICalendarDayTypeInputView view, CalendarDayType entity, int dayDefEndOffset)
        {
            entity.Code = view.Code;
            entity.Name = view.FullName;
            // An empty color input is stored as 0.
            entity.Color = view.Color ?? 0;
            entity.Description = view.Description;
            entity.Type = (CalendarDayTypes)view.CalendarDayType;
            // WorkTime is replaced on every read by a new object built from the view; it is not
            // merged into the old one.
            entity.WorkTime = new WorkTime
            {
                Type = view.WorkTimeType,
                From = view.WorkTimeFrom,
                To = view.WorkTimeTo,
                DailyHoursLimit = view.WorkTimeDailyHoursLimit,
                ShiftNumber = view.WorkTimeShiftNumbers,
                FirstShiftStartTime = view.WorkTimeFirstShiftStartTime
            };
            entity.IncludeEarlyStay = view.IncludeEarlyStay;
            entity.EarlyStayBeforeTime = view.EarlyStayBeforeTime;
            entity.IncludeLateStay = view.IncludeLateStay;
            entity.LateStayUntilTime = view.LateStayUntilTime;
            entity.MarkAsLateArrival = view.MarkAsLateArrival;
            entity.LateArrivalAfterTime = view.LateArrivalAfterTime;
            entity.MarkAsEarlyDeparture = view.MarkAsEarlyDeparture;
            entity.EarlyDepartureBeforeTime = view.EarlyDepartureBeforeTime;
            entity.MarkAsNightHours = view.MarkAsNightHours;
            entity.NightHoursRange = view.NightHoursRange;
            entity.DayDefBegin = view.DayDefBegin;
            entity.DayDefEnd = view.DayDefEnd;
            // Both offsets are narrowed to short for the entity.
            entity.DayDefBeginOffset = (short)view.DayDefBeginOffset;
            entity.DayDefEndOffset = (short)dayDefEndOffset;
            // The single Sundays-and-holidays input sets SunAndHolidayBeginHour and TimeForExit to
            // the same value.
            entity.SunAndHolidayBeginHour = entity.TimeForExit = view.SunAndHolidayBeginTime;
            entity.StartWorkRounding = view.StartWorkRounding;
            entity.CountStartEvery = view.CountStartEvery;
            entity.AllowArrivalAfterStartLimit = view.AllowArrivalAfterStartLimit;
            entity.EndWorkRounding = view.EndWorkRounding;
            entity.CountEndEvery = view.CountEndEvery;
            entity.AllowDepartureBeforeEndLimit = view.AllowDepartureBeforeEndLimit;
            entity.OvertimeCalcType = view.OvertimeCalcType;
        }

        public static void SetStartOfWorkRounding(ICalendarDayTypeInputView view, bool enabled)
        {
            // The caller's flag decides which call is made: the checked handlers pass true and the
            // unchecked handlers pass false.
            if (enabled) view.EnableStartOfWorkRounding(); else view.DisableStartOfWorkRounding();
        }

        public static void SetEndOfWorkRounding(ICalendarDayTypeInputView view, bool enabled)
        {
            if (enabled) view.EnableEndOfWorkRounding(); else view.DisableEndOfWorkRounding();
        }
    }
}
