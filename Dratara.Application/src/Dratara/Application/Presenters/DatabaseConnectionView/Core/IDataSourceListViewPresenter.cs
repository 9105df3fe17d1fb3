using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.DatabaseConnectionView.Core
{
    /// <summary>
    /// Lets the user pick one of the known data sources or add one; the result is the DataSource picked.
    /// </summary>
    public interface IDataSourceListViewPresenter
    {
        void ShowDialog(DialogResultCallback resultCallback);
    }
}
