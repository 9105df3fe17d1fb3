// Stand-in for DevExpress.XtraGrid.Columns.GridColumn and GridColumnCollection.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : Component
    {
        string caption, fieldName = ""; bool visible; int visibleIndex = -1, width = 75, groupIndex = -1;
        ColumnSortOrder sortOrder;
        internal PropertyDescriptor Descriptor;
        public ColumnView View { get; internal set; }
        public string Name { get; set; }
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; Descriptor = null; Changed(); } }
        /// <summary>
        /// An unset caption reads back as the raw field name in this stub; in DevExpress, Caption
        /// then reads empty and only the column header derives its text from the field name.
        /// </summary>
        public string Caption { get => caption ?? fieldName; set { caption = value; Changed(); } }
        public bool Visible { get => visible; set { if (visible == value) return; visible = value; if (value && visibleIndex < 0) visibleIndex = View?.Columns.Count(c => c.visible && c != this) ?? 0; if (!value) visibleIndex = -1; Changed(); } }
        public int VisibleIndex { get => visible ? visibleIndex : -1; set { visibleIndex = value; visible = value >= 0; Changed(); } }
        public int Width { get => width; set { width = value; Changed(); } }
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public ColumnSortOrder SortOrder { get => sortOrder; set { sortOrder = value; if (SortIndex < 0 && value != ColumnSortOrder.None) SortIndex = View?.Columns.Count(c => c.SortIndex >= 0) ?? 0; if (value == ColumnSortOrder.None) SortIndex = -1; View?.Resort(); } }
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }
        internal int SortIndex { get; set; } = -1;
        public ColumnSortMode SortMode { get; set; }
        public ColumnFilterMode FilterMode { get; set; }
        public int GroupIndex { get => groupIndex; set { groupIndex = value; if (value >= 0 && sortOrder == ColumnSortOrder.None) sortOrder = ColumnSortOrder.Ascending; View?.OnGroupingChanged(); } }
        public UnboundColumnType UnboundType { get; set; }
        public FixedStyle Fixed { get; set; }
        public object Tag { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public GridColumnSummaryItem SummaryItem { get; } = new GridColumnSummaryItem();
        internal void BestFit() => View?.BestFit(this);
        internal void SetSortSilently() => sortOrder = ColumnSortOrder.None;
        internal void SetWidthSilently(int w) => width = w;
        internal void SetVisibleIndexSilently(int i) => visibleIndex = i;
        void Changed() => View?.ColumnsChanged();
        public override string ToString() => Caption;
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly ColumnView view;
        public GridColumnCollection(ColumnView view) { this.view = view; }
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);
        public GridColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => c.FieldName == fieldName);
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        protected override void InsertItem(int index, GridColumn item) { base.InsertItem(index, item); item.View = view; view.ColumnsChanged(); }
        protected override void RemoveItem(int index) { this[index].View = null; base.RemoveItem(index); view.ColumnsChanged(); }
        protected override void ClearItems() { foreach (var c in this) c.View = null; base.ClearItems(); view.ColumnsChanged(); }
    }
}
