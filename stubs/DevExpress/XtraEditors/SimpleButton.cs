// Stand-in for DevExpress.XtraEditors.SimpleButton.
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// AllowFocus only sets TabStop, so a mouse click still focuses the button, whereas in
    /// DevExpress setting AllowFocus to false keeps the button from taking focus at all.
    /// </summary>
    public class SimpleButton : Button
    {
        public SimpleButton() { ImageOptions = new SimpleButtonImageOptions { Owner = this }; }
        public SimpleButtonImageOptions ImageOptions { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public BorderStyles ButtonStyle { get; set; }
        public ImageLocation ImageLocation { get; set; }
        public bool AllowFocus { get => TabStop; set => TabStop = value; }
        public SuperToolTip SuperTip { get; set; }
        public IStyleController StyleController { get; set; }
    }
}
