using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface ICalendarDayTypeCopyViewLocalizableElements : IAddViewLocalizableElements, ICalendarDayTypeLabels
    {
        string LabelName { set; }
        string LabelCode { set; }
        string LabelColor { set; }
        string LabelDescription { set; }
        string LabelType { set; }
        string LabelWorkTimeType { set; }
        string LabelWorkTimeFrom { set; }
        string LabelWorkTimeTo { set; }
        string LabelWorkTimeDailyHoursLimit { set; }
        string LabelWorkTimeShiftNumbers { set; }
        string LabelWorkTimeFirstShiftStartTime { set; }
        string LabelIncludeEarlyStay { set; }
        string LabelIncludeLateStay { set; }
        string LabelMarkAsLateArrival { set; }
        string LabelMarkAsEarlyDeparture { set; }
        string LabelNightHoursRange { set; }
        string LabelStartWorkRounding { set; }
        string LabelCountStartEvery { set; }
        string LabelAllowArrivalAfterStartLimit { set; }
        string LabelEndWorkRounding { set; }
        string LabelCountEndEvery { set; }
        string LabelAllowDepartureBeforeEndLimit { set; }
        string FixedOvertimesNullValueText { set; }
        string ClearButtonTex { set; }
        string GroupGeneralText { set; }
        string TabWorkTimeSettingsText { set; }
        string TabAdvancedSettingsText { set; }
        string TabRoundingSettingsText { set; }
        string LabelTolerancePreviewDay { set; }
        string LabelToleranceNextDay { set; }
        string LabelTolerancePresentDay { set; }
        string LabelToleranceNotSet { set; }
        string LabelDayDefFrom { set; }
        string LabelDayDefTo { set; }
        string LabelSunAndHolidayBeginHour { set; }
        string LabelTypeOfOvertimeCalculation { set; }
    }
}
