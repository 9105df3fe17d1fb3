/*
 * Monitor variant of the event log entry list view, adding nothing.
 */
namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IEventLogEntryMonitorListView : IEventLogEntryListView
    {
    }
}
