// Stand-in for DevExpress.XtraBars.BarCheckItem.
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public class BarCheckItem : BarItem
    {
        bool check;
        public bool Checked { get => check; set { if (check == value) return; check = value; Update(); CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null)); } }
        public event ItemClickEventHandler CheckedChanged;
        internal protected override void OnClick(BarItemLink link) { Checked = !Checked; base.OnClick(link); }
        internal protected override void Apply(ToolStripItem t) { base.Apply(t); if (t is ToolStripButton b) b.Checked = check; }
    }
}
