/*
 * Caches one Command per integer code and creates it on the first request. Repeated requests for a
 * code therefore return the same instance, whether asked by int or by AppCommandID, so commands
 * can be compared by reference and used as dictionary keys.
 */
using System.Collections.Generic;

namespace Dratara.Application.Commands.CommandManager
{
    /// <summary>
    /// Hands out one command per code, so every presenter and view shares it.
    /// </summary>
    public class CommandManager : ICommandManager
    {
        private readonly Dictionary<int, ICommand> _commands = new Dictionary<int, ICommand>();

        public ICommand GetCommand(int commandCode)
        {
            ICommand command;
            if (!_commands.TryGetValue(commandCode, out command))
            {
                command = new Command(commandCode);
                _commands.Add(commandCode, command);
            }
            return command;
        }

        public ICommand GetCommand(AppCommandID commandID)
        {
            return GetCommand((int)commandID);
        }

        /// <summary>
        /// Equals is not overridden, so two commands match only when they are the same instance.
        /// This is why each code is cached above.
        /// </summary>
        private class Command : ICommand
        {
            public Command(int commandCode)
            {
                CommandCode = commandCode;
            }

            public int CommandCode { get; private set; }
        }
    }
}
