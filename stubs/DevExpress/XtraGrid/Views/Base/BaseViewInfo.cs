// Stand-in for DevExpress.XtraGrid.Views.Base.BaseViewInfo.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Printing;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// Empty in this stub, whereas DevExpress fills this class with the view's calculated layout.
    /// </summary>
    public class BaseViewInfo { }
}
