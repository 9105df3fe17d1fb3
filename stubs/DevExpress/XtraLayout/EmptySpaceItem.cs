// Stand-in for DevExpress.XtraLayout.EmptySpaceItem.
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class EmptySpaceItem : BaseLayoutItem
    {
        public EmptySpaceItem() { TextVisible = false; }
    }
}
