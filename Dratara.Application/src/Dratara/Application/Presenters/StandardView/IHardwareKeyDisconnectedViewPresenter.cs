/*
 * Contract for opening this dialog and receiving its result through the callback.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView
{
    public interface IHardwareKeyDisconnectedViewPresenter
    {
        void ShowDialog(DialogResultCallback resultCallback);
    }
}
