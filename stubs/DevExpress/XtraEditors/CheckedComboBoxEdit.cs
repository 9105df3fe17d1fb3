// Stand-in for DevExpress.XtraEditors.CheckedComboBoxEdit: the popup is a CheckedListBox of Properties.Items; EditValue joins the checked values.
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;
        protected override RepositoryItem CreateProperties() => new RepositoryItemCheckedComboBoxEdit();
        protected override bool TextReadOnly => true;
        protected override object ParseText(string text) => EditValue;
        protected override Control CreatePopupContent()
        {
            var list = new CheckedListBox { CheckOnClick = true, Height = System.Math.Min(300, 18 * Properties.Items.Count + 8), IntegralHeight = false };
            foreach (var i in Properties.Items) list.Items.Add(i, i.CheckState);
            list.ItemCheck += (s, e) => ((Controls.CheckedListBoxItem)list.Items[e.Index]).CheckState = e.NewValue;
            return list;
        }
        protected override object PopupValue => Properties.GetCheckedItems();
        protected override void ShowValue()
        {
            var vals = (EditValue?.ToString() ?? "").Split(Properties.SeparatorChar).Select(v => v.Trim()).ToList();
            foreach (var i in Properties.Items) i.CheckState = vals.Contains(i.Value?.ToString()) ? CheckState.Checked : CheckState.Unchecked;
            if (Box != null) Push(() => Box.Text = Properties.GetDisplayText(null, EditValue));
        }
    }
}
