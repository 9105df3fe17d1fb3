/*
 * Shows a fixed-size modal dialog with one label and an OK button that Enter also triggers.
 * ShowAbout fills the label and waits until the dialog closes.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    /// <summary>The About window: product, versions, licensee, copyright and release date.</summary>
    public class AboutView : XtraForm
    {
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LabelControl labelInfo;
        private SimpleButton btnOk;

        public AboutView()
        {
            InitializeComponent();
        }

        public static void ShowAbout(Form owner, string productVersion, string configurationFormatVersion, string productDescription,
                                     string registeredFor, string copyright, string releaseDate)
        {
            using (var view = new AboutView())
            {
                // The six parts become six lines joined by \n, and the label grows vertically to
                // fit them.
                view.labelInfo.Text = string.Join("\n", productDescription, "Version: " + productVersion,
                    "Configuration format version: " + configurationFormatVersion, "Registered for: " + registeredFor, copyright, releaseDate);
                // The using block disposes the form once the dialog returns.
                view.ShowDialog(owner);
            }
        }

        private void InitializeComponent()
        {
            labelInfo = new LabelControl { Name = "labelInfo", AutoSizeMode = LabelAutoSizeMode.Vertical };
            btnOk = new SimpleButton { Name = "btnOk", Text = "OK", DialogResult = DialogResult.OK };
            layoutControl1 = new LayoutControl { Name = "layoutControl1", Dock = DockStyle.Fill };
            layoutControl1.Controls.Add(labelInfo);
            layoutControl1.Controls.Add(btnOk);
            layoutControlGroup1 = new LayoutControlGroup { Name = "Root", GroupBordersVisible = false, TextVisible = false };
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[]
            {
                new LayoutControlItem { Name = "layoutControlItemInfo", Control = labelInfo, TextVisible = false, Location = new Point(0, 0), Size = new Size(380, 120) },
                new LayoutControlItem { Name = "layoutControlItemOk", Control = btnOk, TextVisible = false, Location = new Point(280, 120), Size = new Size(100, 26) }
            });
            layoutControl1.Root = layoutControlGroup1;
            Controls.Add(layoutControl1);
            AcceptButton = btnOk;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Name = "AboutView";
            Text = "About";
            ClientSize = new Size(380, 150);
        }
    }
}
