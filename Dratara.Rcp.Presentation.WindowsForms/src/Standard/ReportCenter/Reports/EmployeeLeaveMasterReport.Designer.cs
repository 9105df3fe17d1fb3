using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using Dratara.Rcp.Application.Presenters.StandardView.Properties;
using Dratara.Rcp.Domain;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.ReportCenter.Reports
{
    public class EmployeeLeaveMasterReport : DevExpress.XtraReports.UI.XtraReport
    {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageFooterBand PageFooter;
        private DetailReportBand DetailMainReport;
        private DetailBand DetailMain;
        private XRSubreport xrSubreportMain;
        private TotalSumsBottomContainerReport totalSumsBottomContainerReport1;
        private XRLabel xrLabelPrintPreviewDate;
        private XRLabel xrLabelCreated;
        private XRLabel xrLabel3;
        private XRLine xrLine2;
        private XRLabel xrLabel2;
        private XRPictureBox xrPictureBox2;
        private XRLabel xrLabelCreatorLabel;
        private XRLabel xrLabelCopyright;
        private XRPageInfo xrPageInfo1;
        private IContainer components = null;

        public EmployeeLeaveMasterReport(List<EmployeeLeave> input, string employeeName, string reportDateRange, string operatorLogin, Dictionary<string, string> languagePack)
        {
            InitializeComponent();
            var labelPrintingDate = "Data wydruku";

            foreach (var item in languagePack.Keys)
            {
                switch (item)
                {
                    case "LabelPrintingDate":
                        labelPrintingDate = languagePack[item];
                        break;
                    case "LabelCopyright":
                        xrLabelCopyright.Text = languagePack[item];
                        break;
                    case "LabelCreatedBy":
                        xrLabelCreatorLabel.Text = languagePack[item];
                        break;
                }
            }

            xrLabelCreated.Text = operatorLogin;
            xrLabelPrintPreviewDate.Text = $"{labelPrintingDate}: {DateTime.Now.ToString("yyyy-MM-dd")}";

            var db = new EmployeeLeaveReport();
            db.SetSource(input, employeeName, reportDateRange, languagePack);
            db.CreateDocument();
            xrSubreportMain.ReportSource = db;
        }

        private void WorkHistoryDaysListReport_BeforePrint(object sender, PrintEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EmployeeLeaveMasterReport));
            this.Detail = new DetailBand();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.PageFooter = new PageFooterBand();
            this.xrPageInfo1 = new XRPageInfo();
            this.DetailMainReport = new DetailReportBand();
            this.DetailMain = new DetailBand();
            this.xrSubreportMain = new XRSubreport();
            this.xrLabelPrintPreviewDate = new XRLabel();
            this.xrLabelCreated = new XRLabel();
            this.xrLabel3 = new XRLabel();
            this.xrLine2 = new XRLine();
            this.xrLabel2 = new XRLabel();
            this.xrPictureBox2 = new XRPictureBox();
            this.xrLabelCreatorLabel = new XRLabel();
            this.xrLabelCopyright = new XRLabel();
            this.totalSumsBottomContainerReport1 = new TotalSumsBottomContainerReport();
            ((ISupportInitialize)(this.totalSumsBottomContainerReport1)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Expanded = false;
            this.Detail.HeightF = 0F;
            this.Detail.KeepTogether = true;
            this.Detail.KeepTogetherWithDetailReports = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.Font = new Font("Times New Roman", 8F);
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.StylePriority.UseFont = false;
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 50F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new XRControl[] {
            this.xrPageInfo1,
            this.xrLabelPrintPreviewDate,
            this.xrLabelCreated,
            this.xrLabel3,
            this.xrLine2,
            this.xrLabel2,
            this.xrPictureBox2,
            this.xrLabelCreatorLabel,
            this.xrLabelCopyright});
            this.PageFooter.Font = new Font("Times New Roman", 8F);
            this.PageFooter.HeightF = 53.16672F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.StylePriority.UseFont = false;
            this.PageFooter.StylePriority.UseTextAlignment = false;
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(627.0002F, 39.50002F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.RunningBand = this.DetailMainReport;
            this.xrPageInfo1.SizeF = new SizeF(100F, 13.6667F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // DetailMainReport
            // 
            this.DetailMainReport.Bands.AddRange(new Band[] {
            this.DetailMain});
            this.DetailMainReport.Level = 0;
            this.DetailMainReport.Name = "DetailMainReport";
            // 
            // DetailMain
            // 
            this.DetailMain.Controls.AddRange(new XRControl[] {
            this.xrSubreportMain});
            this.DetailMain.HeightF = 13F;
            this.DetailMain.KeepTogether = true;
            this.DetailMain.Name = "DetailMain";
            // 
            // xrSubreportMain
            // 
            this.xrSubreportMain.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrSubreportMain.Name = "xrSubreportMain";
            this.xrSubreportMain.SizeF = new SizeF(727F, 13F);
            // 
            // xrLabelPrintPreviewDate
            // 
            this.xrLabelPrintPreviewDate.Font = new Font("Arial", 7F);
            this.xrLabelPrintPreviewDate.LocationFloat = new DevExpress.Utils.PointFloat(565.1356F, 16.26607F);
            this.xrLabelPrintPreviewDate.Name = "xrLabelPrintPreviewDate";
            this.xrLabelPrintPreviewDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelPrintPreviewDate.SizeF = new SizeF(161.8645F, 13.70833F);
            this.xrLabelPrintPreviewDate.StylePriority.UseFont = false;
            this.xrLabelPrintPreviewDate.StylePriority.UseTextAlignment = false;
            this.xrLabelPrintPreviewDate.Text = "Data wydruku: 2017-01-01";
            this.xrLabelPrintPreviewDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabelCreated
            // 
            this.xrLabelCreated.Font = new Font("Arial", 7F);
            this.xrLabelCreated.LocationFloat = new DevExpress.Utils.PointFloat(622.6232F, 2.083334F);
            this.xrLabelCreated.Name = "xrLabelCreated";
            this.xrLabelCreated.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelCreated.SizeF = new SizeF(104.3766F, 13.70833F);
            this.xrLabelCreated.StylePriority.UseFont = false;
            this.xrLabelCreated.StylePriority.UseTextAlignment = false;
            this.xrLabelCreated.Text = "Name of creator";
            this.xrLabelCreated.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new Font("Arial", 7F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(130.511F, 16.3494F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new SizeF(100F, 13.625F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "contact@vendor.example";
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new SizeF(726.9999F, 2.083334F);
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new Font("Arial", 7F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(130.511F, 2.724372F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new SizeF(100F, 13.625F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "https://www.vendor.example";
            // 
            // xrPictureBox2
            // 
            this.xrPictureBox2.Image = Resources.logo_blue;
            this.xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2.083334F);
            this.xrPictureBox2.Name = "xrPictureBox2";
            this.xrPictureBox2.SizeF = new SizeF(130.5111F, 32.05775F);
            this.xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrLabelCreatorLabel
            // 
            this.xrLabelCreatorLabel.Font = new Font("Arial", 7F);
            this.xrLabelCreatorLabel.LocationFloat = new DevExpress.Utils.PointFloat(565.1356F, 2.083331F);
            this.xrLabelCreatorLabel.Name = "xrLabelCreatorLabel";
            this.xrLabelCreatorLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelCreatorLabel.SizeF = new SizeF(57.48761F, 13.70833F);
            this.xrLabelCreatorLabel.StylePriority.UseFont = false;
            this.xrLabelCreatorLabel.StylePriority.UseTextAlignment = false;
            this.xrLabelCreatorLabel.Text = "Created:";
            this.xrLabelCreatorLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabelCopyright
            // 
            this.xrLabelCopyright.Font = new Font("Arial", 7F);
            this.xrLabelCopyright.LocationFloat = new DevExpress.Utils.PointFloat(230.511F, 2.083334F);
            this.xrLabelCopyright.Name = "xrLabelCopyright";
            this.xrLabelCopyright.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelCopyright.SizeF = new SizeF(334.6246F, 51.08337F);
            this.xrLabelCopyright.StylePriority.UseFont = false;
            this.xrLabelCopyright.StylePriority.UseTextAlignment = false;
            this.xrLabelCopyright.Text = "Copyright 2008 Vendor Company. All rights reserved. Vendor logo is trademark or registered trademark of Vendor Company or its affiliated companies in the Poland and other countries.";
            this.xrLabelCopyright.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // totalSumsBottomContainerReport1
            // 
            this.totalSumsBottomContainerReport1.Margins = new Margins(50, 50, 50, 50);
            this.totalSumsBottomContainerReport1.Name = "totalSumsBottomContainerReport1";
            this.totalSumsBottomContainerReport1.PageHeight = 827;
            this.totalSumsBottomContainerReport1.PageWidth = 1169;
            this.totalSumsBottomContainerReport1.PaperKind = PaperKind.A4Rotated;
            this.totalSumsBottomContainerReport1.Version = "14.1";
            // 
            // EmployeeLeaveMasterReport
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageFooter,
            this.DetailMainReport});
            this.Margins = new Margins(50, 50, 50, 50);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = PaperKind.A4;
            this.Version = "14.1";
            this.BeforePrint += new PrintEventHandler(this.WorkHistoryDaysListReport_BeforePrint);
            ((ISupportInitialize)(this.totalSumsBottomContainerReport1)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}
