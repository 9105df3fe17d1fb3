/*
 * Builds a DevExpress print report of leave entitlements with one section per employee, each
 * section holding that employee's leave-type rows. SetSource wraps each inner list of
 * EmployeeLeave rows in a MainSource and applies translated captions from the language pack. It
 * also formats the print date and date range, binds the detail cells to row properties, attaches
 * the BeforePrint handlers and makes the MainSource list the report's DataSource. At print time
 * the handlers build each employee caption from reportName and _reportDateRange, fill a colour
 * rectangle per row, and turn the working-hours flag into "Tak" or "Nie". The constructor only
 * lays out the bands, so SetSource must run before the report is shown or exported.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Dratara.Infrastructure.Utils.Helpers;

namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.ReportCenter.Reports
{
    /// <summary>
    /// Report przedstawia wszystkie nieobecnoœci dla wszystkich pracowników w zadanym zakresie  czasu.
    /// Dane s¹ pobierane z czasu i obecnoœci. 
    /// </summary>
    public class EmployeeLeaveReportAllInOne 
        : XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// PageHeader has zero height and no controls, so the caption and column headers come only
        /// from DetailReport's ReportHeader.
        /// </summary>
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        /// <summary>
        /// xrTable2 and xrTable1 are both about 727 units wide and list eight cells in the same
        /// order. Each caption therefore sits above its values, and changing a column means
        /// changing both tables.
        /// </summary>
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCellHeaderColor;
        private XRTableCell xrTableCellHeaderCode;
        private XRTableCell xrTableCellHeaderLeaveTypeName;
        private XRTableCell xrTableCellHeaderPreviousYearLeaveDayCount;
        private XRTableCell xrTableCellHeaderDayCount;
        private XRTableCell xrTableCellHeaderUsedLeaveDayCount;
        private XRTableCell xrTableCellHeaderRemainingLeaveDayCount;
        /// <summary>
        /// The designer text is only a layout sample. xrLabelReport_BeforePrint replaces it for
        /// every employee group.
        /// </summary>
        private XRLabel xrLabelReport;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        /// <summary>
        /// This cell contains xrShape1. Its bound text is the colour number that
        /// xrTableCellColor_BeforePrint turns into the shape's fill.
        /// </summary>
        private XRTableCell xrTableCellColor;
        private XRTableCell xrTableCellCode;
        private XRTableCell xrTableCellLeaveTypeName;
        private XRTableCell xrTableCellPreviousYearLeaveDayCount;
        private XRTableCell xrTableCellDayCount;
        private XRTableCell xrTableCellUsedLeaveDayCount;
        private XRTableCell xrTableCellRemainingLeaveDayCount;
        private XRTableCell xrTableCellIncludeIntoWorkingHours;
        private XRTableCell xrTableCellHeaderIncludeIntoWorkingHours;
        /// <summary>
        /// This rectangle sits inside the colour cell and is refilled for each printed row. Stretch
        /// lets it follow the row height.
        /// </summary>
        private XRShape xrShape1;
        /// <summary>
        /// The page footer carries the logo, the creator label, the print date and page numbering.
        /// SetSource fills its texts once for the whole document.
        /// </summary>
        private PageFooterBand PageFooter;
        private XRLabel xrLabel3;
        private XRPageInfo xrPageInfo1;
        private XRLabel xrLabelPrintPreviewDate;
        private XRLabel xrLabelCreatorLabel;
        private XRPictureBox xrPictureBox2;
        private XRLabel xrLabel2;
        private XRLabel xrLabelCopyright;
        /// <summary>
        /// DetailReport sits at level 0 and prints once for each MainSource in the outer data
        /// source. Its Detail1 band repeats the xrTable1 row for each EmployeeLeave in that
        /// MainSource.
        /// </summary>
        private DetailReportBand DetailReport;
        private DetailBand Detail1;
        private ReportHeaderBand ReportHeader;
        private ReportFooterBand ReportFooter;
        /// <summary>
        /// The page break sits in DetailReport's ReportFooter, so it is emitted after the last row
        /// of every employee group.
        /// </summary>
        private XRPageBreak xrPageBreak1;
        /// <summary>
        /// This is the default caption. SetSource may replace it from the language pack before it
        /// is used for the export file name and for every employee caption.
        /// </summary>
        private string reportName = "Czas i obecności - wymiary urlopów w roku";
        /// <summary>
        /// This stays empty until SetSource formats the range, and it is appended to each employee
        /// caption.
        /// </summary>
        string _reportDateRange = string.Empty;
        
        private string _worktimeCaptionString;
        private XRLine xrLine2;
        
        /// <summary>
        /// Klasa ¿ród³a danych
        /// </summary>
        private class MainSource
        {
            /// <summary>
            /// The list is created here so that SetSource can call AddRange on every new instance
            /// without a null check.
            /// </summary>
            public MainSource()
            {
                this.Source = new List<Dratara.Rcp.Domain.Entities.EmployeeLeave>();
            }
            /// <summary>
            /// Each instance holds the leave rows of a single employee. The employee caption is
            /// taken from the first row, so every row in the list is expected to belong to the same
            /// employee.
            /// </summary>
            public List<Dratara.Rcp.Domain.Entities.EmployeeLeave> Source { get; set; }
        }

        /// <summary>
        /// Konstruktor raportu
        /// </summary>
        public EmployeeLeaveReportAllInOne()
        {
            // Only the layout is built here. Data, bindings and print handlers are attached later
            // by SetSource.
            InitializeComponent();
        }

        /// <summary>
        /// Metoda wype³nia kolekcje danymi do wydruku oraz dokonuje przypisania danych do kontrolek graficznych
        /// </summary>
        /// <param name="input">Lista obiektów z absencjami pogrupowanymi po pracownikach</param>
        /// <param name="dataRange">Parametry raportu</param>
        /// <param name="operatorLogin">Loging operatora</param>
        /// <param name="languagePack">Pakiet tlumaczen</param>
        public void SetSource(List<List<Dratara.Rcp.Domain.Entities.EmployeeLeave>> input, 
            Dratara.Rcp.Application.Services.CalculationEngine.Common.EmployeeWorkHistoryDateRange dataRange,
            string operatorLogin,
            Dictionary<string, string> languagePack)
        {
            // This default is replaced when the language pack has "LabelPrintingDate".
            string label_printDate = "Data wydruku";

            // Each inner list is copied into its own MainSource, so the report keeps one group per
            // inner list, including empty ones. Such a group still prints a caption, using the
            // fallback text in place of an employee name.
            List<MainSource> source = new List<MainSource>();
            // input and each of its inner lists must be non-null, because foreach and AddRange
            // throw on null.
            foreach (List<Dratara.Rcp.Domain.Entities.EmployeeLeave> employeeLeaves in input)
            {
                MainSource mainSource = new MainSource();
                // AddRange copies the element references into a new list. Adding to or removing
                // from the caller's list afterwards does not change this group, but the
                // EmployeeLeave objects themselves are shared.
                mainSource.Source.AddRange(employeeLeaves);
                source.Add(mainSource);

            }

            // Only the keys listed below are used, and other keys are ignored. A missing key
            // leaves the designer text or the default in place. For example, without
            // "LabelPrintingDate" the footer reads "Data wydruku: 2024-03-05".
            foreach (string key in languagePack.Keys)
            {
                // The switch compares keys exactly and case-sensitively, so a key spelled
                // differently falls through and changes nothing. A null languagePack throws before
                // the loop starts.
                switch (key)
                {
                    case "WorkTimeSummaryCaption":
                        _worktimeCaptionString = languagePack[key];
                        break;
                    case "EmployeeLeaveReportAllInOneReportHeaderCaption":
                        // The replaced name is read after this loop, both for the export file name
                        // and later by every employee caption.
                        reportName = languagePack[key];
                        break;
                    case "EmployeeLeaveReportGridColumnAbsenceTypeCodeCaption":
                        // Each header assignment overwrites the designer caption. That caption is
                        // left in place when the key is absent.
                        xrTableCellHeaderCode.Text = languagePack[key];
                        break;
                    case "EmployeeLeaveReportridColumnAbsenceTypeColorCaption":
                        xrTableCellHeaderColor.Text = languagePack[key];
                        break;
                    case "EmployeeLeaveReportGridColumnAbsenceTypeNameCaption":
                        xrTableCellHeaderLeaveTypeName.Text = languagePack[key];
                        break;
                    case "EmployeeLeaveReportGridColumnLeftFromPreviousCaption":
                        xrTableCellHeaderPreviousYearLeaveDayCount.Text = languagePack[key];
                        break;
                    case "EmployeeLeaveReportGridColumnRemainingCaption":
                        xrTableCellHeaderRemainingLeaveDayCount.Text = languagePack[key];
                        break;
                    case "EmployeeLeaveReportGridColumnUsedCaption":
                        xrTableCellHeaderUsedLeaveDayCount.Text = languagePack[key];
                        break;
                    case "EmployeeLeaveReportGridColumnDayCountCaption":
                        xrTableCellHeaderDayCount.Text = languagePack[key];
                        break;
                    case "EmployeeLeaveReportGridColumnIncludeIntoWorkingHoursCaption":
                        xrTableCellHeaderIncludeIntoWorkingHours.Text = languagePack[key];
                        break;
                    case "LabelPrintingDate":
                        label_printDate = languagePack[key];
                        break;
                    case "LabelCopyright":
                        xrLabelCopyright.Text = languagePack[key];
                        break;
                    case "LabelCreatedBy":
                        // The operator login is added only when this key is present. Otherwise the
                        // label keeps its designer text.
                        xrLabelCreatorLabel.Text = languagePack[key] + ": " + operatorLogin;
                        break;
                }
            }

            // This runs after the loop so the default export file name uses the translated report
            // name when one is supplied.
            this.ExportOptions.PrintPreview.DefaultFileName = reportName;

            // DateTime.Now is read when SetSource runs, not when pages are rendered. A report
            // exported long after SetSource shows the earlier date.
            xrLabelPrintPreviewDate.Text = string.Format("{0}: {1}", label_printDate, DateTime.Now.ToString("yyyy-MM-dd"));

            // The range uses a fixed yyyy-MM-dd format, e.g. "(2024-01-01 - 2024-12-31)". It is
            // stored in a field because the caption is built later, at print time, once for each
            // employee.
            _reportDateRange = string.Format("({0} - {1})",
                                dataRange.Start.ToString("yyyy-MM-dd"),
                                dataRange.End.ToString("yyyy-MM-dd"));

            // SetSource attaches these handlers and bindings every time it is called, so it is
            // meant to be called once per report instance.
            xrLabelReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(xrLabelReport_BeforePrint);

            // The binding paths go through "Source" because the data source is the list of
            // MainSource objects and DetailReport.DataMember is "Source".
            xrTableCellCode.DataBindings.Add("Text", source, "Source.LeaveTypeCode");
            // Each path names a property of EmployeeLeave under MainSource.Source. A property
            // missing from EmployeeLeave binds to nothing rather than to a compile-time error.
            xrTableCellColor.DataBindings.Add("Text", source, "Source.LeaveTypeColor");
            xrTableCellLeaveTypeName.DataBindings.Add("Text", source, "Source.LeaveTypeName");
            xrTableCellPreviousYearLeaveDayCount.DataBindings.Add("Text", source, "Source.PreviousYearLeaveDayCount");
            xrTableCellDayCount.DataBindings.Add("Text", source, "Source.DayCount");
            xrTableCellUsedLeaveDayCount.DataBindings.Add("Text", source, "Source.UsedLeaveDayCount");
            xrTableCellRemainingLeaveDayCount.DataBindings.Add("Text", source, "Source.RemainingLeaveDayCount");
            xrTableCellIncludeIntoWorkingHours.DataBindings.Add("Text", source, "Source.IncludeIntoWorkingHours");

            // This handler is attached to the shape, but it reads the bound text of the colour
            // cell that contains it. That cell's text is the raw colour value, and it is used only
            // to fill the shape.
            xrShape1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(xrTableCellColor_BeforePrint);
            // The flag cell's bound text is rewritten just before it is drawn, so the bound value
            // never appears as raw "True" or "False".
            xrTableCellIncludeIntoWorkingHours.BeforePrint += new System.Drawing.Printing.PrintEventHandler(xrTableCellIncludeIntoWorkingHours_BeforePrint);

            

            // The outer data source holds one MainSource per employee, and DetailReport iterates
            // the Source list of the current one. Its ReportHeader therefore prints the employee
            // caption and column headers once per employee, and its ReportFooter holds the page
            // break, so each employee starts on a new page. The main Detail band has zero height
            // and prints nothing of its own.
            DetailReport.DataMember = "Source";
            // The data source is assigned after the bindings and DataMember are in place, so the
            // report reads the groups with every cell already bound.
            this.DataSource = source;
        }

        /// <summary>
        /// Ustawienie nazwy pracownika
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Drawing.Printing.PrintEventArgs"/> instance containing the event data.</param>
        private void xrLabelReport_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // GetCurrentRow returns the current MainSource because this label sits in
            // DetailReport's ReportHeader, which is printed once for each employee group.
            var currentRow = this.GetCurrentRow();
            // For example, a group whose first row has Employee set prints "<name> <reportName>
            // (<start> - <end>)". A group that is empty, or whose first row has no Employee,
            // prints "Brak nazwy pracownika" in place of the name.
            if (currentRow is MainSource)
            {
                // This check guards the Source[0] access below, which would throw on an empty
                // group.
                if (((MainSource)currentRow).Source.Count > 0)
                {
                    if (((MainSource)currentRow).Source[0].Employee != null)
                    {
                        // Only the first row's employee is read, and the other rows of the group
                        // are not compared with it.
                        string employeeName = ((MainSource)currentRow).Source[0].Employee.UserFriendlyName;
                        // Dynamically define the label text.
                        xrLabelReport.Text = string.Format("{0} {1} {2}", employeeName, reportName, _reportDateRange);
                    }
                    else xrLabelReport.Text = string.Format("{0} {1} {2}", "Brak nazwy pracownika", reportName, _reportDateRange);
                }
                else xrLabelReport.Text = string.Format("{0} {1} {2}", "Brak nazwy pracownika", reportName, _reportDateRange);
            }
            else xrLabelReport.Text = string.Format("{0} {1} {2}", "Brak nazwy pracownika", reportName, _reportDateRange);
        }

        /// <summary>
        /// Zmiana wartoœci atrybutu na Nie lub Tak
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Drawing.Printing.PrintEventArgs"/> instance containing the event data.</param>
        private void xrTableCellIncludeIntoWorkingHours_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The bound value is the boolean's text form. Only "True" maps to "Tak", while null or
            // any other text maps to "Nie".
            xrTableCellIncludeIntoWorkingHours.Text = xrTableCellIncludeIntoWorkingHours.Text == null
                ? "Nie"
                : xrTableCellIncludeIntoWorkingHours.Text.Equals("True") ? "Tak" : "Nie";
        }

        /// <summary>
        /// Zmiana koloru odpowiadajacego statusowi czasu pracy pracownika.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Drawing.Printing.PrintEventArgs"/> instance containing the event data.</param>
        private void xrTableCellColor_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // An empty value gives a white fill. A value that does not parse as an integer leaves
            // FillColor unchanged, so the shape keeps the colour from the previous row.
            if (xrTableCellColor.Text != string.Empty)
            {
                // int.TryParse accepts an optional sign and rejects values outside the Int32
                // range. For example, "-16777216" parses and is passed to ColorHelper.FromArgb,
                // while "4294967295" fails and the fill is left unchanged.
                int color = 0;
                if (int.TryParse(xrTableCellColor.Text, out color))
                    xrShape1.FillColor =
                        Dratara.Presentation.Utils.Helpers.ColorHelper.FromArgb(color);
            }
            else
            {
                // White is used for an empty value. Resetting it here stops a colour from an
                // earlier row carrying into this one.
                xrShape1.FillColor = Color.White;
            }
        }

        /// <summary>
        /// Nothing in this class assigns components, so it stays null and Dispose passes straight
        /// to the base class.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs whether disposing is true or false, so the report's own cleanup
            // is not skipped.
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(EmployeeLeaveReportAllInOne));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellColor = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrShape1 = new DevExpress.XtraReports.UI.XRShape();
            this.xrTableCellCode = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellLeaveTypeName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellPreviousYearLeaveDayCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellDayCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellUsedLeaveDayCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellRemainingLeaveDayCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellIncludeIntoWorkingHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellHeaderColor = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellHeaderCode = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellHeaderLeaveTypeName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellHeaderPreviousYearLeaveDayCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellHeaderDayCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellHeaderUsedLeaveDayCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellHeaderRemainingLeaveDayCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellHeaderIncludeIntoWorkingHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabelReport = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabelPrintPreviewDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCreatorLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCopyright = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrPageBreak1 = new DevExpress.XtraReports.UI.XRPageBreak();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable1
            // 
            this.xrTable1.BorderColor = System.Drawing.Color.Gray;
            this.xrTable1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable1.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0.0001271566F, 0.5304654F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(726.9999F, 19.67786F);
            this.xrTable1.StylePriority.UseBorderColor = false;
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseFont = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellColor,
            this.xrTableCellCode,
            this.xrTableCellLeaveTypeName,
            this.xrTableCellPreviousYearLeaveDayCount,
            this.xrTableCellDayCount,
            this.xrTableCellUsedLeaveDayCount,
            this.xrTableCellRemainingLeaveDayCount,
            this.xrTableCellIncludeIntoWorkingHours});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 0.8334342456193267D;
            // 
            // xrTableCellColor
            // 
            this.xrTableCellColor.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCellColor.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrShape1});
            this.xrTableCellColor.Name = "xrTableCellColor";
            this.xrTableCellColor.StylePriority.UseBackColor = false;
            this.xrTableCellColor.StylePriority.UseTextAlignment = false;
            this.xrTableCellColor.Text = "xrTableCellColor";
            this.xrTableCellColor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCellColor.Weight = 0.5119030008503858D;
            // 
            // xrShape1
            // 
            this.xrShape1.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrShape1.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrShape1.BorderWidth = 0F;
            this.xrShape1.LocationFloat = new DevExpress.Utils.PointFloat(6.527673F, 1.488095F);
            this.xrShape1.Name = "xrShape1";
            this.xrShape1.Shape = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            this.xrShape1.SizeF = new System.Drawing.SizeF(31.48919F, 15.21357F);
            this.xrShape1.Stretch = true;
            this.xrShape1.StylePriority.UseBorderDashStyle = false;
            this.xrShape1.StylePriority.UseBorders = false;
            this.xrShape1.StylePriority.UseBorderWidth = false;
            // 
            // xrTableCellCode
            // 
            this.xrTableCellCode.Name = "xrTableCellCode";
            this.xrTableCellCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCellCode.StylePriority.UsePadding = false;
            this.xrTableCellCode.StylePriority.UseTextAlignment = false;
            this.xrTableCellCode.Text = "xrTableCellCode";
            this.xrTableCellCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCellCode.Weight = 0.7706377456605967D;
            // 
            // xrTableCellLeaveTypeName
            // 
            this.xrTableCellLeaveTypeName.Name = "xrTableCellLeaveTypeName";
            this.xrTableCellLeaveTypeName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCellLeaveTypeName.StylePriority.UsePadding = false;
            this.xrTableCellLeaveTypeName.StylePriority.UseTextAlignment = false;
            this.xrTableCellLeaveTypeName.Text = "xrTableCellLeaveTypeName";
            this.xrTableCellLeaveTypeName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCellLeaveTypeName.Weight = 3.012814542598996D;
            // 
            // xrTableCellPreviousYearLeaveDayCount
            // 
            this.xrTableCellPreviousYearLeaveDayCount.Name = "xrTableCellPreviousYearLeaveDayCount";
            this.xrTableCellPreviousYearLeaveDayCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTableCellPreviousYearLeaveDayCount.StylePriority.UsePadding = false;
            this.xrTableCellPreviousYearLeaveDayCount.StylePriority.UseTextAlignment = false;
            this.xrTableCellPreviousYearLeaveDayCount.Text = "xrTableCellPreviousYearLeaveDayCount";
            this.xrTableCellPreviousYearLeaveDayCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellPreviousYearLeaveDayCount.Weight = 0.981064768670168D;
            // 
            // xrTableCellDayCount
            // 
            this.xrTableCellDayCount.Name = "xrTableCellDayCount";
            this.xrTableCellDayCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTableCellDayCount.StylePriority.UsePadding = false;
            this.xrTableCellDayCount.StylePriority.UseTextAlignment = false;
            this.xrTableCellDayCount.Text = "xrTableCellDayCount";
            this.xrTableCellDayCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellDayCount.Weight = 0.8643294830041799D;
            // 
            // xrTableCellUsedLeaveDayCount
            // 
            this.xrTableCellUsedLeaveDayCount.Name = "xrTableCellUsedLeaveDayCount";
            this.xrTableCellUsedLeaveDayCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTableCellUsedLeaveDayCount.StylePriority.UsePadding = false;
            this.xrTableCellUsedLeaveDayCount.StylePriority.UseTextAlignment = false;
            this.xrTableCellUsedLeaveDayCount.Text = "UsedLeaveDayCount";
            this.xrTableCellUsedLeaveDayCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellUsedLeaveDayCount.Weight = 0.9285324294009043D;
            // 
            // xrTableCellRemainingLeaveDayCount
            // 
            this.xrTableCellRemainingLeaveDayCount.Name = "xrTableCellRemainingLeaveDayCount";
            this.xrTableCellRemainingLeaveDayCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTableCellRemainingLeaveDayCount.StylePriority.UsePadding = false;
            this.xrTableCellRemainingLeaveDayCount.StylePriority.UseTextAlignment = false;
            this.xrTableCellRemainingLeaveDayCount.Text = "xrTableCellRemainingLeaveDayCount";
            this.xrTableCellRemainingLeaveDayCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellRemainingLeaveDayCount.Weight = 0.806118497009691D;
            // 
            // xrTableCellIncludeIntoWorkingHours
            // 
            this.xrTableCellIncludeIntoWorkingHours.Name = "xrTableCellIncludeIntoWorkingHours";
            this.xrTableCellIncludeIntoWorkingHours.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTableCellIncludeIntoWorkingHours.StylePriority.UsePadding = false;
            this.xrTableCellIncludeIntoWorkingHours.StylePriority.UseTextAlignment = false;
            this.xrTableCellIncludeIntoWorkingHours.Text = "xrTableCellIncludeIntoWorkingHours";
            this.xrTableCellIncludeIntoWorkingHours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellIncludeIntoWorkingHours.Weight = 0.8850164029222658D;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.BackColor = System.Drawing.Color.Transparent;
            this.BottomMargin.HeightF = 50F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.BottomMargin.StylePriority.UseBackColor = false;
            this.BottomMargin.StylePriority.UsePadding = false;
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.HeightF = 0F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrTable2
            // 
            this.xrTable2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.xrTable2.BorderColor = System.Drawing.Color.Gray;
            this.xrTable2.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable2.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20.62712F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(727F, 24.37499F);
            this.xrTable2.StylePriority.UseBackColor = false;
            this.xrTable2.StylePriority.UseBorderColor = false;
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseFont = false;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellHeaderColor,
            this.xrTableCellHeaderCode,
            this.xrTableCellHeaderLeaveTypeName,
            this.xrTableCellHeaderPreviousYearLeaveDayCount,
            this.xrTableCellHeaderDayCount,
            this.xrTableCellHeaderUsedLeaveDayCount,
            this.xrTableCellHeaderRemainingLeaveDayCount,
            this.xrTableCellHeaderIncludeIntoWorkingHours});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCellHeaderColor
            // 
            this.xrTableCellHeaderColor.Multiline = true;
            this.xrTableCellHeaderColor.Name = "xrTableCellHeaderColor";
            this.xrTableCellHeaderColor.StylePriority.UseTextAlignment = false;
            this.xrTableCellHeaderColor.Text = "Color";
            this.xrTableCellHeaderColor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellHeaderColor.Weight = 0.5154705846589995D;
            // 
            // xrTableCellHeaderCode
            // 
            this.xrTableCellHeaderCode.Multiline = true;
            this.xrTableCellHeaderCode.Name = "xrTableCellHeaderCode";
            this.xrTableCellHeaderCode.StylePriority.UseTextAlignment = false;
            this.xrTableCellHeaderCode.Text = "Code";
            this.xrTableCellHeaderCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellHeaderCode.Weight = 0.7760062307409628D;
            // 
            // xrTableCellHeaderLeaveTypeName
            // 
            this.xrTableCellHeaderLeaveTypeName.Multiline = true;
            this.xrTableCellHeaderLeaveTypeName.Name = "xrTableCellHeaderLeaveTypeName";
            this.xrTableCellHeaderLeaveTypeName.StylePriority.UseTextAlignment = false;
            this.xrTableCellHeaderLeaveTypeName.Text = "LeaveTypeName";
            this.xrTableCellHeaderLeaveTypeName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellHeaderLeaveTypeName.Weight = 3.0338027021851817D;
            // 
            // xrTableCellHeaderPreviousYearLeaveDayCount
            // 
            this.xrTableCellHeaderPreviousYearLeaveDayCount.Multiline = true;
            this.xrTableCellHeaderPreviousYearLeaveDayCount.Name = "xrTableCellHeaderPreviousYearLeaveDayCount";
            this.xrTableCellHeaderPreviousYearLeaveDayCount.StylePriority.UseTextAlignment = false;
            this.xrTableCellHeaderPreviousYearLeaveDayCount.Text = "PreviousYearLeaveDayCount";
            this.xrTableCellHeaderPreviousYearLeaveDayCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellHeaderPreviousYearLeaveDayCount.Weight = 0.9878995475112045D;
            // 
            // xrTableCellHeaderDayCount
            // 
            this.xrTableCellHeaderDayCount.Multiline = true;
            this.xrTableCellHeaderDayCount.Name = "xrTableCellHeaderDayCount";
            this.xrTableCellHeaderDayCount.StylePriority.UseTextAlignment = false;
            this.xrTableCellHeaderDayCount.Text = "DayCount";
            this.xrTableCellHeaderDayCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellHeaderDayCount.Weight = 0.8703506641635549D;
            // 
            // xrTableCellHeaderUsedLeaveDayCount
            // 
            this.xrTableCellHeaderUsedLeaveDayCount.Multiline = true;
            this.xrTableCellHeaderUsedLeaveDayCount.Name = "xrTableCellHeaderUsedLeaveDayCount";
            this.xrTableCellHeaderUsedLeaveDayCount.StylePriority.UseTextAlignment = false;
            this.xrTableCellHeaderUsedLeaveDayCount.Text = "UsedLeaveDayCount";
            this.xrTableCellHeaderUsedLeaveDayCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellHeaderUsedLeaveDayCount.Weight = 0.9350015499608928D;
            // 
            // xrTableCellHeaderRemainingLeaveDayCount
            // 
            this.xrTableCellHeaderRemainingLeaveDayCount.Multiline = true;
            this.xrTableCellHeaderRemainingLeaveDayCount.Name = "xrTableCellHeaderRemainingLeaveDayCount";
            this.xrTableCellHeaderRemainingLeaveDayCount.StylePriority.UseTextAlignment = false;
            this.xrTableCellHeaderRemainingLeaveDayCount.Text = "RemainingLeaveDayCount";
            this.xrTableCellHeaderRemainingLeaveDayCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellHeaderRemainingLeaveDayCount.Weight = 0.8117326778870193D;
            // 
            // xrTableCellHeaderIncludeIntoWorkingHours
            // 
            this.xrTableCellHeaderIncludeIntoWorkingHours.Multiline = true;
            this.xrTableCellHeaderIncludeIntoWorkingHours.Name = "xrTableCellHeaderIncludeIntoWorkingHours";
            this.xrTableCellHeaderIncludeIntoWorkingHours.StylePriority.UseTextAlignment = false;
            this.xrTableCellHeaderIncludeIntoWorkingHours.Text = "IncludeIntoWorkingHours";
            this.xrTableCellHeaderIncludeIntoWorkingHours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellHeaderIncludeIntoWorkingHours.Weight = 0.8911820615665267D;
            // 
            // xrLabelReport
            // 
            this.xrLabelReport.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabelReport.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabelReport.Name = "xrLabelReport";
            this.xrLabelReport.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelReport.SizeF = new System.Drawing.SizeF(727F, 20.62711F);
            this.xrLabelReport.StylePriority.UseFont = false;
            this.xrLabelReport.Text = "Nazwisko Imie [RCPID] Nazwa raportu (zakres od - do)";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine2,
            this.xrLabel3,
            this.xrPageInfo1,
            this.xrLabelPrintPreviewDate,
            this.xrLabelCreatorLabel,
            this.xrPictureBox2,
            this.xrLabel2,
            this.xrLabelCopyright});
            this.PageFooter.HeightF = 53.1667F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0.0002543131F, 0F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(726.9999F, 2.083334F);
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(129.5525F, 16.34941F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(100F, 13.625F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "contact@vendor.example";
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(627F, 39.49998F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(100F, 13.6667F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelPrintPreviewDate
            // 
            this.xrLabelPrintPreviewDate.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabelPrintPreviewDate.LocationFloat = new DevExpress.Utils.PointFloat(564.1767F, 15.79167F);
            this.xrLabelPrintPreviewDate.Name = "xrLabelPrintPreviewDate";
            this.xrLabelPrintPreviewDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelPrintPreviewDate.SizeF = new System.Drawing.SizeF(161.8645F, 13.70833F);
            this.xrLabelPrintPreviewDate.StylePriority.UseFont = false;
            this.xrLabelPrintPreviewDate.StylePriority.UseTextAlignment = false;
            this.xrLabelPrintPreviewDate.Text = "Data wydruku: 2017-01-01";
            this.xrLabelPrintPreviewDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabelCreatorLabel
            // 
            this.xrLabelCreatorLabel.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabelCreatorLabel.LocationFloat = new DevExpress.Utils.PointFloat(564.177F, 2.083333F);
            this.xrLabelCreatorLabel.Name = "xrLabelCreatorLabel";
            this.xrLabelCreatorLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelCreatorLabel.SizeF = new System.Drawing.SizeF(162.8232F, 13.70833F);
            this.xrLabelCreatorLabel.StylePriority.UseFont = false;
            this.xrLabelCreatorLabel.StylePriority.UseTextAlignment = false;
            this.xrLabelCreatorLabel.Text = "Created:";
            this.xrLabelCreatorLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrPictureBox2
            // 
            this.xrPictureBox2.Image = global::Dratara.Rcp.Application.Presenters.StandardView.Properties.Resources.logo_blue;
            this.xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2.724362F);
            this.xrPictureBox2.Name = "xrPictureBox2";
            this.xrPictureBox2.SizeF = new System.Drawing.SizeF(129.5524F, 32.05775F);
            this.xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(129.5525F, 2.724362F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(100F, 13.625F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "https://www.vendor.example";
            // 
            // xrLabelCopyright
            // 
            this.xrLabelCopyright.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabelCopyright.LocationFloat = new DevExpress.Utils.PointFloat(229.5525F, 2.083334F);
            this.xrLabelCopyright.Name = "xrLabelCopyright";
            this.xrLabelCopyright.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelCopyright.SizeF = new System.Drawing.SizeF(334.6246F, 51.08337F);
            this.xrLabelCopyright.StylePriority.UseFont = false;
            this.xrLabelCopyright.StylePriority.UseTextAlignment = false;
            this.xrLabelCopyright.Text = "Copyright 2008 DRATARA Sp. z o.o. sp. k All rights reserved. Dratara logo is trademar" +
    "k or registered trademark of Dratara Sp. z o.o. sp. k or its affiliated companies" +
    " in the Poland and other countries.";
            this.xrLabelCopyright.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1,
            this.ReportHeader,
            this.ReportFooter});
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.Detail1.HeightF = 20.20833F;
            this.Detail1.Name = "Detail1";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelReport,
            this.xrTable2});
            this.ReportHeader.HeightF = 45.00211F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageBreak1});
            this.ReportFooter.HeightF = 2F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrPageBreak1
            // 
            this.xrPageBreak1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPageBreak1.Name = "xrPageBreak1";
            // 
            // EmployeeLeaveReportAllInOne
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.PageFooter,
            this.DetailReport});
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "14.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
