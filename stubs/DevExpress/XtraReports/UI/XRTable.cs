// Stand-in for DevExpress.XtraReports.UI.XRTable: prints one tab-separated line per row.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DevExpress.XtraReports.UI
{
    public class XRTable : XRControl, ISupportInitialize
    {
        public XRTableRowCollection Rows { get; } = new XRTableRowCollection();

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        internal override void Render(ReportWriter w)
        {
            if (!Prepare(w)) return;
            foreach (var r in Rows)
            {
                if (!r.Prepare(w)) continue;
                var cells = r.Cells.Where(c => c.Prepare(w)).ToList();
                foreach (var c in cells) c.RenderChildren(w);
                w.Line(string.Join("\t", cells.Select(c => c.Text)).TrimEnd('\t'));
            }
        }
    }

    public class XRTableRowCollection : List<XRTableRow>
    {
    }
}
