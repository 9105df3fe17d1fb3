/*
 * Adds Image extension methods that forward to ImageHelper to resize an image or turn it into PNG
 * bytes. Both return null for a null image.
 */
using System.Drawing;
using Dratara.Presentation.Utils.Helpers;

namespace Dratara.Presentation.Utils.Extensions
{
    public static class ImageExtensions
    {
        public static Image ResizeImage(this Image image, int width, int height) => ImageHelper.ResizeImage(image, width, height);

        public static byte[] ToByteArray(this Image image) => ImageHelper.ToByteArray(image);
    }
}
