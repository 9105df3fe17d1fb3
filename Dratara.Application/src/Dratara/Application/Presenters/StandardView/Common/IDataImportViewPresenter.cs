using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView.Common
{
    /// <summary>Imports a file; the callback receives the number of records imported, or null when canceled.</summary>
    public interface IDataImportViewPresenter : IViewPresenter
    {
        void ShowDialog(DialogResultCallback resultCallback);
    }
}
