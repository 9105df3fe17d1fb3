// Stand-in for DevExpress.LookAndFeel.UserLookAndFeel: stored skin settings only.
using System;

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel : IDisposable
    {
        string skinName = "DevExpress Style";
        EventHandler styleChanged;
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get => skinName; set { skinName = value; UseDefaultLookAndFeel = false; styleChanged?.Invoke(this, EventArgs.Empty); } }
        public string ActiveSkinName => UseDefaultLookAndFeel && this != Default ? Default.SkinName : SkinName;
        public UserLookAndFeel ActiveLookAndFeel => UseDefaultLookAndFeel && this != Default ? Default : this;
        public bool UseDefaultLookAndFeel { get; set; } = true;
        /// <summary>Also raised, while the default is used, when the default's style changes.</summary>
        public event EventHandler StyleChanged
        {
            add { if (styleChanged == null && this != Default) Default.StyleChanged += DefaultStyleChanged; styleChanged += value; }
            remove { styleChanged -= value; }
        }
        void DefaultStyleChanged(object sender, EventArgs e) { if (UseDefaultLookAndFeel) styleChanged?.Invoke(this, e); }
        public void Dispose() { styleChanged = null; Default.StyleChanged -= DefaultStyleChanged; }
    }
}
