/*
 * Edits an operator's login, name and administrator flag through the operator source from
 * SecurityDataSources. FillView and ReadView move these three values between Entity and the view,
 * Validate applies ValidateLogin, and the conflict dialog comes from Services.Create.
 * ValidateLogin is public and static, so it needs only the services and the operator.
 */
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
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

namespace Dratara.Rcp.Application.Presenters.StandardView.Common
{
    public class RcpOperatorEditViewPresenter : EditViewPresenter<Operator, IOperatorEditView>, IOperatorEditViewPresenter
    {
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new RcpOperatorEditViewPresenter(services, viewUID);

        /// <summary>
        /// The constructor is protected, so outside code creates instances through
        /// PresenterCreatorCallback.
        /// </summary>
        protected RcpOperatorEditViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID, SecurityDataSources.Operators(services))
        {
        }

        public override void FillView()
        {
            View.OperatorLogin = Entity.Login;
            View.OperatorName = Entity.Name;
            View.IsAdministrator = Entity.HasSystemAdministratorScope;
        }

        protected override void ReadView(Operator entity)
        {
            // Trimming before validation means a login of spaces becomes empty and fails the
            // required check; a null login stays null and fails it too.
            entity.Login = View.OperatorLogin?.Trim();
            entity.Name = View.OperatorName;
            entity.HasSystemAdministratorScope = View.IsAdministrator;
        }

        protected override ValidationResult Validate(Operator entity) => ValidateLogin(Services, entity);

        /// <summary>A login is required and belongs to one operator only.</summary>
        public static ValidationResult ValidateLogin(IServiceProvider services, Operator entity)
        {
            var result = new ValidationResult();
            // The database lookup runs only for a non-empty login, and LoginExists receives the
            // operator's own ID along with the login.
            if (string.IsNullOrEmpty(entity.Login))
                result.AddError("OperatorLogin", "Enter the login.");
            else if (SecurityDataSources.Data(services).LoginExists(entity.Login, entity.ID))
                result.AddError("OperatorLogin", "An operator with this login already exists.");
            return result;
        }

        protected override IOptimisticConcurrencyViewPresenter CreateOptimisticConcurrencyViewPresenter() => Services.Create<IOperatorOptimisticConcurrencyViewPresenter>();
    }
}
