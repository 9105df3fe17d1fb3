// Stand-in for DevExpress.XtraBars.Alerter.AlertControl: a small borderless form shown at the bottom right of the owner's screen for a few seconds.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Alerter
{
    public class AlertControl
    {
        public void Show(Form owner, string caption, string text, Image image)
        {
            var f = new Form { FormBorderStyle = FormBorderStyle.FixedToolWindow, ShowInTaskbar = false, TopMost = true, Text = caption, Size = new Size(300, 110), StartPosition = FormStartPosition.Manual };
            f.Controls.Add(new Label { Text = text, Dock = DockStyle.Fill, Image = image, ImageAlign = ContentAlignment.MiddleLeft, TextAlign = ContentAlignment.MiddleCenter });
            var area = Screen.FromControl(owner ?? f).WorkingArea;
            f.Location = new Point(area.Right - f.Width - 8, area.Bottom - f.Height - 8);
            var timer = new Timer { Interval = 5000 };
            timer.Tick += (s, e) => { timer.Dispose(); f.Close(); };
            f.Show(owner);
            timer.Start();
        }
    }
}
