/*
 * Adds ShowValidatingErrors for edit dialogs. It passes no controls, so the base ShowErrors only
 * clears earlier marks and the error line.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    public class EditView : DialogView, IEditView
    {
        public virtual void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult);
        }
    }
}
