using Dratara.Application.Commands;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    /// <summary>The commands of a details view that shows a work history with its event log.</summary>
    public enum DetailsViewCommandCodes
    {
        Refresh = AppCommandID.Refresh,
        Edit = AppCommandID.Edit,
        AddEventLogEntry = RcpCommands.AddEventLogEntry,
        UpdateEventLogEntry = RcpCommands.UpdateEventLogEntry,
        DeleteEventLogEntry = RcpCommands.DeleteEventLogEntry
    }
}
