// Stand-in for DevExpress.Utils.ImageCollection.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class ImageCollection : Component, ISupportInitialize
    {
        readonly ImageList list = new ImageList { ColorDepth = ColorDepth.Depth32Bit };
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container.Add(this); }
        public ImageList.ImageCollection Images => list.Images;
        public ImageList ImageList => list;
        public ImageCollectionStreamer ImageStream { get => null; set { if (value?.Stream != null) list.ImageStream = value.Stream; } }
        /// <summary>
        /// Ignores the uri and index and appends the image, or a blank 16×16 bitmap. DevExpress
        /// instead inserts the image at the given index.
        /// </summary>
        public void InsertGalleryImage(string name, string uri, Image image, int index) => list.Images.Add(name, image ?? new Bitmap(16, 16));
        public void BeginInit() { }
        public void EndInit() { }
    }
}
