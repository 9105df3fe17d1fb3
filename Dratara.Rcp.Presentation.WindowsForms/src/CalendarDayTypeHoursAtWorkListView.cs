/*
 * Lists the hours-at-work ranges of a calendar day type in a grid, with a From column followed by
 * a To column.
 */
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public class CalendarDayTypeHoursAtWorkListView : EntityRowsListView<CalendarDayTypeHoursAtWork>, ICalendarDayTypeHoursAtWorkListView
    {
        protected override void InitGridColumns() => AddColumns(nameof(CalendarDayTypeHoursAtWork.From), nameof(CalendarDayTypeHoursAtWork.To));
    }
}
