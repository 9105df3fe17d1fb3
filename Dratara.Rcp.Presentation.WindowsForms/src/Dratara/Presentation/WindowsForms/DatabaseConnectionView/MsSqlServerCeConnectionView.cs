/*
 * A dialog for an SQL Server Compact data source. It holds a name, a database file that is typed
 * in or chosen through a file dialog, and whether to create that file. The presenter reads and
 * writes all three through the properties.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Views.DatabaseConnectionView.MsSqlServerCe.MsSqlServerCeConnectionView;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.DatabaseConnectionView
{
    /// <summary>
    /// Also serves IMsSqlServerCeExternalConnectionView: only its presenter differs.
    /// </summary>
    public class MsSqlServerCeConnectionView : SimpleDialogView, IMsSqlServerCeConnectionView, IMsSqlServerCeExternalConnectionView
    {
        private readonly TextEdit txtDataSourceName = new TextEdit();
        private readonly TextEdit txtFileName = new TextEdit();
        private readonly CheckEdit chkCreateNew = new CheckEdit { Text = "Create a new database file" };

        public MsSqlServerCeConnectionView()
        {
            AddField("Data source name", txtDataSourceName);
            AddField("Database file", WithButton(txtFileName, "...", BrowseFile));
            AddField(null, chkCreateNew);
        }

        private void BrowseFile()
        {
            // When Create new is checked, a save dialog is shown so a file that does not exist yet
            // can be named; otherwise an open dialog picks an existing file.
            using (FileDialog dialog = CreateNew ? new SaveFileDialog() : (FileDialog)new OpenFileDialog())
            {
                dialog.Filter = "SQL Server Compact database (*.sdf)|*.sdf|All files (*.*)|*.*";
                // Cancelling leaves the file name as it was.
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    FileName = dialog.FileName;
            }
        }

        public string DataSourceName { get => txtDataSourceName.Text; set => txtDataSourceName.Text = value; }

        public string FileName { get => txtFileName.Text; set => txtFileName.Text = value; }

        public bool CreateNew { get => chkCreateNew.Checked; set => chkCreateNew.Checked = value; }
    }
}
