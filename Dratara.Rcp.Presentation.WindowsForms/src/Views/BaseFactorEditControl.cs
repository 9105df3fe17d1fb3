/*
 * Gives factor editors a shared base whose members do nothing or keep a plain value, so a subclass
 * overrides only what its editor supports.
 */
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.Core;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    /// <summary>The editor of an authentication factor's value.</summary>
    public class BaseFactorEditControl : View
    {
        public virtual string Value { get; set; }

        public int Index { get; set; }

        public virtual void ChangeMask(string mask) { }

        public virtual void FillAdditionalData(byte[] additionalData) { }

        /// <summary>
        /// Goes through the virtual Value, so an override backed by a text box is cleared too.
        /// </summary>
        public virtual void Clear() => Value = string.Empty;

        public virtual void ShowValidatingErrors(ValidationResult validationResult) { }

        public virtual void ClearErrors() { }
    }
}
