// Stand-in for DevExpress.XtraBars.Ribbon.GalleryItem and DevExpress.XtraBars.Ribbon.GalleryItemCollection.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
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
}
