using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// Shows a record as read, as edited and as stored; the callback receives an
    /// OptimisticConcurrencyResolution.
    /// </summary>
    public interface IOptimisticConcurrencyViewPresenter : IBaseViewPresenter
    {
        void ShowDialog(DialogResultCallback resultCallback, object original, object current, object stored);
    }
}
