/*
 * Shows a card number in a read-only text box and reports whether an FTDI device is present.
 * IsReaderAttached asks the FTD2XX driver for its device count each time it is read, and
 * CardNumber hands back whatever the box holds.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using FTD2XX_NET;

namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard
{
    /// <summary>Shows the number read from the USB card reader; without one attached it says so.</summary>
    public class RcpCredentialAuthenticationFactorCardNumberReadView : DialogView, ICredentialAuthenticationFactorCardNumberReadView
    {
        private LayoutControl layoutControl1;
        private TextEdit txtNumber;

        public RcpCredentialAuthenticationFactorCardNumberReadView()
        {
            InitializeComponent();
        }

        public bool IsReaderAttached
        {
            get
            {
                uint count = 0;
                // A new FTDI object is made on every read. Both a status other than FT_OK and a
                // count of zero give false.
                return new FTDI().GetNumberOfDevices(ref count) == FTDI.FT_STATUS.FT_OK && count > 0;
            }
        }

        /// <summary>
        /// An empty box gives null, never an empty string.
        /// </summary>
        public string CardNumber => string.IsNullOrEmpty(txtNumber.Text) ? null : txtNumber.Text;

        private void InitializeComponent()
        {
            txtNumber = new TextEdit { Name = "txtNumber" };
            txtNumber.Properties.ReadOnly = true;
            layoutControl1 = new LayoutControl { Name = "layoutControl1", Dock = DockStyle.Fill };
            layoutControl1.Controls.Add(txtNumber);
            var root = new LayoutControlGroup { Name = "Root", GroupBordersVisible = false, TextVisible = false };
            root.Items.Add(new LayoutControlItem { Control = txtNumber, Text = "Card number:", Location = new Point(0, 0), Size = new Size(420, 24) });
            layoutControl1.Root = root;
            Controls.Add(layoutControl1);
            layoutControl1.BringToFront();
            Name = "RcpCredentialAuthenticationFactorCardNumberReadView";
            Size = new Size(420, 100);
        }
    }
}
