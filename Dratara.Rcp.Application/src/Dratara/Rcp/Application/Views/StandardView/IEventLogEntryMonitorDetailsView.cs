/*
 * Monitor variant of the event log entry details view, adding nothing.
 */
namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IEventLogEntryMonitorDetailsView : IEventLogEntryDetailsView
    {
    }
}
