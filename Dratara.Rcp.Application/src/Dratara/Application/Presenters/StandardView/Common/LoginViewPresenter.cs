/*
 * Runs the log-in dialog. Each Save looks up an operator by the login and password typed, and the
 * operator it finds becomes the dialog's success result. A failed lookup clears the password,
 * shows an error and returns Invalid. A successful lookup is written to the log before Saved is
 * returned.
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
    /// <summary>
    /// Checks the login and password against the operators in the database; a wrong one is
    /// refused with a message and the dialog stays open.
    /// </summary>
    public class LoginViewPresenter : DialogViewPresenter<ILoginView>, ILoginViewPresenter
    {
        /// <summary>
        /// Shown by Save whenever LogIn finds no operator.
        /// </summary>
        public const string WrongLoginText = "Wrong login or password.";

        /// <summary>
        /// Set by every Save attempt, so it is null after a failed attempt and holds the operator
        /// after a successful one.
        /// </summary>
        private Operator _operator;

        /// <summary>
        /// Factory with the signature every presenter here shares; it reaches the protected
        /// constructor.
        /// </summary>
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new LoginViewPresenter(services, viewUID);

        protected LoginViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        /// <summary>
        /// On success the dialog hands back the operator found by the last Save; a cancel gives
        /// null.
        /// </summary>
        protected override object SuccessResult => _operator;

        protected override object CanceledResult => null;

        public void ShowDialog(DialogResultCallback resultCallback) => OpenDialog(resultCallback);

        public override void LocalizeView()
        {
            base.LocalizeView();
            View.Caption = "Log in";
        }

        /// <summary>
        /// Nothing is loaded into the view; the login and password fields are filled only by the
        /// user.
        /// </summary>
        public override void FillView()
        {
        }

        public override DialogSaveResult Save()
        {
            // Each attempt reads both values from the view again, so a retry uses whatever was
            // typed last.
            var data = SecurityDataSources.Data(Services);
            _operator = data.LogIn(View.OperatorLogin, View.Password);
            if (_operator == null)
            {
                // Only the password is cleared, so the login typed stays in place for the next
                // attempt.
                View.Password = "";
                View.ShowError(WrongLoginText);
                return DialogSaveResult.Invalid;
            }
            // Only a successful login is logged, under the operator's own login.
            data.Log(_operator.Login, "Login", "Logged in");
            return DialogSaveResult.Saved;
        }
    }
}
