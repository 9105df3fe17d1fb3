// Stand-in for DevExpress.XtraLayout.BaseLayoutItem: the design bounds, caption and visibility of a layout item.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        string text; LayoutVisibility visibility; bool textVisible = true;
        internal LayoutControl owner;
        public LayoutGroup Parent { get; internal set; }
        public LayoutControl Owner => owner ?? Parent?.Owner;
        public string Name { get; set; }
        public string Text { get => text ?? Name ?? ""; set { text = value; Changed(); } }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public int Width { get => Size.Width; set => Size = new Size(value, Size.Height); }
        public int Height { get => Size.Height; set => Size = new Size(Size.Width, value); }
        public Utils.Padding Padding { get; set; } = new Utils.Padding(2);
        public bool TextVisible { get => textVisible; set { textVisible = value; Changed(); } }
        public Size TextSize { get; set; }
        public Locations TextLocation { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public bool AllowHotTrack { get; set; }
        public object Tag { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public LayoutVisibility Visibility { get => visibility; set { visibility = value; Changed(); } }
        public bool Visible => (visibility == LayoutVisibility.Always || visibility == LayoutVisibility.OnlyInRuntime) && (Parent == null || Parent.Visible);
        internal bool Shown => visibility == LayoutVisibility.Always || visibility == LayoutVisibility.OnlyInRuntime;
        internal void Changed() => Owner?.PerformLayout();
        public virtual void BeginInit() { }
        public virtual void EndInit() => Changed();
    }
}
