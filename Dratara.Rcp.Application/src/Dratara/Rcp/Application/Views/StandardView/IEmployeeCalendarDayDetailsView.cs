/*
 * Names the employee calendar day details screen and adds nothing to ICalendarDayDetailsView.
 */
namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IEmployeeCalendarDayDetailsView : ICalendarDayDetailsView
    {
    }
}
