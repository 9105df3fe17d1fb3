namespace Dratara.Rcp.Application.Views.StandardView
{
    /// <summary>The calendar day edit view (CalendarDayEditView) over an employee's own calendar days.</summary>
    public interface IEmployeeCalendarDayEditView : ICalendarDayEditView
    {
    }
}
