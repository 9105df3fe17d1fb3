using Dratara.Application.Presenters.Core;

namespace Dratara.Rcp.Application.Presenters.StandardView.Common
{
    /// <summary>Exports the event log to a file; the callback receives the number of events written, or null when canceled.</summary>
    public interface IDataExportViewPresenter : IViewPresenter
    {
        void ShowDialog(DialogResultCallback resultCallback);
    }
}
