// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase.
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource; string displayMember = "", valueMember = "";
        public object DataSource { get => dataSource; set { dataSource = value; OnChanged(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; OnChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; OnChanged(); } }
        internal IList Rows => DataSource is IListSource ls ? ls.GetList() : DataSource as IList ?? (DataSource as IEnumerable)?.Cast<object>().ToList() ?? (IList)new object[0];
        internal static object Field(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            var p = TypeDescriptor.GetProperties(row).Find(member, true);
            return p != null ? p.GetValue(row) : null;
        }
        internal static bool SameValue(object a, object b) => Equals(a, b) || (a != null && b != null && a.ToString() == b.ToString() && (a is IConvertible) && (b is IConvertible));
        public object GetDataSourceRowByKeyValue(object keyValue) => Rows.Cast<object>().FirstOrDefault(r => SameValue(Field(r, ValueMember), keyValue));
        public object GetKeyValueByDisplayValue(object displayValue) => Field(Rows.Cast<object>().FirstOrDefault(r => SameValue(Field(r, DisplayMember), displayValue)), ValueMember);
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            var row = GetDataSourceRowByKeyValue(editValue);
            return row == null ? (editValue == null || editValue is DBNull ? NullText ?? "" : "") : Field(row, DisplayMember)?.ToString() ?? "";
        }
    }
}
