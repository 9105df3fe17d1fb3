// Stand-in for DevExpress.XtraSplashScreen.SplashScreenManager.
using System;
using System.Reflection;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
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
