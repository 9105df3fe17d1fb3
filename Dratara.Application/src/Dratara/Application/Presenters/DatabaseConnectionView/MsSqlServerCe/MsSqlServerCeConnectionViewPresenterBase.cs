/*
 * Turns a file name into a SQL Server Compact DataSource. OK validates the fields, resolves the
 * file to an absolute path, and optionally creates an empty database there. It returns the data
 * source only if that then connects.
 */
using System.Data.SqlServerCe;
using System.IO;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView;
using Dratara.Application.Views.DatabaseConnectionView.MsSqlServerCe.MsSqlServerCeConnectionView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.DatabaseConnectionView.MsSqlServerCe
{
    public abstract class MsSqlServerCeConnectionViewPresenterBase<T> : SimpleDialogViewPresenter<T>
        where T : IMsSqlServerCeConnectionView
    {
        protected MsSqlServerCeConnectionViewPresenterBase(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public new void ShowDialog(DialogResultCallback resultCallback)
        {
            base.ShowDialog(resultCallback);
        }

        public override void FillView()
        {
            DialogView.Caption = "SQL Server Compact database";
        }

        public override void OnOkCommand()
        {
            if (string.IsNullOrWhiteSpace(DialogView.DataSourceName) || string.IsNullOrWhiteSpace(DialogView.FileName))
            {
                DialogView.ShowError("Enter the data source name and the database file.");
                return;
            }
            // GetFullPath resolves a relative entry such as data.sdf against the directory that is
            // current at this moment. The stored connection string therefore does not depend on
            // where the program runs later.
            var file = Path.GetFullPath(DialogView.FileName.Trim());
            var dataSource = new DataSource { Name = DialogView.DataSourceName.Trim(), ProviderName = DataSource.SqlServerCompactProvider, ConnectionString = "Data Source=" + file };
            if (DialogView.CreateNew)
            {
                // Checked before creating, so an existing file is reported instead of being handed
                // to CreateDatabase.
                if (File.Exists(file))
                {
                    DialogView.ShowError("The file " + file + " already exists.");
                    return;
                }
                // The new database is created before the connection test, so the test checks the
                // file just made.
                using (var engine = new SqlCeEngine(dataSource.ConnectionString))
                    engine.CreateDatabase();
            }
            var error = dataSource.GetConnectionError();
            if (error != null)
                DialogView.ShowError(error);
            else
                CloseDialog(dataSource);
        }
    }
}
