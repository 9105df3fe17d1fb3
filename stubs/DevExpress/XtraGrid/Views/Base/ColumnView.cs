// Stand-in for DevExpress.XtraGrid.Views.Base.ColumnView: columns over the GridControl's rows, sorting, grouping order, focus and selection by row handle.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnView : BaseView
    {
        public const int InvalidRowHandle = int.MinValue;
        protected List<int> Map = new List<int>();
        protected readonly HashSet<int> Selected = new HashSet<int>();
        int focused = InvalidRowHandle;
        bool sorting;
        public ColumnView() { Columns = new GridColumnCollection(this); }
        public GridColumnCollection Columns { get; }
        public StyleFormatConditionCollection FormatConditions { get; } = new StyleFormatConditionCollection();
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public ColumnViewOptionsSelection OptionsSelection { get; } = new ColumnViewOptionsSelection();
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();
        public OptionsLayoutGrid OptionsLayout { get; } = new OptionsLayoutGrid();
        /// <summary>
        /// Stored but never applied in this stub: BuildMap maps every source row, whereas
        /// DevExpress hides the rows that fail the filter.
        /// </summary>
        public string ActiveFilterString { get; set; } = "";
        public List<GridColumn> GroupedColumns => Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex).ToList();
        public GridColumnSortInfoCollection SortInfo => new GridColumnSortInfoCollection(this, Columns.Where(c => c.SortOrder != ColumnSortOrder.None).OrderBy(c => c.GroupIndex < 0 ? 1 : 0).ThenBy(c => c.GroupIndex).ThenBy(c => c.SortIndex));
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CustomColumnSortEventHandler CustomColumnSort;
        public event EventHandler EndSorting;

        internal IList List
        {
            get
            {
                var ds = DataSource;
                if (ds is IListSource ls) ds = ls.GetList();
                var dm = GridControl?.DataMember;
                if (ds is DataSet set && !string.IsNullOrEmpty(dm)) ds = set.Tables[dm].DefaultView;
                return ds as IList ?? (ds as IEnumerable)?.Cast<object>().ToList() ?? (IList)new object[0];
            }
        }
        public int DataRowCount => Map.Count;
        /// <summary>
        /// Always equal to DataRowCount in this stub, since no group rows are built, whereas in
        /// DevExpress RowCount also counts group rows.
        /// </summary>
        public int RowCount => Map.Count;
        internal bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < Map.Count;
        public int GetRowHandle(int dataSourceIndex) => Map.IndexOf(dataSourceIndex) is int i && i >= 0 ? i : InvalidRowHandle;
        public object GetRow(int rowHandle) { var l = List; return IsValidRowHandle(rowHandle) && Map[rowHandle] < l.Count ? l[Map[rowHandle]] : null; }
        public object GetFocusedRow() => GetRow(FocusedRowHandle);
        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : GetValue(GetRow(rowHandle), column.FieldName);
        public object GetRowCellValue(int rowHandle, string fieldName) => GetValue(GetRow(rowHandle), fieldName);
        internal string GetRowCellDisplayText(int rowHandle, GridColumn column) => DisplayText(column, GetRowCellValue(rowHandle, column));
        /// <summary>
        /// Internal and raises no event in this stub, whereas the DevExpress method is public and
        /// raises CellValueChanged.
        /// </summary>
        internal void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            var row = GetRow(rowHandle);
            try
            {
                if (row is IDictionary<string, object> d) d[column.FieldName] = value;
                else if (row is DataRowView v) v[column.FieldName] = value ?? DBNull.Value;
                else if (Prop(row, column.FieldName) is PropertyDescriptor p) p.SetValue(row, value is string s && p.PropertyType != typeof(string) ? p.Converter.ConvertFromString(s) : value);
            }
            catch (Exception e) when (e is FormatException || e is NotSupportedException || e is ArgumentException) { }
        }
        internal string DisplayText(GridColumn column, object value)
        {
            if (column.ColumnEdit != null) return column.ColumnEdit.GetDisplayText(column.DisplayFormat.FormatType != Utils.FormatType.None ? column.DisplayFormat : null, value);
            if (value is bool b) return b ? "✓" : "";
            if (value is DateTime t && t == DateTime.MinValue) return "";
            return column.DisplayFormat.GetDisplayText(value);
        }
        internal static object GetValue(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field)) return null;
            if (row is IDictionary<string, object> d) return d.TryGetValue(field, out var v) ? v : null;
            if (row is DataRowView drv) return drv.Row.Table.Columns.Contains(field) ? (drv[field] is DBNull ? null : drv[field]) : null;
            return Prop(row, field)?.GetValue(row);
        }
        static PropertyDescriptor Prop(object row, string field) => row == null ? null : TypeDescriptor.GetProperties(row).Find(field, true);

        public int FocusedRowHandle
        {
            get => IsValidRowHandle(focused) ? focused : InvalidRowHandle;
            set
            {
                var v = Map.Count == 0 ? InvalidRowHandle : Math.Max(0, Math.Min(Map.Count - 1, value));
                if (value == InvalidRowHandle) v = InvalidRowHandle;
                var prev = focused;
                focused = v;
                if (!OptionsSelection.MultiSelect) { Selected.Clear(); if (v >= 0) Selected.Add(v); }
                ShowFocus();
                if (prev != v) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, v));
            }
        }
        protected virtual void ShowFocus() { }
        public int SelectedRowsCount => GetSelectedRows().Length;
        public int[] GetSelectedRows() => (OptionsSelection.MultiSelect ? Selected.Where(IsValidRowHandle) : IsValidRowHandle(FocusedRowHandle) ? new[] { FocusedRowHandle } : new int[0]).OrderBy(i => i).ToArray();
        public void SelectRow(int rowHandle) { if (IsValidRowHandle(rowHandle)) { Selected.Add(rowHandle); ShowFocus(); } }
        public int LocateByValue(string fieldName, object value)
        {
            for (int i = 0; i < Map.Count; i++) if (Equals(GetRowCellValue(i, fieldName), value)) return i;
            return InvalidRowHandle;
        }
        public void ClearSorting() { foreach (var c in Columns) { c.SortIndex = -1; if (c.GroupIndex < 0) c.SetSortSilently(); } Resort(); }

        internal void Resort()
        {
            if (updating > 0) return;
            BuildMap();
            Refresh();
            RaiseEndSorting();
        }
        // As the real View, data bound anew (DataSource set, RefreshData) is sorted again and so raises EndSorting; a handler that refreshes the data within it does not raise it again.
        public override void RefreshData() { base.RefreshData(); if (updating == 0) RaiseEndSorting(); }
        void RaiseEndSorting()
        {
            if (sorting) return;
            sorting = true;
            try { EndSorting?.Invoke(this, EventArgs.Empty); } finally { sorting = false; }
        }
        protected void BuildMap()
        {
            var list = List;
            var focusedRow = GetFocusedRow();
            Map = Enumerable.Range(0, list.Count).ToList();
            var sorts = SortInfo.ToList();
            if (sorts.Count > 0)
                Map.Sort((a, b) =>
                {
                    foreach (var c in sorts)
                    {
                        object va = GetValue(list[a], c.FieldName), vb = GetValue(list[b], c.FieldName);
                        int r;
                        if (c.SortMode == ColumnSortMode.Custom && CustomColumnSort != null)
                        {
                            var e = new CustomColumnSortEventArgs(c, va, vb, a, b, c.SortOrder);
                            CustomColumnSort(this, e);
                            r = e.Handled ? e.Result : Compare(va, vb);
                        }
                        else if (c.SortMode == ColumnSortMode.DisplayText) r = string.Compare(DisplayText(c, va), DisplayText(c, vb), StringComparison.CurrentCulture);
                        else r = Compare(va, vb);
                        if (r != 0) return c.SortOrder == ColumnSortOrder.Descending ? -r : r;
                    }
                    return a.CompareTo(b);
                });
            Selected.Clear();
            var idx = focusedRow == null ? -1 : Map.FindIndex(i => ReferenceEquals(list[i], focusedRow));
            focused = idx >= 0 ? idx : Map.Count > 0 ? Math.Min(Math.Max(focused, 0), Map.Count - 1) : InvalidRowHandle;
            if (focused >= 0) Selected.Add(focused);
        }
        static int Compare(object a, object b)
        {
            if (a == null) return b == null ? 0 : -1;
            if (b == null) return 1;
            try { return Comparer.Default.Compare(a, b); } catch (ArgumentException) { return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture); }
        }
        internal protected override void OnDataSourceChanged()
        {
            if (updating > 0) return;
            int prev = focused;
            BuildMap();
            Refresh();
            if (prev != focused) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, focused));
        }
        protected virtual void Refresh() { }
        internal protected virtual void ColumnsChanged() { }
        internal protected virtual void OnGroupingChanged() => Resort();
        internal protected virtual void BestFit(GridColumn column) { }
        /// <summary>
        /// Internal in this stub, whereas the DevExpress method is public.
        /// </summary>
        internal void PopulateColumns()
        {
            var list = List;
            var props = list is ITypedList tl ? tl.GetItemProperties(null) : list.Count > 0 ? TypeDescriptor.GetProperties(list[0]) : new PropertyDescriptorCollection(null);
            int i = 0;
            foreach (PropertyDescriptor p in props) Columns.Add(new GridColumn { FieldName = p.Name, Caption = (list as DataView)?.Table.Columns[p.Name]?.Caption ?? p.DisplayName, VisibleIndex = i++ });
        }
    }
}
