// Stand-in for DevExpress.XtraEditors.PopupContainerEdit.
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class PopupContainerEdit : PopupBaseEdit
    {
        public new RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)base.Properties;
        protected override RepositoryItem CreateProperties() => new RepositoryItemPopupContainerEdit();
        public event QueryResultValueEventHandler QueryResultValue;
        protected override Control CreatePopupContent()
        {
            var c = Properties.PopupControl;
            if (c == null) return null;
            c.OwnerEdit = this;
            c.Visible = true;
            return c;
        }
        protected override object PopupValue
        {
            get
            {
                var e = new QueryResultValueEventArgs { Value = EditValue };
                QueryResultValue?.Invoke(this, e);
                return e.Value;
            }
        }
    }
}
