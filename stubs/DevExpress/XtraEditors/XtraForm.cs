// Stand-in for DevExpress.XtraEditors.XtraForm.
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        protected override void Dispose(bool disposing) { if (disposing) LookAndFeel.Dispose(); base.Dispose(disposing); }
    }
}
