/*
 * A command is identified only by its integer code.
 */
namespace Dratara.Application.Commands
{
    public interface ICommand
    {
        int CommandCode { get; }
    }
}
