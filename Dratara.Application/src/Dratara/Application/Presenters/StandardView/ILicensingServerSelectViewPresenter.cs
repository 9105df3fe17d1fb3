using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView
{
    public interface ILicensingServerSelectViewPresenter
    {
        /// <summary>
        /// reason says why the licence check failed at the current address.
        /// </summary>
        void ShowDialog(DialogResultCallback resultCallback, string reason);
    }
}
