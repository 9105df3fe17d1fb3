// Stand-in for DevExpress.XtraBars.BarMdiChildrenListItem.
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public class BarMdiChildrenListItem : BarSubItem
    {
        public bool ShowMenuCaption { get; set; }
        internal protected override void FillMenu(ToolStripItemCollection items)
        {
            var form = Manager?.Form as Form ?? Form.ActiveForm;
            foreach (var child in form?.MdiChildren ?? new Form[0])
            {
                var m = new ToolStripMenuItem(child.Text) { Checked = child == form.ActiveMdiChild };
                m.Click += (s, e) => child.Activate();
                items.Add(m);
            }
        }
    }
}
