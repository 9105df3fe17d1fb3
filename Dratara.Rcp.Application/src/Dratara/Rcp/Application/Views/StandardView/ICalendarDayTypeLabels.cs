/*
 * Declares only write-only strings, so a view receives captions for its fields and for the
 * work-time, advanced and rounding tabs but can never be asked for them. Labels that only some
 * screens have, such as the work-time bounds, are declared on those screens' own interfaces.
 */
namespace Dratara.Rcp.Application.Views.StandardView
{
    /// <summary>The labels the details, add, edit and copy views of a calendar day type share.</summary>
    public interface ICalendarDayTypeLabels
    {
        string LabelName { set; }
        string LabelCode { set; }
        string LabelColor { set; }
        string LabelDescription { set; }
        string LabelType { set; }
        string LabelWorkTimeType { set; }
        string LabelSunAndHolidayBeginHour { set; }
        string LabelIncludeEarlyStay { set; }
        string LabelIncludeLateStay { set; }
        string LabelMarkAsLateArrival { set; }
        string LabelMarkAsEarlyDeparture { set; }
        string LabelNightHoursRange { set; }
        string LabelTypeOfOvertimeCalculation { set; }
        string LabelCountStartEvery { set; }
        string LabelAllowArrivalAfterStartLimit { set; }
        string LabelCountEndEvery { set; }
        string LabelAllowDepartureBeforeEndLimit { set; }
        string TabWorkTimeSettingsText { set; }
        string TabAdvancedSettingsText { set; }
        string TabRoundingSettingsText { set; }
    }
}
