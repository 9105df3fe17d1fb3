using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// Shows the edit dialog of a record; the callback receives an EditViewDialogResult, and
    /// Entity is the record as saved.
    /// </summary>
    public interface IEditViewPresenter : IBaseViewPresenter
    {
        void ShowDialog(DialogResultCallback resultCallback, object entity);

        object Entity { get; }
    }
}
