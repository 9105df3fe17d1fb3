/*
 * Shows one message with Cancel hidden, so OK is the only answer. The presenter sets the text
 * through Message and gets the OK click through SimpleDialogView.
 */
using DevExpress.XtraEditors;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    public class HardwareKeyDisconnectedView : SimpleDialogView, IHardwareKeyDisconnectedView
    {
        private readonly LabelControl lblMessage;

        public HardwareKeyDisconnectedView()
        {
            lblMessage = AddMessage();
            btnCancel.Visible = false;
        }

        public string Message { set => lblMessage.Text = value; }
    }
}
