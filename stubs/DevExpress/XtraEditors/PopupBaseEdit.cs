// Stand-in for DevExpress.XtraEditors.PopupBaseEdit: a ButtonEdit whose combo button drops a WinForms popup.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class PopupBaseEdit : ButtonEdit
    {
        ToolStripDropDown drop;
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;
        protected override RepositoryItem CreateProperties() => new RepositoryItemPopupBase();
        public event CloseUpEventHandler CloseUp;
        public event EventHandler Popup;
        public event EventHandler Closed;
        public event CancelEventHandler QueryPopUp;
        public event CancelEventHandler QueryCloseUp;
        bool IsPopupOpen => drop != null && drop.Visible;
        protected virtual Control CreatePopupContent() => null;
        protected override ButtonPredefines? DefaultButton => ButtonPredefines.Combo;
        protected virtual object PopupValue => EditValue;
        protected virtual void OnPopupShown(Control content) { }
        protected override void OnButtonClick(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown) ShowPopup();
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Alt && e.KeyCode == Keys.Down || e.KeyCode == Keys.F4) ShowPopup();
        }
        Control content;
        public virtual void ShowPopup()
        {
            if (Properties.ReadOnly || IsPopupOpen) return;
            var q = new CancelEventArgs();
            QueryPopUp?.Invoke(this, q);
            Properties.RaiseQueryPopUp(this, q);
            if (q.Cancel) return;
            content = CreatePopupContent();
            if (content == null) return;
            if (content.Width < Width) content.Width = Width;
            var host = new ToolStripControlHost(content) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = content.Size };
            drop = new ToolStripDropDown { Padding = Padding.Empty, AutoClose = true };
            drop.Items.Add(host);
            // Any close not caused by the keyboard, including a click outside, keeps the popup
            // value. QueryCloseUp is raised only through ClosePopup, not on this path, whereas
            // DevExpress also raises it before such a close.
            drop.Closed += (s, e) => Finish(e.CloseReason != ToolStripDropDownCloseReason.Keyboard);
            drop.Show(this, new Point(0, Height));
            OnPopupShown(content);
            Popup?.Invoke(this, EventArgs.Empty);
            Properties.RaisePopup(this);
        }
        void Finish(bool accept)
        {
            if (drop == null) return;
            var d = drop; var c = content;
            drop = null; content = null;
            var e = new CloseUpEventArgs(PopupValue, accept);
            CloseUp?.Invoke(this, e);
            Properties.RaiseCloseUp(this, e);
            if (e.AcceptValue) AcceptPopupValue(e.Value);
            Closed?.Invoke(this, EventArgs.Empty);
            if (d.Visible) d.Close();
            ReleasePopupContent(c);
        }
        protected virtual void AcceptPopupValue(object value) => EditValue = value;
        protected virtual void ReleasePopupContent(Control content) { }
        public void ClosePopup() { var q = new CancelEventArgs(); QueryCloseUp?.Invoke(this, q); if (!q.Cancel) Finish(true); }
        protected void CancelPopup() => Finish(false);
    }
}
