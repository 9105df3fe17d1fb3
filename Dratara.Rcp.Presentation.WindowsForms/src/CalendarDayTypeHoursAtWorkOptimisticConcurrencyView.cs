/*
 * Shows an edit conflict on an hours-at-work range, passing the From and To property names to the
 * base conflict view.
 */
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public class CalendarDayTypeHoursAtWorkOptimisticConcurrencyView : EntityConflictView<CalendarDayTypeHoursAtWork>, ICalendarDayTypeHoursAtWorkOptimisticConcurrencyView
    {
        public CalendarDayTypeHoursAtWorkOptimisticConcurrencyView() : base(nameof(CalendarDayTypeHoursAtWork.From), nameof(CalendarDayTypeHoursAtWork.To))
        {
        }
    }
}
