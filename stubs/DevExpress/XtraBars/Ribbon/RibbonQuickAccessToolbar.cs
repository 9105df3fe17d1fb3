// Stand-in for DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbar.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonQuickAccessToolbar
    {
        internal RibbonQuickAccessToolbar(BarItemLinkCollection links) { ItemLinks = links; }
        public BarItemLinkCollection ItemLinks { get; }
        public bool ShowCustomizeItem { get; set; } = true;
    }
}
