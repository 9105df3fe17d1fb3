// Stand-in for DevExpress.XtraReports.UI.XRTableRow: a row of table cells.
using System.Collections.Generic;

namespace DevExpress.XtraReports.UI
{
    public class XRTableRow : XRControl
    {
        public XRTableCellCollection Cells { get; } = new XRTableCellCollection();
        public double Weight { get; set; }
    }

    public class XRTableCellCollection : List<XRTableCell>
    {
    }
}
