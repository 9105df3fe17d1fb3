// Stand-in for DevExpress.XtraPrinting.ExportOptions and PrintPreviewExportOptions: settings kept for the exports.
namespace DevExpress.XtraPrinting
{
    public class ExportOptions
    {
        public PdfExportOptions Pdf { get; } = new PdfExportOptions();
        public PrintPreviewExportOptions PrintPreview { get; } = new PrintPreviewExportOptions();
    }

    public class PrintPreviewExportOptions
    {
        public string DefaultFileName { get; set; }
    }
}
