using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView
{
    /// <summary>
    /// Creates or upgrades the schema of the chosen database; the result is true once it is current.
    /// </summary>
    public interface IDatabaseSchemaMigrationViewPresenter
    {
        void ShowDialog(DialogResultCallback resultCallback, DataSource dataSource);
    }
}
