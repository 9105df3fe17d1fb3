using System.Windows.Forms;

namespace Dratara.Presentation.WindowsForms.Core
{
    /// <summary>
    /// Marks the editors whose values failed validation.
    /// </summary>
    public class ValidationErrorProvider : ErrorProvider
    {
        public void ClearErrors() => Clear();
    }
}
