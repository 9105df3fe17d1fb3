/*
 * Declares the display-only screen for one calendar day type. The caller fills it from a
 * CalendarDayType and from ListItem lists, toggles the rounding controls, tabs and panels,
 * switches its layout between fixed, flexible and shift work time, and pushes captions through
 * write-only properties. It declares no getters for entered values, so nothing typed on it flows
 * back.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface ICalendarDayTypeDetailsView : IDetailsView, ICalendarDayTypeLabels
    {
        void FillControls(CalendarDayType calendarDayType);
        void FillCalendarDayTypes(IList<ListItem> calendarDayTypes);
        void FillWorkTimeTypes(IList<ListItem> workTimeTypes);
        void FillOvertimeCalcTypes(IList<ListItem> overtimeCalcTypes);
        /// <summary>
        /// Enable and Disable come as argument-less pairs, so the caller has to track which state
        /// it last set.
        /// </summary>
        void EnableStartOfWorkRounding();
        void DisableStartOfWorkRounding();
        void EnableEndOfWorkRounding();
        void DisableEndOfWorkRounding();
        void ShowDetails();
        void HideDetails();
        void CustomizeToFixedWorkTime();
        void CustomizeToFlexibleWorkTime();
        void CustomizeToShiftsWorkTime();
        void SetControlsAsReadOnly();
        void HideWorkTimeType();
        void HideCalendarDayTypeFixedTimeControl();
        void HideTabAdvancedSettings();
        void HideTabRounding();
        void ShowWorkTimeType();
        void ShowCalendarDayTypeFixedTimeControl();
        void ShowTabAdvancedSettings();
        void ShowTabRounding();
        /// <summary>
        /// SetWorkTimeTypeAs takes a byte, the same type the edit view returns WorkTimeType as.
        /// </summary>
        void SetWorkTimeTypeAs(byte workTimetype);
        string LabelWorkTimeFrom { set; }
        string LabelTolerancePreviewDay { set; }
        string LabelToleranceNextDay { set; }
        string LabelTolerancePresentDay { set; }
        string LabelToleranceNotSet { set; }
        string LabelWorkTimeTo { set; }
        string LabelWorkTimeDailyHoursLimit { set; }
        string LabelWorkTimeShiftNumbers { set; }
        string LabelWorkTimeFirstShiftStartTime { set; }
        string FixedOvertimesNullValueText { set; }
        string ClearButtonTex { set; }
        string LabelStartWorkRounding { set; }
        string LabelEndWorkRounding { set; }
        string GroupGeneralText { set; }
        string LabelDayDefFrom { set; }
        string LabelDayDefTo { set; }
    }
}
