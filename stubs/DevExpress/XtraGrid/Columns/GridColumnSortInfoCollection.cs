// Stand-in for DevExpress.XtraGrid.Columns.GridColumnSortInfoCollection: a view's sorted columns, in grouping then sorting order.
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnSortInfoCollection : List<GridColumn>
    {
        public GridColumnSortInfoCollection(ColumnView view, IEnumerable<GridColumn> columns) : base(columns) => View = view;

        public ColumnView View { get; }
    }
}
