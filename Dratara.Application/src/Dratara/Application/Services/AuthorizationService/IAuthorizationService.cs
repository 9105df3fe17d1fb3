/*
 * Gives the current operator and the Guid token of the current session.
 */
using System;
using Dratara.Domain.Security.Entities;

namespace Dratara.Application.Services.AuthorizationService
{
    public interface IAuthorizationService
    {
        Operator CurrentOperator { get; }

        Guid CurrentSessionToken { get; }
    }
}
