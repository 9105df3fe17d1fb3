/*
 * Displays the selected operator's login, name and administrator flag as read-only fields. It also
 * offers a button that raises the change-password command. FillControls enables that button and
 * ClearControls disables it, so it can be used only while an operator is shown.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>The selected operator, with the button that changes its password.</summary>
    public class OperatorDetailsView : DetailsView, IOperatorDetailsView
    {
        private TextEdit txtLogin;
        private TextEdit txtName;
        private CheckEdit chkAdministrator;
        private SimpleButton btnChangePassword;

        public OperatorDetailsView()
        {
            InitializeComponent();
        }

        public void FillControls(Operator @operator)
        {
            txtLogin.EditValue = @operator.Login;
            txtName.EditValue = @operator.Name;
            chkAdministrator.Checked = @operator.HasSystemAdministratorScope;
            btnChangePassword.Enabled = true;
        }

        public override void ClearControls()
        {
            txtLogin.EditValue = txtName.EditValue = null;
            chkAdministrator.Checked = btnChangePassword.Enabled = false;
        }

        /// <summary>
        /// Does nothing when the events handler does not implement IOperatorDetailsViewEvents.
        /// </summary>
        public void OnChangePasswordCommand() => (EventsHandler as IOperatorDetailsViewEvents)?.OnChangePasswordCommand();

        /// <summary>
        /// Rows start at row 2, at y 52, inside the layoutControl1 and layoutControlGroup1
        /// inherited from DetailsView. This view creates no layout of its own.
        /// </summary>
        private void InitializeComponent()
        {
            txtLogin = new TextEdit { Name = "txtLogin" };
            txtLogin.Properties.ReadOnly = true;
            txtName = new TextEdit { Name = "txtName" };
            txtName.Properties.ReadOnly = true;
            chkAdministrator = new CheckEdit { Name = "chkAdministrator" };
            chkAdministrator.Properties.ReadOnly = true;
            btnChangePassword = new SimpleButton { Name = "btnChangePassword", Text = "Change password...", Enabled = false };
            btnChangePassword.Click += (s, e) => OnChangePasswordCommand();
            ViewLayout.AddRows(layoutControl1, layoutControlGroup1, 2, 400, "Login", txtLogin, "Name", txtName, "Administrator", chkAdministrator, null, btnChangePassword);
            Name = "OperatorDetailsView";
        }
    }
}
