/*
 * Lists calendars in Name, Year and Description columns. The constructor also adds a copy command
 * to the list.
 */
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public class CalendarListView : EntityRowsListView<Calendar>, ICalendarListView
    {
        public CalendarListView()
        {
            AddCopyCommand();
        }

        protected override void InitGridColumns() => AddColumns(nameof(Calendar.Name), nameof(Calendar.Year), nameof(Calendar.Description));
    }
}
