/*
 * Gives the external MS SQL Server dialog its own type key for presenter registration.
 */
namespace Dratara.Application.Presenters.DatabaseConnectionView.MsSqlServer
{
    public interface IMsSqlServerExternalConnectionViewPresenter : IMsSqlServerConnectionViewPresenter
    {
    }
}
