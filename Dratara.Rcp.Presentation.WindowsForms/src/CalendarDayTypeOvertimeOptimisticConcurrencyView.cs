/*
 * Shows an edit conflict on a calendar day type overtime, passing the From, To and
 * OvertimeCountType property names to the base conflict view.
 */
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public class CalendarDayTypeOvertimeOptimisticConcurrencyView : EntityConflictView<CalendarDayTypeOvertime>, ICalendarDayTypeOvertimeOptimisticConcurrencyView
    {
        public CalendarDayTypeOvertimeOptimisticConcurrencyView() : base(nameof(CalendarDayTypeOvertime.From), nameof(CalendarDayTypeOvertime.To), nameof(CalendarDayTypeOvertime.OvertimeCountType))
        {
        }
    }
}
