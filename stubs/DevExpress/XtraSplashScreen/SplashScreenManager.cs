// Stand-in for DevExpress.XtraSplashScreen.SplashScreenManager and SplashScreen: the splash form is shown on the calling thread and takes the commands sent to it.
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    public enum ShowMode { Form, Image }

    public class SplashScreen : XtraEditors.XtraForm
    {
        public SplashScreen() { FormBorderStyle = FormBorderStyle.None; StartPosition = FormStartPosition.CenterScreen; ShowInTaskbar = false; }
        public ShowMode ShowMode { get; set; }
        public Image SplashImage { get; set; }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }

    public class SplashScreenManager
    {
        readonly SplashScreen form;
        SplashScreenManager(SplashScreen form) { this.form = form; }
        public static SplashScreenManager Default { get; private set; }
        public static void RegisterUserSkins(Assembly assembly) { }
        public static void ShowForm(Type type)
        {
            CloseForm();
            var f = (SplashScreen)Activator.CreateInstance(type);
            Default = new SplashScreenManager(f);
            f.Show();
            Application.DoEvents();
        }
        public static void CloseForm() { Default?.form.Close(); Default = null; }
        public void SendCommand(Enum cmd, object arg) { form.ProcessCommand(cmd, arg); Application.DoEvents(); }
    }
}
