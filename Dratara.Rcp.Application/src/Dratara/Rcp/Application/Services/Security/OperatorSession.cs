using System;
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Security.Entities;
using Dratara.Rcp.Domain.Enumerations;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Services.Security
{
    /// <summary>
    /// The operator logged in, the work mode chosen and the commands the operator's roles permit;
    /// also the server proxy that gives this authorization service to the presenters.
    /// </summary>
    public class OperatorSession : IAuthorizationService, IServerProxy
    {
        private readonly HashSet<int> _permitted;

        public OperatorSession(Operator @operator, HashSet<int> permittedCommands)
        {
            CurrentOperator = @operator;
            _permitted = permittedCommands;
        }

        public Operator CurrentOperator { get; }

        public Guid CurrentSessionToken { get; } = Guid.NewGuid();

        public WorkMode.RcpMasterWorkModeTypes WorkMode { get; set; }

        /// <summary>Hidden for a command of the permission list that no role of a non-administrator permits.</summary>
        public CommandState GetCommandState(int commandCode) =>
            CurrentOperator.HasSystemAdministratorScope || Array.IndexOf(SecurityDataService.PermissionCommands, commandCode) < 0 || _permitted.Contains(commandCode)
                ? CommandState.Enabled : CommandState.Hidden;

        public T GetService<T>() => this is T service ? service : default(T);

        /// <summary>Writes an action of the operator logged in to the activity log.</summary>
        public static void Log(IServiceProvider services, string action, string description)
        {
            var login = services.GetService<OperatorSession>()?.CurrentOperator.Login;
            new SecurityDataService(services.GetService<Database>()).Log(login, action, description);
        }
    }
}
