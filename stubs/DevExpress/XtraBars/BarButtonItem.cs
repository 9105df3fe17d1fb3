// Stand-in for DevExpress.XtraBars.BarButtonItem.
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public class BarButtonItem : BarItem
    {
        bool down;
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Manager = manager; Caption = caption; }
        public BarButtonStyle ButtonStyle { get; set; }
        public bool Down { get => down; set { down = value; Update(); } }
        internal protected override void OnClick(BarItemLink link)
        {
            if (ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown) Down = !Down;
            base.OnClick(link);
        }
        internal protected override void Apply(ToolStripItem t)
        {
            base.Apply(t);
            if (t is ToolStripButton b) b.Checked = down;
            if (t is ToolStripMenuItem m) m.Checked = down;
        }
    }
}
