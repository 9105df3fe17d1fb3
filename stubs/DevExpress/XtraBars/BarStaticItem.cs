// Stand-in for DevExpress.XtraBars.BarStaticItem.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public class BarStaticItem : BarItem
    {
        public BarStaticItemSize AutoSize { get; set; }
        public int Width { get; set; }
        public StringAlignment TextAlignment { get; set; }
        internal protected override ToolStripItem CreateToolStripItem(BarItemLink link, bool large)
        {
            var l = new ToolStripLabel();
            l.Click += (s, e) => OnClick(link);
            return l;
        }
        /// <summary>
        /// TextAlignment is ignored in this stub, unlike DevExpress, which aligns the caption
        /// within the item.
        /// </summary>
        internal protected override void Apply(ToolStripItem t)
        {
            base.Apply(t);
            if (Width > 0 && AutoSize == BarStaticItemSize.None) { t.AutoSize = false; t.Width = Width; }
        }
    }
}
