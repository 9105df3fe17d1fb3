using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// Shows the add dialog; the callback receives an AddViewDialogResult, and Entity is the added record.
    /// </summary>
    public interface IAddViewPresenter : IBaseViewPresenter
    {
        void ShowDialog(DialogResultCallback resultCallback);

        object Entity { get; }
    }
}
