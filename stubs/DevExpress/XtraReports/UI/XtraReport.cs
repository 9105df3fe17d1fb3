// Stand-in for DevExpress.XtraReports.UI.XtraReport: builds its bands into pages of plain text, which a viewer shows and the exports write.
using System.ComponentModel;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : XtraReportBase, ISupportInitialize
    {
        bool created;

        internal PrintingSystemBase PrintingSystem { get; } = new PrintingSystemBase();
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public int PageHeight { get; set; } = 1100;
        public int PageWidth { get; set; } = 850;
        public PaperKind PaperKind { get; set; }
        public string Version { get; set; }
        public ExportOptions ExportOptions { get; } = new ExportOptions();
        public PageList Pages => PrintingSystem.Pages;

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        public object GetCurrentRow() => CurrentRow;

        public object GetCurrentColumnValue(string columnName) => CurrentRow == null ? null : ReportWriter.Member(CurrentRow, columnName, out _);

        public void CreateDocument()
        {
            var w = new ReportWriter(this);
            if (Prepare(w))
            {
                w.StartPage();
                RenderBody(w, null, "");
            }
            else w.StartPage();
            created = true;
            PrintingSystem.SetPages(w.Finish());
        }

        internal override void Render(ReportWriter w)
        {
            if (!Prepare(w)) return;
            Band<PageHeaderBand>()?.Render(w);
            RenderBody(w, null, "");
        }

        public void ExportToXls(string path) => Export(path);

        public void ExportToRtf(string path) => Export(path);

        public void ExportToPdf(string path, PdfExportOptions options) => Export(path);

        void Export(string path)
        {
            if (!created) CreateDocument();
            File.WriteAllText(path, PrintingSystem.Text);
        }
    }
}
