/*
 * Edit view codes: Save takes the value of CommandCode.CommandOK.
 */
namespace Dratara.Application.Commands
{
    public enum EditViewCommands
    {
        Save = CommandCode.CommandOK
    }
}
