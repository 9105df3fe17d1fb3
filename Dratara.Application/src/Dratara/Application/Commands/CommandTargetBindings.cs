/*
 * Keeps an execute handler and a state handler for each command. Execute and QueryState both
 * return the Handled flag that the handler set on its event args.
 */
using System;
using System.Collections.Generic;

namespace Dratara.Application.Commands
{
    /// <summary>
    /// The execute and state query handlers of a command target, by command.
    /// </summary>
    public class CommandTargetBindings
    {
        private readonly Dictionary<ICommand, EventHandler<CommandExecuteEventArgs>> _executeHandlers = new Dictionary<ICommand, EventHandler<CommandExecuteEventArgs>>();
        private readonly Dictionary<ICommand, EventHandler<CommandStateEventArgs>> _stateHandlers = new Dictionary<ICommand, EventHandler<CommandStateEventArgs>>();

        public void AddBinding(ICommand command, EventHandler<CommandExecuteEventArgs> executeHandler, EventHandler<CommandStateEventArgs> stateQueryHandler)
        {
            // Indexer assignment replaces any earlier binding for the same command, where Add
            // would throw.
            _executeHandlers[command] = executeHandler;
            _stateHandlers[command] = stateQueryHandler;
        }

        public bool Execute(object sender, ICommand command)
        {
            EventHandler<CommandExecuteEventArgs> handler;
            if (!_executeHandlers.TryGetValue(command, out handler))
            {
                // With no execute handler, this returns false without raising anything.
                return false;
            }
            var e = new CommandExecuteEventArgs(command);
            handler(sender, e);
            return e.Handled;
        }

        /// <summary>
        /// Always fills commandState. With no handler, the state is Unsupported and the result is
        /// false. A handler that sets a state but leaves Handled false still yields that state,
        /// with false returned.
        /// </summary>
        public bool QueryState(object sender, ICommand command, out CommandState commandState)
        {
            EventHandler<CommandStateEventArgs> handler;
            var e = new CommandStateEventArgs(command);
            if (_stateHandlers.TryGetValue(command, out handler))
            {
                handler(sender, e);
            }
            commandState = e.CommandState;
            return e.Handled;
        }
    }
}
