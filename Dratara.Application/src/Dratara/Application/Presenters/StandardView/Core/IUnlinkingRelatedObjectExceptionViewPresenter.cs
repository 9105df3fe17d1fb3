/*
 * Opens the unlinking dialog with its parameters; the chosen result comes back through the
 * callback.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView.Core
{
    public interface IUnlinkingRelatedObjectExceptionViewPresenter
    {
        void ShowDialog(DialogResultCallback resultCallback, UnlinkingRelatedObjectExceptionViewParameters viewParameters);
    }
}
