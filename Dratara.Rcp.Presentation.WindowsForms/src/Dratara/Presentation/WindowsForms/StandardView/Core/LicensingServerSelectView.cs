/*
 * Asks for a server address in one captioned text row. Connect and Close reach the presenter as OK
 * and Cancel.
 */
using DevExpress.XtraEditors;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    public class LicensingServerSelectView : SimpleDialogView, ILicensingServerSelectView
    {
        private readonly TextEdit txtServerAddress;

        public LicensingServerSelectView()
        {
            txtServerAddress = AddField("Server address (host:port)", new TextEdit());
            btnOk.Text = "Connect";
            btnCancel.Text = "Close";
        }

        /// <summary>
        /// Reads and writes the text box directly, so the value is whatever the user typed; nothing
        /// here checks it.
        /// </summary>
        public string ServerAddress { get => txtServerAddress.Text; set => txtServerAddress.Text = value; }
    }
}
