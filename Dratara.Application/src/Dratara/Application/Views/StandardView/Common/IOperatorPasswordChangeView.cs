/*
 * Edit dialog for a new password entered twice, with a write-only operator login.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.StandardView.Common
{
    public interface IOperatorPasswordChangeView : IEditView
    {
        string OperatorLogin { set; }

        string NewPassword { get; set; }

        string ConfirmPassword { get; set; }
    }
}
