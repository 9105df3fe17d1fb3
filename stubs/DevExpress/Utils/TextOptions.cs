// Stand-in for DevExpress.Utils.TextOptions.
using System.Drawing;

namespace DevExpress.Utils
{
    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
        public static TextOptions DefaultOptionsCenteredWithEllipsis { get; } = new TextOptions { HAlignment = HorzAlignment.Center, VAlignment = VertAlignment.Center, Trimming = Trimming.EllipsisCharacter };
        /// <summary>
        /// WordWrap is ignored here, unlike DevExpress, whose string format turns off wrapping when
        /// WordWrap asks for it.
        /// </summary>
        public StringFormat GetStringFormat() => new StringFormat
        {
            Alignment = HAlignment == HorzAlignment.Center ? StringAlignment.Center : HAlignment == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near,
            LineAlignment = VAlignment == VertAlignment.Top ? StringAlignment.Near : VAlignment == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center,
            Trimming = Trimming == Trimming.Character ? StringTrimming.Character : Trimming == Trimming.Word ? StringTrimming.Word : StringTrimming.EllipsisCharacter
        };
    }
}
