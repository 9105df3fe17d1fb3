/*
 * An edit presenter for operator passwords that also opens as a dialog, taking
 * OperatorPasswordChangeViewParameters and a result callback.
 */
using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Application.Presenters.StandardView.Common
{
    public interface IOperatorPasswordChangeViewPresenter : IEditViewPresenter
    {
        void ShowDialog(Dratara.Application.Presenters.Core.DialogResultCallback resultCallback, OperatorPasswordChangeViewParameters parameters);
    }
}
