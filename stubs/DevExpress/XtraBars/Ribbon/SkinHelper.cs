// Stand-in for DevExpress.XtraBars.Helpers.SkinHelper.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars.Helpers
{
    public static class SkinHelper
    {
        public static void InitSkinGallery(RibbonGalleryBarItem galleryItem, bool useDefaultCustomization)
        {
            var group = new GalleryItemGroup { Caption = "Skins" };
            // useDefaultCustomization is ignored, and the items have no skin preview images,
            // unlike the DevExpress gallery.
            foreach (var s in SkinManager.Default.Skins) group.Items.Add(new GalleryItem(null, s.SkinName, s.SkinName) { Tag = s.SkinName, Checked = s.SkinName == UserLookAndFeel.Default.SkinName });
            galleryItem.Gallery.Groups.Add(group);
            galleryItem.Gallery.ItemClick += (s, e) => UserLookAndFeel.Default.SkinName = e.Item.Caption;
        }
    }
}
