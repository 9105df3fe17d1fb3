/*
 * Edits only the password of an operator. ShowDialog keeps the parameters and opens the base edit
 * dialog on their operator. Validate checks the new and confirmed passwords, ReadView writes a
 * hash of the new password into the entity, and edit conflicts go to the operator concurrency
 * presenter.
 */
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Rcp.Application.Services.Security;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView.Common
{
    /// <summary>Stores a new password of an operator, hashed.</summary>
    public class OperatorPasswordChangeViewPresenter : EditViewPresenter<Operator, IOperatorPasswordChangeView>, IOperatorPasswordChangeViewPresenter
    {
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new OperatorPasswordChangeViewPresenter(services, viewUID);

        /// <summary>
        /// The operators data source is given the text "Password changed" for this screen.
        /// </summary>
        protected OperatorPasswordChangeViewPresenter(IServiceProvider services, string viewUID)
            : base(services, viewUID, SecurityDataSources.Operators(services, "Password changed"))
        {
        }

        /// <summary>
        /// Set before the base ShowDialog runs, so everything that call triggers already sees these
        /// parameters.
        /// </summary>
        public OperatorPasswordChangeViewParameters Parameters { get; private set; }

        public void ShowDialog(DialogResultCallback resultCallback, OperatorPasswordChangeViewParameters parameters)
        {
            Parameters = parameters;
            ShowDialog(resultCallback, parameters.Operator);
        }

        /// <summary>
        /// Only the login is put into the view; the password fields get no value from here.
        /// </summary>
        public override void FillView() => View.OperatorLogin = Entity.Login;

        /// <summary>
        /// A null new password is hashed as an empty string rather than passed on as null.
        /// </summary>
        protected override void ReadView(Operator entity) => entity.PasswordHash = PasswordHasher.Hash(View.NewPassword ?? "");

        /// <summary>
        /// Reports at most one error, and an empty password is checked first. Example: "" and ""
        /// gives the NewPassword error, "abc" and "abd" gives the ConfirmPassword error, and "abc"
        /// and "abc" passes.
        /// </summary>
        protected override ValidationResult Validate(Operator entity)
        {
            var result = new ValidationResult();
            if (string.IsNullOrEmpty(View.NewPassword))
                result.AddError("NewPassword", "Enter the new password.");
            else if (View.NewPassword != View.ConfirmPassword)
                result.AddError("ConfirmPassword", "The passwords do not match.");
            return result;
        }

        /// <summary>
        /// Supplies the operator concurrency presenter to the base edit presenter.
        /// </summary>
        protected override IOptimisticConcurrencyViewPresenter CreateOptimisticConcurrencyViewPresenter() => Services.Create<IOperatorOptimisticConcurrencyViewPresenter>();
    }
}
