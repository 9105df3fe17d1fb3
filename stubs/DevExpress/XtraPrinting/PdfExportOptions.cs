// Stand-in for DevExpress.XtraPrinting.PdfExportOptions and its option types: settings kept for a PDF export.
namespace DevExpress.XtraPrinting
{
    public class PdfExportOptions
    {
        public bool ConvertImagesToJpeg { get; set; }
        public PdfJpegImageQuality ImageQuality { get; set; }
        public PdfACompatibility PdfACompatibility { get; set; }
        public PdfDocumentOptions DocumentOptions { get; } = new PdfDocumentOptions();
    }

    public class PdfDocumentOptions
    {
        public string Application { get; set; }
        public string Author { get; set; }
        public string Keywords { get; set; }
        public string Subject { get; set; }
        public string Title { get; set; }
    }

    /// <summary>
    /// Only Medium here; DevExpress also offers lower and higher qualities.
    /// </summary>
    public enum PdfJpegImageQuality
    {
        Medium
    }

    public enum PdfACompatibility
    {
        None,
        PdfA2b
    }
}
