// Stand-in for DevExpress.XtraBars.RibbonGalleryBarItem.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public class RibbonGalleryBarItem : BarItem
    {
        public RibbonGallery Gallery { get; } = new RibbonGallery();
        internal protected override ToolStripItem CreateToolStripItem(BarItemLink link, bool large)
        {
            // The gallery is a drop-down menu in this stub, not the grid of items DevExpress draws
            // in the ribbon.
            var b = new ToolStripDropDownButton();
            b.DropDownItems.Add("");
            b.DropDownOpening += (s, e) =>
            {
                b.DropDownItems.Clear();
                foreach (var g in Gallery.Groups)
                    foreach (var i in g.Items.Where(x => x.Visible))
                    {
                        var m = new ToolStripMenuItem(i.Caption, i.Image) { Checked = i.Checked };
                        m.Click += (x, y) => Gallery.Click(i);
                        b.DropDownItems.Add(m);
                    }
            };
            return b;
        }
    }
}
