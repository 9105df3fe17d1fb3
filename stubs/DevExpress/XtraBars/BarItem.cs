// Stand-in for DevExpress.XtraBars.BarItem, BarItemLink, LinkPersistInfo, BarItemLinkCollection and ItemClickEventArgs: each link of an item becomes a ToolStripItem that raises ItemClick.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemImageOptions
    {
        internal BarItem Owner;
        Image image, large;
        public Image Image { get => image; set { image = value; Owner?.Update(); } }
        public Image LargeImage { get => large; set { large = value; Owner?.Update(); } }
        public int ImageIndex { get; set; } = -1;
        public DefaultBoolean AllowGlyphSkinning { get; set; }
    }

    public class BarItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    public class BarItem : Component
    {
        string caption, hint; bool enabled = true; BarItemVisibility visibility; SuperToolTip superTip;
        readonly Dictionary<ToolStripItem, BarItemLink> shown = new Dictionary<ToolStripItem, BarItemLink>();
        internal readonly List<BarItemLink> links = new List<BarItemLink>();
        int updating;
        public BarItem() { ImageOptions = new BarItemImageOptions { Owner = this }; }
        public string Caption { get => caption; set { caption = value; Update(); } }
        public string Name { get; set; }
        public int Id { get; set; }
        public bool Enabled { get => enabled; set { enabled = value; Update(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; Update(); } }
        public BarItemImageOptions ImageOptions { get; }
        public Image Glyph { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public string Hint { get => hint; set { hint = value; Update(); } }
        public string Description { get; set; }
        public SuperToolTip SuperTip { get => superTip; set { superTip = value; Update(); } }
        public object Tag { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public Guid CategoryGuid { get; set; }
        public BarManager Manager { get; set; }
        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();
        public AppearanceObject Appearance => ItemAppearance.Normal;
        public Font Font => Appearance.Font ?? SystemFonts.MenuFont;
        public IList<BarItemLink> Links => links.AsReadOnly();
        public void BeginUpdate() => updating++;
        public void EndUpdate() { if (--updating <= 0) { updating = 0; Update(); } }
        public event ItemClickEventHandler ItemClick;
        public void PerformClick() => OnClick(null);
        internal protected virtual void OnClick(BarItemLink link) { if (enabled) ItemClick?.Invoke(this, new ItemClickEventArgs(this, link)); }
        internal bool IsVisible => visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime;

        internal ToolStripItem Create(BarItemLink link, bool large)
        {
            var t = CreateToolStripItem(link, large);
            t.Tag = this;
            shown[t] = link;
            t.Disposed += (s, e) => shown.Remove(t);
            Apply(t);
            return t;
        }
        internal protected virtual ToolStripItem CreateToolStripItem(BarItemLink link, bool large)
        {
            var b = new ToolStripButton();
            if (large) { b.TextImageRelation = TextImageRelation.ImageAboveText; b.ImageScaling = ToolStripItemImageScaling.None; }
            b.Click += (s, e) => OnClick(link);
            return b;
        }
        internal protected virtual void Apply(ToolStripItem t)
        {
            t.Text = caption;
            t.Enabled = enabled;
            t.Visible = IsVisible && (!shown.TryGetValue(t, out var link) || link == null || link.Visible);
            if (Appearance.Font != null) t.Font = Appearance.Font;
            var large = t is ToolStripButton b && b.TextImageRelation == TextImageRelation.ImageAboveText;
            t.Image = large ? ImageOptions.LargeImage ?? ImageOptions.Image : ImageOptions.Image;
            t.DisplayStyle = PaintStyle == BarItemPaintStyle.Caption || t.Image == null ? ToolStripItemDisplayStyle.Text : PaintStyle == BarItemPaintStyle.CaptionGlyph || large || t.Owner is ToolStripDropDownMenu ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.ImageAndText;
            t.ToolTipText = superTip?.ToString() ?? hint;
            t.Alignment = Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
        }
        internal void Update() { if (updating == 0) foreach (var t in shown.Keys.ToList()) Apply(t); }
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public string Caption { get => Item.Caption; set => Item.Caption = value; }
        bool visible = true;
        public bool Visible { get => visible; set { visible = value; Item.Update(); } }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, BarItemPaintStyle paintStyle) : this(item) { PaintStyle = paintStyle; }
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, bool beginGroup) : this(item, beginGroup) { }
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string caption, bool beginGroup, bool visible, bool mostRecentlyUsed, int width, string keyTip, BarItemPaintStyle paintStyle)
            : this(item, beginGroup) { PaintStyle = paintStyle; }
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string caption, bool beginGroup, bool visible, bool mostRecentlyUsed, int width, BarItemPaintStyle paintStyle)
            : this(item, beginGroup) { PaintStyle = paintStyle; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
        public BarItemPaintStyle PaintStyle { get; }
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

    public class LinksInfo : Collection<LinkPersistInfo>
    {
        readonly BarItemLinkCollection links;
        internal LinksInfo(BarItemLinkCollection links) { this.links = links; }
        public void AddRange(LinkPersistInfo[] infos) => links.AddPersist(infos);
    }
}
