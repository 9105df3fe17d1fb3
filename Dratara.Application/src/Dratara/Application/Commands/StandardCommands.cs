/*
 * Integer codes of standard commands. They overlap no AppCommandID or CommandCode value, so each
 * one gets its own shared command.
 */
namespace Dratara.Application.Commands
{
    public enum StandardCommands
    {
        ShowAddNewConnectionView = 1001,
        ShowAvailableConnectionsView = 1002,
        ShowAvailableDatabaseServersView = 1003,
        ImportData = 1004,
        ExportDataButton = 1005,
        ShowNavigationViewCommand = 1006,
        ShowStartPageCommand = 1007,
        Assign = 1039,
        RemoveAssign = 1040
    }
}
