/*
 * Prints one employee's leave balances as a table on A4 pages, using DevExpress reporting. The
 * constructor builds the layout: a page header with a title label above a grey caption row, and a
 * detail row whose cells line up under the captions. SetSource then puts captions from a language
 * pack on the header cells and title, binds each detail cell to a property of the EmployeeLeave
 * list, attaches BeforePrint handlers and assigns the list as DataSource. While printing, the
 * detail band repeats for each list item, and the handlers read the current item to fill the
 * colour swatch and to turn the flag column into text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.ReportCenter.Reports
{
    public class EmployeeLeaveReport : XtraReport
    {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCellHeaderColor;
        private XRTableCell xrTableCellHeaderCode;
        private XRTableCell xrTableCellHeaderLeaveTypeName;
        private XRTableCell xrTableCellHeaderPreviousYearLeaveDayCount;
        private XRTableCell xrTableCellHeaderDayCount;
        private XRTableCell xrTableCellHeaderUsedLeaveDayCount;
        private XRTableCell xrTableCellHeaderRemainingLeaveDayCount;
        private XRLabel xrLabelReport;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCellColor;
        private XRTableCell xrTableCellCode;
        private XRTableCell xrTableCellLeaveTypeName;
        private XRTableCell xrTableCellPreviousYearLeaveDayCount;
        private XRTableCell xrTableCellDayCount;
        private XRTableCell xrTableCellUsedLeaveDayCount;
        private XRTableCell xrTableCellRemainingLeaveDayCount;
        private XRTableCell xrTableCellIncludeIntoWorkingHours;
        private XRTableCell xrTableCellHeaderIncludeIntoWorkingHours;
        private XRShape xrShape1;

        /// <summary>
        /// Default title text, used in the header label unless the language pack supplies the
        /// EmployeeLeaveReportHeaderCaption key.
        /// </summary>
        private string reportName = "Czas i obecności - sumy czasów pracy w okresie";

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public EmployeeLeaveReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before preview or print, because the bindings, handlers and DataSource are set
        /// only here.
        /// </summary>
        public void SetSource(List<EmployeeLeave> input, string employeeName, string reportDateRange, Dictionary<string, string> languagePack)
        {
            // Keys that match no case are ignored. A header whose key is absent keeps its designer
            // caption, such as "Code" or "DayCount".
            foreach (string key in languagePack.Keys)
            {
                switch (key)
                {
                    case "EmployeeLeaveReportHeaderCaption":
                    {
                        reportName = languagePack[key];
                        break;
                    }
                    case "EmployeeLeaveReportGridColumnAbsenceTypeCodeCaption":
                    {
                        xrTableCellHeaderCode.Text = languagePack[key];
                        break;
                    }
                    case "EmployeeLeaveReportridColumnAbsenceTypeColorCaption":
                    {
                        xrTableCellHeaderColor.Text = languagePack[key];
                        break;
                    }
                    case "EmployeeLeaveReportGridColumnAbsenceTypeNameCaption":
                    {
                        xrTableCellHeaderLeaveTypeName.Text = languagePack[key];
                        break;
                    }
                    case "EmployeeLeaveReportGridColumnLeftFromPreviousCaption":
                    {
                        xrTableCellHeaderPreviousYearLeaveDayCount.Text = languagePack[key];
                        break;
                    }
                    case "EmployeeLeaveReportGridColumnRemainingCaption":
                    {
                        xrTableCellHeaderRemainingLeaveDayCount.Text = languagePack[key];
                        break;
                    }
                    case "EmployeeLeaveReportGridColumnUsedCaption":
                    {
                        xrTableCellHeaderUsedLeaveDayCount.Text = languagePack[key];
                        break;
                    }
                    case "EmployeeLeaveReportGridColumnDayCountCaption":
                    {
                        xrTableCellHeaderDayCount.Text = languagePack[key];
                        break;
                    }
                    case "EmployeeLeaveReportGridColumnIncludeIntoWorkingHoursCaption":
                    {
                        xrTableCellHeaderIncludeIntoWorkingHours.Text = languagePack[key];
                        break;
                    }
                }
            }

            // Built after the loop so that a translated reportName is used. For example,
            // employeeName "Nowak", reportName "Leave" and reportDateRange "01-31" give "Nowak
            // Leave 01-31".
            xrLabelReport.Text = String.Format("{0} {1} {2}", employeeName, reportName, reportDateRange);

            // Bindings name properties by string, so each name must match a property on
            // EmployeeLeave or that cell stays empty.
            xrTableCellCode.DataBindings.Add("Text", input, "LeaveTypeCode");
            xrTableCellColor.DataBindings.Add("Text", input, "LeaveTypeColor");
            xrTableCellLeaveTypeName.DataBindings.Add("Text", input, "LeaveTypeName");
            xrTableCellPreviousYearLeaveDayCount.DataBindings.Add("Text", input, "PreviousYearLeaveDayCount");
            xrTableCellDayCount.DataBindings.Add("Text", input, "DayCount");
            xrTableCellUsedLeaveDayCount.DataBindings.Add("Text", input, "UsedLeaveDayCount");
            xrTableCellRemainingLeaveDayCount.DataBindings.Add("Text", input, "RemainingLeaveDayCount");
            xrTableCellIncludeIntoWorkingHours.DataBindings.Add("Text", input, "IncludeIntoWorkingHours");

            // The handler is attached to the shape inside the colour cell, not to the cell itself.
            // The colour therefore appears as the shape's fill, and the handler receives the shape
            // as sender.
            xrShape1.BeforePrint += new PrintEventHandler(this.xrTableCellColor_BeforePrint);
            // This handler runs after the binding and replaces the bound "True"/"False" text with
            // the words chosen in the handler.
            xrTableCellIncludeIntoWorkingHours.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTableCellIncludeIntoWorkingHours_BeforePrint);

            // Assigned after the bindings and handlers, so the first detail row already has them
            // when the report is generated.
            DataSource = input;
        }

        private void xrTableCellIncludeIntoWorkingHours_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Reads the field from the data item of the detail row being printed, not from the
            // whole list.
            var value = GetCurrentColumnValue("IncludeIntoWorkingHours");
            // A null value gives "Nie". A value whose text is exactly "True", which is how
            // bool.ToString renders true, gives "Tak". Any other value gives "Nie".
            xrTableCellIncludeIntoWorkingHours.Text = value == null ? "Nie" : value.ToString().Equals("True") ? "Tak" : "Nie";
        }

        private void xrTableCellColor_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The boxed value must be an int for the cast below to succeed. Color.FromArgb reads
            // it as packed ARGB, so -16711936 (0xFF00FF00) gives opaque green.
            var value = GetCurrentColumnValue("LeaveTypeColor");
            (sender as XRShape).FillColor = Color.FromArgb((int)value);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose, not from a
            // finalizer. Base disposal of the report runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle1 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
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
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.Detail.HeightF = 19.67786F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable1
            // 
            this.xrTable1.BorderColor = System.Drawing.Color.Gray;
            this.xrTable1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable1.Font = new System.Drawing.Font("Arial", 7F);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0.0001271566F, 0F);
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
            this.xrShape1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrShape1.LocationFloat = new DevExpress.Utils.PointFloat(6.527673F, 1.488095F);
            this.xrShape1.Name = "xrShape1";
            this.xrShape1.Shape = shapeRectangle1;
            this.xrShape1.SizeF = new System.Drawing.SizeF(31.48919F, 15.21357F);
            this.xrShape1.StylePriority.UseBorders = false;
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
            this.xrTableCellLeaveTypeName.Weight = 3.2262015626339724D;
            // 
            // xrTableCellPreviousYearLeaveDayCount
            // 
            this.xrTableCellPreviousYearLeaveDayCount.Name = "xrTableCellPreviousYearLeaveDayCount";
            this.xrTableCellPreviousYearLeaveDayCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTableCellPreviousYearLeaveDayCount.StylePriority.UsePadding = false;
            this.xrTableCellPreviousYearLeaveDayCount.StylePriority.UseTextAlignment = false;
            this.xrTableCellPreviousYearLeaveDayCount.Text = "xrTableCellPreviousYearLeaveDayCount";
            this.xrTableCellPreviousYearLeaveDayCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellPreviousYearLeaveDayCount.Weight = 0.9057524166230948D;
            // 
            // xrTableCellDayCount
            // 
            this.xrTableCellDayCount.Name = "xrTableCellDayCount";
            this.xrTableCellDayCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTableCellDayCount.StylePriority.UsePadding = false;
            this.xrTableCellDayCount.StylePriority.UseTextAlignment = false;
            this.xrTableCellDayCount.Text = "xrTableCellDayCount";
            this.xrTableCellDayCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellDayCount.Weight = 0.889432864873834D;
            // 
            // xrTableCellUsedLeaveDayCount
            // 
            this.xrTableCellUsedLeaveDayCount.Name = "xrTableCellUsedLeaveDayCount";
            this.xrTableCellUsedLeaveDayCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTableCellUsedLeaveDayCount.StylePriority.UsePadding = false;
            this.xrTableCellUsedLeaveDayCount.StylePriority.UseTextAlignment = false;
            this.xrTableCellUsedLeaveDayCount.Text = "UsedLeaveDayCount";
            this.xrTableCellUsedLeaveDayCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellUsedLeaveDayCount.Weight = 0.9285331648802747D;
            // 
            // xrTableCellRemainingLeaveDayCount
            // 
            this.xrTableCellRemainingLeaveDayCount.Name = "xrTableCellRemainingLeaveDayCount";
            this.xrTableCellRemainingLeaveDayCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTableCellRemainingLeaveDayCount.StylePriority.UsePadding = false;
            this.xrTableCellRemainingLeaveDayCount.StylePriority.UseTextAlignment = false;
            this.xrTableCellRemainingLeaveDayCount.Text = "xrTableCellRemainingLeaveDayCount";
            this.xrTableCellRemainingLeaveDayCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellRemainingLeaveDayCount.Weight = 0.7684619532464692D;
            // 
            // xrTableCellIncludeIntoWorkingHours
            // 
            this.xrTableCellIncludeIntoWorkingHours.Name = "xrTableCellIncludeIntoWorkingHours";
            this.xrTableCellIncludeIntoWorkingHours.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTableCellIncludeIntoWorkingHours.StylePriority.UsePadding = false;
            this.xrTableCellIncludeIntoWorkingHours.StylePriority.UseTextAlignment = false;
            this.xrTableCellIncludeIntoWorkingHours.Text = "xrTableCellIncludeIntoWorkingHours";
            this.xrTableCellIncludeIntoWorkingHours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellIncludeIntoWorkingHours.Weight = 0.7594941613485603D;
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
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2,
            this.xrLabelReport});
            this.PageHeader.HeightF = 45.00211F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrTable2
            // 
            this.xrTable2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.xrTable2.BorderColor = System.Drawing.Color.Gray;
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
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
            this.xrTableCellHeaderLeaveTypeName.Weight = 3.2486762396164015D;
            // 
            // xrTableCellHeaderPreviousYearLeaveDayCount
            // 
            this.xrTableCellHeaderPreviousYearLeaveDayCount.Multiline = true;
            this.xrTableCellHeaderPreviousYearLeaveDayCount.Name = "xrTableCellHeaderPreviousYearLeaveDayCount";
            this.xrTableCellHeaderPreviousYearLeaveDayCount.StylePriority.UseTextAlignment = false;
            this.xrTableCellHeaderPreviousYearLeaveDayCount.Text = "PreviousYearLeaveDayCount";
            this.xrTableCellHeaderPreviousYearLeaveDayCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellHeaderPreviousYearLeaveDayCount.Weight = 0.9120618066353934D;
            // 
            // xrTableCellHeaderDayCount
            // 
            this.xrTableCellHeaderDayCount.Multiline = true;
            this.xrTableCellHeaderDayCount.Name = "xrTableCellHeaderDayCount";
            this.xrTableCellHeaderDayCount.StylePriority.UseTextAlignment = false;
            this.xrTableCellHeaderDayCount.Text = "DayCount";
            this.xrTableCellHeaderDayCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellHeaderDayCount.Weight = 0.8956296642545125D;
            // 
            // xrTableCellHeaderUsedLeaveDayCount
            // 
            this.xrTableCellHeaderUsedLeaveDayCount.Multiline = true;
            this.xrTableCellHeaderUsedLeaveDayCount.Name = "xrTableCellHeaderUsedLeaveDayCount";
            this.xrTableCellHeaderUsedLeaveDayCount.StylePriority.UseTextAlignment = false;
            this.xrTableCellHeaderUsedLeaveDayCount.Text = "UsedLeaveDayCount";
            this.xrTableCellHeaderUsedLeaveDayCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellHeaderUsedLeaveDayCount.Weight = 0.9350022905638311D;
            // 
            // xrTableCellHeaderRemainingLeaveDayCount
            // 
            this.xrTableCellHeaderRemainingLeaveDayCount.Multiline = true;
            this.xrTableCellHeaderRemainingLeaveDayCount.Name = "xrTableCellHeaderRemainingLeaveDayCount";
            this.xrTableCellHeaderRemainingLeaveDayCount.StylePriority.UseTextAlignment = false;
            this.xrTableCellHeaderRemainingLeaveDayCount.Text = "RemainingLeaveDayCount";
            this.xrTableCellHeaderRemainingLeaveDayCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellHeaderRemainingLeaveDayCount.Weight = 0.7738138074491138D;
            // 
            // xrTableCellHeaderIncludeIntoWorkingHours
            // 
            this.xrTableCellHeaderIncludeIntoWorkingHours.Multiline = true;
            this.xrTableCellHeaderIncludeIntoWorkingHours.Name = "xrTableCellHeaderIncludeIntoWorkingHours";
            this.xrTableCellHeaderIncludeIntoWorkingHours.StylePriority.UseTextAlignment = false;
            this.xrTableCellHeaderIncludeIntoWorkingHours.Text = "IncludeIntoWorkingHours";
            this.xrTableCellHeaderIncludeIntoWorkingHours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellHeaderIncludeIntoWorkingHours.Weight = 0.7647853947551276D;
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
            // EmployeeLeaveReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader});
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
        #endregion
    }
}
