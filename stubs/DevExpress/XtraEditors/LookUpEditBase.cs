// Stand-in for DevExpress.XtraEditors.LookUpEditBase.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class LookUpEditBase : PopupBaseEdit
    {
        internal ListCombo Combo => (ListCombo)Inner;
        public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)base.Properties;
        protected override RepositoryItem CreateProperties() => new RepositoryItemLookUpEditBase();
        protected override ButtonPredefines? DefaultButton => null;
        internal override bool OwnsComboButton => true;
        protected override Control CreateInner()
        {
            // Each row shows only its DisplayMember text in a flat list, where the DevExpress
            // LookUpEdit popup shows a grid of columns.
            var c = new ListCombo(() => Properties.Rows.Cast<object>().Select(r => new ListCombo.Entry
            {
                Item = r,
                Value = RepositoryItemLookUpEditBase.Field(r, Properties.ValueMember),
                Text = RepositoryItemLookUpEditBase.Field(r, Properties.DisplayMember)?.ToString() ?? ""
            })) { DropDownStyle = ComboBoxStyle.DropDownList };
            c.SelectedIndexChanged += (s, e) => { if (!c.Filling && !Pushing) SetValueFromInner(c.Current?.Value); };
            return c;
        }
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (!(Inner is ListCombo c)) return;
            c.Enabled = Enabled && !Properties.ReadOnly;
            c.Fill();
            ShowValue();
        }
        protected override void ShowValue() { if (Inner is ListCombo c) Push(() => c.Select(EditValue)); }
        public override void ShowPopup() { if (!Properties.ReadOnly) Combo.DroppedDown = true; }
        public override string Text { get => Properties.GetDisplayText(EditValue); set => EditValue = Properties.GetKeyValueByDisplayValue(value); }
        public object GetSelectedDataRow() => Properties.GetDataSourceRowByKeyValue(EditValue);
    }
}
