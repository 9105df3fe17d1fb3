/*
 * Reuses the calendar add view unchanged as the copy view, giving it only its own control name.
 */
using Dratara.Rcp.Application.Views.StandardView;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public class CalendarCopyView : CalendarAddView, ICalendarCopyView
    {
        public CalendarCopyView()
        {
            Name = "CalendarCopyView";
        }
    }
}
