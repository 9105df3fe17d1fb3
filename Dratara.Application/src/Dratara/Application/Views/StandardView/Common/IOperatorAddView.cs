/*
 * Add dialog for an operator, holding a login, a name, an administrator flag and a password
 * entered twice, with an extra command to pick a domain user.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.StandardView.Common
{
    public interface IOperatorAddView : IAddView
    {
        string OperatorLogin { get; set; }

        string OperatorName { get; set; }

        bool IsAdministrator { get; set; }

        string Password { get; set; }

        string ConfirmPassword { get; set; }
    }

    public interface IOperatorAddViewEvents : IAddViewEvents
    {
        void OnPickDomainUserCommand();
    }
}
