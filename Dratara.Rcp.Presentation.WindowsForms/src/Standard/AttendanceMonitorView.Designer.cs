namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard
{
    partial class AttendanceMonitorView
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gridControlSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSource;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupPropreties;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupResults;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupWho;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupWhen;
        private DevExpress.XtraEditors.SpinEdit spinEditBackwardObservationTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBackwardObservationTime;
        private DevExpress.XtraEditors.RadioGroup radioGroupWho;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSelectedGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton btnGetResults;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.LabelControl labelControlInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.LabelControl labelControlCountOfAbsenteesValue;
        private DevExpress.XtraEditors.LabelControl labelControlCountOfPresentValue;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSummaryInformations;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCountOfPresent;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCountOfAbsentees;
        private DevExpress.XtraEditors.LabelControl labelControlEmployeeCountValue;
        private DevExpress.XtraEditors.LabelControl labelControlExitOnDutyValue;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExitOnDuty;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEmployeeCount;
        private DevExpress.XtraEditors.SimpleButton btnReportGenerator;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.CheckedComboBoxEdit lookUpEditSelectedGroup;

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
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnReportGenerator = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlEmployeeCountValue = new DevExpress.XtraEditors.LabelControl();
            this.labelControlExitOnDutyValue = new DevExpress.XtraEditors.LabelControl();
            this.labelControlCountOfAbsenteesValue = new DevExpress.XtraEditors.LabelControl();
            this.labelControlCountOfPresentValue = new DevExpress.XtraEditors.LabelControl();
            this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
            this.btnGetResults = new DevExpress.XtraEditors.SimpleButton();
            this.radioGroupWho = new DevExpress.XtraEditors.RadioGroup();
            this.spinEditBackwardObservationTime = new DevExpress.XtraEditors.SpinEdit();
            this.gridControlSource = new DevExpress.XtraGrid.GridControl();
            this.gridViewSource = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lookUpEditSelectedGroup = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupPropreties = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupWho = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemSelectedGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupWhen = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemBackwardObservationTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupSummaryInformations = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemCountOfPresent = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCountOfAbsentees = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExitOnDuty = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemEmployeeCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupResults = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupWho.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBackwardObservationTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditSelectedGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPropreties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupWho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSelectedGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupWhen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBackwardObservationTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSummaryInformations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCountOfPresent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCountOfAbsentees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExitOnDuty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEmployeeCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Size = new System.Drawing.Size(1283, 20);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.btnReportGenerator);
            this.layoutControl1.Controls.Add(this.labelControlEmployeeCountValue);
            this.layoutControl1.Controls.Add(this.labelControlExitOnDutyValue);
            this.layoutControl1.Controls.Add(this.labelControlCountOfAbsenteesValue);
            this.layoutControl1.Controls.Add(this.labelControlCountOfPresentValue);
            this.layoutControl1.Controls.Add(this.labelControlInfo);
            this.layoutControl1.Controls.Add(this.btnGetResults);
            this.layoutControl1.Controls.Add(this.radioGroupWho);
            this.layoutControl1.Controls.Add(this.spinEditBackwardObservationTime);
            this.layoutControl1.Controls.Add(this.gridControlSource);
            this.layoutControl1.Controls.Add(this.lookUpEditSelectedGroup);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1283, 642);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnReportGenerator
            // 
            this.controlIdExtender.SetControlId(this.btnReportGenerator, null);
            this.btnReportGenerator.Image = global::Dratara.Rcp.Presentation.WindowsForms.Properties.Resources.print_16x16;
            this.btnReportGenerator.Location = new System.Drawing.Point(1182, 615);
            this.btnReportGenerator.Name = "btnReportGenerator";
            this.btnReportGenerator.Size = new System.Drawing.Size(96, 22);
            this.btnReportGenerator.StyleController = this.layoutControl1;
            this.btnReportGenerator.TabIndex = 14;
            this.btnReportGenerator.Text = "Report";
            this.btnReportGenerator.Click += new System.EventHandler(this.btnReportGenerator_Click);
            // 
            // labelControlEmployeeCountValue
            // 
            this.labelControlEmployeeCountValue.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControlEmployeeCountValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlEmployeeCountValue.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.controlIdExtender.SetControlId(this.labelControlEmployeeCountValue, null);
            this.labelControlEmployeeCountValue.Location = new System.Drawing.Point(696, 47);
            this.labelControlEmployeeCountValue.Name = "labelControlEmployeeCountValue";
            this.labelControlEmployeeCountValue.Size = new System.Drawing.Size(133, 29);
            this.labelControlEmployeeCountValue.StyleController = this.layoutControl1;
            this.labelControlEmployeeCountValue.TabIndex = 13;
            this.labelControlEmployeeCountValue.Text = "0";
            // 
            // labelControlExitOnDutyValue
            // 
            this.labelControlExitOnDutyValue.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControlExitOnDutyValue.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControlExitOnDutyValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlExitOnDutyValue.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.controlIdExtender.SetControlId(this.labelControlExitOnDutyValue, null);
            this.labelControlExitOnDutyValue.Location = new System.Drawing.Point(1107, 47);
            this.labelControlExitOnDutyValue.Name = "labelControlExitOnDutyValue";
            this.labelControlExitOnDutyValue.Size = new System.Drawing.Size(133, 29);
            this.labelControlExitOnDutyValue.StyleController = this.layoutControl1;
            this.labelControlExitOnDutyValue.TabIndex = 12;
            this.labelControlExitOnDutyValue.Text = "0";
            // 
            // labelControlCountOfAbsenteesValue
            // 
            this.labelControlCountOfAbsenteesValue.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControlCountOfAbsenteesValue.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControlCountOfAbsenteesValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlCountOfAbsenteesValue.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.controlIdExtender.SetControlId(this.labelControlCountOfAbsenteesValue, null);
            this.labelControlCountOfAbsenteesValue.Location = new System.Drawing.Point(970, 47);
            this.labelControlCountOfAbsenteesValue.Name = "labelControlCountOfAbsenteesValue";
            this.labelControlCountOfAbsenteesValue.Size = new System.Drawing.Size(133, 29);
            this.labelControlCountOfAbsenteesValue.StyleController = this.layoutControl1;
            this.labelControlCountOfAbsenteesValue.TabIndex = 11;
            this.labelControlCountOfAbsenteesValue.Text = "0";
            // 
            // labelControlCountOfPresentValue
            // 
            this.labelControlCountOfPresentValue.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControlCountOfPresentValue.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.labelControlCountOfPresentValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlCountOfPresentValue.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.controlIdExtender.SetControlId(this.labelControlCountOfPresentValue, null);
            this.labelControlCountOfPresentValue.Location = new System.Drawing.Point(833, 47);
            this.labelControlCountOfPresentValue.Name = "labelControlCountOfPresentValue";
            this.labelControlCountOfPresentValue.Size = new System.Drawing.Size(133, 29);
            this.labelControlCountOfPresentValue.StyleController = this.layoutControl1;
            this.labelControlCountOfPresentValue.TabIndex = 10;
            this.labelControlCountOfPresentValue.Text = "0";
            // 
            // labelControlInfo
            // 
            this.controlIdExtender.SetControlId(this.labelControlInfo, null);
            this.labelControlInfo.Location = new System.Drawing.Point(7, 86);
            this.labelControlInfo.Name = "labelControlInfo";
            this.labelControlInfo.Size = new System.Drawing.Size(152, 13);
            this.labelControlInfo.StyleController = this.layoutControl1;
            this.labelControlInfo.TabIndex = 9;
            this.labelControlInfo.Text = "Last refresh: 2018-03-20 13:41";
            // 
            // btnGetResults
            // 
            this.controlIdExtender.SetControlId(this.btnGetResults, null);
            this.btnGetResults.Image = global::Dratara.Rcp.Presentation.WindowsForms.Properties.Resources.refresh_16x16;
            this.btnGetResults.Location = new System.Drawing.Point(7, 60);
            this.btnGetResults.Name = "btnGetResults";
            this.btnGetResults.Size = new System.Drawing.Size(125, 22);
            this.btnGetResults.StyleController = this.layoutControl1;
            this.btnGetResults.TabIndex = 8;
            this.btnGetResults.Text = "Get results";
            this.btnGetResults.Click += new System.EventHandler(this.btnGetResults_Click);
            // 
            // radioGroupWho
            // 
            this.controlIdExtender.SetControlId(this.radioGroupWho, null);
            this.radioGroupWho.Location = new System.Drawing.Point(350, 31);
            this.radioGroupWho.Name = "radioGroupWho";
            this.radioGroupWho.Properties.Columns = 2;
            this.radioGroupWho.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "All employees"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Group")});
            this.radioGroupWho.Size = new System.Drawing.Size(332, 25);
            this.radioGroupWho.StyleController = this.layoutControl1;
            this.radioGroupWho.TabIndex = 7;
            // 
            // spinEditBackwardObservationTime
            // 
            this.controlIdExtender.SetControlId(this.spinEditBackwardObservationTime, null);
            this.spinEditBackwardObservationTime.EditValue = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.spinEditBackwardObservationTime.Location = new System.Drawing.Point(148, 31);
            this.spinEditBackwardObservationTime.Name = "spinEditBackwardObservationTime";
            this.spinEditBackwardObservationTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditBackwardObservationTime.Properties.Mask.EditMask = "\\d+";
            this.spinEditBackwardObservationTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spinEditBackwardObservationTime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditBackwardObservationTime.Properties.MaxValue = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.spinEditBackwardObservationTime.Size = new System.Drawing.Size(188, 20);
            this.spinEditBackwardObservationTime.StyleController = this.layoutControl1;
            this.spinEditBackwardObservationTime.TabIndex = 5;
            // 
            // gridControlSource
            // 
            this.controlIdExtender.SetControlId(this.gridControlSource, null);
            this.gridControlSource.Location = new System.Drawing.Point(5, 132);
            this.gridControlSource.MainView = this.gridViewSource;
            this.gridControlSource.Name = "gridControlSource";
            this.gridControlSource.Size = new System.Drawing.Size(1273, 479);
            this.gridControlSource.TabIndex = 4;
            this.gridControlSource.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSource});
            // 
            // gridViewSource
            // 
            this.gridViewSource.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.gridViewSource.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewSource.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.gridViewSource.GridControl = this.gridControlSource;
            this.gridViewSource.Name = "gridViewSource";
            this.gridViewSource.OptionsSelection.EnableAppearanceFocusedRow = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Status";
            this.gridColumn1.FieldName = "Status";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // lookUpEditSelectedGroup
            // 
            this.controlIdExtender.SetControlId(this.lookUpEditSelectedGroup, null);
            this.lookUpEditSelectedGroup.Location = new System.Drawing.Point(350, 76);
            this.lookUpEditSelectedGroup.Name = "lookUpEditSelectedGroup";
            this.lookUpEditSelectedGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditSelectedGroup.Properties.NullText = "[EditValue is null]";
            this.lookUpEditSelectedGroup.Size = new System.Drawing.Size(332, 20);
            this.lookUpEditSelectedGroup.StyleController = this.layoutControl1;
            this.lookUpEditSelectedGroup.TabIndex = 6;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupPropreties,
            this.layoutControlGroupResults});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1283, 642);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroupPropreties
            // 
            this.layoutControlGroupPropreties.CustomizationFormText = "Propreties:";
            this.layoutControlGroupPropreties.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupWho,
            this.layoutControlGroupWhen,
            this.emptySpaceItem3,
            this.emptySpaceItem1,
            this.layoutControlGroupSummaryInformations,
            this.layoutControlItem4,
            this.layoutControlItem2});
            this.layoutControlGroupPropreties.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupPropreties.Name = "layoutControlGroupPropreties";
            this.layoutControlGroupPropreties.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupPropreties.Size = new System.Drawing.Size(1283, 108);
            this.layoutControlGroupPropreties.Text = "Propreties:";
            this.layoutControlGroupPropreties.TextVisible = false;
            // 
            // layoutControlGroupWho
            // 
            this.layoutControlGroupWho.CustomizationFormText = "Who:";
            this.layoutControlGroupWho.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemSelectedGroup,
            this.layoutControlItem3});
            this.layoutControlGroupWho.Location = new System.Drawing.Point(338, 0);
            this.layoutControlGroupWho.Name = "layoutControlGroupWho";
            this.layoutControlGroupWho.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupWho.Size = new System.Drawing.Size(346, 98);
            this.layoutControlGroupWho.Text = "Who:";
            // 
            // layoutControlItemSelectedGroup
            // 
            this.layoutControlItemSelectedGroup.Control = this.lookUpEditSelectedGroup;
            this.layoutControlItemSelectedGroup.CustomizationFormText = "Selected group:";
            this.layoutControlItemSelectedGroup.Location = new System.Drawing.Point(0, 29);
            this.layoutControlItemSelectedGroup.Name = "layoutControlItemSelectedGroup";
            this.layoutControlItemSelectedGroup.Size = new System.Drawing.Size(336, 40);
            this.layoutControlItemSelectedGroup.Text = "Selected group:";
            this.layoutControlItemSelectedGroup.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItemSelectedGroup.TextSize = new System.Drawing.Size(133, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.radioGroupWho;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(336, 29);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(336, 29);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(336, 29);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlGroupWhen
            // 
            this.layoutControlGroupWhen.CustomizationFormText = "When:";
            this.layoutControlGroupWhen.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemBackwardObservationTime});
            this.layoutControlGroupWhen.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupWhen.Name = "layoutControlGroupWhen";
            this.layoutControlGroupWhen.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupWhen.Size = new System.Drawing.Size(338, 53);
            this.layoutControlGroupWhen.Text = "When:";
            // 
            // layoutControlItemBackwardObservationTime
            // 
            this.layoutControlItemBackwardObservationTime.Control = this.spinEditBackwardObservationTime;
            this.layoutControlItemBackwardObservationTime.CustomizationFormText = "Backward observation time:";
            this.layoutControlItemBackwardObservationTime.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemBackwardObservationTime.MaxSize = new System.Drawing.Size(328, 24);
            this.layoutControlItemBackwardObservationTime.MinSize = new System.Drawing.Size(328, 24);
            this.layoutControlItemBackwardObservationTime.Name = "layoutControlItemBackwardObservationTime";
            this.layoutControlItemBackwardObservationTime.Size = new System.Drawing.Size(328, 24);
            this.layoutControlItemBackwardObservationTime.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemBackwardObservationTime.Text = "Backward observation time:";
            this.layoutControlItemBackwardObservationTime.TextSize = new System.Drawing.Size(133, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(129, 53);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(209, 26);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(1242, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(31, 98);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupSummaryInformations
            // 
            this.layoutControlGroupSummaryInformations.CustomizationFormText = "Informations:";
            this.layoutControlGroupSummaryInformations.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemCountOfPresent,
            this.layoutControlItemCountOfAbsentees,
            this.layoutControlItemExitOnDuty,
            this.layoutControlItemEmployeeCount});
            this.layoutControlGroupSummaryInformations.Location = new System.Drawing.Point(684, 0);
            this.layoutControlGroupSummaryInformations.Name = "layoutControlGroupSummaryInformations";
            this.layoutControlGroupSummaryInformations.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupSummaryInformations.Size = new System.Drawing.Size(558, 98);
            this.layoutControlGroupSummaryInformations.Text = "Summary informations:";
            // 
            // layoutControlItemCountOfPresent
            // 
            this.layoutControlItemCountOfPresent.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemCountOfPresent.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItemCountOfPresent.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItemCountOfPresent.Control = this.labelControlCountOfPresentValue;
            this.layoutControlItemCountOfPresent.CustomizationFormText = "Count of present:";
            this.layoutControlItemCountOfPresent.Location = new System.Drawing.Point(137, 0);
            this.layoutControlItemCountOfPresent.Name = "layoutControlItemCountOfPresent";
            this.layoutControlItemCountOfPresent.Size = new System.Drawing.Size(137, 69);
            this.layoutControlItemCountOfPresent.Text = "PRESENT:";
            this.layoutControlItemCountOfPresent.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItemCountOfPresent.TextSize = new System.Drawing.Size(133, 13);
            // 
            // layoutControlItemCountOfAbsentees
            // 
            this.layoutControlItemCountOfAbsentees.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemCountOfAbsentees.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItemCountOfAbsentees.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItemCountOfAbsentees.Control = this.labelControlCountOfAbsenteesValue;
            this.layoutControlItemCountOfAbsentees.CustomizationFormText = "Count of absentees:";
            this.layoutControlItemCountOfAbsentees.Location = new System.Drawing.Point(274, 0);
            this.layoutControlItemCountOfAbsentees.Name = "layoutControlItemCountOfAbsentees";
            this.layoutControlItemCountOfAbsentees.Size = new System.Drawing.Size(137, 69);
            this.layoutControlItemCountOfAbsentees.Text = "ABSENTEES:";
            this.layoutControlItemCountOfAbsentees.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItemCountOfAbsentees.TextSize = new System.Drawing.Size(133, 13);
            // 
            // layoutControlItemExitOnDuty
            // 
            this.layoutControlItemExitOnDuty.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemExitOnDuty.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItemExitOnDuty.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItemExitOnDuty.Control = this.labelControlExitOnDutyValue;
            this.layoutControlItemExitOnDuty.CustomizationFormText = "Exit on duty:";
            this.layoutControlItemExitOnDuty.Location = new System.Drawing.Point(411, 0);
            this.layoutControlItemExitOnDuty.Name = "layoutControlItemExitOnDuty";
            this.layoutControlItemExitOnDuty.Size = new System.Drawing.Size(137, 69);
            this.layoutControlItemExitOnDuty.Text = "EXIT ON DUTY:";
            this.layoutControlItemExitOnDuty.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItemExitOnDuty.TextSize = new System.Drawing.Size(133, 13);
            // 
            // layoutControlItemEmployeeCount
            // 
            this.layoutControlItemEmployeeCount.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemEmployeeCount.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItemEmployeeCount.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItemEmployeeCount.Control = this.labelControlEmployeeCountValue;
            this.layoutControlItemEmployeeCount.CustomizationFormText = "Employee count:";
            this.layoutControlItemEmployeeCount.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemEmployeeCount.Name = "layoutControlItemEmployeeCount";
            this.layoutControlItemEmployeeCount.Size = new System.Drawing.Size(137, 69);
            this.layoutControlItemEmployeeCount.Text = "WORKERS:";
            this.layoutControlItemEmployeeCount.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItemEmployeeCount.TextSize = new System.Drawing.Size(133, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.labelControlInfo;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 79);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(338, 19);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnGetResults;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 53);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(129, 26);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(129, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(129, 26);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlGroupResults
            // 
            this.layoutControlGroupResults.CustomizationFormText = "Results:";
            this.layoutControlGroupResults.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem2,
            this.layoutControlItem5});
            this.layoutControlGroupResults.Location = new System.Drawing.Point(0, 108);
            this.layoutControlGroupResults.Name = "layoutControlGroupResults";
            this.layoutControlGroupResults.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupResults.Size = new System.Drawing.Size(1283, 534);
            this.layoutControlGroupResults.Text = "Results:";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlSource;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1277, 483);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 483);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(1177, 26);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnReportGenerator;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(1177, 483);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // AttendanceMonitorView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "AttendanceMonitorView";
            this.Size = new System.Drawing.Size(1283, 662);
            this.Load += new System.EventHandler(this.AttendanceMonitorView_Load);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupWho.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBackwardObservationTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditSelectedGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPropreties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupWho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSelectedGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupWhen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBackwardObservationTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSummaryInformations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCountOfPresent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCountOfAbsentees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExitOnDuty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEmployeeCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
