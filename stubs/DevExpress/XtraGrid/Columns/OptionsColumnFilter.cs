// Stand-in for DevExpress.XtraGrid.Columns.OptionsColumnFilter.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        public DefaultBoolean ShowBlanksFilterItems { get; set; }
    }
}
