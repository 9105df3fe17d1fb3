// Stand-in for DevExpress.XtraBars.BarDockControl.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarDockControl : Control
    {
        public BarDockControl() { TabStop = false; }
        public BarManager Manager { get; set; }
        internal void Fit()
        {
            var strips = Controls.OfType<ToolStrip>().Where(s => s.Visible).ToList();
            if (Dock == DockStyle.Top || Dock == DockStyle.Bottom) Height = strips.Sum(s => s.PreferredSize.Height);
            else Width = strips.Sum(s => s.PreferredSize.Width);
        }
        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); e.Control.VisibleChanged += (s, a) => Fit(); e.Control.SizeChanged += (s, a) => Fit(); }
    }
}
