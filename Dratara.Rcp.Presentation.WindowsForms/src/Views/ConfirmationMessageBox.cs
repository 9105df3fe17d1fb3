using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Rcp.Domain.Enumerations;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    /// <summary>
    /// A question with Yes and No (and Cancel when a third caption is given); the captions of the
    /// "to all" buttons are not shown.
    /// </summary>
    public static class ConfirmationMessageBox
    {
        public static ConfirmationResult Show(string title, string message, params string[] buttonCaptions)
        {
            var buttons = buttonCaptions.Length == 3 ? MessageBoxButtons.YesNoCancel : MessageBoxButtons.YesNo;
            switch (XtraMessageBox.Show(message, title, buttons, MessageBoxIcon.Question))
            {
                case DialogResult.Yes:
                    return ConfirmationResult.Yes;
                case DialogResult.No:
                    return ConfirmationResult.No;
                default:
                    return ConfirmationResult.Cancel;
            }
        }
    }
}
