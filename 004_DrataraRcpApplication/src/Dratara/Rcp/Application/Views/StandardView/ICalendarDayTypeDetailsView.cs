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
        void SetWorkTimeTypeAs(byte workTimetype);
        string LabelName { set; }
        string LabelCode { set; }
        string LabelColor { set; }
        string LabelDescription { set; }
        string LabelType { set; }
        string LabelWorkTimeType { set; }
        string LabelWorkTimeFrom { set; }
        string LabelTolerancePreviewDay { set; }
        string LabelToleranceNextDay { set; }
        string LabelTolerancePresentDay { set; }
        string LabelToleranceNotSet { set; }
        string LabelWorkTimeTo { set; }
        string LabelWorkTimeDailyHoursLimit { set; }
        string LabelWorkTimeShiftNumbers { set; }
        string LabelWorkTimeFirstShiftStartTime { set; }
        string LabelIncludeEarlyStay { set; }
        string LabelIncludeLateStay { set; }
        string LabelMarkAsLateArrival { set; }
        string LabelMarkAsEarlyDeparture { set; }
        string FixedOvertimesNullValueText { set; }
        string ClearButtonTex { set; }
        string LabelNightHoursRange { set; }
        string LabelStartWorkRounding { set; }
        string LabelCountStartEvery { set; }
        string LabelAllowArrivalAfterStartLimit { set; }
        string LabelEndWorkRounding { set; }
        string LabelCountEndEvery { set; }
        string LabelAllowDepartureBeforeEndLimit { set; }
        string GroupGeneralText { set; }
        string TabWorkTimeSettingsText { set; }
        string TabAdvancedSettingsText { set; }
        string TabRoundingSettingsText { set; }
        string LabelDayDefFrom { set; }
        string LabelDayDefTo { set; }
        string LabelSunAndHolidayBeginHour { set; }
        string LabelTypeOfOvertimeCalculation { set; }
    }
}
