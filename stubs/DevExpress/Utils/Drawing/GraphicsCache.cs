// Stand-in for DevExpress.Utils.Drawing.GraphicsCache: drawing helpers over a Graphics.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevExpress.Utils.Drawing
{
    public class GraphicsCache
    {
        public GraphicsCache(Graphics graphics) { Graphics = graphics; }
        public Graphics Graphics { get; }
        /// <summary>
        /// Each call makes a new, uncached brush or pen. DevExpress instead reuses these and
        /// disposes them along with the cache.
        /// </summary>
        public Brush GetSolidBrush(Color color) => new SolidBrush(color);
        public Pen GetPen(Color color) => new Pen(color);
        public Brush GetGradientBrush(Rectangle rect, Color c1, Color c2, LinearGradientMode mode) => new LinearGradientBrush(rect, c1, c2, mode);
        public void DrawRectangle(Pen pen, Rectangle r) => Graphics.DrawRectangle(pen, r);
        public void FillRectangle(Brush brush, Rectangle r) => Graphics.FillRectangle(brush, r);
        public void DrawString(string s, Font font, Brush brush, Rectangle r, StringFormat format) => Graphics.DrawString(s, font, brush, r, format);
    }
}
