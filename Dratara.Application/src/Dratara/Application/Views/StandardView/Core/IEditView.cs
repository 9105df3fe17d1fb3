/*
 * Dialog for editing an item that can show the errors held in a ValidationResult.
 */
using Dratara.Infrastructure.Data.Validation;

namespace Dratara.Application.Views.StandardView.Core
{
    public interface IEditView : IDialog, IEditViewLocalizableElements
    {
        void ShowValidatingErrors(ValidationResult validationResult);
    }
}
