/*
 * Collects MS SQL Server connection settings and turns them into a DataSource. One
 * connection-string builder reads the form's fields, and the database browser uses it too, so the
 * database list comes from the same server and credentials. The browse commands open picker
 * dialogs and copy the chosen name back into the form. OK checks the required fields, builds the
 * data source, and returns it only if it connects.
 */
using System.Data.SqlClient;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView;
using Dratara.Application.Views.DatabaseConnectionView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.DatabaseConnectionView.MsSqlServer
{
    public abstract class MsSqlServerConnectionViewPresenterBase<T> : SimpleDialogViewPresenter<T>, IMsSqlServerConnectionViewEvents
        where T : IMsSqlServerConnectionView
    {
        protected MsSqlServerConnectionViewPresenterBase(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public new void ShowDialog(DialogResultCallback resultCallback)
        {
            base.ShowDialog(resultCallback);
        }

        public override void FillView()
        {
            DialogView.Caption = "MS SQL Server database";
            // Windows authentication is the default each time the form is filled.
            DialogView.IntegratedSecurity = true;
        }

        private string GetConnectionString(string database)
        {
            // Null fields become empty strings because SqlConnectionStringBuilder rejects null
            // values. The 5-second timeout keeps a failed connection attempt short.
            var builder = new SqlConnectionStringBuilder { DataSource = DialogView.ServerName ?? "", InitialCatalog = database, IntegratedSecurity = DialogView.IntegratedSecurity, ConnectTimeout = 5 };
            // User name and password are written only with SQL authentication, so integrated
            // connections carry no credentials.
            if (!DialogView.IntegratedSecurity)
            {
                builder.UserID = DialogView.UserName ?? "";
                builder.Password = DialogView.Password ?? "";
            }
            return builder.ConnectionString;
        }

        public void OnBrowseServersCommand()
        {
            // A cancel or a non-string result leaves the server name unchanged.
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IMsSqlServerInstanceListViewPresenter>()
                .ShowDialog(r => { if (r is string server) DialogView.ServerName = server; });
        }

        public void OnBrowseDatabasesCommand()
        {
            // Databases are listed by connecting to master, which every SQL Server has, so
            // browsing works before a database is chosen.
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IMsSqlServerDatabaseListViewPresenter>()
                .ShowDialog(r => { if (r is string database) DialogView.DatabaseName = database; }, GetConnectionString("master"));
        }

        public override void OnOkCommand()
        {
            if (string.IsNullOrWhiteSpace(DialogView.DataSourceName) || string.IsNullOrWhiteSpace(DialogView.ServerName) || string.IsNullOrWhiteSpace(DialogView.DatabaseName))
            {
                DialogView.ShowError("Enter the data source name, the server and the database.");
                return;
            }
            // The data source name and database are trimmed, while the server name is used as
            // typed.
            var dataSource = new DataSource { Name = DialogView.DataSourceName.Trim(), ProviderName = DataSource.SqlServerProvider, ConnectionString = GetConnectionString(DialogView.DatabaseName.Trim()) };
            var error = dataSource.GetConnectionError();
            if (error != null)
                DialogView.ShowError(error);
            else
                CloseDialog(dataSource);
        }
    }
}
