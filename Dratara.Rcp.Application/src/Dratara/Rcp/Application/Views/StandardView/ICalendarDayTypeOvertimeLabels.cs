namespace Dratara.Rcp.Application.Views.StandardView
{
    /// <summary>The labels the add and edit views of a day type overtime share.</summary>
    public interface ICalendarDayTypeOvertimeLabels
    {
        string LabelAttendanceType { set; }
        string LabelOvertimeCountType { set; }
        string LabelFrom { set; }
        string LabelTo { set; }
    }
}
