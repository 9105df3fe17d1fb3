namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    partial class ReportDefinitionMasterDetailsView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private ReportDefinitionListView ReportDefinitionListControl;
        private DevExpress.XtraLayout.LayoutControlGroup ReportDefinitionDetails;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup;
        private DevExpress.XtraLayout.LayoutControlGroup tabDetails;
        private DevExpress.XtraLayout.LayoutControlGroup ReportDefinitionList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private ReportDefinitionDetailsView ReportDefinitionDetailControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup tabDateList;
        private Dratara.Presentation.WindowsForms.Common.ReportDefinitionGroupAssignedListView reportDefinitionGroupAssignedListView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportDefinitionMasterDetailsView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.reportDefinitionGroupAssignedListView = new Dratara.Presentation.WindowsForms.Common.ReportDefinitionGroupAssignedListView();
            this.ReportDefinitionDetailControl = new ReportDefinitionDetailsView();
            this.ReportDefinitionListControl = new ReportDefinitionListView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ReportDefinitionDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup = new DevExpress.XtraLayout.TabbedControlGroup();
            this.tabDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabDateList = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ReportDefinitionList = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportDefinitionDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDateList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportDefinitionList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblError.Appearance.Image")));
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Size = new System.Drawing.Size(1276, 20);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.reportDefinitionGroupAssignedListView);
            this.layoutControl1.Controls.Add(this.ReportDefinitionDetailControl);
            this.layoutControl1.Controls.Add(this.ReportDefinitionListControl);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 22);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(640, 484, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1276, 696);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // reportDefinitionGroupAssignedListView
            // 
            this.reportDefinitionGroupAssignedListView.AssignButtonCaption = "Assign";
            this.reportDefinitionGroupAssignedListView.AssignButtonEnabled = true;
            this.reportDefinitionGroupAssignedListView.AssignButtonGlyph = null;
            this.reportDefinitionGroupAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.reportDefinitionGroupAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this.reportDefinitionGroupAssignedListView, null);
            this.reportDefinitionGroupAssignedListView.EventsHandler = null;
            this.reportDefinitionGroupAssignedListView.GridColumnDescriptionCaption = null;
            this.reportDefinitionGroupAssignedListView.GridColumnNameCaption = null;
            this.reportDefinitionGroupAssignedListView.HelpButtonCaption = "Help";
            this.reportDefinitionGroupAssignedListView.HelpButtonEnabled = true;
            this.reportDefinitionGroupAssignedListView.HelpButtonGlyph = null;
            this.reportDefinitionGroupAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.reportDefinitionGroupAssignedListView.Identifier = null;
            this.reportDefinitionGroupAssignedListView.Image = null;
            this.reportDefinitionGroupAssignedListView.Location = new System.Drawing.Point(8, 318);
            this.reportDefinitionGroupAssignedListView.Name = "reportDefinitionGroupAssignedListView";
            this.reportDefinitionGroupAssignedListView.ObjectCode = ((System.Int16)(0));
            this.reportDefinitionGroupAssignedListView.Padding = new System.Windows.Forms.Padding(2);
            this.reportDefinitionGroupAssignedListView.RefreshButtonCaption = "Refresh";
            this.reportDefinitionGroupAssignedListView.RefreshButtonEnabled = true;
            this.reportDefinitionGroupAssignedListView.RefreshButtonGlyph = null;
            this.reportDefinitionGroupAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.reportDefinitionGroupAssignedListView.RemoveAssignButtonCaption = "Remove";
            this.reportDefinitionGroupAssignedListView.RemoveAssignButtonEnabled = true;
            this.reportDefinitionGroupAssignedListView.RemoveAssignButtonGlyph = null;
            this.reportDefinitionGroupAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.reportDefinitionGroupAssignedListView.ReportButtonCaption = "Report";
            this.reportDefinitionGroupAssignedListView.ReportButtonEnabled = true;
            this.reportDefinitionGroupAssignedListView.ReportButtonGlyph = null;
            this.reportDefinitionGroupAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.reportDefinitionGroupAssignedListView.SelecedObjectName = null;
            this.reportDefinitionGroupAssignedListView.SelectedObjectId = 0;
            this.reportDefinitionGroupAssignedListView.Size = new System.Drawing.Size(1260, 370);
            this.reportDefinitionGroupAssignedListView.TabIndex = 10;
            this.reportDefinitionGroupAssignedListView.ToolTipObjectDeletedText = null;
            this.reportDefinitionGroupAssignedListView.ToolTipSynchronizationErrorText = null;
            this.reportDefinitionGroupAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.reportDefinitionGroupAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // ReportDefinitionDetailControl
            // 
            this.ReportDefinitionDetailControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ReportDefinitionDetailControl.Caption = null;
            this.controlIdExtender.SetControlId(this.ReportDefinitionDetailControl, null);
            this.ReportDefinitionDetailControl.DeleteButtonCaption = "Delete";
            this.ReportDefinitionDetailControl.DeleteButtonGlyph = null;
            this.ReportDefinitionDetailControl.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.ReportDefinitionDetailControl.EditButtonCaption = "Edit";
            this.ReportDefinitionDetailControl.EditButtonGlyph = null;
            this.ReportDefinitionDetailControl.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.ReportDefinitionDetailControl.EventsHandler = null;
            this.ReportDefinitionDetailControl.HelpButtonCaption = "Report";
            this.ReportDefinitionDetailControl.HelpButtonGlyph = null;
            this.ReportDefinitionDetailControl.Identifier = null;
            this.ReportDefinitionDetailControl.Image = null;
            this.ReportDefinitionDetailControl.Location = new System.Drawing.Point(8, 318);
            this.ReportDefinitionDetailControl.Name = "ReportDefinitionDetailControl";
            this.ReportDefinitionDetailControl.Padding = new System.Windows.Forms.Padding(2);
            this.ReportDefinitionDetailControl.PrintButtonCaption = "Report";
            this.ReportDefinitionDetailControl.PrintButtonGlyph = null;
            this.ReportDefinitionDetailControl.RefreshButtonCaption = "Refresh";
            this.ReportDefinitionDetailControl.RefreshButtonGlyph = null;
            this.ReportDefinitionDetailControl.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.ReportDefinitionDetailControl.Size = new System.Drawing.Size(1260, 370);
            this.ReportDefinitionDetailControl.TabIndex = 9;
            // 
            // ReportDefinitionListControl
            // 
            this.ReportDefinitionListControl.AddButtonCaption = "Add";
            this.ReportDefinitionListControl.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.ReportDefinitionListControl.Caption = null;
            this.controlIdExtender.SetControlId(this.ReportDefinitionListControl, null);
            this.ReportDefinitionListControl.DeleteButtonCaption = "Delete";
            this.ReportDefinitionListControl.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.ReportDefinitionListControl.EditButtonCaption = "Edit";
            this.ReportDefinitionListControl.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.ReportDefinitionListControl.EventsHandler = null;
            this.ReportDefinitionListControl.GridColumnDateEndOfPeriodCaption = null;
            this.ReportDefinitionListControl.GridColumnDateStartOfPeriodCaption = null;
            this.ReportDefinitionListControl.GridColumnDescriptionCaption = null;
            this.ReportDefinitionListControl.GridColumnEmployeeReportHeader = null;
            this.ReportDefinitionListControl.GridColumnGroupReportHeader = null;
            this.ReportDefinitionListControl.GridColumnIsGenerated = null;
            this.ReportDefinitionListControl.GridColumnNameCaption = null;
            this.ReportDefinitionListControl.GridColumnReportGeneratedByCaption = null;
            this.ReportDefinitionListControl.GridColumnReportGeneratedDateCaption = null;
            this.ReportDefinitionListControl.HelpButtonCaption = "Help";
            this.ReportDefinitionListControl.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.ReportDefinitionListControl.Identifier = null;
            this.ReportDefinitionListControl.Image = null;
            this.ReportDefinitionListControl.Location = new System.Drawing.Point(5, 24);
            this.ReportDefinitionListControl.Name = "ReportDefinitionListControl";
            this.ReportDefinitionListControl.Padding = new System.Windows.Forms.Padding(2);
            this.ReportDefinitionListControl.RefreshButtonCaption = "Refresh";
            this.ReportDefinitionListControl.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.ReportDefinitionListControl.ReportButtonCaption = "Report";
            this.ReportDefinitionListControl.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.ReportDefinitionListControl.SearchText = null;
            this.ReportDefinitionListControl.Size = new System.Drawing.Size(1266, 235);
            this.ReportDefinitionListControl.TabIndex = 4;
            this.ReportDefinitionListControl.ToolTipObjectDeletedText = null;
            this.ReportDefinitionListControl.ToolTipSynchronizationErrorText = null;
            this.ReportDefinitionListControl.ToolTipSynchronizationNotExecutedText = null;
            this.ReportDefinitionListControl.ToolTipSynchronizationSuccessText = null;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ReportDefinitionDetails,
            this.ReportDefinitionList,
            this.splitterItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1276, 696);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // ReportDefinitionDetails
            // 
            this.ReportDefinitionDetails.CustomizationFormText = "ReportDefinition Details";
            this.ReportDefinitionDetails.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.ReportDefinitionDetails.ExpandButtonVisible = true;
            this.ReportDefinitionDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup});
            this.ReportDefinitionDetails.Location = new System.Drawing.Point(0, 269);
            this.ReportDefinitionDetails.Name = "ReportDefinitionDetails";
            this.ReportDefinitionDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.ReportDefinitionDetails.Size = new System.Drawing.Size(1276, 427);
            this.ReportDefinitionDetails.Text = "ReportDefinition Details";
            // 
            // tabbedControlGroup
            // 
            this.tabbedControlGroup.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup.Name = "tabbedControlGroup";
            this.tabbedControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabbedControlGroup.SelectedTabPage = this.tabDetails;
            this.tabbedControlGroup.SelectedTabPageIndex = 0;
            this.tabbedControlGroup.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabbedControlGroup.Size = new System.Drawing.Size(1270, 402);
            this.tabbedControlGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabDetails,
            this.tabDateList});
            this.tabbedControlGroup.Text = "tabbedControlGroup";
            this.tabbedControlGroup.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.TabbedControlGroupSelectedPageChanged);
            // 
            // tabDetails
            // 
            this.tabDetails.CustomizationFormText = "layoutControlGroup3";
            this.tabDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.tabDetails.Location = new System.Drawing.Point(0, 0);
            this.tabDetails.Name = "tabDetails";
            this.tabDetails.Size = new System.Drawing.Size(1264, 374);
            this.tabDetails.Text = "Details";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.ReportDefinitionDetailControl;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1264, 374);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // tabDateList
            // 
            this.tabDateList.CustomizationFormText = "tabDateList";
            this.tabDateList.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this.tabDateList.Location = new System.Drawing.Point(0, 0);
            this.tabDateList.Name = "tabDateList";
            this.tabDateList.Size = new System.Drawing.Size(1264, 374);
            this.tabDateList.Text = "tabDateList";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.reportDefinitionGroupAssignedListView;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(1264, 374);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // ReportDefinitionList        
            // 
            this.ReportDefinitionList.CustomizationFormText = "ReportDefinition List";
            this.ReportDefinitionList.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.ReportDefinitionList.ExpandButtonVisible = true;
            this.ReportDefinitionList.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.ReportDefinitionList.Location = new System.Drawing.Point(0, 0);
            this.ReportDefinitionList.Name = "ReportDefinitionList";
            this.ReportDefinitionList.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.ReportDefinitionList.Size = new System.Drawing.Size(1276, 264);
            this.ReportDefinitionList.Text = "ReportDefinition List";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.ReportDefinitionListControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1270, 239);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(0, 264);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(1276, 5);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1264, 287);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // ReportDefinitionMasterDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "ReportDefinitionMasterDetailsView";
            this.Size = new System.Drawing.Size(1280, 720);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportDefinitionDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDateList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportDefinitionList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
