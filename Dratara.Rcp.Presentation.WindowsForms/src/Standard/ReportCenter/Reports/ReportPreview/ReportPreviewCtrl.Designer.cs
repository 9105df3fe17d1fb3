namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.ReportCenter.Reports.ReportPreview
{
    partial class ReportPreviewCtrl
    {
        private void InitializeComponent()
        {
            this.documentViewer1 = new DevExpress.XtraPrinting.Preview.DocumentViewer();
            this.SuspendLayout();
            this.documentViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.documentViewer1.Name = "documentViewer1";
            this.Controls.Add(this.documentViewer1);
            this.Name = "ReportPreviewCtrl";
            this.Size = new System.Drawing.Size(949, 735);
            this.ResumeLayout(false);
        }

        internal DevExpress.XtraPrinting.Preview.DocumentViewer documentViewer1;
    }
}
