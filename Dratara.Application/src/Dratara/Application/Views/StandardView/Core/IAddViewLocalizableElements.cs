/*
 * Localizable texts of an add dialog: only the inherited OK and Cancel button texts.
 */
namespace Dratara.Application.Views.StandardView.Core
{
    public interface IAddViewLocalizableElements : IDialogLocalizableElements
    {
    }
}
