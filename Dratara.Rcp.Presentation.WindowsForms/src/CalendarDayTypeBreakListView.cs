/*
 * Lists calendar day type breaks in a grid, with one column for From and one for To.
 */
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public class CalendarDayTypeBreakListView : EntityRowsListView<CalendarDayTypeBreak>, ICalendarDayTypeBreakListView
    {
        protected override void InitGridColumns() => AddColumns(nameof(CalendarDayTypeBreak.From), nameof(CalendarDayTypeBreak.To));
    }
}
