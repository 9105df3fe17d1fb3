/*
 * Shows a dialog of read-only license details: the constructor fills the license type, licensing
 * server address, dealer and owner fields from a LicenseInfo, and write-only properties let the
 * caller set the caption, field labels and OK button text.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Presenters.Core;
using Dratara.Infrastructure.Licensing;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public partial class LicenseInformationView : XtraForm
    {
        public LicenseInformationView(LicenseInfo licenseInfo, string licensingServerAddress)
        {
            // Must run first, since it creates the editors that the lines below fill.
            InitializeComponent();
            // license type
            txtLicenseType.Text = licenseInfo.IsExtendedLicense
                                  ? "Extended" : licenseInfo.IsTrialLicense
                                  ? GetTrialLicenseDesc(licenseInfo) : "Standard";
            // licensing server address
            txtLicensingServerAddress.Text = licensingServerAddress;
            // dealer
            txtDealerInfo.Text = licenseInfo.DealerInfo1;
            txtOwnerInfo.Text = licenseInfo.RegisteredForExtended;
        }

        private string GetTrialLicenseDesc(LicenseInfo info)
        {
            // Uses the current culture's short date pattern; a null ExpirationDate leaves the
            // parentheses empty after the colon.
            return CommonTextLocalization.SubscriptionLicenseText + " (" + CommonTextLocalization.ExpirationDateText + ": " + info.ExpirationDate?.ToString("d") + ")";
        }

        #region Public Properties

        public string FormCaption
        {
            set
            {
                Text = value;
            }
        }

        public string LabelLicenseType
        {
            set
            {
                // Appends a colon, so "Dealer" shows as "Dealer:"; the other label setters do the
                // same.
                itemLicenseType.Text = value + ":";
            }
        }

        public string LabelLicensingServerAddress
        {
            set
            {
                itemLicensingServerAddress.Text = value + ":";
            }
        }

        public string LabelDealerInfo
        {
            set
            {
                itemDealerInfo.Text = value + ":";
            }
        }

        public string LabelOwnerInfo
        {
            set
            {
                itemOwnerInfo.Text = value + ":";
            }
        }

        public string ButtonOkText
        {
            set
            {
                btnOK.Text = value;
            }
        }

        #endregion
    }
}
