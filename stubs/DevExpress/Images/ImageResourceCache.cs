// Stand-in for DevExpress.Images.ImageResourceCache: gallery images are blank placeholders.
using System.Drawing;

namespace DevExpress.Images
{
    public class ImageResourceCache
    {
        public static ImageResourceCache Default { get; } = new ImageResourceCache();
        public Image GetImage(string uri) => new Bitmap(16, 16);
    }
}
