// Stand-in for DevExpress.Utils.ToolTipController: stored appearance.
using System.ComponentModel;

namespace DevExpress.Utils
{
    public class ToolTipController : Component
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}
