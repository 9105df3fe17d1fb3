// Stand-in for DevExpress.LookAndFeel.UserLookAndFeel: stored skin settings only.
using System;

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        string skinName = "DevExpress Style";
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get => skinName; set { skinName = value; UseDefaultLookAndFeel = false; StyleChanged?.Invoke(this, EventArgs.Empty); } }
        public string ActiveSkinName => UseDefaultLookAndFeel && this != Default ? Default.SkinName : SkinName;
        public UserLookAndFeel ActiveLookAndFeel => UseDefaultLookAndFeel && this != Default ? Default : this;
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public event EventHandler StyleChanged;
    }
}
