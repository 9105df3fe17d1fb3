/*
 * Item list view for databases; it adds nothing to IItemListView.
 */
using Dratara.Application.Views.DatabaseConnectionView.Core;

namespace Dratara.Application.Views.DatabaseConnectionView
{
    public interface IMsSqlServerDatabaseListView : IItemListView
    {
    }
}
