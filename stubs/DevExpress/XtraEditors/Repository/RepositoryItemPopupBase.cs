// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemPopupBase.
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public bool PopupSizeable { get; set; } = true;
        public event CloseUpEventHandler CloseUp;
        public event EventHandler Popup;
        public event CancelEventHandler QueryPopUp;
        internal void RaiseCloseUp(object s, CloseUpEventArgs e) => CloseUp?.Invoke(s, e);
        internal void RaisePopup(object s) => Popup?.Invoke(s, EventArgs.Empty);
        internal void RaiseQueryPopUp(object s, CancelEventArgs e) => QueryPopUp?.Invoke(s, e);
    }
}
