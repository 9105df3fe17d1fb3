// Stand-in for DevExpress.XtraReports.UI.XtraReportBase: bands printed once per row of a data source.
using System.Collections;
using System.Linq;

namespace DevExpress.XtraReports.UI
{
    public class XtraReportBase : Band
    {
        internal object CurrentRow;

        public BandCollection Bands { get; } = new BandCollection();
        public object DataSource { get; set; }
        public string DataMember { get; set; }

        internal T Band<T>() where T : Band => Bands.OfType<T>().FirstOrDefault();

        internal void RenderBody(ReportWriter w, object parentRow, string parentPath)
        {
            object src = DataSource ?? parentRow;
            bool own = DataSource != null;
            string path = own || string.IsNullOrEmpty(parentPath) ? DataMember ?? "" : string.IsNullOrEmpty(DataMember) ? parentPath : parentPath + "." + DataMember;
            IEnumerable rows = src == null ? new object[] { null }
                : ReportWriter.Rows(string.IsNullOrEmpty(DataMember) ? src : own ? System.Windows.Forms.ListBindingHelper.GetList(src, DataMember) : ReportWriter.Member(src, DataMember, out _));
            Band<ReportHeaderBand>()?.Render(w);
            foreach (var row in rows)
            {
                CurrentRow = row;
                w.Push(path, row);
                Band<DetailBand>()?.Render(w);
                foreach (var d in Bands.OfType<DetailReportBand>().OrderBy(d => d.Level)) d.RenderBody(w, row, path);
                w.Pop();
            }
            Band<ReportFooterBand>()?.Render(w);
        }
    }
}
