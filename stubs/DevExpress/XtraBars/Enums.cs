// Stand-in for the DevExpress.XtraBars enumerations.
using System;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    [Flags] public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, Width = 8, KeyTip = 16 }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    public enum MenuDrawMode { Default, SmallImagesText, LargeImagesText, LargeImagesTextDescription }
    public enum BarStaticItemSize { None, Content, Spring }
}
