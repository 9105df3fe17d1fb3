/*
 * An add dialog that shows validation failures through the dialog's ShowErrors; subclasses may
 * override to show them differently.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    public class AddView : DialogView, IAddView
    {
        public virtual void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult);
        }
    }
}
