// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit.
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        public RepositoryItemCheckedComboBoxEdit() { Items.Changed += OnChanged; }
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public char SeparatorChar { get; set; } = ',';
        public bool AllowMultiSelect { get; set; }
        public object GetCheckedItems() => string.Join(SeparatorChar + " ", Items.Where(i => i.CheckState == CheckState.Checked).Select(i => i.Value?.ToString()));
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            var vals = (editValue?.ToString() ?? "").Split(SeparatorChar).Select(s => s.Trim()).Where(s => s.Length > 0).ToList();
            return string.Join(SeparatorChar + " ", Items.Where(i => vals.Contains(i.Value?.ToString())).Select(i => i.ToString()));
        }
        internal override BaseEdit CreateEditor() => new CheckedComboBoxEdit();
    }
}
