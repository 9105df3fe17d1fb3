// Stand-in for DevExpress.XtraEditors.LabelControl and DevExpress.XtraEditors.LabelAutoSizeMode.
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
        LabelAutoSizeMode mode;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Vertical mode here only turns on plain Label AutoSize, which grows the width. DevExpress
        /// Vertical mode wraps the text to the current width and grows the height.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode { get => mode; set { mode = value; AutoSize = value != LabelAutoSizeMode.None; } }
        public IStyleController StyleController { get; set; }
        protected override void OnPaint(PaintEventArgs e)
        {
            if (Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor;
            if (Appearance.Options.UseForeColor && !Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor;
            if (Appearance.Options.UseFont && Appearance.Font != null) Font = Appearance.Font;
            if (Appearance.Image != null && Image == null) { Image = Appearance.Image; ImageAlign = ContentAlignment.MiddleLeft; TextAlign = ContentAlignment.MiddleCenter; }
            base.OnPaint(e);
        }
    }
}
