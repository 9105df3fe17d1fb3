/*
 * An item list dialog that serves as the SQL Server database list view.
 */
using Dratara.Application.Views.DatabaseConnectionView;

namespace Dratara.Presentation.WindowsForms.DatabaseConnectionView
{
    public class MsSqlServerDatabaseListView : ItemListView, IMsSqlServerDatabaseListView
    {
    }
}
