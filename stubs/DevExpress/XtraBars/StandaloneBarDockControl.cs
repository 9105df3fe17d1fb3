// Stand-in for DevExpress.XtraBars.StandaloneBarDockControl.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class StandaloneBarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }
}
