/*
 * An import results presenter whose only addition is showing itself as a dialog that reports
 * through a callback.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public interface IAutoImportEventResultsPresenter : IViewPresenter
    {
        void ShowDialog(DialogResultCallback resultCallback);
    }
}
