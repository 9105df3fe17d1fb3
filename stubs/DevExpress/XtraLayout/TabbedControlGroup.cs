// Stand-in for DevExpress.XtraLayout.TabbedControlGroup.
using System.Linq;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    public class TabbedControlGroup : TabbedGroup { }
}
