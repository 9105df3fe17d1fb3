/*
 * Lists the overtime ranges of a calendar day type, with From, To and OvertimeCountType columns in
 * that order.
 */
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public class CalendarDayTypeOvertimeListView : EntityRowsListView<CalendarDayTypeOvertime>, ICalendarDayTypeOvertimeListView
    {
        protected override void InitGridColumns() => AddColumns(nameof(CalendarDayTypeOvertime.From), nameof(CalendarDayTypeOvertime.To), nameof(CalendarDayTypeOvertime.OvertimeCountType));
    }
}
