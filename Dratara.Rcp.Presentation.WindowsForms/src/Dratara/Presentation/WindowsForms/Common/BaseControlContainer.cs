using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>The window a dialog view is shown in.</summary>
    public class BaseControlContainer : XtraForm
    {
        private readonly Control _view;

        public BaseControlContainer(Control view)
        {
            _view = view;
            ClientSize = view.Size;
            Text = view.Text;
            view.TextChanged += (s, e) => Text = view.Text; // the presenter sets the caption as the view loads
            view.Dock = DockStyle.Fill;
            Controls.Add(view);
        }

        public new void CenterToParent() => base.CenterToParent();

        /// <summary>A tab hands its closing on to its view, whose presenter may refuse it; a dialog is closed by its presenter.</summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (IsMdiChild && _view is Core.View view)
                e.Cancel = !view.OnClosing();
            base.OnFormClosing(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (IsMdiChild && _view is Core.View view)
                view.OnClosed();
            base.OnFormClosed(e);
        }
    }
}
