/*
 * Lists calendar day types in Code, Name and Description columns. The constructor also adds a copy
 * command to the list.
 */
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public class CalendarDayTypeListView : EntityRowsListView<CalendarDayType>, ICalendarDayTypeListView
    {
        public CalendarDayTypeListView()
        {
            AddCopyCommand();
        }

        protected override void InitGridColumns() => AddColumns(nameof(CalendarDayType.Code), nameof(CalendarDayType.Name), nameof(CalendarDayType.Description));
    }
}
