namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
	partial class ReportDefinitionAddView
	{
		/// <summary> 
		/// Wymagana zmienna projektanta.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Wyczyść wszystkie używane zasoby.
		/// </summary>
		/// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Kod generowany przez Projektanta składników

		/// <summary> 
		/// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
		/// jej zawartości w edytorze kodu.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportDefinitionAddView));
			this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
			this.radioTimeRangeMonth = new System.Windows.Forms.RadioButton();
			this.radioTimeRangePeriod = new System.Windows.Forms.RadioButton();
			this.lueDateRangeMonth = new DevExpress.XtraEditors.LookUpEdit();
			this.spinEditDateRangeYear = new DevExpress.XtraEditors.SpinEdit();
			this.txtEmployeeReportHeader = new DevExpress.XtraEditors.MemoEdit();
			this.txtGroupReportHeader = new DevExpress.XtraEditors.MemoEdit();
			this.dateEditDateEndOfPeriod = new DevExpress.XtraEditors.DateEdit();
			this.dateEditDateStartOfPeriod = new DevExpress.XtraEditors.DateEdit();
			this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
			this.txtName = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
			this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
			this.groupHeaders = new DevExpress.XtraLayout.LayoutControlGroup();
			this.itemGroupReportHeader = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemEmployeeReportHeader = new DevExpress.XtraLayout.LayoutControlItem();
			this.groupTimeRange = new DevExpress.XtraLayout.LayoutControlGroup();
			this.itemDateStartOfPeriod = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemDateEndOfPeriod = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
			this.layoutControlBase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
			this.layoutControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lueDateRangeMonth.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditDateRangeYear.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmployeeReportHeader.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGroupReportHeader.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditDateEndOfPeriod.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditDateEndOfPeriod.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditDateStartOfPeriod.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditDateStartOfPeriod.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupHeaders)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemGroupReportHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemEmployeeReportHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupTimeRange)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDateStartOfPeriod)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDateEndOfPeriod)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.controlIdExtender.SetControlId(this.btnOK, null);
			this.btnOK.Location = new System.Drawing.Point(272, 2);
			// 
			// btnCancel
			// 
			this.controlIdExtender.SetControlId(this.btnCancel, null);
			this.btnCancel.Location = new System.Drawing.Point(362, 2);
			// 
			// layoutControlBase
			// 
			this.layoutControlBase.AllowCustomizationMenu = false;
			this.controlIdExtender.SetControlId(this.layoutControlBase, null);
			this.layoutControlBase.Location = new System.Drawing.Point(0, 497);
			this.layoutControlBase.Size = new System.Drawing.Size(450, 28);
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
			this.lblError.Size = new System.Drawing.Size(450, 20);
			// 
			// layoutControl2
			// 
			this.controlIdExtender.SetControlId(this.layoutControl2, null);
			this.layoutControl2.Controls.Add(this.radioTimeRangeMonth);
			this.layoutControl2.Controls.Add(this.radioTimeRangePeriod);
			this.layoutControl2.Controls.Add(this.lueDateRangeMonth);
			this.layoutControl2.Controls.Add(this.spinEditDateRangeYear);
			this.layoutControl2.Controls.Add(this.txtEmployeeReportHeader);
			this.layoutControl2.Controls.Add(this.txtGroupReportHeader);
			this.layoutControl2.Controls.Add(this.dateEditDateEndOfPeriod);
			this.layoutControl2.Controls.Add(this.dateEditDateStartOfPeriod);
			this.layoutControl2.Controls.Add(this.txtDescription);
			this.layoutControl2.Controls.Add(this.txtName);
			this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl2.Location = new System.Drawing.Point(0, 20);
			this.layoutControl2.Name = "layoutControl2";
			this.layoutControl2.Root = this.layoutControlGroup1;
			this.layoutControl2.Size = new System.Drawing.Size(450, 477);
			this.layoutControl2.TabIndex = 1;
			this.layoutControl2.Text = "layoutControl2";
			// 
			// radioTimeRangeMonth
			// 
			this.controlIdExtender.SetControlId(this.radioTimeRangeMonth, null);
			this.radioTimeRangeMonth.Location = new System.Drawing.Point(14, 173);
			this.radioTimeRangeMonth.Name = "radioTimeRangeMonth";
			this.radioTimeRangeMonth.Size = new System.Drawing.Size(405, 25);
			this.radioTimeRangeMonth.TabIndex = 17;
			this.radioTimeRangeMonth.TabStop = true;
			this.radioTimeRangeMonth.Text = "Miesiąc";
			this.radioTimeRangeMonth.UseVisualStyleBackColor = true;
			// 
			// radioTimeRangePeriod
			// 
			this.controlIdExtender.SetControlId(this.radioTimeRangePeriod, null);
			this.radioTimeRangePeriod.Location = new System.Drawing.Point(14, 230);
			this.radioTimeRangePeriod.Name = "radioTimeRangePeriod";
			this.radioTimeRangePeriod.Size = new System.Drawing.Size(405, 25);
			this.radioTimeRangePeriod.TabIndex = 16;
			this.radioTimeRangePeriod.TabStop = true;
			this.radioTimeRangePeriod.Text = "Okres";
			this.radioTimeRangePeriod.UseVisualStyleBackColor = true;
			// 
			// lueDateRangeMonth
			// 
			this.controlIdExtender.SetControlId(this.lueDateRangeMonth, null);
			this.lueDateRangeMonth.Location = new System.Drawing.Point(216, 204);
			this.lueDateRangeMonth.Name = "lueDateRangeMonth";
			this.lueDateRangeMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lueDateRangeMonth.Size = new System.Drawing.Size(201, 20);
			this.lueDateRangeMonth.StyleController = this.layoutControl2;
			this.lueDateRangeMonth.TabIndex = 15;
			// 
			// spinEditDateRangeYear
			// 
			this.controlIdExtender.SetControlId(this.spinEditDateRangeYear, null);
			this.spinEditDateRangeYear.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spinEditDateRangeYear.Location = new System.Drawing.Point(153, 204);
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
			this.spinEditDateRangeYear.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.spinEditDateRangeYear.Size = new System.Drawing.Size(55, 20);
			this.spinEditDateRangeYear.StyleController = this.layoutControl2;
			this.spinEditDateRangeYear.TabIndex = 14;
			// 
			// txtEmployeeReportHeader
			// 
			this.controlIdExtender.SetControlId(this.txtEmployeeReportHeader, null);
			this.txtEmployeeReportHeader.Location = new System.Drawing.Point(151, 358);
			this.txtEmployeeReportHeader.Name = "txtEmployeeReportHeader";
			this.txtEmployeeReportHeader.Size = new System.Drawing.Size(268, 54);
			this.txtEmployeeReportHeader.StyleController = this.layoutControl2;
			this.txtEmployeeReportHeader.TabIndex = 11;
			this.txtEmployeeReportHeader.UseOptimizedRendering = true;
			// 
			// txtGroupReportHeader
			// 
			this.controlIdExtender.SetControlId(this.txtGroupReportHeader, null);
			this.txtGroupReportHeader.Location = new System.Drawing.Point(151, 416);
			this.txtGroupReportHeader.Name = "txtGroupReportHeader";
			this.txtGroupReportHeader.Size = new System.Drawing.Size(268, 51);
			this.txtGroupReportHeader.StyleController = this.layoutControl2;
			this.txtGroupReportHeader.TabIndex = 10;
			this.txtGroupReportHeader.UseOptimizedRendering = true;
			// 
			// dateEditDateEndOfPeriod
			// 
			this.controlIdExtender.SetControlId(this.dateEditDateEndOfPeriod, null);
			this.dateEditDateEndOfPeriod.EditValue = null;
			this.dateEditDateEndOfPeriod.Location = new System.Drawing.Point(153, 289);
			this.dateEditDateEndOfPeriod.Name = "dateEditDateEndOfPeriod";
			this.dateEditDateEndOfPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEditDateEndOfPeriod.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEditDateEndOfPeriod.Size = new System.Drawing.Size(264, 20);
			this.dateEditDateEndOfPeriod.StyleController = this.layoutControl2;
			this.dateEditDateEndOfPeriod.TabIndex = 9;
			this.dateEditDateEndOfPeriod.Tag = "DateEndOfPeriod";
			// 
			// dateEditDateStartOfPeriod
			// 
			this.controlIdExtender.SetControlId(this.dateEditDateStartOfPeriod, null);
			this.dateEditDateStartOfPeriod.EditValue = null;
			this.dateEditDateStartOfPeriod.Location = new System.Drawing.Point(153, 261);
			this.dateEditDateStartOfPeriod.Name = "dateEditDateStartOfPeriod";
			this.dateEditDateStartOfPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEditDateStartOfPeriod.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEditDateStartOfPeriod.Size = new System.Drawing.Size(264, 20);
			this.dateEditDateStartOfPeriod.StyleController = this.layoutControl2;
			this.dateEditDateStartOfPeriod.TabIndex = 8;
			this.dateEditDateStartOfPeriod.Tag = "DateStartOfPeriod";
			// 
			// txtDescription
			// 
			this.controlIdExtender.SetControlId(this.txtDescription, null);
			this.txtDescription.Location = new System.Drawing.Point(99, 63);
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Size = new System.Drawing.Size(318, 61);
			this.txtDescription.StyleController = this.layoutControl2;
			this.txtDescription.TabIndex = 7;
			this.txtDescription.Tag = "Description";
			this.txtDescription.UseOptimizedRendering = true;
			// 
			// txtName
			// 
			this.controlIdExtender.SetControlId(this.txtName, null);
			this.txtName.Location = new System.Drawing.Point(99, 35);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(318, 20);
			this.txtName.StyleController = this.layoutControl2;
			this.txtName.TabIndex = 5;
			this.txtName.Tag = "Name";
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral,
            this.groupHeaders,
            this.groupTimeRange});
			this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup1.Size = new System.Drawing.Size(433, 481);
			this.layoutControlGroup1.Text = "layoutControlGroup1";
			this.layoutControlGroup1.TextVisible = false;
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
			this.groupGeneral.Size = new System.Drawing.Size(433, 140);
			this.groupGeneral.Text = "General";
			// 
			// itemName
			// 
			this.itemName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.itemName.AppearanceItemCaption.Options.UseFont = true;
			this.itemName.Control = this.txtName;
			this.itemName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.itemName.CustomizationFormText = "itemFirstName";
			this.itemName.Location = new System.Drawing.Point(0, 0);
			this.itemName.Name = "itemName";
			this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemName.Size = new System.Drawing.Size(409, 28);
			this.itemName.Text = "itemName";
			this.itemName.TextSize = new System.Drawing.Size(73, 13);
			// 
			// itemDescription
			// 
			this.itemDescription.Control = this.txtDescription;
			this.itemDescription.CustomizationFormText = "itemDescription";
			this.itemDescription.Location = new System.Drawing.Point(0, 28);
			this.itemDescription.MaxSize = new System.Drawing.Size(0, 69);
			this.itemDescription.MinSize = new System.Drawing.Size(101, 69);
			this.itemDescription.Name = "itemDescription";
			this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemDescription.Size = new System.Drawing.Size(409, 69);
			this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.itemDescription.Text = "itemDescription";
			this.itemDescription.TextSize = new System.Drawing.Size(73, 13);
			// 
			// groupHeaders
			// 
			this.groupHeaders.CustomizationFormText = "groupHeaders";
			this.groupHeaders.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemGroupReportHeader,
            this.itemEmployeeReportHeader});
			this.groupHeaders.Location = new System.Drawing.Point(0, 325);
			this.groupHeaders.Name = "groupHeaders";
			this.groupHeaders.Size = new System.Drawing.Size(433, 156);
			this.groupHeaders.Text = "groupHeaders";
			// 
			// itemGroupReportHeader
			// 
			this.itemGroupReportHeader.Control = this.txtGroupReportHeader;
			this.itemGroupReportHeader.CustomizationFormText = "itemGroupReportHeader";
			this.itemGroupReportHeader.Location = new System.Drawing.Point(0, 58);
			this.itemGroupReportHeader.MaxSize = new System.Drawing.Size(0, 55);
			this.itemGroupReportHeader.MinSize = new System.Drawing.Size(151, 55);
			this.itemGroupReportHeader.Name = "itemGroupReportHeader";
			this.itemGroupReportHeader.Size = new System.Drawing.Size(409, 55);
			this.itemGroupReportHeader.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.itemGroupReportHeader.Text = "itemGroupReportHeader";
			this.itemGroupReportHeader.TextSize = new System.Drawing.Size(134, 13);
			// 
			// itemEmployeeReportHeader
			// 
			this.itemEmployeeReportHeader.Control = this.txtEmployeeReportHeader;
			this.itemEmployeeReportHeader.CustomizationFormText = "itemEmployeeReportHeader";
			this.itemEmployeeReportHeader.Location = new System.Drawing.Point(0, 0);
			this.itemEmployeeReportHeader.MaxSize = new System.Drawing.Size(0, 58);
			this.itemEmployeeReportHeader.MinSize = new System.Drawing.Size(151, 58);
			this.itemEmployeeReportHeader.Name = "itemEmployeeReportHeader";
			this.itemEmployeeReportHeader.Size = new System.Drawing.Size(409, 58);
			this.itemEmployeeReportHeader.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.itemEmployeeReportHeader.Text = "itemEmployeeReportHeader";
			this.itemEmployeeReportHeader.TextSize = new System.Drawing.Size(134, 13);
			// 
			// groupTimeRange
			// 
			this.groupTimeRange.CustomizationFormText = "groupTimeRange";
			this.groupTimeRange.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemDateStartOfPeriod,
            this.itemDateEndOfPeriod,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6});
			this.groupTimeRange.Location = new System.Drawing.Point(0, 140);
			this.groupTimeRange.Name = "groupTimeRange";
			this.groupTimeRange.Size = new System.Drawing.Size(433, 185);
			this.groupTimeRange.Text = "groupTimeRange";
			// 
			// itemDateStartOfPeriod
			// 
			this.itemDateStartOfPeriod.Control = this.dateEditDateStartOfPeriod;
			this.itemDateStartOfPeriod.CustomizationFormText = "itemDateStartOfPeriod";
			this.itemDateStartOfPeriod.Location = new System.Drawing.Point(0, 86);
			this.itemDateStartOfPeriod.Name = "itemDateStartOfPeriod";
			this.itemDateStartOfPeriod.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemDateStartOfPeriod.Size = new System.Drawing.Size(409, 28);
			this.itemDateStartOfPeriod.Text = "itemDateStartOfPeriod";
			this.itemDateStartOfPeriod.TextSize = new System.Drawing.Size(134, 13);
			// 
			// itemDateEndOfPeriod
			// 
			this.itemDateEndOfPeriod.Control = this.dateEditDateEndOfPeriod;
			this.itemDateEndOfPeriod.CustomizationFormText = "itemDateEndOfPeriod";
			this.itemDateEndOfPeriod.Location = new System.Drawing.Point(0, 114);
			this.itemDateEndOfPeriod.Name = "itemDateEndOfPeriod";
			this.itemDateEndOfPeriod.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemDateEndOfPeriod.Size = new System.Drawing.Size(409, 28);
			this.itemDateEndOfPeriod.Text = "itemDateEndOfPeriod";
			this.itemDateEndOfPeriod.TextSize = new System.Drawing.Size(134, 13);
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.spinEditDateRangeYear;
			this.layoutControlItem3.CustomizationFormText = " ";
			this.layoutControlItem3.Location = new System.Drawing.Point(0, 29);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.layoutControlItem3.Size = new System.Drawing.Size(200, 28);
			this.layoutControlItem3.Text = " ";
			this.layoutControlItem3.TextSize = new System.Drawing.Size(134, 13);
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.Control = this.lueDateRangeMonth;
			this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
			this.layoutControlItem4.Location = new System.Drawing.Point(200, 29);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.layoutControlItem4.Size = new System.Drawing.Size(209, 28);
			this.layoutControlItem4.Text = "layoutControlItem4";
			this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem4.TextToControlDistance = 0;
			this.layoutControlItem4.TextVisible = false;
			// 
			// layoutControlItem5
			// 
			this.layoutControlItem5.Control = this.radioTimeRangePeriod;
			this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
			this.layoutControlItem5.Location = new System.Drawing.Point(0, 57);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Size = new System.Drawing.Size(409, 29);
			this.layoutControlItem5.Text = "layoutControlItem5";
			this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem5.TextToControlDistance = 0;
			this.layoutControlItem5.TextVisible = false;
			// 
			// layoutControlItem6
			// 
			this.layoutControlItem6.Control = this.radioTimeRangeMonth;
			this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
			this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem6.Name = "layoutControlItem6";
			this.layoutControlItem6.Size = new System.Drawing.Size(409, 29);
			this.layoutControlItem6.Text = "layoutControlItem6";
			this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem6.TextToControlDistance = 0;
			this.layoutControlItem6.TextVisible = false;
			// 
			// emptySpaceItem9
			// 
			this.emptySpaceItem9.AllowHotTrack = false;
			this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
			this.emptySpaceItem9.Location = new System.Drawing.Point(0, 48);
			this.emptySpaceItem9.Name = "emptySpaceItem9";
			this.emptySpaceItem9.Size = new System.Drawing.Size(799, 80);
			this.emptySpaceItem9.Text = "emptySpaceItem9";
			this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem11
			// 
			this.layoutControlItem11.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.layoutControlItem11.AppearanceItemCaption.Options.UseFont = true;
			this.layoutControlItem11.CustomizationFormText = "Group information reference:";
			this.layoutControlItem11.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItem11.Name = "layoutControlItem11";
			this.layoutControlItem11.Size = new System.Drawing.Size(460, 24);
			this.layoutControlItem11.Text = "Group information reference:";
			this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem11.TextSize = new System.Drawing.Size(160, 13);
			this.layoutControlItem11.TextToControlDistance = 5;
			// 
			// layoutControlItem10
			// 
			this.layoutControlItem10.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.layoutControlItem10.AppearanceItemCaption.Options.UseFont = true;
			this.layoutControlItem10.CustomizationFormText = "Group external identifier:";
			this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem10.Name = "layoutControlItem10";
			this.layoutControlItem10.Size = new System.Drawing.Size(460, 24);
			this.layoutControlItem10.Text = "Group external identifier:";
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
			this.emptySpaceItem3.Text = "emptySpaceItem9";
			this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem9
			// 
			this.layoutControlItem9.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.layoutControlItem9.AppearanceItemCaption.Options.UseFont = true;
			this.layoutControlItem9.CustomizationFormText = "Group information reference:";
			this.layoutControlItem9.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItem9.Name = "layoutControlItem11";
			this.layoutControlItem9.Size = new System.Drawing.Size(460, 24);
			this.layoutControlItem9.Text = "Group information reference:";
			this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem9.TextSize = new System.Drawing.Size(160, 13);
			this.layoutControlItem9.TextToControlDistance = 5;
			// 
			// layoutControlItem12
			// 
			this.layoutControlItem12.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.layoutControlItem12.AppearanceItemCaption.Options.UseFont = true;
			this.layoutControlItem12.CustomizationFormText = "Group external identifier:";
			this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem12.Name = "layoutControlItem10";
			this.layoutControlItem12.Size = new System.Drawing.Size(460, 24);
			this.layoutControlItem12.Text = "Group external identifier:";
			this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem12.TextSize = new System.Drawing.Size(160, 13);
			this.layoutControlItem12.TextToControlDistance = 5;
			// 
			// ReportDefinitionAddView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.controlIdExtender.SetControlId(this, null);
			this.Controls.Add(this.layoutControl2);
			this.Name = "ReportDefinitionAddView";
			this.Size = new System.Drawing.Size(450, 525);
			this.Load += new System.EventHandler(this.ReportDefinitionAddView_Load);
			this.Controls.SetChildIndex(this.layoutControlBase, 0);
			this.Controls.SetChildIndex(this.lblError, 0);
			this.Controls.SetChildIndex(this.layoutControl2, 0);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
			this.layoutControlBase.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
			this.layoutControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lueDateRangeMonth.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditDateRangeYear.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmployeeReportHeader.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGroupReportHeader.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditDateEndOfPeriod.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditDateEndOfPeriod.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditDateStartOfPeriod.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditDateStartOfPeriod.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupHeaders)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemGroupReportHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemEmployeeReportHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupTimeRange)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDateStartOfPeriod)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDateEndOfPeriod)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraLayout.LayoutControl layoutControl2;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraEditors.TextEdit txtName;
		private DevExpress.XtraLayout.LayoutControlItem itemName;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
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
		private DevExpress.XtraLayout.LayoutControlGroup groupTimeRange;
		private DevExpress.XtraEditors.LookUpEdit lueDateRangeMonth;
		private DevExpress.XtraEditors.SpinEdit spinEditDateRangeYear;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private System.Windows.Forms.RadioButton radioTimeRangeMonth;
		private System.Windows.Forms.RadioButton radioTimeRangePeriod;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
	}
}
