/*
 * Wraps a docked document viewer. CrealPrintPreview empties the viewer by dropping its document
 * source.
 */
namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.ReportCenter.Reports.ReportPreview
{
    public partial class ReportPreviewCtrl : DevExpress.XtraEditors.XtraUserControl
    {
        public ReportPreviewCtrl()
        {
            InitializeComponent();
        }

        public void CrealPrintPreview()
        {
            documentViewer1.DocumentSource = null;
        }
    }
}
