namespace Dratara.Application.Commands
{
    /// <summary>
    /// Executes and answers the commands bound to it; any other command goes to
    /// ParentCommandTarget.
    /// </summary>
    public interface ICommandTarget
    {
        ICommandTarget ParentCommandTarget { get; set; }

        bool ExecuteCommand(ICommand command);

        CommandState QueryCommandState(ICommand command);
    }
}
