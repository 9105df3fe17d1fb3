/*
 * Dialog for adding an item that can show the errors held in a ValidationResult.
 */
using Dratara.Infrastructure.Data.Validation;

namespace Dratara.Application.Views.StandardView.Core
{
    public interface IAddView : IDialog, IAddViewLocalizableElements
    {
        void ShowValidatingErrors(ValidationResult validationResult);
    }
}
