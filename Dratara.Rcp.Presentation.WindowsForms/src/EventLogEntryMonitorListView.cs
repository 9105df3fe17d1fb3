/*
 * A monitor list view that reuses the event list view unchanged.
 */
using Dratara.Rcp.Application.Views.StandardView;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public class EventLogEntryMonitorListView : EventLogEntryListView, IEventLogEntryMonitorListView
    {
    }
}
