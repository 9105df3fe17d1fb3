using Dratara.Rcp.Application.Views.StandardView;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    /// <summary>The days of an employee's calendar, the employee's own days in place of the calendar's.</summary>
    public class EmployeeCalendarDayDetailsView : CalendarDayDetailsView, IEmployeeCalendarDayDetailsView
    {
        public string LabelCalendar { get; set; }
    }
}
