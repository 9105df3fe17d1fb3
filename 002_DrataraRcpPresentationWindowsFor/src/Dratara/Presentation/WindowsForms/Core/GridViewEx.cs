using DevExpress.XtraGrid.Views.Grid;

namespace Dratara.Presentation.WindowsForms.Core
{
    public class GridViewEx : GridView
    {
    }
}
