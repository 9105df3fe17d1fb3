/*
 * Write-only texts of a dialog's OK and Cancel buttons.
 */
namespace Dratara.Application.Views.StandardView.Core
{
    public interface IDialogLocalizableElements
    {
        string ButtonOkText { set; }

        string ButtonCancelText { set; }
    }
}
