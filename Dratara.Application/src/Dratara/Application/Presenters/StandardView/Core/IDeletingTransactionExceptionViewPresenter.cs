using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// Shows why a delete failed and hands a DeletingTransactionExceptionViewDialogResult back.
    /// </summary>
    public interface IDeletingTransactionExceptionViewPresenter
    {
        void ShowDialog(DialogResultCallback resultCallback, DeletingTransactionExceptionViewParameters viewParameters);
    }
}
