/*
 * A grid control that adds no behaviour to the library's GridControl.
 */
using DevExpress.XtraGrid;

namespace Dratara.Presentation.WindowsForms.Core
{
    public class GridControlEx : GridControl
    {
    }
}
