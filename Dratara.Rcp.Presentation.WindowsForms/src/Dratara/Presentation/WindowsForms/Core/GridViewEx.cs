using System.Linq;
using System.Text;
using DevExpress.XtraGrid.Views.Grid;

namespace Dratara.Presentation.WindowsForms.Core
{
    public class GridViewEx : GridView
    {
        /// <summary>The columns' field names, positions, widths and grouping, as a template stores them.</summary>
        public byte[] GetLayout() => Encoding.UTF8.GetBytes(string.Join(";", Columns.Select(c => $"{c.FieldName},{c.VisibleIndex},{c.Width},{c.GroupIndex}")));
    }
}
