// Stand-in for DevExpress.XtraBars.Ribbon.GalleryItemGroup.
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
    public class GalleryItemGroup
    {
        public GalleryItemGroup() { Items = new GalleryItemCollection(this); }
        public string Caption { get; set; }
        public GalleryItemCollection Items { get; }
    }
}
