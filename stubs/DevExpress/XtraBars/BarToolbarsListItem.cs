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
                var m = new ToolStripMenuItem(bar.Text ?? bar.BarName) { Checked = bar.Visible };
                m.Click += (s, e) => bar.Visible = !bar.Visible;
                items.Add(m);
            }
        }
    }
}
