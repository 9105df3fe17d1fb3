/*
 * Shows a message row above a list of log entries 120 px high. Cancel is hidden, so OK is the only
 * button that reaches the presenter.
 */
using DevExpress.XtraEditors;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.StandardView.Core.Dialog
{
    public class UnlinkingRelatedObjectExceptionView : SimpleDialogView, IUnlinkingRelatedObjectExceptionView
    {
        private readonly LabelControl lblMessage;
        private readonly ListBoxControl lstLogEntries;

        public UnlinkingRelatedObjectExceptionView()
        {
            lblMessage = AddMessage();
            lstLogEntries = AddField(null, new ListBoxControl(), 120);
            // With Cancel hidden, the dialog can only be answered with OK.
            btnCancel.Visible = false;
            Size = new System.Drawing.Size(460, 260);
        }

        public string Message { set => lblMessage.Text = value; }

        /// <summary>
        /// The array becomes the list's DataSource, and each string is one row.
        /// </summary>
        public string[] LogEntries { set => lstLogEntries.DataSource = value; }
    }
}
