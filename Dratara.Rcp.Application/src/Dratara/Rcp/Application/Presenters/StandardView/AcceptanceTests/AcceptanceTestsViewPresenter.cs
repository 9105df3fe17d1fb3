/*
 * Runs three checks and shows one result row for each. FillView resets every row to Not run.
 * OnRunTestsCommand runs the checks in order on the calling thread, then replaces all rows in one
 * FillResults call. Run turns a check into Passed when it returns null, into its own message when
 * it returns one, and into the innermost exception's message when it throws. The unloaded and idle
 * states are set up as in the other tool views.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Mail;
using Dratara.Application;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Licensing;
using Dratara.Rcp.Application.Presenters.MainView;
using Dratara.Rcp.Application.Views.StandardView.AcceptanceTests;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView.AcceptanceTests
{
    /// <summary>
    /// Checks of the installation run on request: the database schema, the licensing server's
    /// answer and a test message sent through the e-mail account of the options.
    /// </summary>
    public class AcceptanceTestsViewPresenter : ViewPresenter<IAcceptanceTestsView>, IAcceptanceTestsViewPresenter,
        IMasterDetailsViewPresenterFSM, IMasterDetailsViewPresenterActions, IAcceptanceTestsViewEvents
    {
        public const string NotRunText = "Not run";
        public const string PassedText = "Passed";

        /// <summary>
        /// Row captions. Indexes 0 to 2 are the ones OnRunTestsCommand pairs with each check's
        /// result, so their order must match the checks.
        /// </summary>
        private static readonly string[] Tests = { "Database schema", "Licensing server", "E-mail account" };

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new AcceptanceTestsViewPresenter(services, viewUID);

        protected AcceptanceTestsViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
            StateUnloaded = new MasterDetailsViewUnloadedState(this, this);
            StateIdle = new ToolViewIdleState(this, this);
            SetStartingState(StateUnloaded);
            StartStateMachine();
        }

        public new IAcceptanceTestsView View => (IAcceptanceTestsView)base.View;

        public IMasterDetailsViewState StateUnloaded { get; private set; }

        public IMasterDetailsViewState StateIdle { get; private set; }

        public override GetDataFromDatasourceResult GetDataFromDatasource() => GetDataFromDatasourceResult.Ok;

        public override void LocalizeView() => View.Caption = "Acceptance tests";

        /// <summary>
        /// Each row pairs the status text with its check's caption.
        /// </summary>
        public override void FillView() => View.FillResults(Tests.Select(t => new ListItem(NotRunText, t)).ToList());

        public void ShowSelectedEntityDetails()
        {
        }

        public void OnRefreshCommand() => FillView();

        public void OnRunTestsCommand()
        {
            // The licensing check is not wrapped in Run, so its returned text is shown as it
            // stands. An exception from CheckLicense leaves this method before FillResults, and
            // the previous rows stay.
            var db = Services.GetService<Database>();
            View.FillResults(new[]
            {
                new ListItem(Run(() => Schema.GetVersion(db) == Schema.CurrentVersion ? null : "The schema is not at version " + Schema.CurrentVersion + "."), Tests[0]),
                new ListItem(new LicensingServiceClient().CheckLicense(Services.GetService<AppSettings>().LicensingServerAddress), Tests[1]),
                new ListItem(Run(() => SendTestMessage(new SettingsDataSource<EmailAccountConfig>(db).Read())), Tests[2])
            });
        }

        private static string Run(Func<string> test)
        {
            try
            {
                // A null from the check means it passed. For example, the schema check returns
                // null when GetVersion equals CurrentVersion, so its row reads Passed.
                return test() ?? PassedText;
            }
            catch (Exception e)
            {
                // GetBaseException gives the innermost exception, so a wrapped failure shows its
                // root message.
                return e.GetBaseException().Message;
            }
        }

        /// <summary>Sends a test message from the account to itself through the account's SMTP server.</summary>
        private static string SendTestMessage(EmailAccountConfig account)
        {
            using (var client = new SmtpClient(account.ServerSMTP, account.Port))
            {
                // Credentials are set only when the account needs authentication; otherwise none
                // are assigned.
                if (account.AuthenticationNeeded)
                    client.Credentials = new NetworkCredential(account.Login, account.Password);
                // Sender and recipient are both the account's address. Send throws on failure, and
                // Run reports that as the row's text.
                client.Send(account.EmailAddress, account.EmailAddress, "Dratara RCP acceptance test", "The e-mail account of Dratara RCP sends messages.");
            }
            // Reaching this line means Send did not throw, and the null makes Run report Passed.
            return null;
        }
    }
}
