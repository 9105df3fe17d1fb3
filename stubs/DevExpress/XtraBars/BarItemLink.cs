// Stand-in for DevExpress.XtraBars.BarItemLink, BarItemLinkCollection and LinksInfo.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        /// <summary>
        /// Setting it renames the item and so every link to it; in DevExpress a link's caption
        /// changes only that link.
        /// </summary>
        public string Caption { get => Item.Caption; set => Item.Caption = value; }
        bool visible = true;
        public bool Visible { get => visible; set { visible = value; Item.Update(); } }
    }

    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        internal event Action Changed;
        public BarItemLink Add(BarItem item) => Add(item, false);
        public BarItemLink Add(BarItem item, bool beginGroup) { var l = new BarItemLink(item, beginGroup); Add(l); return l; }
        public BarItemLink Insert(int index, BarItem item) { var l = new BarItemLink(item, false); Insert(index, l); return l; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        internal void AddPersist(LinkPersistInfo[] infos) { foreach (var i in infos) Add(i.Item, i.BeginGroup).PaintStyle = i.PaintStyle; }
        protected override void InsertItem(int index, BarItemLink item) { base.InsertItem(index, item); item.Item.links.Add(item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { this[index].Item.links.Remove(this[index]); base.RemoveItem(index); Changed?.Invoke(); }
        protected override void ClearItems() { foreach (var l in this) l.Item.links.Remove(l); base.ClearItems(); Changed?.Invoke(); }
        internal void Fill(ToolStripItemCollection target, bool large = false)
        {
            foreach (var l in this)
            {
                if (l.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(l.Item.Create(l, large));
            }
        }
    }

    public class LinksInfo
    {
        readonly BarItemLinkCollection links;
        internal LinksInfo(BarItemLinkCollection links) { this.links = links; }
        public void AddRange(LinkPersistInfo[] infos) => links.AddPersist(infos);
        public void Add(LinkPersistInfo info) => links.AddPersist(new[] { info });
        public LinkPersistInfo this[int index] => new LinkPersistInfo(links[index]);
    }
}
