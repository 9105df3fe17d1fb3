/*
 * Numeric codes of shared commands, accepted by CommandManager.GetCommand.
 */
namespace Dratara.Application.Commands
{
    public enum AppCommandID
    {
        Refresh = 2,
        Add = 3,
        Edit = 4,
        Delete = 5,
        OpenDocument = 12
    }
}
