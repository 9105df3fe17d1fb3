namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    partial class ReportDefinitionDetailsView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportDefinitionDetailsView));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.groupTimeRange = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.chxTimeRangeMonth = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditDateRangeYear = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lueDateRangeMonth = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.chxTimeRangePeriod = new DevExpress.XtraEditors.CheckEdit();
            this.itemDateStartOfPeriod = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateEditDateStartOfPeriod = new DevExpress.XtraEditors.DateEdit();
            this.itemDateEndOfPeriod = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateEditDateEndOfPeriod = new DevExpress.XtraEditors.DateEdit();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.txtGroupReportHeader = new DevExpress.XtraEditors.MemoEdit();
            this.itemGroupReportHeader = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtEmployeeReportHeader = new DevExpress.XtraEditors.MemoEdit();
            this.itemEmployeeReportHeader = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupHeaders = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTimeRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxTimeRangeMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDateRangeYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDateRangeMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxTimeRangePeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDateStartOfPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateStartOfPeriod.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateStartOfPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDateEndOfPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateEndOfPeriod.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateEndOfPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupReportHeader.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGroupReportHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeReportHeader.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEmployeeReportHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupHeaders)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.chxTimeRangePeriod);
            this.layoutControl1.Controls.Add(this.chxTimeRangeMonth);
            this.layoutControl1.Controls.Add(this.lueDateRangeMonth);
            this.layoutControl1.Controls.Add(this.spinEditDateRangeYear);
            this.layoutControl1.Controls.Add(this.txtEmployeeReportHeader);
            this.layoutControl1.Controls.Add(this.txtGroupReportHeader);
            this.layoutControl1.Controls.Add(this.dateEditDateEndOfPeriod);
            this.layoutControl1.Controls.Add(this.dateEditDateStartOfPeriod);
            this.layoutControl1.Controls.Add(this.txtDescription);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(615, 109, 250, 350);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(823, 453);
            this.layoutControl1.Controls.SetChildIndex(this.txtName, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtDescription, 0);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            this.layoutControl1.Controls.SetChildIndex(this.dateEditDateStartOfPeriod, 0);
            this.layoutControl1.Controls.SetChildIndex(this.dateEditDateEndOfPeriod, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtGroupReportHeader, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtEmployeeReportHeader, 0);
            this.layoutControl1.Controls.SetChildIndex(this.spinEditDateRangeYear, 0);
            this.layoutControl1.Controls.SetChildIndex(this.lueDateRangeMonth, 0);
            this.layoutControl1.Controls.SetChildIndex(this.chxTimeRangeMonth, 0);
            this.layoutControl1.Controls.SetChildIndex(this.chxTimeRangePeriod, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup5,
            this.emptySpaceItem2,
            this.groupHeaders});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(823, 453);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 408);
            this.emptySpaceItem1.Size = new System.Drawing.Size(420, 45);
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.Size = new System.Drawing.Size(819, 27);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(823, 31);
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
            this.lblError.Size = new System.Drawing.Size(823, 20);
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, null);
            this.txtName.Location = new System.Drawing.Point(99, 65);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(305, 20);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 5;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral,
            this.groupTimeRange});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 31);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup5.Size = new System.Drawing.Size(420, 377);
            // 
            // groupGeneral
            // 
            this.groupGeneral.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupGeneral.AppearanceGroup.ForeColor = System.Drawing.Color.White;
            this.groupGeneral.AppearanceGroup.Options.UseFont = true;
            this.groupGeneral.AppearanceGroup.Options.UseForeColor = true;
            this.groupGeneral.CustomizationFormText = "General";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemName,
            this.itemDescription});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupGeneral.OptionsItemText.TextToControlDistance = 10;
            this.groupGeneral.Size = new System.Drawing.Size(420, 197);
            this.groupGeneral.Text = "General";
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "itemName";
            this.itemName.Location = new System.Drawing.Point(0, 0);
            this.itemName.MaxSize = new System.Drawing.Size(396, 28);
            this.itemName.MinSize = new System.Drawing.Size(396, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(396, 28);
            this.itemName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemName.TextSize = new System.Drawing.Size(73, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "itemDescription";
            this.itemDescription.Location = new System.Drawing.Point(0, 28);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(396, 127);
            this.itemDescription.TextSize = new System.Drawing.Size(73, 13);
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(99, 93);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(305, 119);
            this.txtDescription.StyleController = this.layoutControl1;
            this.txtDescription.TabIndex = 7;
            // 
            // groupTimeRange
            // 
            this.groupTimeRange.CustomizationFormText = "Zakres czasowy:";
            this.groupTimeRange.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem6,
            this.itemDateStartOfPeriod,
            this.itemDateEndOfPeriod});
            this.groupTimeRange.Location = new System.Drawing.Point(0, 197);
            this.groupTimeRange.Name = "groupTimeRange";
            this.groupTimeRange.Size = new System.Drawing.Size(420, 180);
            this.groupTimeRange.Text = "Zakres czasowy:";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.chxTimeRangeMonth;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem1.Size = new System.Drawing.Size(396, 27);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // chxTimeRangeMonth
            // 
            this.controlIdExtender.SetControlId(this.chxTimeRangeMonth, null);
            this.chxTimeRangeMonth.Location = new System.Drawing.Point(16, 262);
            this.chxTimeRangeMonth.Name = "chxTimeRangeMonth";
            this.chxTimeRangeMonth.Properties.Caption = "Miesiąc";
            this.chxTimeRangeMonth.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chxTimeRangeMonth.Size = new System.Drawing.Size(388, 19);
            this.chxTimeRangeMonth.StyleController = this.layoutControl1;
            this.chxTimeRangeMonth.TabIndex = 20;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.spinEditDateRangeYear;
            this.layoutControlItem2.CustomizationFormText = " ";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 27);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem2.Size = new System.Drawing.Size(201, 28);
            this.layoutControlItem2.Text = " ";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(134, 13);
            // 
            // spinEditDateRangeYear
            // 
            this.controlIdExtender.SetControlId(this.spinEditDateRangeYear, null);
            this.spinEditDateRangeYear.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditDateRangeYear.Location = new System.Drawing.Point(154, 289);
            this.spinEditDateRangeYear.MaximumSize = new System.Drawing.Size(55, 0);
            this.spinEditDateRangeYear.MinimumSize = new System.Drawing.Size(55, 0);
            this.spinEditDateRangeYear.Name = "spinEditDateRangeYear";
            this.spinEditDateRangeYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditDateRangeYear.Properties.DisplayFormat.FormatString = "0000";
            this.spinEditDateRangeYear.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditDateRangeYear.Properties.EditFormat.FormatString = "0000";
            this.spinEditDateRangeYear.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditDateRangeYear.Properties.Mask.EditMask = "d4";
            this.spinEditDateRangeYear.Size = new System.Drawing.Size(55, 20);
            this.spinEditDateRangeYear.StyleController = this.layoutControl1;
            this.spinEditDateRangeYear.TabIndex = 16;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lueDateRangeMonth;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(201, 27);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem3.Size = new System.Drawing.Size(195, 28);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // lueDateRangeMonth
            // 
            this.controlIdExtender.SetControlId(this.lueDateRangeMonth, null);
            this.lueDateRangeMonth.Location = new System.Drawing.Point(217, 289);
            this.lueDateRangeMonth.Name = "lueDateRangeMonth";
            this.lueDateRangeMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueDateRangeMonth.Size = new System.Drawing.Size(187, 20);
            this.lueDateRangeMonth.StyleController = this.layoutControl1;
            this.lueDateRangeMonth.TabIndex = 17;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.chxTimeRangePeriod;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 55);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem6.Size = new System.Drawing.Size(396, 27);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // chxTimeRangePeriod
            // 
            this.controlIdExtender.SetControlId(this.chxTimeRangePeriod, null);
            this.chxTimeRangePeriod.Location = new System.Drawing.Point(16, 317);
            this.chxTimeRangePeriod.Name = "chxTimeRangePeriod";
            this.chxTimeRangePeriod.Properties.Caption = "Okres";
            this.chxTimeRangePeriod.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chxTimeRangePeriod.Size = new System.Drawing.Size(388, 19);
            this.chxTimeRangePeriod.StyleController = this.layoutControl1;
            this.chxTimeRangePeriod.TabIndex = 21;
            // 
            // itemDateStartOfPeriod
            // 
            this.itemDateStartOfPeriod.Control = this.dateEditDateStartOfPeriod;
            this.itemDateStartOfPeriod.CustomizationFormText = "itemDateStartOfPeriod";
            this.itemDateStartOfPeriod.Location = new System.Drawing.Point(0, 82);
            this.itemDateStartOfPeriod.Name = "itemDateStartOfPeriod";
            this.itemDateStartOfPeriod.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDateStartOfPeriod.Size = new System.Drawing.Size(396, 28);
            this.itemDateStartOfPeriod.TextSize = new System.Drawing.Size(134, 13);
            // 
            // dateEditDateStartOfPeriod
            // 
            this.controlIdExtender.SetControlId(this.dateEditDateStartOfPeriod, null);
            this.dateEditDateStartOfPeriod.EditValue = null;
            this.dateEditDateStartOfPeriod.Location = new System.Drawing.Point(154, 344);
            this.dateEditDateStartOfPeriod.Name = "dateEditDateStartOfPeriod";
            this.dateEditDateStartOfPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dateEditDateStartOfPeriod.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDateStartOfPeriod.Size = new System.Drawing.Size(250, 20);
            this.dateEditDateStartOfPeriod.StyleController = this.layoutControl1;
            this.dateEditDateStartOfPeriod.TabIndex = 8;
            this.dateEditDateStartOfPeriod.Tag = "DateStartOfPeriod";
            // 
            // itemDateEndOfPeriod
            // 
            this.itemDateEndOfPeriod.Control = this.dateEditDateEndOfPeriod;
            this.itemDateEndOfPeriod.CustomizationFormText = "itemDateEndOfPeriod";
            this.itemDateEndOfPeriod.Location = new System.Drawing.Point(0, 110);
            this.itemDateEndOfPeriod.Name = "itemDateEndOfPeriod";
            this.itemDateEndOfPeriod.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDateEndOfPeriod.Size = new System.Drawing.Size(396, 28);
            this.itemDateEndOfPeriod.TextSize = new System.Drawing.Size(134, 13);
            // 
            // dateEditDateEndOfPeriod
            // 
            this.controlIdExtender.SetControlId(this.dateEditDateEndOfPeriod, null);
            this.dateEditDateEndOfPeriod.EditValue = null;
            this.dateEditDateEndOfPeriod.Location = new System.Drawing.Point(154, 372);
            this.dateEditDateEndOfPeriod.Name = "dateEditDateEndOfPeriod";
            this.dateEditDateEndOfPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dateEditDateEndOfPeriod.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDateEndOfPeriod.Size = new System.Drawing.Size(250, 20);
            this.dateEditDateEndOfPeriod.StyleController = this.layoutControl1;
            this.dateEditDateEndOfPeriod.TabIndex = 9;
            this.dateEditDateEndOfPeriod.Tag = "DateEndOfPeriod";
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(420, 219);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(403, 234);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // txtGroupReportHeader
            // 
            this.controlIdExtender.SetControlId(this.txtGroupReportHeader, null);
            this.txtGroupReportHeader.Location = new System.Drawing.Point(574, 65);
            this.txtGroupReportHeader.Name = "txtGroupReportHeader";
            this.txtGroupReportHeader.Size = new System.Drawing.Size(233, 65);
            this.txtGroupReportHeader.StyleController = this.layoutControl1;
            this.txtGroupReportHeader.TabIndex = 12;
            // 
            // itemGroupReportHeader
            // 
            this.itemGroupReportHeader.Control = this.txtGroupReportHeader;
            this.itemGroupReportHeader.CustomizationFormText = "itemGroupReportHeader";
            this.itemGroupReportHeader.Location = new System.Drawing.Point(0, 0);
            this.itemGroupReportHeader.MaxSize = new System.Drawing.Size(0, 73);
            this.itemGroupReportHeader.MinSize = new System.Drawing.Size(152, 73);
            this.itemGroupReportHeader.Name = "itemGroupReportHeader";
            this.itemGroupReportHeader.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemGroupReportHeader.Size = new System.Drawing.Size(379, 73);
            this.itemGroupReportHeader.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemGroupReportHeader.TextSize = new System.Drawing.Size(134, 13);
            // 
            // txtEmployeeReportHeader
            // 
            this.controlIdExtender.SetControlId(this.txtEmployeeReportHeader, null);
            this.txtEmployeeReportHeader.Location = new System.Drawing.Point(574, 138);
            this.txtEmployeeReportHeader.Name = "txtEmployeeReportHeader";
            this.txtEmployeeReportHeader.Size = new System.Drawing.Size(233, 65);
            this.txtEmployeeReportHeader.StyleController = this.layoutControl1;
            this.txtEmployeeReportHeader.TabIndex = 13;
            // 
            // itemEmployeeReportHeader
            // 
            this.itemEmployeeReportHeader.Control = this.txtEmployeeReportHeader;
            this.itemEmployeeReportHeader.CustomizationFormText = "itemEmployeeReportHeader";
            this.itemEmployeeReportHeader.Location = new System.Drawing.Point(0, 73);
            this.itemEmployeeReportHeader.MaxSize = new System.Drawing.Size(0, 73);
            this.itemEmployeeReportHeader.MinSize = new System.Drawing.Size(152, 73);
            this.itemEmployeeReportHeader.Name = "itemEmployeeReportHeader";
            this.itemEmployeeReportHeader.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEmployeeReportHeader.Size = new System.Drawing.Size(379, 73);
            this.itemEmployeeReportHeader.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemEmployeeReportHeader.TextSize = new System.Drawing.Size(134, 13);
            // 
            // groupHeaders
            // 
            this.groupHeaders.CustomizationFormText = "groupHeaders";
            this.groupHeaders.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemGroupReportHeader,
            this.itemEmployeeReportHeader});
            this.groupHeaders.Location = new System.Drawing.Point(420, 31);
            this.groupHeaders.Name = "groupHeaders";
            this.groupHeaders.Size = new System.Drawing.Size(403, 188);
            // 
            // ReportDefinitionDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "ReportDefinitionDetailsView";
            this.Size = new System.Drawing.Size(823, 473);
            this.Load += new System.EventHandler(this.GroupDetailControlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTimeRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxTimeRangeMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDateRangeYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDateRangeMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxTimeRangePeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDateStartOfPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateStartOfPeriod.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateStartOfPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDateEndOfPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateEndOfPeriod.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateEndOfPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupReportHeader.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGroupReportHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeReportHeader.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEmployeeReportHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupHeaders)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraEditors.DateEdit dateEditDateEndOfPeriod;
        private DevExpress.XtraEditors.DateEdit dateEditDateStartOfPeriod;
        private DevExpress.XtraLayout.LayoutControlItem itemDateStartOfPeriod;
        private DevExpress.XtraLayout.LayoutControlItem itemDateEndOfPeriod;
        private DevExpress.XtraEditors.MemoEdit txtEmployeeReportHeader;
        private DevExpress.XtraEditors.MemoEdit txtGroupReportHeader;
        private DevExpress.XtraLayout.LayoutControlGroup groupHeaders;
        private DevExpress.XtraLayout.LayoutControlItem itemGroupReportHeader;
        private DevExpress.XtraLayout.LayoutControlItem itemEmployeeReportHeader;
        private DevExpress.XtraEditors.CheckEdit chxTimeRangePeriod;
        private DevExpress.XtraEditors.CheckEdit chxTimeRangeMonth;
        private DevExpress.XtraEditors.LookUpEdit lueDateRangeMonth;
        private DevExpress.XtraEditors.SpinEdit spinEditDateRangeYear;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlGroup groupTimeRange;
    }
}
