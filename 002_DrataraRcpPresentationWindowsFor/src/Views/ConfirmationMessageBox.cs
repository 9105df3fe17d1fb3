using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Rcp.Domain.Enumerations;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    /// <summary>
    /// A question with Yes and No, and Cancel when three captions are given; with four captions
    /// (Yes, Yes to all, No, No to all) the "to all" answers are not offered.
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
