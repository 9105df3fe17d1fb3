// Stand-in for DevExpress.XtraEditors.MarqueeProgressBarControl.
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class MarqueeProgressBarControl : ProgressBar
    {
        public MarqueeProgressBarControl() { Style = ProgressBarStyle.Marquee; }
        public object EditValue { get; set; }
        public Repository.RepositoryItem Properties { get; } = new Repository.RepositoryItem();
    }
}
