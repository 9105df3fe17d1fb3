/*
 * Gives out shared commands by raw code or by AppCommandID value.
 */
namespace Dratara.Application.Commands.CommandManager
{
    public interface ICommandManager
    {
        ICommand GetCommand(int commandCode);

        ICommand GetCommand(AppCommandID commandID);
    }
}
