// Stand-in for DevExpress.XtraEditors.PanelControl.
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
    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        BorderStyles border;
        /// <summary>
        /// Until this is set, the field reads Default but the panel has no border. After that,
        /// every value except NoBorder draws a single line, while DevExpress draws a border by
        /// default.
        /// </summary>
        public new BorderStyles BorderStyle { get => border; set { border = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}
