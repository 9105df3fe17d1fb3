// Stand-in for DevExpress.XtraBars.BarItemImageOptions, BarItemAppearances and BarItem.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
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
            // Only the normal appearance's font is applied, unlike DevExpress, which also paints
            // items with appearance colors and the Disabled appearance.
            if (Appearance.Font != null) t.Font = Appearance.Font;
            var large = t is ToolStripButton b && b.TextImageRelation == TextImageRelation.ImageAboveText;
            // ImageIndex, BarManager.Images and AllowGlyphSkinning are never read here, unlike
            // DevExpress, which can take the glyph from the manager's image list.
            t.Image = large ? ImageOptions.LargeImage ?? ImageOptions.Image : ImageOptions.Image;
            t.DisplayStyle = PaintStyle == BarItemPaintStyle.Caption || t.Image == null ? ToolStripItemDisplayStyle.Text : PaintStyle == BarItemPaintStyle.CaptionGlyph || large || t.Owner is ToolStripDropDownMenu ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.ImageAndText;
            t.ToolTipText = superTip?.ToString() ?? hint;
            t.Alignment = Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
        }
        internal void Update() { if (updating == 0) foreach (var t in shown.Keys.ToList()) Apply(t); }
    }
}
