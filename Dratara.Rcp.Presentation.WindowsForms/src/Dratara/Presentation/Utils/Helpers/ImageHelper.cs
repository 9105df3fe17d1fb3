/*
 * Converts images to and from byte arrays and resizes them. All three methods return null for a
 * null image or array, and FromByteArray also returns null for an empty array.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Dratara.Presentation.Utils.Helpers
{
    /// <summary>
    /// Photos as the database stores them: PNG bytes.
    /// </summary>
    public static class ImageHelper
    {
        public static Image FromByteArray(byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0)
                return null;
            using (var stream = new MemoryStream(bytes))
                return new Bitmap(Image.FromStream(stream));
        }

        public static byte[] ToByteArray(Image image)
        {
            if (image == null)
                return null;
            using (var stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        public static Image ResizeImage(Image image, int width, int height)
        {
            // Stretches the image to exactly width by height, without keeping the aspect ratio.
            return image == null ? null : new Bitmap(image, width, height);
        }
    }
}
