/*
 * Collects a name, a company and an e-mail address in three captioned text rows. Order and Close
 * reach the presenter as OK and Cancel through SimpleDialogView, and the presenter reads and sets
 * each field through the properties below.
 */
using DevExpress.XtraEditors;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    public class TrialLicenseOrderView : SimpleDialogView, ITrialLicenseOrderView
    {
        private readonly TextEdit txtCustomerName;
        private readonly TextEdit txtCompanyName;
        private readonly TextEdit txtEmail;

        public TrialLicenseOrderView()
        {
            txtCustomerName = AddField("Your name", new TextEdit());
            txtCompanyName = AddField("Company", new TextEdit());
            txtEmail = AddField("E-mail", new TextEdit());
            btnOk.Text = "Order";
            btnCancel.Text = "Close";
        }

        public string CustomerName { get => txtCustomerName.Text; set => txtCustomerName.Text = value; }

        public string CompanyName { get => txtCompanyName.Text; set => txtCompanyName.Text = value; }

        public string Email { get => txtEmail.Text; set => txtEmail.Text = value; }
    }
}
