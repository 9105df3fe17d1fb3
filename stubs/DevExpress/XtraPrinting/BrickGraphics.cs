// Stand-in for DevExpress.XtraPrinting.BrickGraphics: the surface a link draws on; drawn strings become lines of the document.
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    public class BrickGraphics
    {
        readonly List<string> lines;

        internal BrickGraphics(List<string> lines, SizeF clientPageSize)
        {
            this.lines = lines;
            ClientPageSize = clientPageSize;
        }

        public BrickStringFormat StringFormat { get; set; }
        public Font Font { get; set; } = SystemFonts.DefaultFont;
        public SizeF ClientPageSize { get; }

        public SizeF MeasureString(string text)
        {
            using (var b = new Bitmap(1, 1))
            using (var g = Graphics.FromImage(b))
                return g.MeasureString(text ?? "", Font);
        }

        /// <summary>
        /// Keeps only the text as a line; color, bounds and borders are dropped, where DevExpress
        /// draws a brick.
        /// </summary>
        public void DrawString(string text, Color foreColor, RectangleF rect, BorderSide sides)
        {
            if (!string.IsNullOrEmpty(text)) lines.Add(text);
        }
    }
}
