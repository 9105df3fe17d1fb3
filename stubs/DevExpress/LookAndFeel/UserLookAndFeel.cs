// Stand-in for DevExpress.LookAndFeel.UserLookAndFeel and LookAndFeelStyle: stored skin settings only.
using System;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    public class UserLookAndFeel
    {
        string skinName = "DevExpress Style";
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get => ParentLookAndFeel != null && UseDefaultLookAndFeel ? ParentLookAndFeel.SkinName : skinName; set { skinName = value; UseDefaultLookAndFeel = false; StyleChanged?.Invoke(this, EventArgs.Empty); } }
        public string ActiveSkinName => UseDefaultLookAndFeel && this != Default ? Default.SkinName : SkinName;
        public UserLookAndFeel ActiveLookAndFeel => UseDefaultLookAndFeel && this != Default ? Default : this;
        public UserLookAndFeel ParentLookAndFeel { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public event EventHandler StyleChanged;
        public void SetSkinStyle(string skinName) => SkinName = skinName;
    }
}
