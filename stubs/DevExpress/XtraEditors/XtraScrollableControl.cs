// Stand-in for DevExpress.XtraEditors.XtraScrollableControl.
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class XtraScrollableControl : ScrollableControl
    {
        public bool InvertTouchScroll { get; set; }
        public int ScrollBarSmallChange { get => VerticalScroll.SmallChange; set => VerticalScroll.SmallChange = value; }
        public XtraScrollableControl() { AutoScroll = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}
