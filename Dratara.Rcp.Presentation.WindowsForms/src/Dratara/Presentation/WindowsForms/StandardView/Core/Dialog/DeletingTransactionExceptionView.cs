/*
 * Shows a message row above a list of log entries 120 px high. OK is relabelled and widened to 120
 * px to fit its text, and its click reaches the presenter through SimpleDialogView.
 */
using DevExpress.XtraEditors;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.StandardView.Core.Dialog
{
    public class DeletingTransactionExceptionView : SimpleDialogView, IDeletingTransactionExceptionView
    {
        private readonly LabelControl lblMessage;
        private readonly ListBoxControl lstLogEntries;

        public DeletingTransactionExceptionView()
        {
            lblMessage = AddMessage();
            lstLogEntries = AddField(null, new ListBoxControl(), 120);
            // The text is longer than the 90 px default width, so the next line widens the button.
            btnOk.Text = "Unlink and delete";
            btnOk.Width = 120;
            Size = new System.Drawing.Size(460, 260);
        }

        public string Message { set => lblMessage.Text = value; }

        public string[] LogEntries { set => lstLogEntries.DataSource = value; }

        /// <summary>
        /// Setting this to false hides OK and leaves only Cancel.
        /// </summary>
        public bool AllowUnlink { set => btnOk.Visible = value; }
    }
}
