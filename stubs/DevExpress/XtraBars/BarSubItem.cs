// Stand-in for DevExpress.XtraBars.BarSubItem.
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public class BarSubItem : BarItem
    {
        public BarSubItem() { LinksPersistInfo = new LinksInfo(ItemLinks); }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; }
        /// <summary>
        /// MenuDrawMode has no effect here, unlike DevExpress, where it sets how submenu items draw
        /// their images.
        /// </summary>
        public MenuDrawMode MenuDrawMode { get; set; }
        public event EventHandler Popup;
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void ClearLinks() => ItemLinks.Clear();
        internal protected virtual void FillMenu(ToolStripItemCollection items) => ItemLinks.Fill(items);
        internal protected override ToolStripItem CreateToolStripItem(BarItemLink link, bool large)
        {
            var b = new ToolStripDropDownButton();
            if (large) b.TextImageRelation = TextImageRelation.ImageAboveText;
            b.DropDownItems.Add("");
            b.DropDownOpening += (s, e) =>
            {
                b.DropDownItems.Clear();
                Popup?.Invoke(this, EventArgs.Empty);
                OnClick(link);
                FillMenu(b.DropDownItems);
            };
            return b;
        }
    }
}
