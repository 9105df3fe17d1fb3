using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// Shows the records an owner may be given and assigns the chosen ones; the callback
    /// receives an AddViewDialogResult.
    /// </summary>
    public interface IAssignViewPresenter : IBaseViewPresenter
    {
        void ShowDialog(DialogResultCallback resultCallback, int ownerId);
    }
}
