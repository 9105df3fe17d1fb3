/*
 * Shows an edit conflict on a calendar, passing the Name, Year and Description property names to
 * the base conflict view.
 */
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public class CalendarOptimisticConcurrencyView : EntityConflictView<Calendar>, ICalendarOptimisticConcurrencyView
    {
        public CalendarOptimisticConcurrencyView() : base(nameof(Calendar.Name), nameof(Calendar.Year), nameof(Calendar.Description))
        {
        }
    }
}
