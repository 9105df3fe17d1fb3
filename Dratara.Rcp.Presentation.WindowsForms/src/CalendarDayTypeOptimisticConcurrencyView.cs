/*
 * Shows an edit conflict on a calendar day type, passing the Code, Name and Description property
 * names to the base conflict view.
 */
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public class CalendarDayTypeOptimisticConcurrencyView : EntityConflictView<CalendarDayType>, ICalendarDayTypeOptimisticConcurrencyView
    {
        public CalendarDayTypeOptimisticConcurrencyView() : base(nameof(CalendarDayType.Code), nameof(CalendarDayType.Name), nameof(CalendarDayType.Description))
        {
        }
    }
}
