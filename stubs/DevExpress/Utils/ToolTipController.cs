// Stand-in for DevExpress.Utils.ToolTipController.
using System.ComponentModel;

namespace DevExpress.Utils
{
    public class ToolTipController : Component
    {
        public static ToolTipController DefaultController { get; } = new ToolTipController();
        public int InitialDelay { get; set; }
        public int AutoPopDelay { get; set; }
        public bool AllowHtmlText { get; set; }
    }
}
