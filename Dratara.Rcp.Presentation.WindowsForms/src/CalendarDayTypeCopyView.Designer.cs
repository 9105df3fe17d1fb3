namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    partial class CalendarDayTypeCopyView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalendarDayTypeCopyView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblMin4 = new DevExpress.XtraEditors.LabelControl();
            this.lblMin3 = new DevExpress.XtraEditors.LabelControl();
            this.lblMin2 = new DevExpress.XtraEditors.LabelControl();
            this.lblMin1 = new DevExpress.XtraEditors.LabelControl();
            this.spinArrivalBeforeEndLimit = new DevExpress.XtraEditors.SpinEdit();
            this.cmbCountEndEvery = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spinArrivalAfterStartLimit = new DevExpress.XtraEditors.SpinEdit();
            this.cmbCountStartEvery = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkStartOfWork = new DevExpress.XtraEditors.CheckEdit();
            this.panelWorkTimeControl = new DevExpress.XtraEditors.PanelControl();
            this.panelDayDefBoundaryControl = new DevExpress.XtraEditors.PanelControl();
            this.timeEditNightShiftTo = new DevExpress.XtraEditors.TimeEdit();
            this.timeEditNightShiftFrom = new DevExpress.XtraEditors.TimeEdit();
            this.timeEditSunAndHolidayBeginHour = new DevExpress.XtraEditors.TimeEdit();
            this.checkEndOfWork = new DevExpress.XtraEditors.CheckEdit();
            this.timeEditEarlyDeparture = new DevExpress.XtraEditors.TimeEdit();
            this.checkMarkAsEarlyDeparture = new DevExpress.XtraEditors.CheckEdit();
            this.timeEditLateArrival = new DevExpress.XtraEditors.TimeEdit();
            this.checkMarkAsLateArrival = new DevExpress.XtraEditors.CheckEdit();
            this.timeEditLateStay = new DevExpress.XtraEditors.TimeEdit();
            this.checkIncludeLateStay = new DevExpress.XtraEditors.CheckEdit();
            this.checkIncludeEarlyStay = new DevExpress.XtraEditors.CheckEdit();
            this.timeEditEarlyStay = new DevExpress.XtraEditors.TimeEdit();
            this.checkMarkAsNightHours = new DevExpress.XtraEditors.CheckEdit();
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.colorEdit = new DevExpress.XtraEditors.ColorEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.cmbCalendarDayTypes = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbWorkTimeType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lueTypeOfOvertimeCalculation = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.layoutControlCalendarDayType1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemType = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.tabWorkTimeSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemWorkTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabAdvancedSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemCheckIncludeLateStay = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemMarkAsLateArrival = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemMarkAsEarlyDeparture = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCheckIncludeEarlyStay = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.timeNightHours = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemtimeEdittimeEditSunAndHolidayBeginHour = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemNightHours = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemTypeOfOvertimeCalculation = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabRounding = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCountStartEvery = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCountEndEvery = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemAllowDepartureBeforeEndLimit = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAllowArrivalAfterStartLimit = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemNightHoursx = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinArrivalBeforeEndLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCountEndEvery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinArrivalAfterStartLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCountStartEvery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkStartOfWork.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelWorkTimeControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDayDefBoundaryControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditNightShiftTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditNightShiftFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditSunAndHolidayBeginHour.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEndOfWork.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditEarlyDeparture.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMarkAsEarlyDeparture.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditLateArrival.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMarkAsLateArrival.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditLateStay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeLateStay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeEarlyStay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditEarlyStay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMarkAsNightHours.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCalendarDayTypes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWorkTimeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTypeOfOvertimeCalculation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCalendarDayType1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabWorkTimeSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemWorkTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabAdvancedSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCheckIncludeLateStay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMarkAsLateArrival)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMarkAsEarlyDeparture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCheckIncludeEarlyStay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeNightHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemtimeEdittimeEditSunAndHolidayBeginHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNightHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTypeOfOvertimeCalculation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabRounding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCountStartEvery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCountEndEvery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAllowDepartureBeforeEndLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAllowArrivalAfterStartLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNightHoursx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.ImageOptions.Image")));
            this.btnOK.Location = new System.Drawing.Point(434, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.ImageOptions.Image")));
            this.btnCancel.Location = new System.Drawing.Point(524, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 502);
            this.layoutControlBase.Size = new System.Drawing.Size(612, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblError.Appearance.Image")));
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImage = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.Size = new System.Drawing.Size(612, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.labelControl1);
            this.layoutControl2.Controls.Add(this.lblMin4);
            this.layoutControl2.Controls.Add(this.lblMin3);
            this.layoutControl2.Controls.Add(this.lblMin2);
            this.layoutControl2.Controls.Add(this.lblMin1);
            this.layoutControl2.Controls.Add(this.spinArrivalBeforeEndLimit);
            this.layoutControl2.Controls.Add(this.cmbCountEndEvery);
            this.layoutControl2.Controls.Add(this.spinArrivalAfterStartLimit);
            this.layoutControl2.Controls.Add(this.cmbCountStartEvery);
            this.layoutControl2.Controls.Add(this.checkStartOfWork);
            this.layoutControl2.Controls.Add(this.panelWorkTimeControl);
            this.layoutControl2.Controls.Add(this.panelDayDefBoundaryControl);
            this.layoutControl2.Controls.Add(this.timeEditNightShiftTo);
            this.layoutControl2.Controls.Add(this.timeEditNightShiftFrom);
            this.layoutControl2.Controls.Add(this.timeEditSunAndHolidayBeginHour);
            this.layoutControl2.Controls.Add(this.checkEndOfWork);
            this.layoutControl2.Controls.Add(this.timeEditEarlyDeparture);
            this.layoutControl2.Controls.Add(this.checkMarkAsEarlyDeparture);
            this.layoutControl2.Controls.Add(this.timeEditLateArrival);
            this.layoutControl2.Controls.Add(this.checkMarkAsLateArrival);
            this.layoutControl2.Controls.Add(this.timeEditLateStay);
            this.layoutControl2.Controls.Add(this.checkIncludeLateStay);
            this.layoutControl2.Controls.Add(this.checkIncludeEarlyStay);
            this.layoutControl2.Controls.Add(this.timeEditEarlyStay);
            this.layoutControl2.Controls.Add(this.checkMarkAsNightHours);
            this.layoutControl2.Controls.Add(this.txtCode);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.colorEdit);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.cmbCalendarDayTypes);
            this.layoutControl2.Controls.Add(this.cmbWorkTimeType);
            this.layoutControl2.Controls.Add(this.lueTypeOfOvertimeCalculation);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2791, 259, 250, 350);
            this.layoutControl2.Root = this.layoutControlCalendarDayType1;
            this.layoutControl2.Size = new System.Drawing.Size(612, 482);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // labelControl1
            // 
            this.controlIdExtender.SetControlId(this.labelControl1, null);
            this.labelControl1.Location = new System.Drawing.Point(510, 420);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(4, 24);
            this.labelControl1.StyleController = this.layoutControl2;
            this.labelControl1.TabIndex = 46;
            this.labelControl1.Text = "-";
            // 
            // lblMin4
            // 
            this.controlIdExtender.SetControlId(this.lblMin4, null);
            this.lblMin4.Location = new System.Drawing.Point(580, 420);
            this.lblMin4.Name = "lblMin4";
            this.lblMin4.Size = new System.Drawing.Size(16, 20);
            this.lblMin4.StyleController = this.layoutControl2;
            this.lblMin4.TabIndex = 44;
            this.lblMin4.Text = "min";
            // 
            // lblMin3
            // 
            this.controlIdExtender.SetControlId(this.lblMin3, null);
            this.lblMin3.Location = new System.Drawing.Point(580, 392);
            this.lblMin3.Name = "lblMin3";
            this.lblMin3.Size = new System.Drawing.Size(16, 20);
            this.lblMin3.StyleController = this.layoutControl2;
            this.lblMin3.TabIndex = 43;
            this.lblMin3.Text = "min";
            // 
            // lblMin2
            // 
            this.controlIdExtender.SetControlId(this.lblMin2, null);
            this.lblMin2.Location = new System.Drawing.Point(580, 337);
            this.lblMin2.Name = "lblMin2";
            this.lblMin2.Size = new System.Drawing.Size(16, 20);
            this.lblMin2.StyleController = this.layoutControl2;
            this.lblMin2.TabIndex = 42;
            this.lblMin2.Text = "min";
            // 
            // lblMin1
            // 
            this.controlIdExtender.SetControlId(this.lblMin1, null);
            this.lblMin1.Location = new System.Drawing.Point(580, 309);
            this.lblMin1.Name = "lblMin1";
            this.lblMin1.Size = new System.Drawing.Size(16, 20);
            this.lblMin1.StyleController = this.layoutControl2;
            this.lblMin1.TabIndex = 41;
            this.lblMin1.Text = "min";
            // 
            // spinArrivalBeforeEndLimit
            // 
            this.controlIdExtender.SetControlId(this.spinArrivalBeforeEndLimit, null);
            this.spinArrivalBeforeEndLimit.EditValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.spinArrivalBeforeEndLimit.Enabled = false;
            this.spinArrivalBeforeEndLimit.Location = new System.Drawing.Point(216, 420);
            this.spinArrivalBeforeEndLimit.MaximumSize = new System.Drawing.Size(80, 0);
            this.spinArrivalBeforeEndLimit.MinimumSize = new System.Drawing.Size(80, 0);
            this.spinArrivalBeforeEndLimit.Name = "spinArrivalBeforeEndLimit";
            this.spinArrivalBeforeEndLimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinArrivalBeforeEndLimit.Properties.IsFloatValue = false;
            this.spinArrivalBeforeEndLimit.Properties.Mask.EditMask = "N00";
            this.spinArrivalBeforeEndLimit.Properties.MaxValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.spinArrivalBeforeEndLimit.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinArrivalBeforeEndLimit.Size = new System.Drawing.Size(80, 20);
            this.spinArrivalBeforeEndLimit.StyleController = this.layoutControl2;
            this.spinArrivalBeforeEndLimit.TabIndex = 40;
            this.spinArrivalBeforeEndLimit.Tag = "ArrivalBeforeEndLimit";
            // 
            // cmbCountEndEvery
            // 
            this.controlIdExtender.SetControlId(this.cmbCountEndEvery, null);
            this.cmbCountEndEvery.EditValue = "15";
            this.cmbCountEndEvery.Enabled = false;
            this.cmbCountEndEvery.Location = new System.Drawing.Point(146, 392);
            this.cmbCountEndEvery.MaximumSize = new System.Drawing.Size(80, 0);
            this.cmbCountEndEvery.MinimumSize = new System.Drawing.Size(80, 0);
            this.cmbCountEndEvery.Name = "cmbCountEndEvery";
            this.cmbCountEndEvery.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbCountEndEvery.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmbCountEndEvery.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCountEndEvery.Properties.Items.AddRange(new object[] {
            "5",
            "10",
            "15",
            "20",
            "30",
            "60"});
            this.cmbCountEndEvery.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbCountEndEvery.Size = new System.Drawing.Size(80, 20);
            this.cmbCountEndEvery.StyleController = this.layoutControl2;
            this.cmbCountEndEvery.TabIndex = 39;
            this.cmbCountEndEvery.Tag = "CountEndEvery";
            // 
            // spinArrivalAfterStartLimit
            // 
            this.controlIdExtender.SetControlId(this.spinArrivalAfterStartLimit, null);
            this.spinArrivalAfterStartLimit.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.spinArrivalAfterStartLimit.Enabled = false;
            this.spinArrivalAfterStartLimit.Location = new System.Drawing.Point(198, 337);
            this.spinArrivalAfterStartLimit.MaximumSize = new System.Drawing.Size(80, 0);
            this.spinArrivalAfterStartLimit.MinimumSize = new System.Drawing.Size(80, 0);
            this.spinArrivalAfterStartLimit.Name = "spinArrivalAfterStartLimit";
            this.spinArrivalAfterStartLimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinArrivalAfterStartLimit.Properties.IsFloatValue = false;
            this.spinArrivalAfterStartLimit.Properties.Mask.EditMask = "N00";
            this.spinArrivalAfterStartLimit.Properties.MaxValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.spinArrivalAfterStartLimit.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinArrivalAfterStartLimit.Size = new System.Drawing.Size(80, 20);
            this.spinArrivalAfterStartLimit.StyleController = this.layoutControl2;
            this.spinArrivalAfterStartLimit.TabIndex = 38;
            this.spinArrivalAfterStartLimit.Tag = "ArrivalAfterStartLimit";
            // 
            // cmbCountStartEvery
            // 
            this.controlIdExtender.SetControlId(this.cmbCountStartEvery, null);
            this.cmbCountStartEvery.EditValue = "30";
            this.cmbCountStartEvery.Enabled = false;
            this.cmbCountStartEvery.Location = new System.Drawing.Point(153, 309);
            this.cmbCountStartEvery.MaximumSize = new System.Drawing.Size(80, 0);
            this.cmbCountStartEvery.MinimumSize = new System.Drawing.Size(80, 0);
            this.cmbCountStartEvery.Name = "cmbCountStartEvery";
            this.cmbCountStartEvery.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbCountStartEvery.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmbCountStartEvery.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCountStartEvery.Properties.Items.AddRange(new object[] {
            "5",
            "10",
            "15",
            "20",
            "30",
            "60"});
            this.cmbCountStartEvery.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbCountStartEvery.Size = new System.Drawing.Size(80, 20);
            this.cmbCountStartEvery.StyleController = this.layoutControl2;
            this.cmbCountStartEvery.TabIndex = 37;
            this.cmbCountStartEvery.Tag = "CountStartEvery";
            // 
            // checkStartOfWork
            // 
            this.checkStartOfWork.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkStartOfWork, null);
            this.checkStartOfWork.Location = new System.Drawing.Point(16, 282);
            this.checkStartOfWork.Name = "checkStartOfWork";
            this.checkStartOfWork.Properties.AutoWidth = true;
            this.checkStartOfWork.Properties.Caption = "Start of work:";
            this.checkStartOfWork.Size = new System.Drawing.Size(89, 19);
            this.checkStartOfWork.StyleController = this.layoutControl2;
            this.checkStartOfWork.TabIndex = 35;
            this.checkStartOfWork.CheckedChanged += new System.EventHandler(this.CheckStartOfWorkCheckedChanged);
            // 
            // panelWorkTimeControl
            // 
            this.panelWorkTimeControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.controlIdExtender.SetControlId(this.panelWorkTimeControl, null);
            this.panelWorkTimeControl.Location = new System.Drawing.Point(12, 306);
            this.panelWorkTimeControl.Name = "panelWorkTimeControl";
            this.panelWorkTimeControl.Size = new System.Drawing.Size(588, 78);
            this.panelWorkTimeControl.TabIndex = 47;
            // 
            // panelDayDefBoundaryControl
            // 
            this.panelDayDefBoundaryControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.controlIdExtender.SetControlId(this.panelDayDefBoundaryControl, null);
            this.panelDayDefBoundaryControl.Location = new System.Drawing.Point(12, 384);
            this.panelDayDefBoundaryControl.Name = "panelDayDefBoundaryControl";
            this.panelDayDefBoundaryControl.Size = new System.Drawing.Size(588, 86);
            this.panelDayDefBoundaryControl.TabIndex = 49;
            // 
            // timeEditNightShiftTo
            // 
            this.controlIdExtender.SetControlId(this.timeEditNightShiftTo, null);
            this.timeEditNightShiftTo.EditValue = new System.DateTime(2014, 2, 19, 0, 0, 0, 0);
            this.timeEditNightShiftTo.Enabled = false;
            this.timeEditNightShiftTo.Location = new System.Drawing.Point(520, 422);
            this.timeEditNightShiftTo.Name = "timeEditNightShiftTo";
            this.timeEditNightShiftTo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.timeEditNightShiftTo.Properties.Appearance.Options.UseFont = true;
            this.timeEditNightShiftTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditNightShiftTo.Properties.EditValueChangedDelay = 5000;
            this.timeEditNightShiftTo.Properties.Mask.EditMask = "t";
            this.timeEditNightShiftTo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEditNightShiftTo.Size = new System.Drawing.Size(76, 20);
            this.timeEditNightShiftTo.StyleController = this.layoutControl2;
            this.timeEditNightShiftTo.TabIndex = 34;
            this.timeEditNightShiftTo.Tag = "EditNightShiftTo";
            // 
            // timeEditNightShiftFrom
            // 
            this.controlIdExtender.SetControlId(this.timeEditNightShiftFrom, null);
            this.timeEditNightShiftFrom.EditValue = new System.DateTime(2014, 2, 19, 0, 0, 0, 0);
            this.timeEditNightShiftFrom.Enabled = false;
            this.timeEditNightShiftFrom.Location = new System.Drawing.Point(428, 422);
            this.timeEditNightShiftFrom.Name = "timeEditNightShiftFrom";
            this.timeEditNightShiftFrom.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.timeEditNightShiftFrom.Properties.Appearance.Options.UseFont = true;
            this.timeEditNightShiftFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditNightShiftFrom.Properties.EditValueChangedDelay = 5000;
            this.timeEditNightShiftFrom.Properties.Mask.EditMask = "t";
            this.timeEditNightShiftFrom.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEditNightShiftFrom.Size = new System.Drawing.Size(76, 20);
            this.timeEditNightShiftFrom.StyleController = this.layoutControl2;
            this.timeEditNightShiftFrom.TabIndex = 33;
            this.timeEditNightShiftFrom.Tag = "EditNightShiftFrom";
            // 
            // timeEditSunAndHolidayBeginHour
            // 
            this.controlIdExtender.SetControlId(this.timeEditSunAndHolidayBeginHour, null);
            this.timeEditSunAndHolidayBeginHour.EditValue = new System.DateTime(2014, 2, 19, 0, 0, 0, 0);
            this.timeEditSunAndHolidayBeginHour.Location = new System.Drawing.Point(236, 282);
            this.timeEditSunAndHolidayBeginHour.MaximumSize = new System.Drawing.Size(76, 20);
            this.timeEditSunAndHolidayBeginHour.MinimumSize = new System.Drawing.Size(76, 20);
            this.timeEditSunAndHolidayBeginHour.Name = "timeEditSunAndHolidayBeginHour";
            this.timeEditSunAndHolidayBeginHour.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.timeEditSunAndHolidayBeginHour.Properties.Appearance.Options.UseFont = true;
            this.timeEditSunAndHolidayBeginHour.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditSunAndHolidayBeginHour.Properties.EditValueChangedDelay = 5000;
            this.timeEditSunAndHolidayBeginHour.Properties.Mask.EditMask = "t";
            this.timeEditSunAndHolidayBeginHour.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEditSunAndHolidayBeginHour.Size = new System.Drawing.Size(76, 20);
            this.timeEditSunAndHolidayBeginHour.StyleController = this.layoutControl2;
            this.timeEditSunAndHolidayBeginHour.TabIndex = 32;
            this.timeEditSunAndHolidayBeginHour.Tag = "SunAndHolidayBeginHour";
            // 
            // checkEndOfWork
            // 
            this.checkEndOfWork.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkEndOfWork, null);
            this.checkEndOfWork.Location = new System.Drawing.Point(16, 365);
            this.checkEndOfWork.Name = "checkEndOfWork";
            this.checkEndOfWork.Properties.AutoWidth = true;
            this.checkEndOfWork.Properties.Caption = "End of work:";
            this.checkEndOfWork.Size = new System.Drawing.Size(83, 19);
            this.checkEndOfWork.StyleController = this.layoutControl2;
            this.checkEndOfWork.TabIndex = 36;
            this.checkEndOfWork.CheckedChanged += new System.EventHandler(this.CheckEndOfWorkCheckedChanged);
            // 
            // timeEditEarlyDeparture
            // 
            this.controlIdExtender.SetControlId(this.timeEditEarlyDeparture, null);
            this.timeEditEarlyDeparture.EditValue = new System.DateTime(2014, 2, 19, 0, 0, 0, 0);
            this.timeEditEarlyDeparture.Enabled = false;
            this.timeEditEarlyDeparture.Location = new System.Drawing.Point(520, 394);
            this.timeEditEarlyDeparture.Name = "timeEditEarlyDeparture";
            this.timeEditEarlyDeparture.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.timeEditEarlyDeparture.Properties.Appearance.Options.UseFont = true;
            this.timeEditEarlyDeparture.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditEarlyDeparture.Properties.EditValueChangedDelay = 5000;
            this.timeEditEarlyDeparture.Properties.Mask.EditMask = "t";
            this.timeEditEarlyDeparture.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEditEarlyDeparture.Size = new System.Drawing.Size(76, 20);
            this.timeEditEarlyDeparture.StyleController = this.layoutControl2;
            this.timeEditEarlyDeparture.TabIndex = 28;
            this.timeEditEarlyDeparture.Tag = "EarlyDeparture";
            // 
            // checkMarkAsEarlyDeparture
            // 
            this.checkMarkAsEarlyDeparture.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkMarkAsEarlyDeparture, null);
            this.checkMarkAsEarlyDeparture.Location = new System.Drawing.Point(236, 394);
            this.checkMarkAsEarlyDeparture.Name = "checkMarkAsEarlyDeparture";
            this.checkMarkAsEarlyDeparture.Properties.AutoWidth = true;
            this.checkMarkAsEarlyDeparture.Properties.Caption = "";
            this.checkMarkAsEarlyDeparture.Size = new System.Drawing.Size(19, 19);
            this.checkMarkAsEarlyDeparture.StyleController = this.layoutControl2;
            this.checkMarkAsEarlyDeparture.TabIndex = 27;
            this.checkMarkAsEarlyDeparture.CheckedChanged += new System.EventHandler(this.CheckMarkAsEarlyDepartureCheckedChanged);
            // 
            // timeEditLateArrival
            // 
            this.controlIdExtender.SetControlId(this.timeEditLateArrival, null);
            this.timeEditLateArrival.EditValue = new System.DateTime(2014, 2, 19, 0, 0, 0, 0);
            this.timeEditLateArrival.Enabled = false;
            this.timeEditLateArrival.Location = new System.Drawing.Point(520, 366);
            this.timeEditLateArrival.Name = "timeEditLateArrival";
            this.timeEditLateArrival.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.timeEditLateArrival.Properties.Appearance.Options.UseFont = true;
            this.timeEditLateArrival.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditLateArrival.Properties.EditValueChangedDelay = 5000;
            this.timeEditLateArrival.Properties.Mask.EditMask = "t";
            this.timeEditLateArrival.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEditLateArrival.Size = new System.Drawing.Size(76, 20);
            this.timeEditLateArrival.StyleController = this.layoutControl2;
            this.timeEditLateArrival.TabIndex = 26;
            this.timeEditLateArrival.Tag = "LateArrival";
            // 
            // checkMarkAsLateArrival
            // 
            this.checkMarkAsLateArrival.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkMarkAsLateArrival, null);
            this.checkMarkAsLateArrival.Location = new System.Drawing.Point(236, 366);
            this.checkMarkAsLateArrival.Name = "checkMarkAsLateArrival";
            this.checkMarkAsLateArrival.Properties.AutoWidth = true;
            this.checkMarkAsLateArrival.Properties.Caption = "";
            this.checkMarkAsLateArrival.Size = new System.Drawing.Size(19, 19);
            this.checkMarkAsLateArrival.StyleController = this.layoutControl2;
            this.checkMarkAsLateArrival.TabIndex = 25;
            this.checkMarkAsLateArrival.Tag = "MarkAsLateArrival";
            this.checkMarkAsLateArrival.CheckedChanged += new System.EventHandler(this.CheckMarkAsLateArrivalCheckedChanged);
            // 
            // timeEditLateStay
            // 
            this.controlIdExtender.SetControlId(this.timeEditLateStay, null);
            this.timeEditLateStay.EditValue = new System.DateTime(2014, 2, 19, 0, 0, 0, 0);
            this.timeEditLateStay.Enabled = false;
            this.timeEditLateStay.Location = new System.Drawing.Point(520, 338);
            this.timeEditLateStay.Name = "timeEditLateStay";
            this.timeEditLateStay.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.timeEditLateStay.Properties.Appearance.Options.UseFont = true;
            this.timeEditLateStay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditLateStay.Properties.EditValueChangedDelay = 5000;
            this.timeEditLateStay.Properties.Mask.EditMask = "t";
            this.timeEditLateStay.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEditLateStay.Size = new System.Drawing.Size(76, 20);
            this.timeEditLateStay.StyleController = this.layoutControl2;
            this.timeEditLateStay.TabIndex = 24;
            this.timeEditLateStay.Tag = "LateStay";
            // 
            // checkIncludeLateStay
            // 
            this.checkIncludeLateStay.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkIncludeLateStay, "checkIncludeLateStay");
            this.checkIncludeLateStay.Location = new System.Drawing.Point(236, 338);
            this.checkIncludeLateStay.Name = "checkIncludeLateStay";
            this.checkIncludeLateStay.Properties.AutoWidth = true;
            this.checkIncludeLateStay.Properties.Caption = "";
            this.checkIncludeLateStay.Size = new System.Drawing.Size(19, 19);
            this.checkIncludeLateStay.StyleController = this.layoutControl2;
            this.checkIncludeLateStay.TabIndex = 23;
            this.checkIncludeLateStay.Tag = "IncludeLateStay";
            this.checkIncludeLateStay.CheckedChanged += new System.EventHandler(this.CheckIncludeLateStayCheckedChanged);
            // 
            // checkIncludeEarlyStay
            // 
            this.checkIncludeEarlyStay.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkIncludeEarlyStay, null);
            this.checkIncludeEarlyStay.Location = new System.Drawing.Point(236, 310);
            this.checkIncludeEarlyStay.Name = "checkIncludeEarlyStay";
            this.checkIncludeEarlyStay.Properties.AutoWidth = true;
            this.checkIncludeEarlyStay.Properties.Caption = "";
            this.checkIncludeEarlyStay.Size = new System.Drawing.Size(19, 19);
            this.checkIncludeEarlyStay.StyleController = this.layoutControl2;
            this.checkIncludeEarlyStay.TabIndex = 22;
            this.checkIncludeEarlyStay.Tag = "MarkAsEarlyStay";
            this.checkIncludeEarlyStay.CheckedChanged += new System.EventHandler(this.CheckIncludeEarlyStayCheckedChanged);
            // 
            // timeEditEarlyStay
            // 
            this.controlIdExtender.SetControlId(this.timeEditEarlyStay, null);
            this.timeEditEarlyStay.EditValue = new System.DateTime(2014, 2, 19, 0, 0, 0, 0);
            this.timeEditEarlyStay.Enabled = false;
            this.timeEditEarlyStay.Location = new System.Drawing.Point(520, 310);
            this.timeEditEarlyStay.Name = "timeEditEarlyStay";
            this.timeEditEarlyStay.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.timeEditEarlyStay.Properties.Appearance.Options.UseFont = true;
            this.timeEditEarlyStay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditEarlyStay.Properties.EditValueChangedDelay = 5000;
            this.timeEditEarlyStay.Properties.Mask.EditMask = "t";
            this.timeEditEarlyStay.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEditEarlyStay.Size = new System.Drawing.Size(76, 20);
            this.timeEditEarlyStay.StyleController = this.layoutControl2;
            this.timeEditEarlyStay.TabIndex = 21;
            this.timeEditEarlyStay.Tag = "EarlyStay";
            // 
            // checkMarkAsNightHours
            // 
            this.checkMarkAsNightHours.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkMarkAsNightHours, null);
            this.checkMarkAsNightHours.Location = new System.Drawing.Point(236, 422);
            this.checkMarkAsNightHours.Name = "checkMarkAsNightHours";
            this.checkMarkAsNightHours.Properties.AutoWidth = true;
            this.checkMarkAsNightHours.Properties.Caption = "";
            this.checkMarkAsNightHours.Size = new System.Drawing.Size(19, 19);
            this.checkMarkAsNightHours.StyleController = this.layoutControl2;
            this.checkMarkAsNightHours.TabIndex = 28;
            this.checkMarkAsNightHours.CheckedChanged += new System.EventHandler(this.checkNightHours_CheckedChanged);
            // 
            // txtCode
            // 
            this.controlIdExtender.SetControlId(this.txtCode, "txtCode");
            this.txtCode.Location = new System.Drawing.Point(99, 34);
            this.txtCode.Name = "txtCode";
            this.txtCode.Properties.MaxLength = 3;
            this.txtCode.Size = new System.Drawing.Size(74, 20);
            this.txtCode.StyleController = this.layoutControl2;
            this.txtCode.TabIndex = 12;
            this.txtCode.Tag = "Code";
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, "txtDescription");
            this.txtDescription.Location = new System.Drawing.Point(99, 90);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(497, 110);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 9;
            this.txtDescription.Tag = "Description";
            // 
            // colorEdit
            // 
            this.controlIdExtender.SetControlId(this.colorEdit, "colorEdit");
            this.colorEdit.EditValue = System.Drawing.Color.Empty;
            this.colorEdit.Location = new System.Drawing.Point(99, 62);
            this.colorEdit.Name = "colorEdit";
            this.colorEdit.Properties.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.colorEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorEdit.Properties.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colorEdit.Properties.ContextImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.colorEdit.Properties.ShowSystemColors = false;
            this.colorEdit.Properties.ShowWebColors = false;
            this.colorEdit.Properties.StoreColorAsInteger = true;
            this.colorEdit.Size = new System.Drawing.Size(497, 20);
            this.colorEdit.StyleController = this.layoutControl2;
            this.colorEdit.TabIndex = 7;
            this.colorEdit.Tag = "Color";
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, "txtName");
            this.txtName.Location = new System.Drawing.Point(244, 34);
            this.txtName.Name = "txtName";
            this.txtName.Properties.MaxLength = 254;
            this.txtName.Size = new System.Drawing.Size(352, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 5;
            this.txtName.Tag = "Name";
            // 
            // cmbCalendarDayTypes
            // 
            this.controlIdExtender.SetControlId(this.cmbCalendarDayTypes, "cmbCalendarDayTypes");
            this.cmbCalendarDayTypes.Location = new System.Drawing.Point(99, 208);
            this.cmbCalendarDayTypes.Name = "cmbCalendarDayTypes";
            this.cmbCalendarDayTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCalendarDayTypes.Properties.NullText = "(none)";
            this.cmbCalendarDayTypes.Properties.PopupSizeable = true;
            this.cmbCalendarDayTypes.Size = new System.Drawing.Size(497, 20);
            this.cmbCalendarDayTypes.StyleController = this.layoutControl2;
            this.cmbCalendarDayTypes.TabIndex = 13;
            this.cmbCalendarDayTypes.Tag = "CalendarDayTypes";
            this.cmbCalendarDayTypes.SelectedIndexChanged += new System.EventHandler(this.CmbCalendarDayTypesSelectedIndexChanged);
            // 
            // cmbWorkTimeType
            // 
            this.controlIdExtender.SetControlId(this.cmbWorkTimeType, null);
            this.cmbWorkTimeType.Location = new System.Drawing.Point(86, 282);
            this.cmbWorkTimeType.Name = "cmbWorkTimeType";
            this.cmbWorkTimeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbWorkTimeType.Properties.NullText = "(none)";
            this.cmbWorkTimeType.Properties.PopupSizeable = true;
            this.cmbWorkTimeType.Size = new System.Drawing.Size(510, 20);
            this.cmbWorkTimeType.StyleController = this.layoutControl2;
            this.cmbWorkTimeType.TabIndex = 14;
            this.cmbWorkTimeType.SelectedIndexChanged += new System.EventHandler(this.CmbWorkTimeTypeSelectedIndexChanged);
            // 
            // lueTypeOfOvertimeCalculation
            // 
            this.controlIdExtender.SetControlId(this.lueTypeOfOvertimeCalculation, "TypeOfOvertimeCalculation");
            this.lueTypeOfOvertimeCalculation.Location = new System.Drawing.Point(234, 448);
            this.lueTypeOfOvertimeCalculation.Name = "lueTypeOfOvertimeCalculation";
            this.lueTypeOfOvertimeCalculation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo)});
            this.lueTypeOfOvertimeCalculation.Properties.NullText = "[EditValue is null]";
            this.lueTypeOfOvertimeCalculation.Properties.PopupSizeable = true;
            this.lueTypeOfOvertimeCalculation.Size = new System.Drawing.Size(364, 20);
            this.lueTypeOfOvertimeCalculation.StyleController = this.layoutControl2;
            this.lueTypeOfOvertimeCalculation.TabIndex = 51;
            this.lueTypeOfOvertimeCalculation.Tag = "TypeOfOvertimeCalculation";
            this.lueTypeOfOvertimeCalculation.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lueTypeOfOvertimeCalculation_ButtonClick);
            // 
            // layoutControlCalendarDayType1
            // 
            this.layoutControlCalendarDayType1.CustomizationFormText = "Root";
            this.layoutControlCalendarDayType1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlCalendarDayType1.GroupBordersVisible = false;
            this.layoutControlCalendarDayType1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral,
            this.tabbedControlGroup1});
            this.layoutControlCalendarDayType1.Name = "Root";
            this.layoutControlCalendarDayType1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlCalendarDayType1.Size = new System.Drawing.Size(612, 482);
            this.layoutControlCalendarDayType1.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupGeneral.AppearanceGroup.ForeColor = System.Drawing.Color.White;
            this.groupGeneral.AppearanceGroup.Options.UseFont = true;
            this.groupGeneral.AppearanceGroup.Options.UseForeColor = true;
            this.groupGeneral.CustomizationFormText = "General";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemCode,
            this.itemDescription,
            this.itemName,
            this.itemColor,
            this.itemType});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupGeneral.OptionsItemText.TextToControlDistance = 10;
            this.groupGeneral.Size = new System.Drawing.Size(612, 244);
            this.groupGeneral.Text = "General";
            // 
            // itemCode
            // 
            this.itemCode.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemCode.AppearanceItemCaption.Options.UseFont = true;
            this.itemCode.Control = this.txtCode;
            this.itemCode.CustomizationFormText = "itemCode";
            this.itemCode.Location = new System.Drawing.Point(0, 0);
            this.itemCode.Name = "itemCode";
            this.itemCode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCode.Size = new System.Drawing.Size(165, 28);
            this.itemCode.TextSize = new System.Drawing.Size(73, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "itemDescription";
            this.itemDescription.Location = new System.Drawing.Point(0, 56);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(588, 118);
            this.itemDescription.TextSize = new System.Drawing.Size(73, 13);
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemName.CustomizationFormText = "itemFirstName";
            this.itemName.Location = new System.Drawing.Point(165, 0);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(423, 28);
            this.itemName.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.itemName.TextSize = new System.Drawing.Size(58, 13);
            this.itemName.TextToControlDistance = 5;
            // 
            // itemColor
            // 
            this.itemColor.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemColor.AppearanceItemCaption.Options.UseFont = true;
            this.itemColor.Control = this.colorEdit;
            this.itemColor.CustomizationFormText = "itemColor";
            this.itemColor.Location = new System.Drawing.Point(0, 28);
            this.itemColor.Name = "itemColor";
            this.itemColor.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemColor.Size = new System.Drawing.Size(588, 28);
            this.itemColor.TextSize = new System.Drawing.Size(73, 13);
            // 
            // itemType
            // 
            this.itemType.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemType.AppearanceItemCaption.Options.UseFont = true;
            this.itemType.Control = this.cmbCalendarDayTypes;
            this.itemType.CustomizationFormText = "itemType";
            this.itemType.Location = new System.Drawing.Point(0, 174);
            this.itemType.Name = "itemType";
            this.itemType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemType.Size = new System.Drawing.Size(588, 28);
            this.itemType.TextSize = new System.Drawing.Size(73, 13);
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 244);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.tabWorkTimeSettings;
            this.tabbedControlGroup1.SelectedTabPageIndex = 0;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(612, 238);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabWorkTimeSettings,
            this.tabAdvancedSettings,
            this.tabRounding});
            // 
            // tabWorkTimeSettings
            // 
            this.tabWorkTimeSettings.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tabWorkTimeSettings.AppearanceGroup.ForeColor = System.Drawing.Color.White;
            this.tabWorkTimeSettings.AppearanceGroup.Options.UseFont = true;
            this.tabWorkTimeSettings.AppearanceGroup.Options.UseForeColor = true;
            this.tabWorkTimeSettings.CustomizationFormText = "tabWorkTimeSettings";
            this.tabWorkTimeSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemWorkTime,
            this.layoutControlItem20,
            this.layoutControlItem14});
            this.tabWorkTimeSettings.Location = new System.Drawing.Point(0, 0);
            this.tabWorkTimeSettings.Name = "tabWorkTimeSettings";
            this.tabWorkTimeSettings.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.tabWorkTimeSettings.Size = new System.Drawing.Size(588, 192);
            // 
            // itemWorkTime
            // 
            this.itemWorkTime.Control = this.cmbWorkTimeType;
            this.itemWorkTime.CustomizationFormText = "Work time";
            this.itemWorkTime.Location = new System.Drawing.Point(0, 0);
            this.itemWorkTime.Name = "itemWorkTime";
            this.itemWorkTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemWorkTime.Size = new System.Drawing.Size(588, 28);
            this.itemWorkTime.TextSize = new System.Drawing.Size(67, 13);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.panelWorkTimeControl;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem20.Size = new System.Drawing.Size(588, 78);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.panelDayDefBoundaryControl;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 106);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem14.Size = new System.Drawing.Size(588, 86);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // tabAdvancedSettings
            // 
            this.tabAdvancedSettings.CustomizationFormText = "tabAdvancedSettings";
            this.tabAdvancedSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemCheckIncludeLateStay,
            this.layoutControlItem3,
            this.itemMarkAsLateArrival,
            this.layoutControlItem5,
            this.itemMarkAsEarlyDeparture,
            this.layoutControlItem7,
            this.itemCheckIncludeEarlyStay,
            this.layoutControlItem1,
            this.timeNightHours,
            this.layoutControlItem17,
            this.layoutControlItem19,
            this.itemtimeEdittimeEditSunAndHolidayBeginHour,
            this.itemNightHours,
            this.itemTypeOfOvertimeCalculation});
            this.tabAdvancedSettings.Location = new System.Drawing.Point(0, 0);
            this.tabAdvancedSettings.Name = "tabAdvancedSettings";
            this.tabAdvancedSettings.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.tabAdvancedSettings.Size = new System.Drawing.Size(588, 192);
            // 
            // itemCheckIncludeLateStay
            // 
            this.itemCheckIncludeLateStay.Control = this.checkIncludeLateStay;
            this.itemCheckIncludeLateStay.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemCheckIncludeLateStay.CustomizationFormText = "itemCheckIncludeLateStay";
            this.itemCheckIncludeLateStay.Location = new System.Drawing.Point(0, 56);
            this.itemCheckIncludeLateStay.Name = "itemCheckIncludeLateStay";
            this.itemCheckIncludeLateStay.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCheckIncludeLateStay.Size = new System.Drawing.Size(504, 28);
            this.itemCheckIncludeLateStay.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.itemCheckIncludeLateStay.TextSize = new System.Drawing.Size(217, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.timeEditLateStay;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(504, 56);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(84, 28);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(84, 28);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem3.Size = new System.Drawing.Size(84, 28);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // itemMarkAsLateArrival
            // 
            this.itemMarkAsLateArrival.Control = this.checkMarkAsLateArrival;
            this.itemMarkAsLateArrival.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemMarkAsLateArrival.CustomizationFormText = "itemMarkAsLateArrival";
            this.itemMarkAsLateArrival.ImageOptions.Image = global::Dratara.Rcp.Presentation.WindowsForms.Properties.Resources.warning_16x16;
            this.itemMarkAsLateArrival.Location = new System.Drawing.Point(0, 84);
            this.itemMarkAsLateArrival.Name = "itemMarkAsLateArrival";
            this.itemMarkAsLateArrival.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemMarkAsLateArrival.Size = new System.Drawing.Size(504, 28);
            this.itemMarkAsLateArrival.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.itemMarkAsLateArrival.TextSize = new System.Drawing.Size(217, 16);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.timeEditLateArrival;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(504, 84);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(84, 28);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(84, 28);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem5.Size = new System.Drawing.Size(84, 28);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // itemMarkAsEarlyDeparture
            // 
            this.itemMarkAsEarlyDeparture.Control = this.checkMarkAsEarlyDeparture;
            this.itemMarkAsEarlyDeparture.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemMarkAsEarlyDeparture.CustomizationFormText = "itemMarkAsEarlyDeparture";
            this.itemMarkAsEarlyDeparture.ImageOptions.Image = global::Dratara.Rcp.Presentation.WindowsForms.Properties.Resources.warning_16x16;
            this.itemMarkAsEarlyDeparture.Location = new System.Drawing.Point(0, 112);
            this.itemMarkAsEarlyDeparture.Name = "itemMarkAsEarlyDeparture";
            this.itemMarkAsEarlyDeparture.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemMarkAsEarlyDeparture.Size = new System.Drawing.Size(504, 28);
            this.itemMarkAsEarlyDeparture.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.itemMarkAsEarlyDeparture.TextSize = new System.Drawing.Size(217, 16);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.timeEditEarlyDeparture;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(504, 112);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(84, 28);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(84, 28);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem7.Size = new System.Drawing.Size(84, 28);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // itemCheckIncludeEarlyStay
            // 
            this.itemCheckIncludeEarlyStay.Control = this.checkIncludeEarlyStay;
            this.itemCheckIncludeEarlyStay.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemCheckIncludeEarlyStay.CustomizationFormText = "itemCheckIncludeEarlyStay";
            this.itemCheckIncludeEarlyStay.FillControlToClientArea = false;
            this.itemCheckIncludeEarlyStay.Location = new System.Drawing.Point(0, 28);
            this.itemCheckIncludeEarlyStay.Name = "itemCheckIncludeEarlyStay";
            this.itemCheckIncludeEarlyStay.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCheckIncludeEarlyStay.Size = new System.Drawing.Size(504, 28);
            this.itemCheckIncludeEarlyStay.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.itemCheckIncludeEarlyStay.TextSize = new System.Drawing.Size(217, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.timeEditEarlyStay;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(504, 28);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(84, 28);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(84, 28);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem1.Size = new System.Drawing.Size(84, 28);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // timeNightHours
            // 
            this.timeNightHours.Control = this.timeEditNightShiftFrom;
            this.timeNightHours.CustomizationFormText = "timeNightHours";
            this.timeNightHours.Location = new System.Drawing.Point(412, 140);
            this.timeNightHours.MaxSize = new System.Drawing.Size(84, 28);
            this.timeNightHours.MinSize = new System.Drawing.Size(84, 28);
            this.timeNightHours.Name = "timeNightHours";
            this.timeNightHours.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.timeNightHours.Size = new System.Drawing.Size(84, 28);
            this.timeNightHours.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.timeNightHours.TextSize = new System.Drawing.Size(0, 0);
            this.timeNightHours.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.timeEditNightShiftTo;
            this.layoutControlItem17.CustomizationFormText = " - ";
            this.layoutControlItem17.Location = new System.Drawing.Point(504, 140);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(84, 28);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(84, 28);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem17.Size = new System.Drawing.Size(84, 28);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.Text = " - ";
            this.layoutControlItem17.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextToControlDistance = 0;
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.labelControl1;
            this.layoutControlItem19.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem19.CustomizationFormText = "layoutControlItem19";
            this.layoutControlItem19.Location = new System.Drawing.Point(496, 140);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(8, 28);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            this.layoutControlItem19.TrimClientAreaToControl = false;
            // 
            // itemtimeEdittimeEditSunAndHolidayBeginHour
            // 
            this.itemtimeEdittimeEditSunAndHolidayBeginHour.Control = this.timeEditSunAndHolidayBeginHour;
            this.itemtimeEdittimeEditSunAndHolidayBeginHour.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemtimeEdittimeEditSunAndHolidayBeginHour.CustomizationFormText = "itemtimeEdittimeEditSunAndHolidayBeginHour";
            this.itemtimeEdittimeEditSunAndHolidayBeginHour.FillControlToClientArea = false;
            this.itemtimeEdittimeEditSunAndHolidayBeginHour.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemtimeEdittimeEditSunAndHolidayBeginHour.Location = new System.Drawing.Point(0, 0);
            this.itemtimeEdittimeEditSunAndHolidayBeginHour.MaxSize = new System.Drawing.Size(0, 28);
            this.itemtimeEdittimeEditSunAndHolidayBeginHour.MinSize = new System.Drawing.Size(58, 28);
            this.itemtimeEdittimeEditSunAndHolidayBeginHour.Name = "itemtimeEdittimeEditSunAndHolidayBeginHour";
            this.itemtimeEdittimeEditSunAndHolidayBeginHour.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemtimeEdittimeEditSunAndHolidayBeginHour.Size = new System.Drawing.Size(588, 28);
            this.itemtimeEdittimeEditSunAndHolidayBeginHour.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemtimeEdittimeEditSunAndHolidayBeginHour.TextSize = new System.Drawing.Size(217, 13);
            // 
            // itemNightHours
            // 
            this.itemNightHours.Control = this.checkMarkAsNightHours;
            this.itemNightHours.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemNightHours.CustomizationFormText = "itemNightHoursx";
            this.itemNightHours.FillControlToClientArea = false;
            this.itemNightHours.Location = new System.Drawing.Point(0, 140);
            this.itemNightHours.Name = "itemNightHoursx";
            this.itemNightHours.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemNightHours.Size = new System.Drawing.Size(412, 28);
            this.itemNightHours.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.itemNightHours.TextSize = new System.Drawing.Size(217, 13);
            // 
            // itemTypeOfOvertimeCalculation
            // 
            this.itemTypeOfOvertimeCalculation.Control = this.lueTypeOfOvertimeCalculation;
            this.itemTypeOfOvertimeCalculation.CustomizationFormText = "itemTypeOfOvertimeCalculation";
            this.itemTypeOfOvertimeCalculation.Location = new System.Drawing.Point(0, 168);
            this.itemTypeOfOvertimeCalculation.Name = "itemTypeOfOvertimeCalculation";
            this.itemTypeOfOvertimeCalculation.Size = new System.Drawing.Size(588, 24);
            this.itemTypeOfOvertimeCalculation.TextSize = new System.Drawing.Size(217, 13);
            // 
            // tabRounding
            // 
            this.tabRounding.CustomizationFormText = "tabRounding";
            this.tabRounding.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.itemCountStartEvery,
            this.itemCountEndEvery,
            this.emptySpaceItem11,
            this.emptySpaceItem12,
            this.emptySpaceItem13,
            this.itemAllowDepartureBeforeEndLimit,
            this.itemAllowArrivalAfterStartLimit,
            this.layoutControlItem8,
            this.layoutControlItem6,
            this.layoutControlItem13,
            this.layoutControlItem16});
            this.tabRounding.Location = new System.Drawing.Point(0, 0);
            this.tabRounding.Name = "tabRounding";
            this.tabRounding.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.tabRounding.Size = new System.Drawing.Size(588, 192);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.checkStartOfWork;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem2.Size = new System.Drawing.Size(588, 27);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.checkEndOfWork;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 83);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem4.Size = new System.Drawing.Size(588, 27);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // itemCountStartEvery
            // 
            this.itemCountStartEvery.Control = this.cmbCountStartEvery;
            this.itemCountStartEvery.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemCountStartEvery.CustomizationFormText = "itemCountStartEvery";
            this.itemCountStartEvery.Location = new System.Drawing.Point(31, 27);
            this.itemCountStartEvery.Name = "itemCountStartEvery";
            this.itemCountStartEvery.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCountStartEvery.Size = new System.Drawing.Size(533, 28);
            this.itemCountStartEvery.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.itemCountStartEvery.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.itemCountStartEvery.TextSize = new System.Drawing.Size(101, 13);
            this.itemCountStartEvery.TextToControlDistance = 5;
            // 
            // itemCountEndEvery
            // 
            this.itemCountEndEvery.Control = this.cmbCountEndEvery;
            this.itemCountEndEvery.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemCountEndEvery.CustomizationFormText = "itemCountEndEvery";
            this.itemCountEndEvery.Location = new System.Drawing.Point(30, 110);
            this.itemCountEndEvery.Name = "itemCountEndEvery";
            this.itemCountEndEvery.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCountEndEvery.Size = new System.Drawing.Size(534, 28);
            this.itemCountEndEvery.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.itemCountEndEvery.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.itemCountEndEvery.TextSize = new System.Drawing.Size(95, 13);
            this.itemCountEndEvery.TextToControlDistance = 5;
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.CustomizationFormText = "emptySpaceItem11";
            this.emptySpaceItem11.Location = new System.Drawing.Point(0, 27);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(31, 56);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.CustomizationFormText = "emptySpaceItem12";
            this.emptySpaceItem12.Location = new System.Drawing.Point(0, 110);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(30, 56);
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem13
            // 
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.CustomizationFormText = "emptySpaceItem13";
            this.emptySpaceItem13.Location = new System.Drawing.Point(0, 166);
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem13.Size = new System.Drawing.Size(588, 26);
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemAllowDepartureBeforeEndLimit
            // 
            this.itemAllowDepartureBeforeEndLimit.Control = this.spinArrivalBeforeEndLimit;
            this.itemAllowDepartureBeforeEndLimit.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemAllowDepartureBeforeEndLimit.CustomizationFormText = "itemAllowDepartureBeforeEndLimit";
            this.itemAllowDepartureBeforeEndLimit.Location = new System.Drawing.Point(30, 138);
            this.itemAllowDepartureBeforeEndLimit.Name = "itemAllowDepartureBeforeEndLimit";
            this.itemAllowDepartureBeforeEndLimit.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAllowDepartureBeforeEndLimit.Size = new System.Drawing.Size(534, 28);
            this.itemAllowDepartureBeforeEndLimit.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.itemAllowDepartureBeforeEndLimit.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.itemAllowDepartureBeforeEndLimit.TextSize = new System.Drawing.Size(165, 13);
            this.itemAllowDepartureBeforeEndLimit.TextToControlDistance = 5;
            // 
            // itemAllowArrivalAfterStartLimit
            // 
            this.itemAllowArrivalAfterStartLimit.Control = this.spinArrivalAfterStartLimit;
            this.itemAllowArrivalAfterStartLimit.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemAllowArrivalAfterStartLimit.CustomizationFormText = "itemAllowArrivalAfterStartLimit";
            this.itemAllowArrivalAfterStartLimit.Location = new System.Drawing.Point(31, 55);
            this.itemAllowArrivalAfterStartLimit.Name = "itemAllowArrivalAfterStartLimit";
            this.itemAllowArrivalAfterStartLimit.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAllowArrivalAfterStartLimit.Size = new System.Drawing.Size(533, 28);
            this.itemAllowArrivalAfterStartLimit.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.itemAllowArrivalAfterStartLimit.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.itemAllowArrivalAfterStartLimit.TextSize = new System.Drawing.Size(146, 13);
            this.itemAllowArrivalAfterStartLimit.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.lblMin2;
            this.layoutControlItem8.ControlAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(564, 55);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem8.Size = new System.Drawing.Size(24, 28);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            this.layoutControlItem8.TrimClientAreaToControl = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.lblMin1;
            this.layoutControlItem6.ControlAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(564, 27);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem6.Size = new System.Drawing.Size(24, 28);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            this.layoutControlItem6.TrimClientAreaToControl = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.lblMin3;
            this.layoutControlItem13.ControlAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(564, 110);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem13.Size = new System.Drawing.Size(24, 28);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            this.layoutControlItem13.TrimClientAreaToControl = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.lblMin4;
            this.layoutControlItem16.ControlAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem16.Location = new System.Drawing.Point(564, 138);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem16.Size = new System.Drawing.Size(24, 28);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            this.layoutControlItem16.TrimClientAreaToControl = false;
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 48);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(799, 80);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem11.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem11.CustomizationFormText = "CalendarDayType information reference:";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(460, 24);
            this.layoutControlItem11.Text = "CalendarDayType information reference:";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(160, 13);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem10.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem10.CustomizationFormText = "CalendarDayType external identifier:";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(460, 24);
            this.layoutControlItem10.Text = "CalendarDayType external identifier:";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(160, 13);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem9";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 48);
            this.emptySpaceItem3.Name = "emptySpaceItem9";
            this.emptySpaceItem3.Size = new System.Drawing.Size(799, 80);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem9.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem9.CustomizationFormText = "CalendarDayType information reference:";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem9.Name = "layoutControlItem11";
            this.layoutControlItem9.Size = new System.Drawing.Size(460, 24);
            this.layoutControlItem9.Text = "CalendarDayType information reference:";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(160, 13);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem12.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem12.CustomizationFormText = "CalendarDayType external identifier:";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem10";
            this.layoutControlItem12.Size = new System.Drawing.Size(460, 24);
            this.layoutControlItem12.Text = "CalendarDayType external identifier:";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(160, 13);
            this.layoutControlItem12.TextToControlDistance = 5;
            // 
            // itemNightHoursx
            // 
            this.itemNightHoursx.Control = this.checkMarkAsNightHours;
            this.itemNightHoursx.CustomizationFormText = "itemNightHoursx";
            this.itemNightHoursx.Location = new System.Drawing.Point(0, 164);
            this.itemNightHoursx.Name = "itemNightHoursx";
            this.itemNightHoursx.Size = new System.Drawing.Size(HEIGHT_WITHOUT_DETAILS, 28);
            this.itemNightHoursx.TextSize = new System.Drawing.Size(217, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 192);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(476, 10);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // CalendarDayTypeCopyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "CalendarDayTypeCopyView";
            this.Size = new System.Drawing.Size(612, 530);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinArrivalBeforeEndLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCountEndEvery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinArrivalAfterStartLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCountStartEvery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkStartOfWork.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelWorkTimeControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDayDefBoundaryControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditNightShiftTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditNightShiftFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditSunAndHolidayBeginHour.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEndOfWork.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditEarlyDeparture.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMarkAsEarlyDeparture.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditLateArrival.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMarkAsLateArrival.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditLateStay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeLateStay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeEarlyStay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditEarlyStay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMarkAsNightHours.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCalendarDayTypes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWorkTimeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTypeOfOvertimeCalculation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCalendarDayType1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabWorkTimeSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemWorkTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabAdvancedSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCheckIncludeLateStay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMarkAsLateArrival)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMarkAsEarlyDeparture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCheckIncludeEarlyStay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeNightHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemtimeEdittimeEditSunAndHolidayBeginHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNightHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTypeOfOvertimeCalculation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabRounding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCountStartEvery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCountEndEvery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAllowDepartureBeforeEndLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAllowArrivalAfterStartLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNightHoursx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
