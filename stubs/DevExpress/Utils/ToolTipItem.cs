// Stand-in for DevExpress.Utils.ToolTipImageAlignment, BaseToolTipItem, ToolTipTitleItem and ToolTipItem.
using System.Drawing;

namespace DevExpress.Utils
{
    public enum ToolTipImageAlignment { Default, Left, Right }

    public class BaseToolTipItem
    {
        public string Text { get; set; }
        public Image Image { get; set; }
        public ToolTipImageAlignment ImageAlign { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class ToolTipTitleItem : BaseToolTipItem { }

    public class ToolTipItem : BaseToolTipItem { }
}
