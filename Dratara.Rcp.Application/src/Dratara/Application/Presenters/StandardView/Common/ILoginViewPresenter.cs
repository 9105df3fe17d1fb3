using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView.Common
{
    public interface ILoginViewPresenter : IBaseViewPresenter
    {
        /// <summary>The callback receives the operator logged in, or null when the user cancels.</summary>
        void ShowDialog(DialogResultCallback resultCallback);
    }
}
