// Stand-in for DevExpress.Utils.AppearanceObject, SerializableAppearanceObject, AppearanceOptions and TextOptions: stored styling only.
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
        public Font Font { get; set; }
        public Image Image { get; set; }
        public ContentAlignment ImageAlign { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object ImageList { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public void Assign(AppearanceObject a) { BackColor = a.BackColor; ForeColor = a.ForeColor; Font = a.Font; }
        public object Clone() { var a = new AppearanceObject(); a.Assign(this); return a; }
        public void Dispose() { }
        public Pen GetForePen(GraphicsCache cache) => cache.GetPen(ForeColor);
        public StringFormat GetStringFormat(TextOptions options) => options.GetStringFormat();
        public void DrawString(GraphicsCache cache, string text, Rectangle bounds, Brush brush) => cache.Graphics.DrawString(text, Font ?? DefaultFont, brush, bounds, TextOptions.GetStringFormat());
        public void DrawString(GraphicsCache cache, string text, Rectangle bounds, Font font, Brush brush, StringFormat format) => cache.Graphics.DrawString(text, font, brush, bounds, format);
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseImage { get; set; }
        public bool UseImageAlign { get; set; }
        public bool UseImageIndex { get; set; }
        public bool UseImageList { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
        public static TextOptions DefaultOptionsCenteredWithEllipsis { get; } = new TextOptions { HAlignment = HorzAlignment.Center, VAlignment = VertAlignment.Center, Trimming = Trimming.EllipsisCharacter };
        public StringFormat GetStringFormat() => new StringFormat
        {
            Alignment = HAlignment == HorzAlignment.Center ? StringAlignment.Center : HAlignment == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near,
            LineAlignment = VAlignment == VertAlignment.Top ? StringAlignment.Near : VAlignment == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center,
            Trimming = Trimming == Trimming.Character ? StringTrimming.Character : Trimming == Trimming.Word ? StringTrimming.Word : StringTrimming.EllipsisCharacter
        };
    }
}
