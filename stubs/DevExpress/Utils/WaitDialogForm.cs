// Stand-in for DevExpress.Utils.WaitDialogForm: a small borderless caption form.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class WaitDialogForm : Form
    {
        readonly Label label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
        public WaitDialogForm(string caption)
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(260, 80);
            ShowInTaskbar = false;
            // Shows the caption as the window title, not inside the dialog as DevExpress does.
            Text = caption;
            Controls.Add(label);
            Show();
            Application.DoEvents();
        }
        public void SetCaption(string caption) { label.Text = caption; Application.DoEvents(); }
    }
}
