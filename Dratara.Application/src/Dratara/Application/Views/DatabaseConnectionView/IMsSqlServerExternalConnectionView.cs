/*
 * Separate view type for external connections, with no members of its own.
 */
namespace Dratara.Application.Views.DatabaseConnectionView
{
    public interface IMsSqlServerExternalConnectionView : IMsSqlServerConnectionView
    {
    }
}
