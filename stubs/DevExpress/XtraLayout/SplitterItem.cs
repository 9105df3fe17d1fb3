// Stand-in for DevExpress.XtraLayout.SplitterItem.
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class SplitterItem : EmptySpaceItem { }
}
