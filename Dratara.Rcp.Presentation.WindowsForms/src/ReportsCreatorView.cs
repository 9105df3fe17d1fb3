/*
 * Builds a WinForms settings-and-preview screen with DevExpress controls for group reports. A left
 * dock panel collects the report type, a month or a date range, the groups, the output option, the
 * file format and the folder. Callers read these choices back through the public properties and
 * either show a report in reportPreviewCtrl, export it to a file, or get its generated pages.
 * Report types and output options are read by item index or value, so the designer item order and
 * the property code must stay aligned. Button clicks only forward to EventsHandler. Two event
 * handlers keep the inputs consistent: checking one report type clears the others, and the e-mail
 * option is enabled only for the per-employee output.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Control;
using Dratara.Application.Commands;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Rcp.Application.Services.CalculationEngine.Common;
using Dratara.Rcp.Application.Views.StandardView.ReportCenter.GroupReport;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Presentation.WindowsForms.Views.Standard.ReportCenter.Reports;
using Dratara.Rcp.Presentation.WindowsForms.Views.Standard.ReportCenter.Reports.ReportPreview;
using Dratara.Rcp.Presentation.WindowsForms.Views.Standard.WorkHistoryAttendances;
using Dratara.Rcp.Presentation.WindowsForms.Views.Standard.WorkHistoryAttendances.AttTypeSums;
using Dratara.Rcp.Presentation.WindowsForms.Views.Standard.WorkHistoryAttendances.DaysDetails;
using Dratara.Rcp.Presentation.WindowsForms.Views.Standard.WorkHistoryAttendances.DaysList;
using Dratara.Rcp.Presentation.WindowsForms.Views.Standard.WorkHistoryAttendances.TotalSumsWorkPeriodTotals;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Screen for group reports. The user picks a report type, a month or a date range, groups and
    /// an output mode, then previews the reports or exports them to files.
    /// </summary>
    public class ReportsCreatorView : Dratara.Presentation.WindowsForms.Core.View, IReportsCreatorView
    {
        /// <summary>
        /// Holds only reportPreviewCtrl in the designer and fills the area to the right of the
        /// settings panel. RemoveAllControlsFromTab scans its Controls collection for report
        /// controls.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// Range-mode end date. DateRangeTo returns its DateTime unchanged, and the private
        /// SetDateRange disables it while month mode is on.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dateEditDateRangeTo;
        /// <summary>
        /// Range-mode start date, read by DateRangeFrom when radioBtnMonth is not checked.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dateEditDateRangeFrom;
        /// <summary>
        /// Month picker whose EditValue is the int id 1 to 12 loaded by FillListOfMonths.
        /// DateRangeFrom and DateRangeTo pass that id to the DateTime constructor as the month.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueDateRangeMonth;
        /// <summary>
        /// Year for month mode. The designer starts it at 2001, limits it to 1999 through 2099, and
        /// masks input as an integer of at most four characters.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEditYear;
        /// <summary>
        /// Both radio buttons are plain WinForms RadioButtons with the same parent, layoutControl2,
        /// so with the default AutoCheck they exclude each other. Each one's CheckedChanged leads
        /// to the private SetDateRange.
        /// </summary>
        private System.Windows.Forms.RadioButton radioBtnDateRange;
        /// <summary>
        /// radioBtnMonth.Checked alone decides month mode in DateRangeType, DateRangeFrom and
        /// DateRangeTo. The range button is never read directly.
        /// </summary>
        private System.Windows.Forms.RadioButton radioBtnMonth;
        /// <summary>
        /// Report types with item values 0 to 5. CheckOnClick with SelectionMode None makes one
        /// click toggle the check mark without highlighting the row. The ItemCheck handler keeps at
        /// most one item checked.
        /// </summary>
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControlReportTypes;
        /// <summary>
        /// Preview button. SetCommandState sets its Enabled flag from command code 2041.
        /// </summary>
        private SimpleButton btnGenerateReportsToPreview;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Destination folder. Its only button is a glyph that opens a folder dialog, and
        /// DestinationPath reads the editor Text.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit btnEditDestinationPath;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupReportPreview;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupReportTypes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupTimeRange;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDataFrom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDataTo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Created with the components container, so Dispose releases it through components. It
        /// docks dockPanelSettings to the left edge of the view.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelSettings;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        /// <summary>
        /// Output option. The item values 0, 1 and 2 equal their indexes, so the SelectedIndex
        /// returned by ReportOption is also the selected item value.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioGroupOptions;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupOptions;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPathDirectory;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSelectGroups;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        /// <summary>
        /// File-format picker. Each row shows and returns the same extension string, and
        /// FileReportFormat reads its Text.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueFormatFile;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFileFormat;
        /// <summary>
        /// File button. SetCommandState sets its Enabled flag from command code 2040.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnGenerateReportToFile;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.SimpleButton btnSelectUnselectAllGroups;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        /// <summary>
        /// Multi-select checked combo. Its item values are the group IDs added by FillGroups, and
        /// SelectedGroups parses them back from the checked-items string.
        /// </summary>
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxControlGroups;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        /// <summary>
        /// E-mail flag. radioGroupOptions_SelectedIndexChanged enables it only while option 2 is
        /// selected.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chxSendReportAsEmailAttachment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;

        /// <summary>
        /// InitializeComponent creates this container first. Only components handed to it, here
        /// dockManager1, are disposed together with it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // The container is released only on Dispose(true). A finalizer call passes false and
            // leaves managed objects alone, and a null container means there is nothing to
            // release.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs last. It disposes the control and its child controls, which
            // include both layout controls and the dock panel.
            base.Dispose(disposing);
        }

        #region Designer
        /// <summary>
        /// Item values set here, report types 0 to 5 and options 0 to 2, are read back by index and
        /// value in the properties below. Their order must stay in step with those properties.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.reportPreviewCtrl = new ReportPreviewCtrl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupReportPreview = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnGenerateReportsToPreview = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.chxSendReportAsEmailAttachment = new DevExpress.XtraEditors.CheckEdit();
            this.checkedComboBoxControlGroups = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.btnSelectUnselectAllGroups = new DevExpress.XtraEditors.SimpleButton();
            this.btnGenerateReportToFile = new DevExpress.XtraEditors.SimpleButton();
            this.lueFormatFile = new DevExpress.XtraEditors.LookUpEdit();
            this.radioGroupOptions = new DevExpress.XtraEditors.RadioGroup();
            this.checkedListBoxControlReportTypes = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.radioBtnMonth = new System.Windows.Forms.RadioButton();
            this.spinEditYear = new DevExpress.XtraEditors.SpinEdit();
            this.lueDateRangeMonth = new DevExpress.XtraEditors.LookUpEdit();
            this.radioBtnDateRange = new System.Windows.Forms.RadioButton();
            this.btnEditDestinationPath = new DevExpress.XtraEditors.ButtonEdit();
            this.dateEditDateRangeFrom = new DevExpress.XtraEditors.DateEdit();
            this.dateEditDateRangeTo = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupReportTypes = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupTimeRange = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDataFrom = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDataTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupSelectGroups = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupOptions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemPathDirectory = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFileFormat = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanelSettings = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupReportPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendReportAsEmailAttachment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxControlGroups.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFormatFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupOptions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControlReportTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDateRangeMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditDestinationPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateRangeFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateRangeFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateRangeTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateRangeTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupReportTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTimeRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDataFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDataTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSelectGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPathDirectory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFileFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanelSettings.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Location = new System.Drawing.Point(393, 0);
            this.lblError.Size = new System.Drawing.Size(967, 20);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.reportPreviewCtrl);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(393, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(967, 772);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // reportPreviewCtrl
            // 
            this.controlIdExtender.SetControlId(this.reportPreviewCtrl, null);
            this.reportPreviewCtrl.Location = new System.Drawing.Point(9, 28);
            this.reportPreviewCtrl.Name = "reportPreviewCtrl";
            this.reportPreviewCtrl.Size = new System.Drawing.Size(949, 735);
            this.reportPreviewCtrl.TabIndex = 19;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupReportPreview});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(967, 772);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroupReportPreview
            // 
            this.layoutControlGroupReportPreview.CustomizationFormText = "Podgląd raportów:";
            this.layoutControlGroupReportPreview.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem17});
            this.layoutControlGroupReportPreview.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupReportPreview.Name = "layoutControlGroupReportPreview";
            this.layoutControlGroupReportPreview.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupReportPreview.Size = new System.Drawing.Size(963, 768);
            this.layoutControlGroupReportPreview.Text = "Podgląd raportów:";
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.reportPreviewCtrl;
            this.layoutControlItem17.CustomizationFormText = "layoutControlItem17";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(953, 739);
            this.layoutControlItem17.Text = "layoutControlItem17";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextToControlDistance = 0;
            this.layoutControlItem17.TextVisible = false;
            // 
            // btnGenerateReportsToPreview
            // 
            this.controlIdExtender.SetControlId(this.btnGenerateReportsToPreview, null);
            this.btnGenerateReportsToPreview.Location = new System.Drawing.Point(234, 738);
            this.btnGenerateReportsToPreview.Name = "btnGenerateReportsToPreview";
            this.btnGenerateReportsToPreview.Size = new System.Drawing.Size(146, 22);
            this.btnGenerateReportsToPreview.StyleController = this.layoutControl2;
            this.btnGenerateReportsToPreview.TabIndex = 16;
            this.btnGenerateReportsToPreview.Text = "Generuj raport do podglądu";
            this.btnGenerateReportsToPreview.Click += new System.EventHandler(this.btnGenerateReports_Click);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.chxSendReportAsEmailAttachment);
            this.layoutControl2.Controls.Add(this.checkedComboBoxControlGroups);
            this.layoutControl2.Controls.Add(this.btnSelectUnselectAllGroups);
            this.layoutControl2.Controls.Add(this.btnGenerateReportToFile);
            this.layoutControl2.Controls.Add(this.lueFormatFile);
            this.layoutControl2.Controls.Add(this.radioGroupOptions);
            this.layoutControl2.Controls.Add(this.btnGenerateReportsToPreview);
            this.layoutControl2.Controls.Add(this.checkedListBoxControlReportTypes);
            this.layoutControl2.Controls.Add(this.radioBtnMonth);
            this.layoutControl2.Controls.Add(this.spinEditYear);
            this.layoutControl2.Controls.Add(this.lueDateRangeMonth);
            this.layoutControl2.Controls.Add(this.radioBtnDateRange);
            this.layoutControl2.Controls.Add(this.btnEditDestinationPath);
            this.layoutControl2.Controls.Add(this.dateEditDateRangeFrom);
            this.layoutControl2.Controls.Add(this.dateEditDateRangeTo);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup10;
            this.layoutControl2.Size = new System.Drawing.Size(385, 765);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // chxSendReportAsEmailAttachment
            // 
            this.controlIdExtender.SetControlId(this.chxSendReportAsEmailAttachment, null);
            this.chxSendReportAsEmailAttachment.Location = new System.Drawing.Point(10, 478);
            this.chxSendReportAsEmailAttachment.Name = "chxSendReportAsEmailAttachment";
            this.chxSendReportAsEmailAttachment.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.chxSendReportAsEmailAttachment.Properties.Appearance.Options.UseFont = true;
            this.chxSendReportAsEmailAttachment.Properties.Caption = "Wyślij raporty do pracowników jako załącznik e-mail";
            this.chxSendReportAsEmailAttachment.Size = new System.Drawing.Size(365, 15);
            this.chxSendReportAsEmailAttachment.StyleController = this.layoutControl2;
            this.chxSendReportAsEmailAttachment.TabIndex = 22;
            // 
            // checkedComboBoxControlGroups
            // 
            this.controlIdExtender.SetControlId(this.checkedComboBoxControlGroups, null);
            this.checkedComboBoxControlGroups.Location = new System.Drawing.Point(10, 340);
            this.checkedComboBoxControlGroups.Name = "checkedComboBoxControlGroups";
            this.checkedComboBoxControlGroups.Properties.AllowMultiSelect = true;
            this.checkedComboBoxControlGroups.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboBoxControlGroups.Size = new System.Drawing.Size(365, 20);
            this.checkedComboBoxControlGroups.StyleController = this.layoutControl2;
            this.checkedComboBoxControlGroups.TabIndex = 21;
            // 
            // btnSelectUnselectAllGroups
            // 
            this.controlIdExtender.SetControlId(this.btnSelectUnselectAllGroups, null);
            this.btnSelectUnselectAllGroups.Location = new System.Drawing.Point(10, 364);
            this.btnSelectUnselectAllGroups.Name = "btnSelectUnselectAllGroups";
            this.btnSelectUnselectAllGroups.Size = new System.Drawing.Size(113, 22);
            this.btnSelectUnselectAllGroups.StyleController = this.layoutControl2;
            this.btnSelectUnselectAllGroups.TabIndex = 20;
            this.btnSelectUnselectAllGroups.Text = "Select/Unselect all";
            this.btnSelectUnselectAllGroups.Click += new System.EventHandler(this.btnSelectUnselectAllGroups_Click);
            // 
            // btnGenerateReportToFile
            // 
            this.controlIdExtender.SetControlId(this.btnGenerateReportToFile, null);
            this.btnGenerateReportToFile.Location = new System.Drawing.Point(5, 738);
            this.btnGenerateReportToFile.Name = "btnGenerateReportToFile";
            this.btnGenerateReportToFile.Size = new System.Drawing.Size(138, 22);
            this.btnGenerateReportToFile.StyleController = this.layoutControl2;
            this.btnGenerateReportToFile.TabIndex = 19;
            this.btnGenerateReportToFile.Text = "Generuj do pliku";
            this.btnGenerateReportToFile.Click += new System.EventHandler(this.btnGenerateReportToFile_Click);
            // 
            // lueFormatFile
            // 
            this.controlIdExtender.SetControlId(this.lueFormatFile, null);
            this.lueFormatFile.Location = new System.Drawing.Point(10, 511);
            this.lueFormatFile.Name = "lueFormatFile";
            this.lueFormatFile.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lueFormatFile.Properties.Appearance.Options.UseFont = true;
            this.lueFormatFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueFormatFile.Size = new System.Drawing.Size(365, 18);
            this.lueFormatFile.StyleController = this.layoutControl2;
            this.lueFormatFile.TabIndex = 18;
            // 
            // radioGroupOptions
            // 
            this.controlIdExtender.SetControlId(this.radioGroupOptions, null);
            this.radioGroupOptions.EditValue = 0;
            this.radioGroupOptions.Location = new System.Drawing.Point(10, 419);
            this.radioGroupOptions.Name = "radioGroupOptions";
            this.radioGroupOptions.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.radioGroupOptions.Properties.Appearance.Options.UseFont = true;
            this.radioGroupOptions.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Raport zbiorczy pracowników (wybrani pracownicy z grup w 1-nym dok.)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Raport dla poszczególnych grup pracowników (tyle dok. ile wybrano grup)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Raport dla poszczególnych pracowników (tyle dok. ile jest pracowników)")});
            this.radioGroupOptions.Size = new System.Drawing.Size(365, 55);
            this.radioGroupOptions.StyleController = this.layoutControl2;
            this.radioGroupOptions.TabIndex = 15;
            this.radioGroupOptions.SelectedIndexChanged += new System.EventHandler(this.radioGroupOptions_SelectedIndexChanged);
            // 
            // checkedListBoxControlReportTypes
            // 
            this.checkedListBoxControlReportTypes.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkedListBoxControlReportTypes.Appearance.Options.UseFont = true;
            this.checkedListBoxControlReportTypes.CheckOnClick = true;
            this.controlIdExtender.SetControlId(this.checkedListBoxControlReportTypes, null);
            this.checkedListBoxControlReportTypes.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(0, "Czas i obecności - lista dni"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(1, "Czas i obecności - lista dni szczegółowo"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(2, "Czas i obecności - sumy czasów w dniach"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(3, "Czas i obecności - niezgoności z regulaminem pracy"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(4, "Czas i obecności - sumy czasów pracy w okresie"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(5, "Wymiary urlopów w roku")});
            this.checkedListBoxControlReportTypes.Location = new System.Drawing.Point(10, 29);
            this.checkedListBoxControlReportTypes.Name = "checkedListBoxControlReportTypes";
            this.checkedListBoxControlReportTypes.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.checkedListBoxControlReportTypes.Size = new System.Drawing.Size(365, 125);
            this.checkedListBoxControlReportTypes.StyleController = this.layoutControl2;
            this.checkedListBoxControlReportTypes.TabIndex = 4;
            this.checkedListBoxControlReportTypes.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(checkedListBoxControlReportTypes_ItemCheck);
            // 
            // radioBtnMonth
            // 
            this.controlIdExtender.SetControlId(this.radioBtnMonth, null);
            this.radioBtnMonth.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.radioBtnMonth.Location = new System.Drawing.Point(10, 187);
            this.radioBtnMonth.Name = "radioBtnMonth";
            this.radioBtnMonth.Size = new System.Drawing.Size(365, 25);
            this.radioBtnMonth.TabIndex = 5;
            this.radioBtnMonth.Text = "Miesiąc";
            this.radioBtnMonth.UseVisualStyleBackColor = true;
            this.radioBtnMonth.CheckedChanged += new System.EventHandler(this.radioBtnMonth_CheckedChanged);
            // 
            // spinEditYear
            // 
            this.controlIdExtender.SetControlId(this.spinEditYear, null);
            this.spinEditYear.EditValue = new decimal(new int[] {
            2001,
            0,
            0,
            0});
            this.spinEditYear.Location = new System.Drawing.Point(119, 216);
            this.spinEditYear.Name = "spinEditYear";
            this.spinEditYear.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.spinEditYear.Properties.Appearance.Options.UseFont = true;
            this.spinEditYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditYear.Properties.DisplayFormat.FormatString = "d";
            this.spinEditYear.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditYear.Properties.Mask.EditMask = "d";
            this.spinEditYear.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditYear.Properties.MaxLength = 4;
            this.spinEditYear.Properties.MaxValue = new decimal(new int[] {
            2099,
            0,
            0,
            0});
            this.spinEditYear.Properties.MinValue = new decimal(new int[] {
            1999,
            0,
            0,
            0});
            this.spinEditYear.Size = new System.Drawing.Size(68, 18);
            this.spinEditYear.StyleController = this.layoutControl2;
            this.spinEditYear.TabIndex = 7;
            // 
            // lueDateRangeMonth
            // 
            this.controlIdExtender.SetControlId(this.lueDateRangeMonth, null);
            this.lueDateRangeMonth.Location = new System.Drawing.Point(191, 216);
            this.lueDateRangeMonth.Name = "lueDateRangeMonth";
            this.lueDateRangeMonth.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lueDateRangeMonth.Properties.Appearance.Options.UseFont = true;
            this.lueDateRangeMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueDateRangeMonth.Size = new System.Drawing.Size(184, 18);
            this.lueDateRangeMonth.StyleController = this.layoutControl2;
            this.lueDateRangeMonth.TabIndex = 8;
            // 
            // radioBtnDateRange
            // 
            this.controlIdExtender.SetControlId(this.radioBtnDateRange, null);
            this.radioBtnDateRange.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.radioBtnDateRange.Location = new System.Drawing.Point(10, 238);
            this.radioBtnDateRange.Name = "radioBtnDateRange";
            this.radioBtnDateRange.Size = new System.Drawing.Size(365, 25);
            this.radioBtnDateRange.TabIndex = 6;
            this.radioBtnDateRange.Text = "Okres";
            this.radioBtnDateRange.UseVisualStyleBackColor = true;
            this.radioBtnDateRange.CheckedChanged += new System.EventHandler(this.radioBtnDateRange_CheckedChanged);
            // 
            // btnEditDestinationPath
            // 
            this.controlIdExtender.SetControlId(this.btnEditDestinationPath, null);
            this.btnEditDestinationPath.Location = new System.Drawing.Point(10, 547);
            this.btnEditDestinationPath.Name = "btnEditDestinationPath";
            this.btnEditDestinationPath.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnEditDestinationPath.Properties.Appearance.Options.UseFont = true;
            serializableAppearanceObject4.ForeColor = System.Drawing.Color.Black;
            serializableAppearanceObject4.Options.UseForeColor = true;
            this.btnEditDestinationPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "[Wybierz]", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.btnEditDestinationPath.Size = new System.Drawing.Size(365, 20);
            this.btnEditDestinationPath.StyleController = this.layoutControl2;
            this.btnEditDestinationPath.TabIndex = 13;
            this.btnEditDestinationPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEditDestinationPath_ButtonClick);
            // 
            // dateEditDateRangeFrom
            // 
            this.controlIdExtender.SetControlId(this.dateEditDateRangeFrom, null);
            this.dateEditDateRangeFrom.EditValue = null;
            this.dateEditDateRangeFrom.Location = new System.Drawing.Point(125, 267);
            this.dateEditDateRangeFrom.Name = "dateEditDateRangeFrom";
            this.dateEditDateRangeFrom.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dateEditDateRangeFrom.Properties.Appearance.Options.UseFont = true;
            this.dateEditDateRangeFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDateRangeFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDateRangeFrom.Size = new System.Drawing.Size(250, 18);
            this.dateEditDateRangeFrom.StyleController = this.layoutControl2;
            this.dateEditDateRangeFrom.TabIndex = 9;
            // 
            // dateEditDateRangeTo
            // 
            this.controlIdExtender.SetControlId(this.dateEditDateRangeTo, null);
            this.dateEditDateRangeTo.EditValue = null;
            this.dateEditDateRangeTo.Location = new System.Drawing.Point(125, 289);
            this.dateEditDateRangeTo.Name = "dateEditDateRangeTo";
            this.dateEditDateRangeTo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dateEditDateRangeTo.Properties.Appearance.Options.UseFont = true;
            this.dateEditDateRangeTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDateRangeTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDateRangeTo.Size = new System.Drawing.Size(250, 18);
            this.dateEditDateRangeTo.StyleController = this.layoutControl2;
            this.dateEditDateRangeTo.TabIndex = 10;
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.CustomizationFormText = "layoutControlGroup10";
            this.layoutControlGroup10.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup10.GroupBordersVisible = false;
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupReportTypes,
            this.layoutControlGroupTimeRange,
            this.layoutControlGroupSelectGroups,
            this.layoutControlItem13,
            this.emptySpaceItem2,
            this.layoutControlGroupOptions,
            this.layoutControlItem11,
            this.emptySpaceItem4});
            this.layoutControlGroup10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup10.Size = new System.Drawing.Size(385, 765);
            this.layoutControlGroup10.Text = "layoutControlGroup10";
            this.layoutControlGroup10.TextVisible = false;
            // 
            // layoutControlGroupReportTypes
            // 
            this.layoutControlGroupReportTypes.CustomizationFormText = "1. Typu raportów:";
            this.layoutControlGroupReportTypes.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroupReportTypes.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupReportTypes.Name = "layoutControlGroupReportTypes";
            this.layoutControlGroupReportTypes.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupReportTypes.Size = new System.Drawing.Size(379, 158);
            this.layoutControlGroupReportTypes.Text = "1. Typu raportów:";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.checkedListBoxControlReportTypes;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 129);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(54, 129);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(369, 129);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroupTimeRange
            // 
            this.layoutControlGroupTimeRange.CustomizationFormText = "2. Zakres czasowy:";
            this.layoutControlGroupTimeRange.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem3,
            this.layoutControlItemDataFrom,
            this.layoutControlItemDataTo,
            this.emptySpaceItem1});
            this.layoutControlGroupTimeRange.Location = new System.Drawing.Point(0, 158);
            this.layoutControlGroupTimeRange.Name = "layoutControlGroupTimeRange";
            this.layoutControlGroupTimeRange.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupTimeRange.Size = new System.Drawing.Size(379, 153);
            this.layoutControlGroupTimeRange.Text = "2. Zakres czasowy:";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.radioBtnMonth;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(369, 29);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.spinEditYear;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(109, 29);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(72, 22);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.lueDateRangeMonth;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(181, 29);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(188, 22);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.radioBtnDateRange;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 51);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(369, 29);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItemDataFrom
            // 
            this.layoutControlItemDataFrom.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItemDataFrom.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemDataFrom.Control = this.dateEditDateRangeFrom;
            this.layoutControlItemDataFrom.CustomizationFormText = "Data od:";
            this.layoutControlItemDataFrom.Location = new System.Drawing.Point(0, 80);
            this.layoutControlItemDataFrom.Name = "layoutControlItemDataFrom";
            this.layoutControlItemDataFrom.Size = new System.Drawing.Size(369, 22);
            this.layoutControlItemDataFrom.Text = "Data od:";
            this.layoutControlItemDataFrom.TextSize = new System.Drawing.Size(112, 11);
            //
            // layoutControlItemDataTo
            // 
            this.layoutControlItemDataTo.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItemDataTo.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemDataTo.Control = this.dateEditDateRangeTo;
            this.layoutControlItemDataTo.CustomizationFormText = "Data do:";
            this.layoutControlItemDataTo.Location = new System.Drawing.Point(0, 102);
            this.layoutControlItemDataTo.Name = "layoutControlItemDataTo";
            this.layoutControlItemDataTo.Size = new System.Drawing.Size(369, 22);
            this.layoutControlItemDataTo.Text = "Data do:";
            this.layoutControlItemDataTo.TextSize = new System.Drawing.Size(112, 11);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 29);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(109, 22);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupSelectGroups
            // 
            this.layoutControlGroupSelectGroups.CustomizationFormText = "3. Wybierz grupy:";
            this.layoutControlGroupSelectGroups.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14,
            this.emptySpaceItem3,
            this.layoutControlItem16});
            this.layoutControlGroupSelectGroups.Location = new System.Drawing.Point(0, 311);
            this.layoutControlGroupSelectGroups.Name = "layoutControlGroupSelectGroups";
            this.layoutControlGroupSelectGroups.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupSelectGroups.Size = new System.Drawing.Size(379, 79);
            this.layoutControlGroupSelectGroups.Text = "3. Wybierz grupy:";
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.btnSelectUnselectAllGroups;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(117, 26);
            this.layoutControlItem14.Text = "layoutControlItem14";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextToControlDistance = 0;
            this.layoutControlItem14.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(117, 24);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(252, 26);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.checkedComboBoxControlGroups;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(369, 24);
            this.layoutControlItem16.Text = "layoutControlItem16";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextToControlDistance = 0;
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.btnGenerateReportsToPreview;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(229, 733);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(150, 26);
            this.layoutControlItem13.Text = "layoutControlItem13";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextToControlDistance = 0;
            this.layoutControlItem13.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(142, 733);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(87, 26);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupOptions
            // 
            this.layoutControlGroupOptions.CustomizationFormText = "3. Opcje:";
            this.layoutControlGroupOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemPathDirectory,
            this.layoutControlItem8,
            this.layoutControlItemFileFormat,
            this.layoutControlItem12});
            this.layoutControlGroupOptions.Location = new System.Drawing.Point(0, 390);
            this.layoutControlGroupOptions.Name = "layoutControlGroupOptions";
            this.layoutControlGroupOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupOptions.Size = new System.Drawing.Size(379, 181);
            this.layoutControlGroupOptions.Text = "4. Opcje:";
            // 
            // layoutControlItemPathDirectory
            // 
            this.layoutControlItemPathDirectory.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItemPathDirectory.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemPathDirectory.Control = this.btnEditDestinationPath;
            this.layoutControlItemPathDirectory.CustomizationFormText = "Zapisz raporty do katalogu:";
            this.layoutControlItemPathDirectory.Location = new System.Drawing.Point(0, 114);
            this.layoutControlItemPathDirectory.Name = "layoutControlItemPathDirectory";
            this.layoutControlItemPathDirectory.Size = new System.Drawing.Size(369, 38);
            this.layoutControlItemPathDirectory.Text = "Zapisz raporty do katalogu:";
            this.layoutControlItemPathDirectory.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemPathDirectory.TextSize = new System.Drawing.Size(112, 11);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.radioGroupOptions;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(0, 59);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(54, 59);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(369, 59);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "layoutControlItem8";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItemFileFormat
            // 
            this.layoutControlItemFileFormat.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItemFileFormat.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemFileFormat.Control = this.lueFormatFile;
            this.layoutControlItemFileFormat.CustomizationFormText = "Format pliku:";
            this.layoutControlItemFileFormat.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItemFileFormat.Name = "layoutControlItemFileFormat";
            this.layoutControlItemFileFormat.Size = new System.Drawing.Size(369, 36);
            this.layoutControlItemFileFormat.Text = "Format pliku:";
            this.layoutControlItemFileFormat.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemFileFormat.TextSize = new System.Drawing.Size(112, 11);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.chxSendReportAsEmailAttachment;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 59);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(369, 19);
            this.layoutControlItem12.Text = "layoutControlItem12";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextToControlDistance = 0;
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.btnGenerateReportToFile;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 733);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(142, 26);
            this.layoutControlItem11.Text = "layoutControlItem11";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextToControlDistance = 0;
            this.layoutControlItem11.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 571);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(379, 162);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanelSettings});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanelSettings
            // 
            this.controlIdExtender.SetControlId(this.dockPanelSettings, null);
            this.dockPanelSettings.Controls.Add(this.dockPanel1_Container);
            this.dockPanelSettings.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanelSettings.ID = new System.Guid("dd5b1583-8ef4-4a5a-96b2-28ff5f9844ee");
            this.dockPanelSettings.Location = new System.Drawing.Point(0, 0);
            this.dockPanelSettings.Name = "dockPanelSettings";
            this.dockPanelSettings.OriginalSize = new System.Drawing.Size(393, 200);
            this.dockPanelSettings.Size = new System.Drawing.Size(393, 792);
            this.dockPanelSettings.Text = "Ustawienia:";
            // 
            // dockPanel1_Container
            // 
            this.controlIdExtender.SetControlId(this.dockPanel1_Container, null);
            this.dockPanel1_Container.Controls.Add(this.layoutControl2);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(385, 765);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // ReportsCreatorView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.dockPanelSettings);
            this.Name = "ReportsCreatorView";
            this.Size = new System.Drawing.Size(1360, 792);
            this.Load += new System.EventHandler(this.ReportsCreatorView_Load);
            this.Controls.SetChildIndex(this.dockPanelSettings, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupReportPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chxSendReportAsEmailAttachment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxControlGroups.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFormatFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupOptions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControlReportTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDateRangeMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditDestinationPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateRangeFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateRangeFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateRangeTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateRangeTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupReportTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTimeRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDataFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDataTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSelectGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPathDirectory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFileFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanelSettings.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
        #region Properties

        /// <summary>
        /// Title used to display View. 
        /// </summary>
        public string FormCaption { private get; set; }
        /// <summary>
        /// Plain auto-properties. Setting one stores the text and does not touch any control.
        /// </summary>
        public string CaptionGridColumnWorkDateStr { get; set; }
        public string CaptionGridColumnColorCode { get; set; }
        public string CaptionGridColumnWorkDayName { get; set; }
        public string CaptionGridColumnComment { get; set; }
        public string CaptionGridColumnTotalTime { get; set; }
        public string CaptionGridColumnCalculatedTime { get; set; }
        public string CaptionGridColumnAttendanceTypeName { get; set; }
        public string CaptionGridColumnEventName { get; set; }
        public string CaptionGridColumnAddedFlag { get; set; }
        public string CaptionGridColumnAttendanceTerminalName { get; set; }
        public string CaptionGridColumnCode { get; set; }
        public string WorkTotalsGroupCaption { get; set; }
        /// <summary>
        /// With a private getter, outside code can assign these captions but cannot read them back.
        /// </summary>
        public string TotalAttendancesCaption { private get; set; }
        public string GridColumnAbsenceTypeColorCaption { private get; set; }
        public string GridColumnAbsenceTypeCodeCaption { private get; set; }
        public string GridColumnAbsenceTypeNameCaption { private get; set; }
        public string GridColumnDayCountCaption { private get; set; }
        public string GridColumnLeftFromPreviousCaption { private get; set; }
        public string GridColumnUsedCaption { private get; set; }
        public string GridColumnRemainingCaption { private get; set; }
        public string GridColumnIncludeIntoWorkingHoursCaption { private get; set; }
        public string ToolbarItemYearText { private get; set; }
        /// <summary>
        /// From here the setters have no backing field and write straight into a designer control,
        /// so they cannot be read back. Each one depends on InitializeComponent having run, which
        /// the constructor ensures.
        /// </summary>
        public string CaptionButtonSelectUnselectAllGroups { set { this.btnSelectUnselectAllGroups.Text = value; } }
        public string LabelDateFromCaption { set { this.layoutControlItemDataFrom.Text = value; } }
        public string LabelDateToCaption { set { this.layoutControlItemDataTo.Text = value; } }
        public string LabelCalendarWorkingHoursCaption { get; set; }
        public string LabelCalculatedWorkingHoursCaption { get; set; }
        public string LabelBalanceCaption { get; set; }
        public string LabelLateEntriesCaption { get; set; }
        public string LabelEarlyDeparturesCaption { get; set; }
        public string LabelSundaysAndHolidaysCaption { get; set; }
        public string LabelNightHoursCaption { get; set; }
        public string LabelOvertimesCaption { get; set; }
        public string WorkPeriodTotalSumsColumnCaption { get; set; }
        public string WorkPeriodTotalSumsColumnValue { get; set; }
        /// <summary>
        /// Print-preview captions follow the same store-only, private-getter pattern as the
        /// captions above.
        /// </summary>
        public string PrintPreviewSubItem1FileCaption { private get; set; }
        public string PrintPreviewSubItem2ViewCaption { private get; set; }
        public string PrintPreviewSubItem3BackgroundCaption { private get; set; }
        public string PrintPreviewBarItem2DocumentMapCaption { private get; set; }
        public string PrintPreviewBarItem3ParametersCaption { private get; set; }
        public string PrintPreviewBarItem4SearchCaption { private get; set; }
        public string PrintPreviewBarItem5CustomizeCaption { private get; set; }
        public string PrintPreviewBarItem6OpenCaption { private get; set; }
        public string PrintPreviewBarItem7SaveCaption { private get; set; }
        public string PrintPreviewBarItem8PrintCaption { private get; set; }
        public string PrintPreviewBarItem9PrintCaption { private get; set; }
        public string PrintPreviewBarItem10PageSetupCaption { private get; set; }
        public string PrintPreviewBarItem11HeaderAndFooterCaption { private get; set; }
        public string PrintPreviewBarItem12ScaleCaption { private get; set; }
        public string PrintPreviewBarItem13HandToolCaption { private get; set; }
        public string PrintPreviewBarItem14MagnifierCaption { private get; set; }
        public string PrintPreviewBarItem15ZoomOutCaption { private get; set; }
        public string PrintPreviewBarItem16ZoomInCaption { private get; set; }
        public string PrintPreviewBarItem17FirstPageCaption { private get; set; }
        public string PrintPreviewBarItem18PreviousPageCaption { private get; set; }
        public string PrintPreviewBarItem19NextPageCaption { private get; set; }
        public string PrintPreviewBarItem20LastPageCaption { private get; set; }
        public string PrintPreviewBarItem21MultiplePagesCaption { private get; set; }
        public string PrintPreviewBarItem22ColorCaption { private get; set; }
        public string PrintPreviewBarItem23WatermarkCaption { private get; set; }
        public string PrintPreviewStaticItem1NothingCaption { private get; set; }
        public string PrintPreviewBarItem1StopCaption { private get; set; }
        /// <summary>
        /// Overrides the designer group caption for the report-type list.
        /// </summary>
        public string LayoutControlGroupReportTypesCaption { set { this.layoutControlGroupReportTypes.Text = value; } }
        /// <summary>
        /// Captions are set by fixed index, so they depend on the designer item order 0 to 5.
        /// </summary>
        public string CheckBoxReportTypeTimeAndAttendanceDayListCaption { set { this.checkedListBoxControlReportTypes.Items[0].Description = value; } }
        public string CheckBoxReportTypeTimeAndAttendanceDayListDetailsCaption { set { this.checkedListBoxControlReportTypes.Items[1].Description = value; } }
        public string CheckBoxReportTypeTimeAndAttendanceTimeSumInDaysCaption { set { this.checkedListBoxControlReportTypes.Items[2].Description = value; } }
        public string CheckBoxReportTypeTimeAndAttendanceNonComplilanceWithRegulationsCaption { set { this.checkedListBoxControlReportTypes.Items[3].Description = value; } }
        public string CheckBoxReportTypeTimeAndAttendanceTimeSumInPeriodCaption { set { this.checkedListBoxControlReportTypes.Items[4].Description = value; } }
        public string CheckBoxReportTypeTimeAndAttendanceDimensionsOfHolidaysCaption { set { this.checkedListBoxControlReportTypes.Items[5].Description = value; } }
        /// <summary>
        /// Replaces the group caption set in the designer for the time-range block.
        /// </summary>
        public string LayoutControlGroupTimeRangeCaption { set { this.layoutControlGroupTimeRange.Text = value; } }
        public string RadioButtonMonthCaption { set { this.radioBtnMonth.Text = value; } }
        public string RadioButtonDateRangeCaption { set { this.radioBtnDateRange.Text = value; } }
        public string DateTimeSelectorFromCaption { set { this.dateEditDateRangeFrom.Text = value; } }
        public string DateTimeSelectorToCaption { set { this.dateEditDateRangeTo.Text = value; } }
        /// <summary>
        /// Each group caption setter replaces the designer text of its layout group directly.
        /// </summary>
        public string LayoutControlGroupSelectGroupsCaption { set { this.layoutControlGroupSelectGroups.Text = value; } }
        public string LayoutControlGroupOptionsCaption { set { this.layoutControlGroupOptions.Text = value; } }
        /// <summary>
        /// Indexes 0 to 2 must follow the designer order of the options that ReportOption returns.
        /// </summary>
        public string RadioButtonOptionsReportBySelectedEmployyesCaption { set { this.radioGroupOptions.Properties.Items[0].Description = value; } }
        public string RadioButtonOptionsReportByGroupsCaption { set { this.radioGroupOptions.Properties.Items[1].Description = value; } }
        public string RadioButtonOptionsReportByEmployeesCaption { set { this.radioGroupOptions.Properties.Items[2].Description = value; } }
        public string CheckBoxOptionsSendReportsViaEmailCaption { set { this.chxSendReportAsEmailAttachment.Text = value; } }
        public string LayoutControlItemFileFormatCaption { set { this.layoutControlItemFileFormat.Text = value; } }
        /// <summary>
        /// Sets the caption shown above the folder editor. The designer places it at the top of the
        /// item.
        /// </summary>
        public string LayoutControlItemDestinationPathCaption { set { this.layoutControlItemPathDirectory.Text = value; } }
        /// <summary>
        /// Index 0 is the only button, the glyph that opens the folder dialog.
        /// </summary>
        public string ButtonEditDestinationPathCaption { set { this.btnEditDestinationPath.Properties.Buttons[0].Caption = value; } }
        /// <summary>
        /// Caption of the group that frames reportPreviewCtrl.
        /// </summary>
        public string LayoutControlGroupReportPreviewCaption { set { this.layoutControlGroupReportPreview.Text = value; } }
        /// <summary>
        /// Replaces the title of the left dock panel that holds all settings.
        /// </summary>
        public string DockPanelSettingsCaption { set { this.dockPanelSettings.Text = value; } }
        /// <summary>
        /// Both button-text setters replace the designer captions of the two action buttons.
        /// </summary>
        public string ButtonGenerateReportToFile { set { this.btnGenerateReportToFile.Text = value; } }
        public string ButtonGenerateReportsToPreview { set { this.btnGenerateReportsToPreview.Text = value; } }

        #endregion

        /// <summary>
        /// InitializeComponent runs before anything else, so every setter and property of the view
        /// can reach its control.
        /// </summary>
        public ReportsCreatorView()
        {
            InitializeComponent();
            // The file button starts enabled until SetCommandState says otherwise.
            btnGenerateReportToFile.Enabled = true;
        }

        /// <summary>
        /// Only the two shown codes change state. Code 2040 drives the file button and 2041 the
        /// preview button; code 1 and all others are ignored.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Switches on the numeric command code. For example, code 2040 with a state that
            // IsEnabled maps to true re-enables only btnGenerateReportToFile and leaves the
            // preview button as it is.
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 2040:
                    btnGenerateReportToFile.Enabled = IsEnabled(commandState);
                    break;
                case 2041:
                    btnGenerateReportsToPreview.Enabled = IsEnabled(commandState);
                    break;
            }
        }

        #region IReportsCreatorView implementation

        /// <summary>
        /// Typed view of the base handler. If nothing is assigned, the cast of a null reference
        /// gives null rather than throwing, which is why the On methods below use the
        /// null-conditional call.
        /// </summary>
        public IReportsCreatorViewEvents EventsHandler
        {
            // The base handler must implement IReportsCreatorViewEvents, otherwise this cast
            // throws InvalidCastException.
            get { return (IReportsCreatorViewEvents)base.EventsHandler; }
            // The setter stores any value the base property accepts. A handler that does not
            // implement the interface only fails when the getter casts it.
            set { base.EventsHandler = value; }
        }

        #region Widok raportu

        public void FillReportData(DevExpress.XtraReports.UI.XtraReport input)
        {
            // Replaces whatever the viewer showed, including a PrintingSystem set by the other
            // overloads. This overload makes no CreateDocument call.
            reportPreviewCtrl.documentViewer1.DocumentSource = input;
        }

        /// <summary>
        /// Reuses one PrintableComponentLink across calls. The first call creates the
        /// PrintingSystem, registers the link and hands the system to the viewer. Later calls only
        /// swap the component and rebuild the document.
        /// </summary>
        public void FillReportData(IPrintable inputReport)
        {
            // Holds either a new link from the first branch or the link read back from the viewer.
            // Only the second branch can leave it null.
            PrintableComponentLink link;
            // A viewer without a PrintingSystem means this overload has not set one up yet, so the
            // first branch builds it.
            if (reportPreviewCtrl.documentViewer1.PrintingSystem == null)
            {
                var printSystem = new DevExpress.XtraPrinting.PrintingSystem();
                // The link is bound to printSystem when it is constructed and is then added to its
                // Links, making it Links[0], which the else branch reads back on later calls.
                link = new PrintableComponentLink(printSystem);
              
                printSystem.Links.Add(link);
                reportPreviewCtrl.documentViewer1.DocumentSource = printSystem;
            }
            else
            {
                // This branch expects DocumentSource to be a PrintingSystem whose first link is a
                // PrintableComponentLink, as set up by the first branch.
                link = (reportPreviewCtrl.documentViewer1.DocumentSource as DevExpress.XtraPrinting.PrintingSystem)?.Links[0] as DevExpress.XtraPrinting.PrintableComponentLink;
            }

            // If the cast above gives null, the viewer keeps its current document.
            if (link != null)
            {
                // The component must be set before CreateDocument. CreateDocument then renders the
                // new component into the shared system in place of the previous pages.
                link.Component = inputReport;
                link.CreateDocument();
            }
        }

        /// <summary>
        /// A new PrintingSystem is created on every call. The link is added to it before
        /// CreateDocument so the generated pages belong to the system the viewer shows.
        /// </summary>
        public void FillReportData(DevExpress.XtraPrintingLinks.CompositeLink link)
        {
            // A fresh system is built on every call. The viewer stops referencing the previous one
            // once DocumentSource is reassigned.
            var printSystem = new DevExpress.XtraPrinting.PrintingSystem();
            printSystem.Links.Add(link);
            reportPreviewCtrl.documentViewer1.DocumentSource = printSystem;
            // The document is built only after the viewer already references the system that owns
            // the link.
            link.CreateDocument();
        }

        #endregion


        /// <summary>
        /// All groups are added unchecked.
        /// </summary>
        public void FillGroups(List<Group> groups)
        {
            // Clearing first keeps repeated calls from adding the same groups twice. Each item
            // value is the group ID that SelectedGroups parses back.
            checkedComboBoxControlGroups.Properties.Items.Clear();
            // Each group becomes one item: the value is its ID, the text is UserFriendlyName, and
            // the state is unchecked. A null list throws at this foreach after the old items were
            // already cleared.
            foreach (Group currentItem in groups)
            {
                checkedComboBoxControlGroups.Properties.Items.Add(
                    currentItem.ID,
                    currentItem.UserFriendlyName,
                    CheckState.Unchecked,
                    true);
            }
        }
        /// <summary>
        /// Copies the listed Employee fields and adds a selection flag that starts false.
        /// </summary>
        public class EmployeeEx : Employee
        {
            /// <summary>
            /// Copies six members from emp. A null emp throws on the first assignment, and any
            /// Employee member not listed keeps its default value.
            /// </summary>
            public EmployeeEx(Employee emp)
            {
                FirstName = emp.FirstName;
                LastName = emp.LastName;
                Group = emp.Group;
                GroupID = emp.GroupID;
                IsChecked = false;
                ID = emp.ID;
                RcpID = emp.RcpID;
            }

            /// <summary>
            /// Selection flag added on top of Employee. The constructor resets it to false.
            /// </summary>
            public bool IsChecked { get; set; }
        }
        public void FillEmployees(List<Employee> employees)
        {
            List<EmployeeEx> empList =
                employees.Select(empl => new EmployeeEx(empl)).ToList();
        }
        /// <summary>
        /// Month IDs run from 1 to 12 to match DateTime month numbers, which DateRangeFrom and
        /// DateRangeTo read back. Names come from the current culture.
        /// </summary>
        public void FillListOfMonths()
        {
            // The DataTable is the lookup data source. Its column names id and nazwa are the
            // member names bound further down.
            var dt = new System.Data.DataTable();
            dt.Columns.Add("id", typeof(int));
            dt.Columns.Add("nazwa", typeof(string));

            // MonthNames has 13 entries and the last one is empty, so only the first 12 are taken.
            for (int i = 0; i < 12; i++)
            {
                System.Data.DataRow dr = dt.NewRow();
                // i + 1 turns array indexes 0 to 11 into month numbers. For example, index 3 gives
                // id 4 paired with the fourth month name.
                dr[0] = i + 1;
                dr[1] = CultureInfo.CurrentCulture.DateTimeFormat.MonthNames[i];
                dt.Rows.Add(dr);
            }
            // Clearing the columns first keeps repeated calls from stacking duplicate columns.
            // Only the name column is shown, while id serves as the value.
            lueDateRangeMonth.Properties.Columns.Clear();
            lueDateRangeMonth.Properties.Columns.Add(new LookUpColumnInfo("nazwa", "Nazwa"));
            // After this binding, the picker EditValue is the int id of the chosen row, which is
            // what DateRangeFrom and DateRangeTo convert.
            lueDateRangeMonth.Properties.DataSource = dt;
            lueDateRangeMonth.Properties.DisplayMember = "nazwa";
            lueDateRangeMonth.Properties.ValueMember = "id";
        }
        /// <summary>
        /// Display and value are both the extension string, and FileReportFormat returns that text.
        /// Exports compare it to "xls" and "rtf" exactly.
        /// </summary>
        public void FillListOfFileTypes(List<string> extentions)
        {
            // The single name column serves as both display and key, so the picker value and text
            // are the same extension.
            var dt = new System.Data.DataTable();
            dt.Columns.Add("name", typeof(string));

            // Duplicate extensions give duplicate rows, and a null list throws at this loop.
            foreach (string ext in extentions)
            {
                System.Data.DataRow dr = dt.NewRow();
                dr[0] = ext;
                dt.Rows.Add(dr);
            }
            lueFormatFile.Properties.DataSource = dt;
            // The first extension is preselected. An empty list leaves the current value
            // unchanged.
            if (extentions.Count > 0)
            {
                // For example, a list holding "pdf" and "xls" preselects "pdf", so PDF is written
                // unless the user changes the picker.
                lueFormatFile.EditValue = extentions[0];
            }
            lueFormatFile.Properties.DisplayMember = "name";
            lueFormatFile.Properties.ValueMember = "name";
            // Clearing the columns keeps one Nazwa column across repeated calls.
            lueFormatFile.Properties.Columns.Clear();
            lueFormatFile.Properties.Columns.Add(new LookUpColumnInfo("name", "Nazwa"));
        }
        public void SetDestinationPath(string input)
        {
            // Writes the path into the editor. DestinationPath later returns it through Text, so
            // it comes back as a string.
            btnEditDestinationPath.EditValue = input;
        }
        public void SetFileFormat(string input)
        {
            // FileReportFormat returns the editor Text, not this argument, so the export switch
            // sees whatever text the picker shows for this value.
            lueFormatFile.EditValue = input;
        }

        public List<int> SelectedTypesOfReports
        {
            // For example, checking item 2 and then item 4 returns a list holding only 4, because
            // the ItemCheck handler unchecked item 2.
            get
            {
                // Only fully Checked items count, and the values are the designer item values 0 to
                // 5. Because of the single-check handler, this list holds zero or one element.
                return checkedListBoxControlReportTypes.CheckedItems
                     .Cast<CheckedListBoxItem>()
                     .Where(selectedItem => selectedItem.CheckState == CheckState.Checked)
                     .Select(selectedItem => Convert.ToInt32(selectedItem.Value)).ToList();
            }
        }
        /// <summary>
        /// True means month mode, false means a free date range.
        /// </summary>
        public bool DateRangeType
        {
            get
            {
                // Returns false, meaning range mode, also when neither radio button is checked.
                // That is the state after the designer, which checks neither.
                return radioBtnMonth.Checked;
            }
        }
        public DateTime DateRangeFrom
        {
            // For example, a year Y and a month id 4 give day 1 of month 4 of year Y at 00:00:00.
            // In range mode the editor value is returned as it stands.
            get
            {
                // Month mode returns the first day of the chosen month at midnight.
                // Convert.ToInt32 turns a null month value into 0, and the DateTime constructor
                // throws for month 0. A month must therefore be selected before this is read.
                return radioBtnMonth.Checked ? new DateTime(Convert.ToInt32(spinEditYear.Value), Convert.ToInt32(lueDateRangeMonth.EditValue), 1, 0, 0, 0) : dateEditDateRangeFrom.DateTime;
            }
        }
        public DateTime DateRangeTo
        {
            get
            {
                // Both branches assign dt, so the return always has a value.
                DateTime dt;
                // Uses the same year and month source as DateRangeFrom, so a missing month fails
                // here in the same way.
                if (radioBtnMonth.Checked)
                {
                    // Month mode makes the end the last second of the chosen month. For month 2 of
                    // a leap year, the start is day 1 of month 2 at 00:00:00. Adding a month gives
                    // day 1 of month 3, and subtracting one second gives day 29 of month 2 at
                    // 23:59:59. For month 12, AddMonths rolls into January of the next year, so
                    // the result is day 31 of month 12.
                    dt = new DateTime(Convert.ToInt32(spinEditYear.Value),
                          Convert.ToInt32(lueDateRangeMonth.EditValue), 1, 0, 0, 0);
                    // For a 30-day month such as id 4: day 1 of month 4 becomes day 1 of month 5,
                    // and subtracting one second gives day 30 of month 4 at 23:59:59.
                    dt = dt.AddMonths(1);
                    dt = dt.AddSeconds(-1);

                }
                else
                {
                    // Range mode returns the editor value as it stands, without the end-of-day
                    // step used in month mode.
                    dt = dateEditDateRangeTo.DateTime;
                }
                return dt;
            }
        }
        /// <summary>
        /// 0 means combined, 1 per group and 2 per employee. The value is -1 when no item is
        /// selected.
        /// </summary>
        public int ReportOption
        {
            get
            {
                // Selecting the third radio item gives 2, the per-employee option, because the
                // indexes and the designer values match.
                return radioGroupOptions.SelectedIndex;
            }
        }
        public bool ReportOptionSendReportViaEmail
        {
            get
            {
                // The options handler clears the box for every option other than 2, so this is
                // true only while option 2 is selected, unless SetReportOptionSendReportViaEmail
                // checked it afterwards.
                return chxSendReportAsEmailAttachment.Checked;
            }
        }
        /// <summary>
        /// Returns the editor text as typed or picked. It is not checked here.
        /// </summary>
        public string DestinationPath
        {
            get
            {
                // A folder picked in the dialog and a path typed by hand both come back here
                // unchanged. An empty editor gives an empty string.
                return btnEditDestinationPath.Text;
            }
        }

        /// <summary>
        /// Rebuilds the group IDs from the checked-items string of the combo box. This relies on
        /// the checked values being joined with commas. Tokens that do not parse as int are
        /// dropped, and nothing checked gives an empty list.
        /// </summary>
        public List<Int32> SelectedGroups
        {
            get
            {
                List<int> selectedGroups = new List<int>();
                // Returns an object whose ToString is the joined list of checked item values.
                object temp = checkedComboBoxControlGroups.Properties.GetCheckedItems();
                // An empty string means no group is checked. Splitting it would give one empty
                // token.
                if (!temp.ToString().Equals(String.Empty))
                {
                    // For example, with groups 3 and 7 checked the text is "3, 7". Splitting gives
                    // "3" and " 7", and trimming turns them into 3 and 7.
                    string[] selectedCodes = temp.ToString().Split(',');
                    foreach (String idCode in selectedCodes)
                    {
                        // The -1 is only an initial value, because TryParse always overwrites it.
                        // A token such as "abc" fails to parse and is skipped.
                        int intIdCode = -1;
                        // Trim is needed because the joined values may carry spaces after each
                        // comma.
                        if (int.TryParse(idCode.Trim(), out intIdCode))
                        {
                            selectedGroups.Add(intIdCode);
                        }
                    }
                }

                return selectedGroups;
            }
        }
        /// <summary>
        /// Returns an empty string when nothing is selected, which the export methods treat as PDF.
        /// </summary>
        public string FileReportFormat
        {
            get
            {
                // The lookup Text is the display member, which equals the extension, so a picked
                // "rtf" comes back as "rtf". A null EditValue gives "".
                return lueFormatFile.EditValue == null ? "" : lueFormatFile.Text;
            }
        }

        /// <summary>
        /// Only checks matching items. Items not in the list keep their current state.
        /// </summary>
        public void CheckTypesOfReports(List<int> types)
        {
            // Each item value, 0 to 5, is converted and looked up in types. For example, a list
            // holding 3 checks only item 3, and duplicates in the list make no difference.
            foreach (CheckedListBoxItem item in checkedListBoxControlReportTypes.Items)
            {
                if (types.Contains(Convert.ToInt32(item.Value))) item.CheckState = CheckState.Checked;
            }
        }
        /// <summary>
        /// Like CheckTypesOfReports, for groups matched by ID. Items not in the list keep their
        /// current state.
        /// </summary>
        public void CheckGroups(List<int> groups)
        {
            // Item values are the group IDs from FillGroups. IDs in the list with no matching item
            // are ignored.
            foreach (CheckedListBoxItem item in checkedComboBoxControlGroups.Properties.Items)
            {
                if (groups.Contains(Convert.ToInt32(item.Value))) item.CheckState = CheckState.Checked;
            }
        }
        /// <summary>
        /// Puts every group in the same state. True checks all, false clears all.
        /// </summary>
        public void SelectUnselectGroups(bool selectedFlag)
        {
            // For example, passing false leaves every group unchecked, so SelectedGroups then
            // returns an empty list.
            foreach (CheckedListBoxItem item in checkedComboBoxControlGroups.Properties.Items)
            {
                item.CheckState = selectedFlag ? CheckState.Checked : CheckState.Unchecked;
            }
        }
        /// <summary>
        /// When the index actually changes, SelectedIndexChanged fires and updates the e-mail box.
        /// </summary>
        public void CheckReportOptions(int reportOption)
        {
            // For example, moving from option 2 to 0 raises the change event, which disables and
            // clears the e-mail box. Setting the index that is already selected raises nothing.
            radioGroupOptions.SelectedIndex = reportOption;
        }

        /// <summary>
        /// Collects the report controls first and removes them afterwards. Removing items from
        /// Controls while enumerating it would invalidate the enumerator.
        /// </summary>
        public void RemoveAllControlsFromTab()
        {
            // Collects the controls to remove during the scan. The removal happens afterwards.
            List<Control> reportControlItems = new List<Control>();
            // Iteracja przez wszystkie kontrolki wewnatrz LayoutControl1
            foreach (var currControl in layoutControl1.Controls)
            {
                // The else-if chain queues each matching control exactly once, at its first
                // matching type out of the seven checked. Controls of any other type stay in
                // layoutControl1.
                if (currControl is WorkHistoryDaysListControl)
                {
                    WorkHistoryDaysListControl currMasterControl = (currControl as WorkHistoryDaysListControl);
                    reportControlItems.Add(currMasterControl);
                }
                else if (currControl is WorkHistoryDaysDetailsControl)
                {
                    WorkHistoryDaysDetailsControl currMasterControl = (currControl as WorkHistoryDaysDetailsControl);
                    reportControlItems.Add(currMasterControl);
                }
                else if (currControl is WorkHistoryAttTypeSumsControl)
                {
                    WorkHistoryAttTypeSumsControl currMasterControl = (currControl as WorkHistoryAttTypeSumsControl);
                    reportControlItems.Add(currMasterControl);
                }
                else if (currControl is WorkHistoryDiscrepanciesControl)
                {
                    WorkHistoryDiscrepanciesControl currMasterControl = currControl as WorkHistoryDiscrepanciesControl;
                    reportControlItems.Add(currMasterControl);
                }
                else if (currControl is EmployeeLeaveListView)
                {
                    EmployeeLeaveListView currMasterControl = currControl as EmployeeLeaveListView;
                    reportControlItems.Add(currMasterControl);
                }
                else if (currControl is TotalSumsBottomContainer)
                {
                    TotalSumsBottomContainer currMasterControl = (currControl as TotalSumsBottomContainer);
                    reportControlItems.Add(currMasterControl);
                }
                else if (currControl is WorkPeriodTotalSumsControl)
                {
                    WorkPeriodTotalSumsControl currMasterControl = (currControl as WorkPeriodTotalSumsControl);
                    reportControlItems.Add(currMasterControl);
                }
            }
            // BeginUpdate and EndUpdate group the removals into a single relayout.
            layoutControl1.BeginUpdate();
            foreach (Control controlCurr in reportControlItems)
            {
                // Controls.Remove only detaches a control from layoutControl1. It does not dispose
                // it.
                layoutControl1.Controls.Remove(controlCurr);
            }
            layoutControl1.EndUpdate();
        }

        public void FillReportListOfDays(TaWorkHistoryWrapper output)
        {
        }

        public IPrintable ReportListOfDaysGridControl
        {
            get
            {
                return null;
            }
        }

        public void AddReportToSource(TaWorkHistoryWrapper taWorkHistoryWrapper)
        {
        }

        public void SetReportOptionSendReportViaEmail(bool p)
        {
            // Sets the box directly, without checking which option is selected, so it can check
            // the box even while the box is disabled.
            chxSendReportAsEmailAttachment.EditValue = p;
        }

        public void ClearReportDocumentViewer()
        {
            // Delegates to the preview control, which decides what clearing means for
            // documentViewer1.
            reportPreviewCtrl.CrealPrintPreview();
        }

        /// <summary>
        /// Builds the per-employee day-list report and returns its pages. Pages are only filled
        /// after CreateDocument has run.
        /// </summary>
        public PageList CreateWorkHistoryDaysListReport(TaWorkHistoryWrapper dataSource, string operatorLogin, Dictionary<string, string> languagePack)
        {

            // The header shows the range as "(start - end)", both dates in yyyy-MM-dd form.
            string dateRangeStr = String.Format("({0} - {1})",
                dataSource.DateRangeStart.ToString("yyyy-MM-dd"),
                dataSource.DateRangeEnd.ToString("yyyy-MM-dd"));
            // The employee label is "LastName FirstName [RcpId]".
            string empIdStr = String.Format("{0} {1} [{2}]",
                dataSource.TaEmployee.EmployeeLastName,
                dataSource.TaEmployee.EmployeeFirstName,
                dataSource.TaEmployee.RcpId);
            // The report receives the day items, the bottom sums, both header strings, the
            // operator login and the language pack. For example, last name A, first name B and
            // RcpId 17 give the label "A B [17]".
            var reportMaster = new WorkHistoryDaysListMasterReport(dataSource.DaysListViewItems,
                dataSource.BottomSumsItems, empIdStr, dateRangeStr, operatorLogin, languagePack);
            // CreateDocument must run before Pages is read, because Pages only holds what this
            // call generates.
            reportMaster.CreateDocument();
            return reportMaster.Pages;
        }

        /// <summary>
        /// Builds the detailed day list and returns its pages. Any exception is swallowed, and the
        /// caller then gets the PageList created at the end instead of the report pages.
        /// </summary>
        public PageList WorkHistoryDaysListDetailsAllInOneReport(List<TaWorkHistoryWrapper> dataSource, string operatorLogin, Dictionary<string, string> languagePack)
        {
            try
            {
                // A new report is built on every call, and SetSource has to come before
                // CreateDocument so that the pages contain the data.
                var reportMaster = new WorkHistoryDaysListDetailsAllInOneReport();
                reportMaster.SetSource(dataSource, operatorLogin, languagePack);
                reportMaster.CreateDocument();
                return reportMaster.Pages;
            }
            catch (Exception)
            {
            }
            return new PageList(null);
        }

        /// <summary>
        /// Shows the detailed day list in the preview. Errors are shown in a message box and are
        /// not passed on to the caller.
        /// </summary>
        public void WorkHistoryDaysListDetailsAllInOneReportShow(List<TaWorkHistoryWrapper> dataSource, string operatorLogin, Dictionary<string, string> languagePack)
        {
            try
            {
                // The viewer is assigned after SetSource. If SetSource throws, the previous
                // preview stays visible. If CreateDocument throws, the viewer already points at
                // the new report.
                var reportMaster = new WorkHistoryDaysListDetailsAllInOneReport();
                reportMaster.SetSource(dataSource, operatorLogin, languagePack);
                this.reportPreviewCtrl.documentViewer1.DocumentSource =
                reportMaster;
                reportMaster.CreateDocument();
            }
            catch (Exception e)
            {
                // Only the exception message is shown. The stack trace and inner exceptions are
                // not displayed, and the method returns normally.
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Preview counterpart of the day-list export, with the same message-box error handling.
        /// </summary>
        public void WorkHistoryDaysListReportAllInOneShow(List<TaWorkHistoryWrapper> dataSource, string operatorLogin, Dictionary<string, string> languagePack)
        {
            try
            {
                // Same order as the detailed preview: fill the new report, hand it to the viewer,
                // then generate its pages.
                var reportMaster = new WorkHistoryDaysListAllInOneReport();
                reportMaster.SetSource(dataSource, operatorLogin, languagePack);
                this.reportPreviewCtrl.documentViewer1.DocumentSource =
                reportMaster;
                reportMaster.CreateDocument();
            }
            catch (Exception e)
            {
                // The error is reported in a message box and the method returns normally.
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Preview of attendance-type sums, with the same message-box error handling.
        /// </summary>
        public void WorkHistoryAttTypeSumsReportShow(List<TaWorkHistoryWrapper> dataSource, string operatorLogin, Dictionary<string, string> languagePack)
        {
            try
            {
                // Attendance-type sums follow the same create, fill, assign and generate sequence.
                var reportMaster = new WorkHistoryAttTypeSumsAllInOneReport();
                reportMaster.SetSource(dataSource, operatorLogin, languagePack);
                this.reportPreviewCtrl.documentViewer1.DocumentSource =
                reportMaster;
                reportMaster.CreateDocument();
            }
            catch (Exception e)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Preview of the discrepancies report, with the same message-box error handling.
        /// </summary>
        public void WorkHistoryDiscrepanciesReportShow(List<TaWorkHistoryWrapper> dataSource, string operatorLogin, Dictionary<string, string> languagePack)
        {
            try
            {
                // The discrepancies report uses the same sequence. Each call replaces the viewer's
                // document.
                var reportMaster = new WorkHistoryDiscrepanciesAllInOneReport();
                reportMaster.SetSource(dataSource, operatorLogin, languagePack);
                this.reportPreviewCtrl.documentViewer1.DocumentSource =
                reportMaster;
                reportMaster.CreateDocument();
            }
            catch (Exception e)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Preview of work-period totals, with the same message-box error handling.
        /// </summary>
        public void WorkPeriodTotalSumsReportShow(List<TaWorkHistoryWrapper> dataSource, string operatorLogin, Dictionary<string, string> languagePack)
        {
            try
            {
                // Work-period totals follow the same sequence, so an exception in any step ends up
                // in the message box below.
                var reportMaster = new WorkPeriodTotalSumsAllInOneReport();
                reportMaster.SetSource(dataSource, operatorLogin, languagePack);
                this.reportPreviewCtrl.documentViewer1.DocumentSource =
                reportMaster;
                reportMaster.CreateDocument();
            }
            catch (Exception e)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Message);
            }

        }
        /// <summary>
        /// Preview of leave data for the given date range, with the same message-box error
        /// handling.
        /// </summary>
        public void EmployeeLeaveReportShow(List<List<EmployeeLeave>> dataSource, EmployeeWorkHistoryDateRange dataRange, string operatorLogin, Dictionary<string, string> languagePack)
        {
            try
            {
                var reportMaster = new EmployeeLeaveReportAllInOne();
                // Unlike the work-history previews, this report also takes the date range, next to
                // the list of per-employee leave lists.
                reportMaster.SetSource(dataSource, dataRange, operatorLogin, languagePack);
                this.reportPreviewCtrl.documentViewer1.DocumentSource =
                reportMaster;
                reportMaster.CreateDocument();
            }
            catch (Exception e)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Exports the combined day-list report to one file. The format comes from
        /// FileReportFormat: "xls" and "rtf" match case-sensitively, and any other value, including
        /// an empty one, produces PDF. The using block disposes the report after export.
        /// </summary>
        public List<string> WorkHistoryDaysListReportAllInOneExport(List<TaWorkHistoryWrapper> dataSource, string operatorLogin, Dictionary<string, string> languagePack, string finallyFileName)
        {
            // On every path that returns, the list holds exactly one entry, finallyFileName,
            // whether or not the export succeeded.
            List<string> selectedEmpFileNames = new List<string>();
            try
            {
                // The using block disposes the report even when the export throws. The exception
                // then reaches the catch below after disposal.
                using (WorkHistoryDaysListAllInOneReport reportMaster = new WorkHistoryDaysListAllInOneReport())
                {
                    reportMaster.SetSource(dataSource, operatorLogin, languagePack);
                    // FileReportFormat is read at export time, so the picker's current value
                    // decides the format. For example, "xlsx" matches neither case and falls to
                    // the PDF branch.
                    switch (FileReportFormat)
                    {
                        case "xls":
                            // The XLS and RTF exports use the report's default options and write
                            // to finallyFileName as passed. The file name extension is not
                            // adjusted to the format.
                            reportMaster.ExportToXls(finallyFileName);
                            break;
                        case "rtf":
                            reportMaster.ExportToRtf(finallyFileName);
                            break;
                        default:
                            // The PDF branch writes a PDF/A-2b file with fixed document metadata.
                            // These option settings are the same in every export method of this
                            // view.
                            PdfExportOptions pdfOptions = reportMaster.ExportOptions.Pdf;
                            // The PDF options object belongs to the report. It is changed in place
                            // and then passed to ExportToPdf.
                            pdfOptions.ConvertImagesToJpeg = false;
                            pdfOptions.ImageQuality = DevExpress.XtraPrinting.PdfJpegImageQuality.Medium;
                            // Requests PDF/A-2b conformance for the output file.
                            pdfOptions.PdfACompatibility = PdfACompatibility.PdfA2b;
                            pdfOptions.DocumentOptions.Application = "RCPMaster3";
                            pdfOptions.DocumentOptions.Author = "RCPMaster3";
                            pdfOptions.DocumentOptions.Keywords = "RCPMaster3";
                            // Subject and Title are fixed strings and do not come from the report
                            // or its data.
                            pdfOptions.DocumentOptions.Subject = "Document Subject";
                            pdfOptions.DocumentOptions.Title = "Document Title";
                            reportMaster.ExportToPdf(finallyFileName, pdfOptions);
                            break;
                    }

                }
            }
            catch (Exception e)
            {
                // After the message box, finally still adds the file name, so the caller cannot
                // tell a failed export from the return value.
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Message);
            }
            finally
            {
                // The file name is added in finally. The returned list therefore always holds it,
                // even when the export threw and the error was only shown in a message box.
                selectedEmpFileNames.Add(finallyFileName);
            }
            return selectedEmpFileNames;


        }
        /// <summary>
        /// Same export flow as the day-list export, for the detailed day list. The name is always
        /// returned, and errors go to a message box.
        /// </summary>
        public List<string> WorkHistoryDaysListDetailsAllInOneReportExport(List<TaWorkHistoryWrapper> dataSource, string operatorLogin, Dictionary<string, string> languagePack, string finallyFileName)
        {
            List<string> selectedEmpFileNames = new List<string>();
            try
            {
                // Disposes the detailed report once the export finishes or throws.
                using (WorkHistoryDaysListDetailsAllInOneReport reportMaster = new WorkHistoryDaysListDetailsAllInOneReport())
                {
                    reportMaster.SetSource(dataSource, operatorLogin, languagePack);
                    // Same case-sensitive format switch as the other exports, so an empty format
                    // writes PDF.
                    switch (FileReportFormat)
                    {
                        case "xls":
                            reportMaster.ExportToXls(finallyFileName);
                            break;
                        case "rtf":
                            reportMaster.ExportToRtf(finallyFileName);
                            break;
                        default:
                            // Same PDF settings as the day-list export, applied to this report's
                            // own option object.
                            PdfExportOptions pdfOptions = reportMaster.ExportOptions.Pdf;
                            pdfOptions.ConvertImagesToJpeg = false;
                            pdfOptions.ImageQuality = DevExpress.XtraPrinting.PdfJpegImageQuality.Medium;
                            pdfOptions.PdfACompatibility = PdfACompatibility.PdfA2b;
                            pdfOptions.DocumentOptions.Application = "RCPMaster3";
                            pdfOptions.DocumentOptions.Author = "RCPMaster3";
                            pdfOptions.DocumentOptions.Keywords = "RCPMaster3";
                            pdfOptions.DocumentOptions.Subject = "Document Subject";
                            pdfOptions.DocumentOptions.Title = "Document Title";
                            reportMaster.ExportToPdf(finallyFileName, pdfOptions);
                            break;
                    }

                }
            }
            catch (Exception e)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Message);
            }
            finally
            {
                // Added on success and on failure alike.
                selectedEmpFileNames.Add(finallyFileName);
            }
            return selectedEmpFileNames;

        }
        /// <summary>
        /// Same export flow, for attendance-type sums.
        /// </summary>
        public List<string> WorkHistoryAttTypeSumsReportExport(List<TaWorkHistoryWrapper> dataSource, string operatorLogin, Dictionary<string, string> languagePack, string finallyFileName)
        {
            List<string> selectedEmpFileNames = new List<string>();
            try
            {
                // A new report instance per export call, filled from the same arguments as the
                // preview version.
                using (WorkHistoryAttTypeSumsAllInOneReport reportMaster = new WorkHistoryAttTypeSumsAllInOneReport())
                {
                    reportMaster.SetSource(dataSource, operatorLogin, languagePack);
                    // The format comes from the picker at the moment of the call.
                    switch (FileReportFormat)
                    {
                        case "xls":
                            reportMaster.ExportToXls(finallyFileName);
                            break;
                        case "rtf":
                            reportMaster.ExportToRtf(finallyFileName);
                            break;
                        default:
                            PdfExportOptions pdfOptions = reportMaster.ExportOptions.Pdf;
                            pdfOptions.ConvertImagesToJpeg = false;
                            pdfOptions.ImageQuality = DevExpress.XtraPrinting.PdfJpegImageQuality.Medium;
                            pdfOptions.PdfACompatibility = PdfACompatibility.PdfA2b;
                            pdfOptions.DocumentOptions.Application = "RCPMaster3";
                            pdfOptions.DocumentOptions.Author = "RCPMaster3";
                            pdfOptions.DocumentOptions.Keywords = "RCPMaster3";
                            pdfOptions.DocumentOptions.Subject = "Document Subject";
                            pdfOptions.DocumentOptions.Title = "Document Title";
                            reportMaster.ExportToPdf(finallyFileName, pdfOptions);
                            break;
                    }

                }
            }
            catch (Exception e)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Message);
            }
            finally
            {
                selectedEmpFileNames.Add(finallyFileName);
            }
            return selectedEmpFileNames;


        }
        /// <summary>
        /// Same export flow, for the discrepancies report.
        /// </summary>
        public List<string> WorkHistoryDiscrepanciesReportExport(List<TaWorkHistoryWrapper> dataSource, string operatorLogin, Dictionary<string, string> languagePack, string finallyFileName)
        {
            List<string> selectedEmpFileNames = new List<string>();
            try
            {
                // The discrepancies report is created, filled and disposed within one export call.
                using (WorkHistoryDiscrepanciesAllInOneReport reportMaster = new WorkHistoryDiscrepanciesAllInOneReport())
                {
                    reportMaster.SetSource(dataSource, operatorLogin, languagePack);
                    // Any value other than "xls" or "rtf" writes PDF, the same as in the other
                    // exports.
                    switch (FileReportFormat)
                    {
                        case "xls":
                            reportMaster.ExportToXls(finallyFileName);
                            break;
                        case "rtf":
                            reportMaster.ExportToRtf(finallyFileName);
                            break;
                        default:
                            PdfExportOptions pdfOptions = reportMaster.ExportOptions.Pdf;
                            pdfOptions.ConvertImagesToJpeg = false;
                            pdfOptions.ImageQuality = DevExpress.XtraPrinting.PdfJpegImageQuality.Medium;
                            pdfOptions.PdfACompatibility = PdfACompatibility.PdfA2b;
                            pdfOptions.DocumentOptions.Application = "RCPMaster3";
                            pdfOptions.DocumentOptions.Author = "RCPMaster3";
                            pdfOptions.DocumentOptions.Keywords = "RCPMaster3";
                            pdfOptions.DocumentOptions.Subject = "Document Subject";
                            pdfOptions.DocumentOptions.Title = "Document Title";
                            reportMaster.ExportToPdf(finallyFileName, pdfOptions);
                            break;
                    }

                }
            }
            catch (Exception e)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Message);
            }
            finally
            {
                selectedEmpFileNames.Add(finallyFileName);
            }
            return selectedEmpFileNames;

        }
        /// <summary>
        /// Same export flow, for work-period totals.
        /// </summary>
        public List<string> WorkPeriodTotalSumsReportExport(List<TaWorkHistoryWrapper> dataSource, string operatorLogin, Dictionary<string, string> languagePack, string finallyFileName)
        {
            List<string> selectedEmpFileNames = new List<string>();
            try
            {
                // Work-period totals use the same using, switch and finally structure.
                using (WorkPeriodTotalSumsAllInOneReport reportMaster = new WorkPeriodTotalSumsAllInOneReport())
                {
                    reportMaster.SetSource(dataSource, operatorLogin, languagePack);
                    // Same format choice as the other exports.
                    switch (FileReportFormat)
                    {
                        case "xls":
                            reportMaster.ExportToXls(finallyFileName);
                            break;
                        case "rtf":
                            reportMaster.ExportToRtf(finallyFileName);
                            break;
                        default:
                            PdfExportOptions pdfOptions = reportMaster.ExportOptions.Pdf;
                            pdfOptions.ConvertImagesToJpeg = false;
                            pdfOptions.ImageQuality = DevExpress.XtraPrinting.PdfJpegImageQuality.Medium;
                            pdfOptions.PdfACompatibility = PdfACompatibility.PdfA2b;
                            pdfOptions.DocumentOptions.Application = "RCPMaster3";
                            pdfOptions.DocumentOptions.Author = "RCPMaster3";
                            pdfOptions.DocumentOptions.Keywords = "RCPMaster3";
                            pdfOptions.DocumentOptions.Subject = "Document Subject";
                            pdfOptions.DocumentOptions.Title = "Document Title";
                            reportMaster.ExportToPdf(finallyFileName, pdfOptions);
                            break;
                    }

                }
            }
            catch (Exception e)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Message);
            }
            finally
            {
                selectedEmpFileNames.Add(finallyFileName);
            }
            return selectedEmpFileNames;

        }
        /// <summary>
        /// Same export flow, for leave data. Each inner list is passed to the report together with
        /// the date range.
        /// </summary>
        public List<string> EmployeeLeaveReportExport(List<List<EmployeeLeave>> dataSource, EmployeeWorkHistoryDateRange dataRange, string operatorLogin, Dictionary<string, string> languagePack, string finallyFileName)
        {
            List<string> selectedEmpFileNames = new List<string>();
            try
            {
                // The leave report is disposed when the using block ends, after the file is
                // written or the export throws.
                using (EmployeeLeaveReportAllInOne reportMaster = new EmployeeLeaveReportAllInOne())
                {
                    // The date range is passed along with the leave lists, matching
                    // EmployeeLeaveReportShow.
                    reportMaster.SetSource(dataSource, dataRange, operatorLogin, languagePack);
                    switch (FileReportFormat)
                    {
                        case "xls":
                            reportMaster.ExportToXls(finallyFileName);
                            break;
                        case "rtf":
                            reportMaster.ExportToRtf(finallyFileName);
                            break;
                        default:
                            PdfExportOptions pdfOptions = reportMaster.ExportOptions.Pdf;
                            pdfOptions.ConvertImagesToJpeg = false;
                            pdfOptions.ImageQuality = DevExpress.XtraPrinting.PdfJpegImageQuality.Medium;
                            pdfOptions.PdfACompatibility = PdfACompatibility.PdfA2b;
                            pdfOptions.DocumentOptions.Application = "RCPMaster3";
                            pdfOptions.DocumentOptions.Author = "RCPMaster3";
                            pdfOptions.DocumentOptions.Keywords = "RCPMaster3";
                            pdfOptions.DocumentOptions.Subject = "Document Subject";
                            pdfOptions.DocumentOptions.Title = "Document Title";
                            reportMaster.ExportToPdf(finallyFileName, pdfOptions);
                            break;
                    }

                }
            }
            catch (Exception e)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Message);
            }
            finally
            {
                selectedEmpFileNames.Add(finallyFileName);
            }
            return selectedEmpFileNames;
        }

        /// <summary>
        /// Same header formats as the day-list report, built from separate name and ID arguments.
        /// </summary>
        public PageList CreateEmployeeLeaveReport(List<EmployeeLeave> dataSource, EmployeeWorkHistoryDateRange dataRange, string employeeLastName, string employeeFirstName, string employeeRcpId, string operatorLogin, Dictionary<string, string> languagePack)
        {
            // Builds the same "(start - end)" header from dataRange.Start and dataRange.End, both
            // in yyyy-MM-dd form.
            string dateRangeStr = String.Format("({0} - {1})",
                dataRange.Start.ToString("yyyy-MM-dd"),
                dataRange.End.ToString("yyyy-MM-dd"));
            string empIdStr = String.Format("{0} {1} [{2}]",
                employeeLastName,
                employeeFirstName,
                employeeRcpId);
            // Takes one employee's leave list, not the list of lists used by the all-in-one leave
            // report.
            var reportMaster = new EmployeeLeaveMasterReport(dataSource,
                empIdStr, dateRangeStr, operatorLogin, languagePack);

            // Pages are read right after CreateDocument, as in CreateWorkHistoryDaysListReport.
            reportMaster.CreateDocument();
            return reportMaster.Pages;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Clears View controls.
        /// </summary>
        public override void ClearControls()
        {
        }
        #endregion

        public void OnTestCommand()
        {
        }
        /// <summary>
        /// With no handler attached, the click does nothing.
        /// </summary>
        public void OnGenerateReport()
        {
            EventsHandler?.OnGenerateReport();
        }

        public void OnGenerateReportToFile()
        {
            // Forwards the file-button click. The export itself is triggered from the handler
            // side.
            EventsHandler?.OnGenerateReportToFile();
        }
        public void OnSelectUnSelectGroups()
        {
            // The view keeps no toggle state. The true or false for SelectUnselectGroups has to
            // come from the handler side.
            EventsHandler?.OnSelectUnSelectGroups();
        }
        #region Events handlers

        private void btnGenerateReports_Click(object sender, System.EventArgs e)
        {
            // The preview button click is routed through OnGenerateReport, so the handler sees
            // clicks and direct calls the same way.
            OnGenerateReport();
        }

        private void radioBtnMonth_CheckedChanged(object sender, System.EventArgs e)
        {
            // Switching modes raises CheckedChanged on both radio buttons, so SetDateRange may run
            // twice, with the same result each time.
            SetDateRange();
        }

        private void radioBtnDateRange_CheckedChanged(object sender, System.EventArgs e)
        {
            // Reacts to the range button too, so the editors also update when the change starts
            // from the range side.
            SetDateRange();
        }
        /// <summary>
        /// Enables only the editors of the active mode, so the inactive mode's values cannot be
        /// edited.
        /// </summary>
        private void SetDateRange()
        {
            // For example, in month mode both range date editors are disabled and the year and
            // month editors are enabled. With neither radio button checked, the reverse holds.
            dateEditDateRangeFrom.Enabled = !radioBtnMonth.Checked;
            dateEditDateRangeTo.Enabled = !radioBtnMonth.Checked;
            spinEditYear.Enabled = radioBtnMonth.Checked;
            lueDateRangeMonth.Enabled = radioBtnMonth.Checked;
        }
        /// <summary>
        /// Loads both modes at once. Year and month come from `from`, and the range editors get
        /// both dates. Setting the radio buttons raises CheckedChanged, which enables the matching
        /// editors.
        /// </summary>
        public void SetDateRange(bool isMonth, DateTime from, DateTime to)
        {
            radioBtnMonth.Checked = isMonth;
            radioBtnDateRange.Checked = !isMonth;
            // The year goes in as an int. SpinEdit's designer limits of 1999 to 2099 are not
            // checked here.
            spinEditYear.EditValue = from.Year;
            // from.Month is an int from 1 to 12, which matches the id values of the month lookup.
            lueDateRangeMonth.EditValue = from.Month;
            // The range editors get both dates even in month mode, so switching to range mode
            // later shows them already filled.
            dateEditDateRangeFrom.EditValue = from;
            dateEditDateRangeTo.EditValue = to;
        }
        /// <summary>
        /// Reacts only to the glyph button. Cancelling the dialog keeps the current path.
        /// </summary>
        private void btnEditDestinationPath_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Glyph)
            {
                // A new dialog is created on each click, and no starting folder is set.
                var folderOpen = new FolderBrowserDialog();
                DialogResult result = folderOpen.ShowDialog();
                if (result == DialogResult.OK)
                {

                    // The chosen folder replaces any text typed into the editor.
                    btnEditDestinationPath.EditValue = folderOpen.SelectedPath;
                }
            }
        }

        private void btnGenerateReportToFile_Click(object sender, System.EventArgs e)
        {
            // Only forwards the click, like the other button handlers.
            OnGenerateReportToFile();
        }

        private void btnSelectUnselectAllGroups_Click(object sender, System.EventArgs e)
        {
            // Forwards the click. The view itself does not decide whether groups are checked or
            // cleared.
            OnSelectUnSelectGroups();
        }

        /// <summary>
        /// Checking one report type unchecks every other item, so at most one type is ever checked.
        /// Each SetItemChecked(i, false) raises this handler again with an unchecked state. The
        /// early return then stops it, so the loop does not recurse.
        /// </summary>
        private void checkedListBoxControlReportTypes_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            // Only a transition to Checked clears the other items. Unchecking the current item
            // leaves the list with nothing checked.
            if (e.State != CheckState.Checked) return;
            // For example, checking item 1 while item 4 is checked unchecks item 4, leaving item 1
            // as the only checked type.
            if (sender is CheckedListBoxControl control)
                for (int i = 0; i < control.ItemCount; i++)
                    if (i != e.Index)
                        control.SetItemChecked(i, false);
        }

        /// <summary>
        /// Sending by e-mail is offered only for the per-employee option, index 2. Any other option
        /// clears the box so the flag does not carry over.
        /// </summary>
        private void radioGroupOptions_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // For example, selecting index 2 enables the box and keeps its value. Selecting 0 or 1
            // disables it and clears it on the next line.
            chxSendReportAsEmailAttachment.Enabled = radioGroupOptions.SelectedIndex.Equals(2);
            if (!radioGroupOptions.SelectedIndex.Equals(2)) chxSendReportAsEmailAttachment.Checked = false;
        }

        /// <summary>
        /// Setting EditValue in the designer does not raise SelectedIndexChanged, so the handler is
        /// run once here to match the e-mail box to the initial option. The handler ignores both
        /// arguments, so passing null is fine.
        /// </summary>
        private void ReportsCreatorView_Load(object sender, System.EventArgs e)
        {
            this.radioGroupOptions_SelectedIndexChanged(null, null);
        }

        #endregion
        #region Variables
        /// <summary>
        /// Created in InitializeComponent. All preview and export calls reach documentViewer1
        /// through this field.
        /// </summary>
        public ReportPreviewCtrl reportPreviewCtrl;

        #endregion
    }
}
