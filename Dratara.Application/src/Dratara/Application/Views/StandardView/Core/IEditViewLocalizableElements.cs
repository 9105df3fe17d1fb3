/*
 * Localizable texts of an edit dialog: only the inherited OK and Cancel button texts.
 */
namespace Dratara.Application.Views.StandardView.Core
{
    public interface IEditViewLocalizableElements : IDialogLocalizableElements
    {
    }
}
