// Stand-in for DevExpress.XtraSplashScreen.ShowMode and SplashScreen.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    public enum ShowMode { Form, Image }

    public class SplashScreen : XtraEditors.XtraForm
    {
        public SplashScreen() { FormBorderStyle = FormBorderStyle.None; StartPosition = FormStartPosition.CenterScreen; ShowInTaskbar = false; }
        public ShowMode ShowMode { get; set; }
        public Image SplashImage { get; set; }
        public bool AllowControlsInImageMode { get; set; }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }
}
