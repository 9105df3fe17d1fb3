/*
 * Adds a new operator. The base add presenter is given the operators data source and uses ReadView
 * to copy the view's fields onto the new Operator and Validate to check them. Picking a domain
 * user fills the login from an outside dialog. Only a hash of the typed password reaches the
 * entity.
 */
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.ActiveDirectoryIntegrationView;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Rcp.Application.Services.Security;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public class RcpOperatorAddViewPresenter : AddViewPresenter<Operator, IOperatorAddView>, IOperatorAddViewPresenter, IOperatorAddViewEvents
    {
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new RcpOperatorAddViewPresenter(services, viewUID);

        protected RcpOperatorAddViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID, SecurityDataSources.Operators(services))
        {
        }

        public override void FillView()
        {
        }

        /// <summary>The account picked from the domain users fills the login, and the name if none is typed.</summary>
        public void OnPickDomainUserCommand() =>
            Services.Create<IDomainUsersListViewPresenter>().ShowDialog(r =>
            {
                // A result that is not a string leaves the view as it was.
                if (!(r is string user))
                    return;
                View.OperatorLogin = user;
                // The name is filled only when it is empty, so a name the user already typed is
                // kept.
                if (string.IsNullOrEmpty(View.OperatorName))
                    View.OperatorName = user;
            });

        protected override void ReadView(Operator entity)
        {
            // The login is trimmed, and a null login stays null.
            entity.Login = View.OperatorLogin?.Trim();
            entity.Name = View.OperatorName;
            entity.HasSystemAdministratorScope = View.IsAdministrator;
            // A null password is hashed as the empty string, so the hasher never receives null.
            entity.PasswordHash = PasswordHasher.Hash(View.Password ?? "");
        }

        protected override ValidationResult Validate(Operator entity)
        {
            // The login checks are shared with the edit presenter. The password errors below are
            // added to the same result, so every error is reported at once.
            var result = Common.RcpOperatorEditViewPresenter.ValidateLogin(Services, entity);
            // The match with the confirmation is checked only once a password is present, so at
            // most one password error is added.
            if (string.IsNullOrEmpty(View.Password))
                result.AddError("Password", "Enter the password.");
            else if (View.Password != View.ConfirmPassword)
                result.AddError("ConfirmPassword", "The passwords do not match.");
            return result;
        }
    }
}
