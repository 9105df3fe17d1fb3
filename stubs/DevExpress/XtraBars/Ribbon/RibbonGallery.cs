// Stand-in for DevExpress.XtraBars.Ribbon.RibbonGallery and DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars.Ribbon
{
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
