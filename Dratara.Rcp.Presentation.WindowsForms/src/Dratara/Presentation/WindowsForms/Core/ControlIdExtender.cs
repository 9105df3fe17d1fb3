using System.ComponentModel;
using System.Windows.Forms;

namespace Dratara.Presentation.WindowsForms.Core
{
    /// <summary>
    /// Names controls for UI automation; a null id keeps the control's own name.
    /// </summary>
    public class ControlIdExtender : Component
    {
        public void SetControlId(Control control, string id) => control.AccessibleName = id ?? control.Name;
    }
}
