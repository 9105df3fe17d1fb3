using System.Windows.Forms;
using Dratara.Rcp.Presentation.WindowsForms.Views.Standard.WorkHistoryAttendances;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    partial class EmployeeAbsenceDayDetailsView
    {
        /// <summary> 
        /// Required designer variable.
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
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmployeeAbsenceDayDetailsView));
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupCalendar = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemAbsenceCalendar = new DevExpress.XtraLayout.LayoutControlItem();
            this.absenceDayDetailsControl = new Dratara.Rcp.Presentation.WindowsForms.Views.EmployeeAbsenceDayDetailsControl();
            this.groupTimeAttendance = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.tabAttendance = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.workHistoryAttendancesContainer1 = new Dratara.Rcp.Presentation.WindowsForms.Views.Standard.WorkHistoryAttendances.WorkHistoryAttendancesContainer();
            this.tabEventLog = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.EventLogEntryListControl = new EventLogEntryListView();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.eventLogEntryDetailsView1 = new EventLogEntryDetailsView();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)this.layoutControl1).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCalendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAbsenceCalendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTimeAttendance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabAttendance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabEventLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            this.SuspendLayout();
            //
            // layoutControl1
            //
            this.layoutControl1.AllowCustomizationMenu = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.eventLogEntryDetailsView1);
            this.layoutControl1.Controls.Add(this.workHistoryAttendancesContainer1);
            this.layoutControl1.Controls.Add(this.absenceDayDetailsControl);
            this.layoutControl1.Controls.Add(this.EventLogEntryListControl);
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(647, 284, 250, 350);
            // 
            // layoutControl1.OptionsView
            // 
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(1277, 812);
            this.layoutControl1.Controls.SetChildIndex(this.EventLogEntryListControl, 0);
            this.layoutControl1.Controls.SetChildIndex(this.absenceDayDetailsControl, 0);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            this.layoutControl1.Controls.SetChildIndex(this.workHistoryAttendancesContainer1, 0);
            this.layoutControl1.Controls.SetChildIndex(this.eventLogEntryDetailsView1, 0);
            //
            // layoutControlGroup1
            //
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.groupCalendar,
            this.groupTimeAttendance,
            this.splitterItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1277, 812);
            this.layoutControlGroup1.Text = "Root";
            //
            // emptySpaceItem1
            //
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 800);
            this.emptySpaceItem1.Size = new System.Drawing.Size(1041, 12);
            //
            // DetailControlToolbar
            //
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.DetailControlToolbar.EditButtonGlyph = global::Dratara.Rcp.Presentation.WindowsForms.Properties.Resources.calendar_type_16x16;
            this.DetailControlToolbar.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.DetailControlToolbar.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.DetailControlToolbar.Location = new System.Drawing.Point(2, 3);
            this.DetailControlToolbar.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.DetailControlToolbar.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.DetailControlToolbar.Size = new System.Drawing.Size(1273, 27);
            //
            // layoutControlItemToolbar
            //
            this.layoutControlItemToolbar.Location = new System.Drawing.Point(0, 1);
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(1277, 31);
            //
            // lblError
            //
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblError.Appearance.Image")));
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Size = new System.Drawing.Size(1277, 20);
            //
            // emptySpaceItem2
            //
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(1, 1);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(1, 1);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.emptySpaceItem2.Size = new System.Drawing.Size(1277, 1);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            //
            // groupCalendar
            //
            this.groupCalendar.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupCalendar.AppearanceGroup.Options.UseFont = true;
            this.groupCalendar.CustomizationFormText = "groupCalendar";
            this.groupCalendar.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemAbsenceCalendar});
            this.groupCalendar.Location = new System.Drawing.Point(1041, 32);
            this.groupCalendar.Name = "groupCalendar";
            this.groupCalendar.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupCalendar.Size = new System.Drawing.Size(236, 780);
            this.groupCalendar.Text = "groupCalendar";
            //
            // itemAbsenceCalendar
            //
            this.itemAbsenceCalendar.Control = this.absenceDayDetailsControl;
            this.itemAbsenceCalendar.CustomizationFormText = "itemAbsenceCalendar";
            this.itemAbsenceCalendar.Location = new System.Drawing.Point(0, 0);
            this.itemAbsenceCalendar.Name = "itemAbsenceCalendar";
            this.itemAbsenceCalendar.Size = new System.Drawing.Size(230, 755);
            this.itemAbsenceCalendar.Text = "itemAbsenceCalendar";
            this.itemAbsenceCalendar.TextSize = new System.Drawing.Size(0, 0);
            this.itemAbsenceCalendar.TextToControlDistance = 0;
            this.itemAbsenceCalendar.TextVisible = false;
            //
            // absenceDayDetailsControl
            //
            this.controlIdExtender.SetControlId(this.absenceDayDetailsControl, null);
            this.absenceDayDetailsControl.Location = new System.Drawing.Point(1046, 56);
            this.absenceDayDetailsControl.Name = "absenceDayDetailsControl";
            this.absenceDayDetailsControl.Size = new System.Drawing.Size(226, 751);
            this.absenceDayDetailsControl.TabIndex = 4;
            //
            // groupTimeAttendance
            //
            this.groupTimeAttendance.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupTimeAttendance.AppearanceGroup.Options.UseFont = true;
            this.groupTimeAttendance.AppearanceGroup.Options.UseForeColor = true;
            this.groupTimeAttendance.CustomizationFormText = "groupTimeAttendance";
            this.groupTimeAttendance.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1});
            this.groupTimeAttendance.Location = new System.Drawing.Point(0, 32);
            this.groupTimeAttendance.Name = "groupTimeAttendance";
            this.groupTimeAttendance.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupTimeAttendance.Size = new System.Drawing.Size(1036, 768);
            this.groupTimeAttendance.Text = "groupTimeAttendance";
            this.groupTimeAttendance.TextVisible = false;
            //
            // tabbedControlGroup1
            //
            this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.tabbedControlGroup1.SelectedTabPage = this.tabAttendance;
            this.tabbedControlGroup1.SelectedTabPageIndex = 0;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(1030, 762);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabAttendance,
            this.tabEventLog});
            this.tabbedControlGroup1.Text = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.tabbedControlGroup1_SelectedPageChanged);
            //
            // tabAttendance
            //
            this.tabAttendance.CustomizationFormText = "Attendances";
            this.tabAttendance.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.tabAttendance.Location = new System.Drawing.Point(0, 0);
            this.tabAttendance.Name = "tabAttendance";
            this.tabAttendance.Size = new System.Drawing.Size(1022, 732);
            this.tabAttendance.Text = "Attendances";
            //
            // layoutControlItem2
            //
            this.layoutControlItem2.Control = this.workHistoryAttendancesContainer1;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1022, 732);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            //
            // workHistoryAttendancesContainer1
            //
            this.controlIdExtender.SetControlId(this.workHistoryAttendancesContainer1, null);
            this.workHistoryAttendancesContainer1.Location = new System.Drawing.Point(9, 63);
            this.workHistoryAttendancesContainer1.Name = "workHistoryAttendancesContainer1";
            this.workHistoryAttendancesContainer1.Size = new System.Drawing.Size(1018, 728);
            this.workHistoryAttendancesContainer1.TabIndex = 6;
            //
            // tabEventLog
            //
            this.tabEventLog.CustomizationFormText = "Event log";
            this.tabEventLog.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlGroup2});
            this.tabEventLog.Location = new System.Drawing.Point(0, 0);
            this.tabEventLog.Name = "tabEventLog";
            this.tabEventLog.Size = new System.Drawing.Size(1022, 732);
            this.tabEventLog.Text = "Event log";
            //
            // layoutControlItem1
            //
            this.layoutControlItem1.Control = this.EventLogEntryListControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1022, 366);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            //
            // EventLogEntryListControl
            //
            this.EventLogEntryListControl.AddButtonCaption = "Add";
            this.EventLogEntryListControl.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.EventLogEntryListControl.Caption = null;
            this.controlIdExtender.SetControlId(this.EventLogEntryListControl, null);
            this.EventLogEntryListControl.DeleteButtonCaption = "Delete";
            this.EventLogEntryListControl.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.EventLogEntryListControl.EditButtonCaption = "Edit";
            this.EventLogEntryListControl.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.EventLogEntryListControl.EventsHandler = null;
            this.EventLogEntryListControl.GridColumnDescriptionCaption = null;
            this.EventLogEntryListControl.GridColumnEmployeeFirstNameCaption = null;
            this.EventLogEntryListControl.GridColumnEmployeeGroupCaption = null;
            this.EventLogEntryListControl.GridColumnEmployeeGroupNullText = null;
            this.EventLogEntryListControl.GridColumnEmployeeLastNameCaption = null;
            this.EventLogEntryListControl.GridColumnEmployeeTAIdCaption = null;
            this.EventLogEntryListControl.GridColumnEventTypeCodeCaption = null;
            this.EventLogEntryListControl.GridColumnEventTypeNameCaption = null;
            this.EventLogEntryListControl.GridColumnGroupRepositoryColumnNameCaption = null;
            this.EventLogEntryListControl.GridColumnIsAddedCaption = null;
            this.EventLogEntryListControl.GridColumnIsDeletedCaption = null;
            this.EventLogEntryListControl.GridColumnLoggedOnCaption = null;
            this.EventLogEntryListControl.GridColumnNameCaption = null;
            this.EventLogEntryListControl.GridColumnTerminalCaption = null;
            this.EventLogEntryListControl.HelpButtonCaption = "Help";
            this.EventLogEntryListControl.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.EventLogEntryListControl.Identifier = null;
            this.EventLogEntryListControl.Image = null;
            this.EventLogEntryListControl.Location = new System.Drawing.Point(9, 63);
            this.EventLogEntryListControl.Name = "EventLogEntryListControl";
            this.EventLogEntryListControl.ObjectCode = ((short)(0));
            this.EventLogEntryListControl.Padding = new System.Windows.Forms.Padding(2);
            this.EventLogEntryListControl.RefreshButtonCaption = "Refresh";
            this.EventLogEntryListControl.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.EventLogEntryListControl.ReportButtonCaption = "Report";
            this.EventLogEntryListControl.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.EventLogEntryListControl.SearchText = null;
            this.EventLogEntryListControl.SelecedObjectName = null;
            this.EventLogEntryListControl.SelectedObjectChildViewType = null;
            this.EventLogEntryListControl.SelectedObjectId = 0;
            this.EventLogEntryListControl.Size = new System.Drawing.Size(1018, 362);
            this.EventLogEntryListControl.TabIndex = 4;
            this.EventLogEntryListControl.ToolTipObjectDeletedText = null;
            this.EventLogEntryListControl.ToolTipSynchronizationErrorText = null;
            this.EventLogEntryListControl.ToolTipSynchronizationNotExecutedText = null;
            this.EventLogEntryListControl.ToolTipSynchronizationSuccessText = null;
            this.EventLogEntryListControl.WorkMode = Dratara.Rcp.Domain.Enumerations.WorkMode.RcpMasterWorkModeTypes.WorkMode_Demo;
            //
            // layoutControlGroup2
            //
            this.layoutControlGroup2.CustomizationFormText = "Details:";
            this.layoutControlGroup2.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup2.ExpandButtonVisible = true;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 366);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup2.Size = new System.Drawing.Size(1022, 366);
            this.layoutControlGroup2.Text = "Details:";
            //
            // layoutControlItem4
            //
            this.layoutControlItem4.Control = this.eventLogEntryDetailsView1;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem4.Size = new System.Drawing.Size(1014, 339);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            //
            // eventLogEntryDetailsView1
            //
            this.eventLogEntryDetailsView1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.eventLogEntryDetailsView1.Caption = null;
            this.controlIdExtender.SetControlId(this.eventLogEntryDetailsView1, null);
            this.eventLogEntryDetailsView1.DeleteButtonCaption = "Delete";
            this.eventLogEntryDetailsView1.DeleteButtonGlyph = null;
            this.eventLogEntryDetailsView1.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.eventLogEntryDetailsView1.EditButtonCaption = "Edit";
            this.eventLogEntryDetailsView1.EditButtonGlyph = null;
            this.eventLogEntryDetailsView1.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.eventLogEntryDetailsView1.EventsHandler = null;
            this.eventLogEntryDetailsView1.HelpButtonCaption = "Report";
            this.eventLogEntryDetailsView1.HelpButtonGlyph = null;
            this.eventLogEntryDetailsView1.Identifier = null;
            this.eventLogEntryDetailsView1.Image = null;
            this.eventLogEntryDetailsView1.Location = new System.Drawing.Point(12, 451);
            this.eventLogEntryDetailsView1.Name = "eventLogEntryDetailsView1";
            this.eventLogEntryDetailsView1.PrintButtonCaption = "Report";
            this.eventLogEntryDetailsView1.PrintButtonGlyph = null;
            this.eventLogEntryDetailsView1.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.eventLogEntryDetailsView1.RefreshButtonCaption = "Refresh";
            this.eventLogEntryDetailsView1.RefreshButtonGlyph = null;
            this.eventLogEntryDetailsView1.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.eventLogEntryDetailsView1.Size = new System.Drawing.Size(1012, 337);
            this.eventLogEntryDetailsView1.TabIndex = 8;
            //
            // splitterItem1
            //
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(1036, 32);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(5, 768);
            //
            // EmployeeAbsenceDayDetailsView
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.EditButtonGlyph = global::Dratara.Rcp.Presentation.WindowsForms.Properties.Resources.calendar_type_16x16;
            this.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.Name = "EmployeeAbsenceDayDetailsView";
            this.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.Size = new System.Drawing.Size(1277, 832);
            ((System.ComponentModel.ISupportInitialize)this.layoutControl1).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCalendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAbsenceCalendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTimeAttendance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabAttendance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabEventLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
