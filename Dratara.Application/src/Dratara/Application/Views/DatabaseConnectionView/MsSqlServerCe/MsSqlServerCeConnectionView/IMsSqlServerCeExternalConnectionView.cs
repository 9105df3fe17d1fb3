/*
 * Separate view type for external Server CE connections, with no members of its own.
 */
namespace Dratara.Application.Views.DatabaseConnectionView.MsSqlServerCe.MsSqlServerCeConnectionView
{
    public interface IMsSqlServerCeExternalConnectionView : IMsSqlServerCeConnectionView
    {
    }
}
