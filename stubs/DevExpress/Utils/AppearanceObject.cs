// Stand-in for DevExpress.Utils.AppearanceObject.
using System;
using System.Drawing;
using DevExpress.Utils.Drawing;

namespace DevExpress.Utils
{
    public class AppearanceObject : ICloneable, IDisposable
    {
        public static Font DefaultFont { get; set; } = SystemFonts.DefaultFont;
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        Font font;
        public Font Font { get => font ?? DefaultFont; set => font = value; }
        public Image Image { get; set; }
        public ContentAlignment ImageAlign { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object ImageList { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        /// <summary>
        /// Copies only the back color, fore color and font. DevExpress also copies the other
        /// settings and the Options flags, so a Clone here loses them.
        /// </summary>
        public void Assign(AppearanceObject a) { BackColor = a.BackColor; ForeColor = a.ForeColor; Font = a.Font; }
        public object Clone() { var a = new AppearanceObject(); a.Assign(this); return a; }
        public void Dispose() { }
        public Pen GetForePen(GraphicsCache cache) => cache.GetPen(ForeColor);
        public StringFormat GetStringFormat(TextOptions options) => options.GetStringFormat();
        public void DrawString(GraphicsCache cache, string text, Rectangle bounds, Brush brush) => cache.Graphics.DrawString(text, Font ?? DefaultFont, brush, bounds, TextOptions.GetStringFormat());
        public void DrawString(GraphicsCache cache, string text, Rectangle bounds, Font font, Brush brush, StringFormat format) => cache.Graphics.DrawString(text, font, brush, bounds, format);
    }
}
