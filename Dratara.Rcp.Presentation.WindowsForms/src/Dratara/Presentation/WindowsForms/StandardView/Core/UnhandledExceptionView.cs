/*
 * Shows an error message above a read-only details box 160 px high. Cancel is hidden, so OK is the
 * only button.
 */
using DevExpress.XtraEditors;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    public class UnhandledExceptionView : SimpleDialogView, IUnhandledExceptionView
    {
        private readonly LabelControl lblMessage;
        private readonly MemoEdit memoDetails;

        public UnhandledExceptionView()
        {
            lblMessage = AddMessage();
            memoDetails = AddField(null, new MemoEdit { ReadOnly = true }, 160);
            btnCancel.Visible = false;
            Size = new System.Drawing.Size(560, 300);
        }

        public string Message { set => lblMessage.Text = value; }

        /// <summary>
        /// The text goes in through EditValue; the box is read-only, so the user cannot change it.
        /// </summary>
        public string Details { set => memoDetails.EditValue = value; }
    }
}
