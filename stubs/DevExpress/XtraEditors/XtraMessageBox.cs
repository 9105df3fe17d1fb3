// Stand-in for DevExpress.XtraEditors.XtraMessageBox.
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Each overload hands off to the WinForms MessageBox with the same arguments, so the dialog
    /// has none of the DevExpress skin that XtraMessageBox applies.
    /// </summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
    }
}
