// Stand-in for DevExpress.XtraTab.XtraTabPage.
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
        public XtraTabPage() { }
        public XtraTabPage(string text) : base(text) { }
        public bool PageVisible { get; set; } = true;
        public bool PageEnabled { get => Enabled; set => Enabled = value; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}
