// Stand-in for DevExpress.XtraBars.BarToolbarsListItem.
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public class BarToolbarsListItem : BarSubItem
    {
        internal protected override void FillMenu(ToolStripItemCollection items)
        {
            foreach (var bar in Manager?.Bars.ToList() ?? new System.Collections.Generic.List<Bar>())
            {
                var b = bar;
                var m = new ToolStripMenuItem(b.Text ?? b.BarName) { Checked = b.Visible };
                m.Click += (s, e) => b.Visible = !b.Visible;
                items.Add(m);
            }
        }
    }
}
