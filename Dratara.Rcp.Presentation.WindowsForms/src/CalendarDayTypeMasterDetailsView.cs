/*
 * Pairs the calendar day type list with four tabs: Details, Breaks, Overtimes and Hours at work.
 * Each tab view is created here and handed, with its caption, to the tabbed master-details base.
 */
using Dratara.Rcp.Application.Views.StandardView;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public class CalendarDayTypeMasterDetailsView : TabbedMasterDetailsView, ICalendarDayTypeMasterDetailsView
    {
        public CalendarDayTypeMasterDetailsView()
            : base(new CalendarDayTypeListView(), ("Details", new CalendarDayTypeDetailsView()), ("Breaks", new CalendarDayTypeBreakListView()),
                   ("Overtimes", new CalendarDayTypeOvertimeListView()), ("Hours at work", new CalendarDayTypeHoursAtWorkListView()))
        {
            Name = "CalendarDayTypeMasterDetailsView";
        }
    }
}
