/*
 * Dialog for changing the licensing server address kept in AppSettings. Filling shows the saved
 * address and, as an error line, the reason passed to ShowDialog. OK checks the typed address,
 * saves it and shows the text returned by the license check. OK never closes the dialog, so the
 * user can keep trying addresses.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Licensing;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView
{
    /// <summary>
    /// Lets the user enter another licensing server; OK keeps the address and asks that server again.
    /// </summary>
    public class LicensingServerSelectViewPresenter : SimpleDialogViewPresenter<ILicensingServerSelectView>, ILicensingServerSelectViewPresenter
    {
        private string _reason;

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID)
        {
            return new LicensingServerSelectViewPresenter(services, viewUID);
        }

        protected LicensingServerSelectViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public void ShowDialog(DialogResultCallback resultCallback, string reason)
        {
            // The reason must be stored before ShowDialog runs, because FillView reads it.
            _reason = reason;
            ShowDialog(resultCallback);
        }

        public override void FillView()
        {
            DialogView.Caption = "Licensing server";
            DialogView.ServerAddress = Services.GetService<AppSettings>().LicensingServerAddress;
            DialogView.ShowError(_reason);
        }

        public override void OnOkCommand()
        {
            // A null field counts as empty. For example, " host:5000 " is trimmed to "host:5000"
            // and accepted, while "host" has no colon, so nothing is saved and the format message
            // is shown.
            var address = (DialogView.ServerAddress ?? "").Trim();
            if (!address.Contains(":"))
            {
                DialogView.ShowError("Enter the licensing server address as host:port.");
                return;
            }
            var settings = Services.GetService<AppSettings>();
            settings.LicensingServerAddress = address;
            // The address is saved before the check, so it stays stored whatever the check
            // reports.
            settings.Save();
            DialogView.ShowError(new LicensingServiceClient().CheckLicense(address));
        }
    }
}
