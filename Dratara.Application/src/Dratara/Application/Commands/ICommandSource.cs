namespace Dratara.Application.Commands
{
    /// <summary>
    /// A view showing commands; it receives their states.
    /// </summary>
    public interface ICommandSource
    {
        void SetCommandState(ICommand command, CommandState commandState);
    }
}
