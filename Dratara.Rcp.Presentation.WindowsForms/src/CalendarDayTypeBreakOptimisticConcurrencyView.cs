/*
 * Shows an edit conflict on a calendar day type break, passing the From and To property names to
 * the base conflict view.
 */
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public class CalendarDayTypeBreakOptimisticConcurrencyView : EntityConflictView<CalendarDayTypeBreak>, ICalendarDayTypeBreakOptimisticConcurrencyView
    {
        public CalendarDayTypeBreakOptimisticConcurrencyView() : base(nameof(CalendarDayTypeBreak.From), nameof(CalendarDayTypeBreak.To))
        {
        }
    }
}
