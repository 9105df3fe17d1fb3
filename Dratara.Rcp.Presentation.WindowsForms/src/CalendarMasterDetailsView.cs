/*
 * Pairs the calendar list with a Details tab and a Calendar days tab, each built here for the
 * tabbed master-details base.
 */
using Dratara.Rcp.Application.Views.StandardView;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public class CalendarMasterDetailsView : TabbedMasterDetailsView, ICalendarMasterDetailsView
    {
        public CalendarMasterDetailsView()
            : base(new CalendarListView(), ("Details", new CalendarDetailsView()), ("Calendar days", new CalendarDayDetailsView()))
        {
            Name = "CalendarMasterDetailsView";
        }
    }
}
