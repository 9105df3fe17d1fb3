/*
 * Sets a control's children read-only or editable by forwarding to ControlPropertiesHelper.
 */
using System.Windows.Forms;
using Dratara.Presentation.Utils.Helpers;

namespace Dratara.Presentation.Utils.Extensions
{
    public static class ControlExtensions
    {
        public static void SetChildsReadOnly(this Control control, bool readOnly) => ControlPropertiesHelper.SetChildsReadOnly(control, readOnly);
    }
}
