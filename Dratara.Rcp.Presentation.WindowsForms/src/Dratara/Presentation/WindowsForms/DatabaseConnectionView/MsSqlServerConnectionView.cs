/*
 * A dialog for an SQL Server data source: a name, a server, a database, and either Windows
 * authentication or a user name and password. The buttons beside server and database ask the
 * presenter, through IMsSqlServerConnectionViewEvents, to browse for a value; with another handler
 * type they do nothing. The presenter reads and writes every field through the properties.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Views.DatabaseConnectionView;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.DatabaseConnectionView
{
    /// <summary>
    /// Also serves IMsSqlServerExternalConnectionView: only its presenter differs.
    /// </summary>
    public class MsSqlServerConnectionView : SimpleDialogView, IMsSqlServerConnectionView, IMsSqlServerExternalConnectionView
    {
        private readonly TextEdit txtDataSourceName = new TextEdit();
        private readonly TextEdit txtServerName = new TextEdit();
        private readonly TextEdit txtDatabaseName = new TextEdit();
        private readonly CheckEdit chkIntegratedSecurity = new CheckEdit { Text = "Windows authentication" };
        private readonly TextEdit txtUserName = new TextEdit();
        /// <summary>
        /// Masks the typed characters with the system password character.
        /// </summary>
        private readonly TextBox txtPassword = new TextBox { UseSystemPasswordChar = true };

        public MsSqlServerConnectionView()
        {
            AddField("Data source name", txtDataSourceName);
            AddField("Server", WithButton(txtServerName, "...", () => ConnectionEvents?.OnBrowseServersCommand()));
            AddField("Database", WithButton(txtDatabaseName, "...", () => ConnectionEvents?.OnBrowseDatabasesCommand()));
            AddField(null, chkIntegratedSecurity);
            AddField("User", txtUserName);
            AddField("Password", txtPassword);
            // Checking Windows authentication disables user and password. The handler runs only
            // when the value changes, so both fields start enabled until IntegratedSecurity is set
            // to true.
            chkIntegratedSecurity.CheckedChanged += (s, e) => txtUserName.Enabled = txtPassword.Enabled = !chkIntegratedSecurity.Checked;
            Size = new System.Drawing.Size(460, 280);
        }

        private IMsSqlServerConnectionViewEvents ConnectionEvents => EventsHandler as IMsSqlServerConnectionViewEvents;

        public string DataSourceName { get => txtDataSourceName.Text; set => txtDataSourceName.Text = value; }

        public string ServerName { get => txtServerName.Text; set => txtServerName.Text = value; }

        public string DatabaseName { get => txtDatabaseName.Text; set => txtDatabaseName.Text = value; }

        public bool IntegratedSecurity { get => chkIntegratedSecurity.Checked; set => chkIntegratedSecurity.Checked = value; }

        public string UserName { get => txtUserName.Text; set => txtUserName.Text = value; }

        /// <summary>
        /// Returns the unmasked text of the password box.
        /// </summary>
        public string Password { get => txtPassword.Text; set => txtPassword.Text = value; }
    }
}
