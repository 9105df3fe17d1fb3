// Stand-in for the DevExpress.XtraBars.Ribbon gallery: GalleryItem, GalleryItemGroup, RibbonGallery and RibbonGalleryBarItem (a drop-down listing the gallery items), and DevExpress.XtraBars.Helpers.SkinHelper.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryItem
    {
        public GalleryItem() { }
        public GalleryItem(Image image, string caption, string description) { Image = image; Caption = caption; Description = description; }
        public string Caption { get; set; }
        public string Description { get; set; }
        public Image Image { get; set; }
        public Image HoverImage { get; set; }
        public object Tag { get; set; }
        public bool Checked { get; set; }
        public bool Visible { get; set; } = true;
        public GalleryItemGroup GalleryGroup { get; internal set; }
    }

    public class GalleryItemCollection : Collection<GalleryItem>
    {
        readonly GalleryItemGroup group;
        internal GalleryItemCollection(GalleryItemGroup group) { this.group = group; }
        protected override void InsertItem(int index, GalleryItem item) { base.InsertItem(index, item); item.GalleryGroup = group; }
    }

    public class GalleryItemGroup
    {
        public GalleryItemGroup() { Items = new GalleryItemCollection(this); }
        public string Caption { get; set; }
        public GalleryItemCollection Items { get; }
    }

    public class RibbonGallery
    {
        public List<GalleryItemGroup> Groups { get; } = new List<GalleryItemGroup>();
        public List<GalleryItem> GetAllItems() => Groups.SelectMany(g => g.Items).ToList();
        public event EventHandler<GalleryItemClickEventArgs> ItemClick;
        internal void Click(GalleryItem i) { foreach (var o in GetAllItems()) o.Checked = o == i; ItemClick?.Invoke(this, new GalleryItemClickEventArgs(i)); }
    }

    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(GalleryItem item) { Item = item; }
        public GalleryItem Item { get; }
    }
}
namespace DevExpress.XtraBars
{
    public class RibbonGalleryBarItem : BarItem
    {
        public RibbonGallery Gallery { get; } = new RibbonGallery();
        internal protected override ToolStripItem CreateToolStripItem(BarItemLink link, bool large)
        {
            var b = new ToolStripDropDownButton();
            b.DropDownItems.Add("");
            b.DropDownOpening += (s, e) =>
            {
                b.DropDownItems.Clear();
                foreach (var g in Gallery.Groups)
                    foreach (var i in g.Items.Where(x => x.Visible))
                    {
                        var it = i;
                        var m = new ToolStripMenuItem(i.Caption, i.Image) { Checked = i.Checked };
                        m.Click += (x, y) => Gallery.Click(it);
                        b.DropDownItems.Add(m);
                    }
            };
            return b;
        }
    }
}
namespace DevExpress.XtraBars.Helpers
{
    public static class SkinHelper
    {
        public static void InitSkinGallery(RibbonGalleryBarItem galleryItem, bool useDefaultCustomization)
        {
            var group = new GalleryItemGroup { Caption = "Skins" };
            foreach (var s in SkinManager.Default.Skins) group.Items.Add(new GalleryItem(null, s.SkinName, s.SkinName) { Tag = s.SkinName, Checked = s.SkinName == UserLookAndFeel.Default.SkinName });
            galleryItem.Gallery.Groups.Add(group);
            galleryItem.Gallery.ItemClick += (s, e) => UserLookAndFeel.Default.SkinName = e.Item.Caption;
        }
    }
}
