/*
 * Presenter contract for a dialog that takes a result callback and an optional terminal ID.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Rcp.Application.Presenters.StandardView.Common
{
    public interface IRecoveryEventsViewPresenter : IViewPresenter
    {
        void ShowDialog(DialogResultCallback resultCallback, int? terminalID);
    }
}
