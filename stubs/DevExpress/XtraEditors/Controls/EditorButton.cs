// Stand-in for DevExpress.XtraEditors.Controls.ButtonPredefines and EditorButton.
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Ellipsis, Combo, Delete, Redo, Close, Right, Left, Up, Down, OK, Plus, Minus, Undo, DropDown, Search, Clear, Separator }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        /// <summary>
        /// isLeft, shortcut, the four appearances, toolTip, superTip and toolTipAnchor are not
        /// stored, unlike DevExpress, which keeps them on the button.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, EditorButtonImageOptions imageOptions, KeyShortcut shortcut, SerializableAppearanceObject appearance, SerializableAppearanceObject appearanceHovered, SerializableAppearanceObject appearancePressed, SerializableAppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor)
        {
            Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible;
            ImageOptions = imageOptions ?? new EditorButtonImageOptions(); Tag = tag;
        }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance, string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
            : this(kind, caption, width, enabled, visible, isLeft, new EditorButtonImageOptions { Image = image }, shortcut, appearance, null, null, null, toolTip, tag, superTip, default(ToolTipAnchor))
        {
        }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public EditorButtonImageOptions ImageOptions { get; private set; } = new EditorButtonImageOptions();
        public Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public object Tag { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        internal string Glyph => Kind switch
        {
            ButtonPredefines.Combo => "▼", ButtonPredefines.DropDown => "▼", ButtonPredefines.Ellipsis => "…", ButtonPredefines.Delete => "✕",
            ButtonPredefines.Close => "✕", ButtonPredefines.Clear => "✕", ButtonPredefines.Redo => "↻", ButtonPredefines.Undo => "↺",
            ButtonPredefines.Plus => "+", ButtonPredefines.Minus => "−", ButtonPredefines.OK => "✓", ButtonPredefines.Up => "▲",
            ButtonPredefines.Down => "▼", ButtonPredefines.Left => "◄", ButtonPredefines.Right => "►", ButtonPredefines.Search => "?",
            _ => Caption ?? ""
        };
    }
}
