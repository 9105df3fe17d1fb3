/*
 * Edits the e-mail account configuration, stored through a SettingsDataSource over the Database
 * service. Save reads the form into the entity and checks it. Only when every rule passes does it
 * hand the entity to the base save; otherwise it shows the text of the first broken rule and
 * returns Invalid. ReadView normalizes input as it arrives: text is trimmed, an unreadable port
 * becomes 0, and login and password are cleared when no authentication is needed. Conflicts are
 * reported with the text shared with the application settings editor and are cancelled.
 */
using System.Net.Mail;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public class EmailAccountConfigEditPresenter : EditViewPresenter<EmailAccountConfig, IEmailAccountConfigEditView>, IEmailAccountConfigEditPresenter
    {
        public const string ServerRequiredText = "Enter the address of the SMTP server.";
        public const string InvalidPortText = "The port must be a number from 1 to 65535.";
        public const string InvalidEmailAddressText = "The e-mail address is not valid.";
        public const string LoginRequiredText = "Enter the login the server needs.";

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new EmailAccountConfigEditPresenter(services, viewUID);

        protected EmailAccountConfigEditPresenter(IServiceProvider services, string viewUID)
            : base(services, viewUID, new SettingsDataSource<EmailAccountConfig>(services.GetService<Database>()))
        {
        }

        public override void LocalizeView()
        {
            base.LocalizeView();
            View.Caption = "E-mail account";
            View.LabelServerSMPT = "SMTP server";
            View.LabelPort = "Port";
            View.LabelAdressEmail = "E-mail address";
            View.LabelAuthenticationNedded = "The server needs authentication";
            View.LabelLogin = "Login";
            View.LabelPassword = "Password";
        }

        public override void FillView() =>
            View.FillControls(Entity.ServerSMTP, Entity.Port.ToString(), Entity.EmailAddress, Entity.AuthenticationNeeded, Entity.Login, Entity.Password);

        protected override void ReadView(EmailAccountConfig entity)
        {
            int port;
            // Trimming here means a server name of only spaces becomes empty and fails the
            // required-server check.
            entity.ServerSMTP = View.ServerSMTP?.Trim();
            // Text that is not an integer, such as "abc" or an empty box, becomes 0, which Check
            // rejects as out of range. A value such as "70000" parses but is then rejected by the
            // 1 to 65535 check.
            entity.Port = int.TryParse(View.Port, out port) ? port : 0;
            entity.EmailAddress = View.EmailAdress?.Trim();
            entity.AuthenticationNeeded = View.AuthenticationNeeded;
            // With authentication off, login and password are stored as null rather than kept from
            // the form.
            entity.Login = View.AuthenticationNeeded ? View.Login : null;
            entity.Password = View.AuthenticationNeeded ? View.Password : null;
        }

        /// <summary>The base view shows no field errors, so the first rule broken is shown as the view's error.</summary>
        public override DialogSaveResult Save()
        {
            ReadView(Entity);
            // The form is read into Entity first, so Check sees the current input and not the
            // values loaded earlier.
            var error = Check(Entity);
            if (error == null)
                return base.Save();
            View.ShowError(error);
            return DialogSaveResult.Invalid;
        }

        private static string Check(EmailAccountConfig entity)
        {
            // Rules run in form order and stop at the first failure, so only one message is shown
            // at a time.
            if (string.IsNullOrEmpty(entity.ServerSMTP))
                return ServerRequiredText;
            if (entity.Port < 1 || entity.Port > 65535)
                return InvalidPortText;
            if (!IsEmailAddress(entity.EmailAddress))
                return InvalidEmailAddressText;
            return entity.AuthenticationNeeded && string.IsNullOrEmpty(entity.Login) ? LoginRequiredText : null;
        }

        private static bool IsEmailAddress(string address)
        {
            try
            {
                return !string.IsNullOrEmpty(address) && new MailAddress(address).Address == address;
            }
            catch (System.FormatException)
            {
                return false;
            }
        }

        protected override IOptimisticConcurrencyViewPresenter CreateOptimisticConcurrencyViewPresenter() => null;

        public override OptimisticConcurrencyResolution ShowModalOptimisticConcurrencyView()
        {
            View.ShowError(ApplicationSettingsEditPresenter.ChangedByAnotherUserText);
            return OptimisticConcurrencyResolution.Cancel;
        }
    }
}
