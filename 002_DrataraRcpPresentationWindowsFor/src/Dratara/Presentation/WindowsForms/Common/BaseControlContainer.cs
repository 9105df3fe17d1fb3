using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>The window a dialog view is shown in.</summary>
    public class BaseControlContainer : XtraForm
    {
        public BaseControlContainer(Control view)
        {
            ClientSize = view.Size;
            Text = view.Text;
            view.Dock = DockStyle.Fill;
            Controls.Add(view);
        }

        public new void CenterToParent() => base.CenterToParent();
    }
}
