// Stand-in for DevExpress.XtraBars.Ribbon.ApplicationMenu.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class ApplicationMenu : PopupMenu
    {
        public ApplicationMenu() { }
        public ApplicationMenu(IContainer container) : base(container) { }
        public bool AllowRibbonQATMenu { get; set; }
        public Control BottomPaneControlContainer { get; set; }
    }
}
