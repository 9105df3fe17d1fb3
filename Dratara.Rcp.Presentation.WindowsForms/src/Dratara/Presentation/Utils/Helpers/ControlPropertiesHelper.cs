using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Dratara.Presentation.Utils.Helpers
{
    public static class ControlPropertiesHelper
    {
        /// <summary>
        /// Makes every editor inside the control read-only, or editable again.
        /// </summary>
        public static void SetChildsReadOnly(Control control, bool readOnly)
        {
            foreach (Control child in control.Controls)
            {
                if (child is BaseEdit edit)
                    edit.Properties.ReadOnly = readOnly;
                SetChildsReadOnly(child, readOnly);
            }
        }
    }
}
