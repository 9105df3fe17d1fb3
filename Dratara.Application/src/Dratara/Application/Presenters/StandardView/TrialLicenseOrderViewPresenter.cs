/*
 * Collects a customer name, company and e-mail address in a dialog and, on OK, sends a trial
 * licence order through LicensingServiceClient to the licensing server address held in
 * AppSettings. The dialog stays open after OK, and both a failed input check and the server's
 * answer are shown through ShowError.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Licensing;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView
{
    /// <summary>
    /// Sends a trial licence order to the licensing server and shows its answer.
    /// </summary>
    public class TrialLicenseOrderViewPresenter : SimpleDialogViewPresenter<ITrialLicenseOrderView>, ITrialLicenseOrderViewPresenter
    {
        protected TrialLicenseOrderViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        protected virtual string ProductName => "Dratara";

        /// <summary>
        /// Makes the protected base ShowDialog public.
        /// </summary>
        public new void ShowDialog(DialogResultCallback resultCallback)
        {
            base.ShowDialog(resultCallback);
        }

        public override void FillView()
        {
            DialogView.Caption = "Order a trial licence of " + ProductName;
        }

        public override void OnOkCommand()
        {
            // The e-mail check only looks for an '@'; a null e-mail is read as empty and fails it.
            if (string.IsNullOrWhiteSpace(DialogView.CustomerName) || string.IsNullOrWhiteSpace(DialogView.CompanyName) || !(DialogView.Email ?? "").Contains("@"))
            {
                DialogView.ShowError("Enter your name, your company and a valid e-mail address.");
                return;
            }
            DialogView.ShowError(new LicensingServiceClient().OrderTrialLicense(Services.GetService<AppSettings>().LicensingServerAddress,
                DialogView.CustomerName, DialogView.CompanyName, DialogView.Email));
        }
    }
}
