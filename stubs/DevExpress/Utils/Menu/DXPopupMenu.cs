// Stand-in for DevExpress.Utils.Menu.DXPopupMenu.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    public class DXPopupMenu : DXSubMenuItem
    {
        public void ShowPopup(Control control, Point point)
        {
            var menu = new ContextMenuStrip();
            foreach (var i in Items) { if (i.BeginGroup && menu.Items.Count > 0) menu.Items.Add(new ToolStripSeparator()); menu.Items.Add(i.ToToolStrip()); }
            if (menu.Items.Count > 0) menu.Show(control, point);
        }
    }
}
