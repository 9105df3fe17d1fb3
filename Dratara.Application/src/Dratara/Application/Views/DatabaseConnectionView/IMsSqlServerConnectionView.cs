/*
 * Dialog whose fields hold an MS SQL Server data source: its name, server, database, integrated
 * security flag, user name and password.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.DatabaseConnectionView
{
    public interface IMsSqlServerConnectionView : IDialog
    {
        string DataSourceName { get; set; }

        string ServerName { get; set; }

        string DatabaseName { get; set; }

        bool IntegratedSecurity { get; set; }

        string UserName { get; set; }

        string Password { get; set; }
    }
}
