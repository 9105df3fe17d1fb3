/*
 * Collects the commands a view supports. On request it asks the target for each command's state
 * and sets that state on the current command source. While no source is set, the call does
 * nothing.
 */
using System.Collections.Generic;

namespace Dratara.Application.Commands
{
    /// <summary>
    /// Pushes the states that a command target reports for its commands to a command source.
    /// </summary>
    public class CommandSourceAdapter
    {
        private readonly ICommandTarget _commandTarget;
        private readonly List<ICommand> _commands = new List<ICommand>();
        private ICommandSource _commandSource;

        public CommandSourceAdapter(ICommandTarget commandTarget)
        {
            _commandTarget = commandTarget;
        }

        public void AddBinding(ICommand command)
        {
            // Duplicates are skipped, so each command is pushed once per apply.
            if (!_commands.Contains(command))
            {
                _commands.Add(command);
            }
        }

        public void SetCommandSource(ICommandSource commandSource)
        {
            _commandSource = commandSource;
        }

        public void ApplyCommandStatesToCommandSource()
        {
            if (_commandSource == null)
            {
                return;
            }
            // Commands are pushed in the order in which AddBinding first received them.
            foreach (var command in _commands)
            {
                _commandSource.SetCommandState(command, _commandTarget.QueryCommandState(command));
            }
        }
    }
}
