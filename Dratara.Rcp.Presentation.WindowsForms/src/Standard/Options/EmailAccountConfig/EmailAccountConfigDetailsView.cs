/*
 * Read-only details page for the e-mail account. It adds an EmailAccountConfigCommonCtrl to the
 * inherited layout under the toolbar row, disabled through SetControlsState(false). FillControls
 * pushes each value into the matching property of that control.
 */
using System.Drawing;
using DevExpress.XtraLayout;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;

namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.Options.EmailAccountConfig
{
    /// <summary>The e-mail account, read-only, under the details toolbar.</summary>
    public class EmailAccountConfigDetailsView : DetailsView, IEmailAccountConfigDetailsView
    {
        private EmailAccountConfigCommonCtrl emailAccountConfigCommonCtrl1;
        private LayoutControlItem layoutControlItemAccount;

        public EmailAccountConfigDetailsView()
        {
            InitializeComponent();
        }

        public void FillControls(string serverSMTP, string port, string adressEmail, bool authenticationNedded, string login, string password)
        {
            emailAccountConfigCommonCtrl1.ServerSMPT = serverSMTP;
            emailAccountConfigCommonCtrl1.Port = port;
            emailAccountConfigCommonCtrl1.AdressEmail = adressEmail;
            // The control stays disabled, so setting this changes only the check mark. Login and
            // password remain disabled whatever the value.
            emailAccountConfigCommonCtrl1.AuthenticationNedded = authenticationNedded;
            emailAccountConfigCommonCtrl1.Login = login;
            emailAccountConfigCommonCtrl1.Password = password;
        }

        /// <summary>
        /// Passes null for every text field and false for authentication.
        /// </summary>
        public override void ClearControls() => FillControls(null, null, null, false, null, null);

        /// <summary>
        /// The account control starts at y 31 and is 182 high, so the empty space moves to 213.
        /// </summary>
        private void InitializeComponent()
        {
            emailAccountConfigCommonCtrl1 = new EmailAccountConfigCommonCtrl { Name = "emailAccountConfigCommonCtrl1", Size = new Size(420, 182) };
            emailAccountConfigCommonCtrl1.SetControlsState(false);
            layoutControl1.Controls.Add(emailAccountConfigCommonCtrl1);
            layoutControlItemAccount = new LayoutControlItem { Name = "layoutControlItemAccount", Control = emailAccountConfigCommonCtrl1, TextVisible = false, Location = new Point(0, 31), Size = new Size(420, 182) };
            layoutControlGroup1.Items.Add(layoutControlItemAccount);
            emptySpaceItem1.Location = new Point(0, 213);
            Name = "EmailAccountConfigDetailsView";
            Text = "E-mail account";
            Size = new Size(420, 260);
        }
    }
}
