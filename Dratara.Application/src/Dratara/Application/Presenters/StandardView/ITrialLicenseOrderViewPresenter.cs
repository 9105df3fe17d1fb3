/*
 * Contract for opening this dialog with a result callback.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView
{
    public interface ITrialLicenseOrderViewPresenter
    {
        void ShowDialog(DialogResultCallback resultCallback);
    }
}
