// Stand-in for DevExpress.XtraPrinting.PrintableComponentLink: prints a printable control, the cells of each grid in it as tab-separated lines.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WinControl = System.Windows.Forms.Control;

namespace DevExpress.XtraPrinting
{
    public class PrintableComponentLink : LinkBase
    {
        public PrintableComponentLink()
        {
        }

        public PrintableComponentLink(PrintingSystemBase ps) : base(ps)
        {
        }

        public IPrintable Component { get; set; }

        internal override void AddBody(List<string> lines)
        {
            if (!(Component is WinControl c)) return;
            var grids = Grids(c).ToList();
            if (grids.Count == 0 && !string.IsNullOrEmpty(c.Text)) lines.Add(c.Text);
            foreach (var g in grids)
            {
                var cols = g.Columns.Cast<DataGridViewColumn>().Where(x => x.Visible).OrderBy(x => x.DisplayIndex).ToList();
                lines.Add(string.Join("\t", cols.Select(x => x.HeaderText)));
                foreach (DataGridViewRow r in g.Rows)
                    if (!r.IsNewRow && r.Visible)
                        lines.Add(string.Join("\t", cols.Select(x => r.Cells[x.Index].FormattedValue?.ToString())));
            }
        }

        static IEnumerable<DataGridView> Grids(WinControl c) =>
            c is DataGridView g ? new[] { g } : c.Controls.Cast<WinControl>().SelectMany(Grids);
    }
}
