// Stand-in for DevExpress.XtraBars.Ribbon.RibbonForm and RibbonVisibility.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonForm : XtraEditors.XtraForm
    {
        /// <summary>
        /// This stub only stores the ribbon; DevExpress merges it into the form's title bar.
        /// </summary>
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public DefaultBoolean AllowFormGlass { get; set; }
        public RibbonVisibility RibbonVisibility { get; set; }
    }

    public enum RibbonVisibility { Auto, Visible, Hidden }
}
