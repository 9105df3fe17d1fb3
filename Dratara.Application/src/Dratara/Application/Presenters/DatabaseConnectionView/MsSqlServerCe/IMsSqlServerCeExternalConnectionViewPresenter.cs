/*
 * Gives the external SQL Server Compact dialog its own registration type.
 */
namespace Dratara.Application.Presenters.DatabaseConnectionView.MsSqlServerCe
{
    public interface IMsSqlServerCeExternalConnectionViewPresenter : IMsSqlServerCeConnectionViewPresenter
    {
    }
}
