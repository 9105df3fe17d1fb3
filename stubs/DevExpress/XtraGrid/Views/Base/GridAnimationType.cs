// Stand-in for DevExpress.XtraGrid.Views.Base.GridAnimationType.
using System.Drawing;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum GridAnimationType { Default, AnimateAllContent, AnimateFocusedItem, NeverAnimate }
}
