/*
 * Routes each command along a chain of targets. A presenter first tries its own bindings, and only
 * when they do not handle the command does it ask ParentCommandTarget, which can pass it further
 * up in the same way.
 */
using System;
using Dratara.Application.Commands;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// A presenter as a command target: it executes and answers the commands bound in
    /// CommandTargetBindings and hands every other command to ParentCommandTarget.
    /// </summary>
    public abstract class ViewPresenterCommandTarget<T> : ICommandTarget, IDisposable
    {
        protected readonly CommandTargetBindings CommandTargetBindings = new CommandTargetBindings();

        protected ViewPresenterCommandTarget(IServiceProvider services, string viewUID)
        {
            Services = services;
        }

        protected IServiceProvider Services { get; private set; }

        public ICommandTarget ParentCommandTarget { get; set; }

        public bool ExecuteCommand(ICommand command)
        {
            // The parent is asked only when the local bindings report the command unhandled. With
            // no parent, an unhandled command returns false.
            return CommandTargetBindings.Execute(this, command)
                   || (ParentCommandTarget != null && ParentCommandTarget.ExecuteCommand(command));
        }

        public CommandState QueryCommandState(ICommand command)
        {
            CommandState commandState;
            // When the bindings answer, or when there is no parent, the value QueryState wrote to
            // the out parameter is returned.
            if (CommandTargetBindings.QueryState(this, command, out commandState) || ParentCommandTarget == null)
            {
                return commandState;
            }
            return ParentCommandTarget.QueryCommandState(command);
        }

        public virtual void Dispose()
        {
            // Clearing the parent link means that, after disposal, unhandled commands return false
            // instead of reaching the former parent.
            ParentCommandTarget = null;
        }
    }
}
