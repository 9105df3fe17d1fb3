namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard
{
	partial class WorkScheduleListView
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
			DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.btnReportGenerator = new DevExpress.XtraEditors.SimpleButton();
			this.btnShowHolidaysAndDaysOff = new DevExpress.XtraEditors.SimpleButton();
			this.btnShowBgColor = new DevExpress.XtraEditors.SimpleButton();
			this.btnShowAdditionalDays = new DevExpress.XtraEditors.SimpleButton();
			this.btnShowWorkingDays = new DevExpress.XtraEditors.SimpleButton();
			this.btnShowAbsence = new DevExpress.XtraEditors.SimpleButton();
			this.btnShowCorrectsOfDays = new DevExpress.XtraEditors.SimpleButton();
			this.btnShowNamesOfDays = new DevExpress.XtraEditors.SimpleButton();
			this.btnGetResults = new DevExpress.XtraEditors.SimpleButton();
			this.radioGroupWho = new DevExpress.XtraEditors.RadioGroup();
			this.gridControlSource = new DevExpress.XtraGrid.GridControl();
			this.gridViewSource = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.lookUpEditSelectedObjectsId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
			this.dateEditDateStartOfPeriod = new DevExpress.XtraEditors.DateEdit();
			this.dateEditDateEndOfPeriod = new DevExpress.XtraEditors.DateEdit();
			this.spinEditDateRangeYear = new DevExpress.XtraEditors.SpinEdit();
			this.lueDateRangeMonth = new DevExpress.XtraEditors.LookUpEdit();
			this.radioTimeRangePeriod = new System.Windows.Forms.RadioButton();
			this.radioMonth = new System.Windows.Forms.RadioButton();
			this.btnEditDestinationPath = new DevExpress.XtraEditors.ButtonEdit();
			this.radioOptionsReport = new DevExpress.XtraEditors.RadioGroup();
			this.lueFileFormat = new DevExpress.XtraEditors.LookUpEdit();
			this.checkSendReportAsEmailAttachment = new DevExpress.XtraEditors.CheckEdit();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroupPropreties = new DevExpress.XtraLayout.LayoutControlGroup();
			this.groupWho = new DevExpress.XtraLayout.LayoutControlGroup();
			this.itemSelectObjects = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.groupTimeRange = new DevExpress.XtraLayout.LayoutControlGroup();
			this.itemDateStartOfPeriod = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemDateEndOfPeriod = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			this.groupOptions = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem17 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem18 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem16 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.groupOptionsReport = new DevExpress.XtraLayout.LayoutControlGroup();
			this.itemPathDirectory = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemFileFormat = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.groupResults = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.radioTimeRangeMonth = new System.Windows.Forms.RadioButton();
			this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupWho.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEditSelectedObjectsId.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditDateStartOfPeriod.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditDateStartOfPeriod.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditDateEndOfPeriod.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditDateEndOfPeriod.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditDateRangeYear.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lueDateRangeMonth.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnEditDestinationPath.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radioOptionsReport.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lueFileFormat.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkSendReportAsEmailAttachment.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPropreties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupWho)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemSelectObjects)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupTimeRange)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDateStartOfPeriod)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDateEndOfPeriod)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupOptions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupOptionsReport)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemPathDirectory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemFileFormat)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupResults)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).BeginInit();
			this.SuspendLayout();
			// 
			// lblError
			// 
			this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
			this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
			this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblError.Appearance.ImageIndex = 0;
			this.lblError.Appearance.Options.UseBackColor = true;
			this.lblError.Appearance.Options.UseForeColor = true;
			this.lblError.Appearance.Options.UseImageAlign = true;
			this.lblError.Appearance.Options.UseImageIndex = true;
			this.lblError.Appearance.Options.UseImageList = true;
			this.lblError.Size = new System.Drawing.Size(1283, 20);
			// 
			// layoutControl1
			// 
			this.controlIdExtender.SetControlId(this.layoutControl1, null);
			this.layoutControl1.Controls.Add(this.btnReportGenerator);
			this.layoutControl1.Controls.Add(this.btnShowHolidaysAndDaysOff);
			this.layoutControl1.Controls.Add(this.btnShowBgColor);
			this.layoutControl1.Controls.Add(this.btnShowAdditionalDays);
			this.layoutControl1.Controls.Add(this.btnShowWorkingDays);
			this.layoutControl1.Controls.Add(this.btnShowAbsence);
			this.layoutControl1.Controls.Add(this.btnShowCorrectsOfDays);
			this.layoutControl1.Controls.Add(this.btnShowNamesOfDays);
			this.layoutControl1.Controls.Add(this.btnGetResults);
			this.layoutControl1.Controls.Add(this.radioGroupWho);
			this.layoutControl1.Controls.Add(this.gridControlSource);
			this.layoutControl1.Controls.Add(this.lookUpEditSelectedObjectsId);
			this.layoutControl1.Controls.Add(this.dateEditDateStartOfPeriod);
			this.layoutControl1.Controls.Add(this.dateEditDateEndOfPeriod);
			this.layoutControl1.Controls.Add(this.spinEditDateRangeYear);
			this.layoutControl1.Controls.Add(this.lueDateRangeMonth);
			this.layoutControl1.Controls.Add(this.radioTimeRangePeriod);
			this.layoutControl1.Controls.Add(this.radioMonth);
			this.layoutControl1.Controls.Add(this.btnEditDestinationPath);
			this.layoutControl1.Controls.Add(this.radioOptionsReport);
			this.layoutControl1.Controls.Add(this.lueFileFormat);
			this.layoutControl1.Controls.Add(this.checkSendReportAsEmailAttachment);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 20);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1912, -9, 1936, 1096);
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(1283, 642);
			this.layoutControl1.TabIndex = 1;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// btnReportGenerator
			// 
			this.controlIdExtender.SetControlId(this.btnReportGenerator, null);
			this.btnReportGenerator.ImageOptions.Image = global::Dratara.Rcp.Presentation.WindowsForms.Properties.Resources.print_16x16;
			this.btnReportGenerator.Location = new System.Drawing.Point(936, 147);
			this.btnReportGenerator.Name = "btnReportGenerator";
			this.btnReportGenerator.Size = new System.Drawing.Size(157, 22);
			this.btnReportGenerator.StyleController = this.layoutControl1;
			this.btnReportGenerator.TabIndex = 25;
			this.btnReportGenerator.Text = "btnReportGenerator";
			this.btnReportGenerator.Click += new System.EventHandler(this.BtnReportGeneratorOnClick);
			// 
			// btnShowHolidaysAndDaysOff
			// 
			this.controlIdExtender.SetControlId(this.btnShowHolidaysAndDaysOff, null);
			this.btnShowHolidaysAndDaysOff.Location = new System.Drawing.Point(1107, 111);
			this.btnShowHolidaysAndDaysOff.Name = "btnShowHolidaysAndDaysOff";
			this.btnShowHolidaysAndDaysOff.Size = new System.Drawing.Size(157, 22);
			this.btnShowHolidaysAndDaysOff.StyleController = this.layoutControl1;
			this.btnShowHolidaysAndDaysOff.TabIndex = 24;
			this.btnShowHolidaysAndDaysOff.Text = "btnShowHolidaysAndDaysOff";
			this.btnShowHolidaysAndDaysOff.Click += new System.EventHandler(this.BtnShowHolidaysAndDaysOffOnClick);
			// 
			// btnShowBgColor
			// 
			this.controlIdExtender.SetControlId(this.btnShowBgColor, null);
			this.btnShowBgColor.Location = new System.Drawing.Point(1107, 147);
			this.btnShowBgColor.Name = "btnShowBgColor";
			this.btnShowBgColor.Size = new System.Drawing.Size(157, 22);
			this.btnShowBgColor.StyleController = this.layoutControl1;
			this.btnShowBgColor.TabIndex = 23;
			this.btnShowBgColor.Text = "btnShowBgColor";
			this.btnShowBgColor.Click += new System.EventHandler(this.BtnShowBgColorOnClick);
			// 
			// btnShowAdditionalDays
			// 
			this.controlIdExtender.SetControlId(this.btnShowAdditionalDays, null);
			this.btnShowAdditionalDays.Location = new System.Drawing.Point(1107, 74);
			this.btnShowAdditionalDays.Name = "btnShowAdditionalDays";
			this.btnShowAdditionalDays.Size = new System.Drawing.Size(157, 22);
			this.btnShowAdditionalDays.StyleController = this.layoutControl1;
			this.btnShowAdditionalDays.TabIndex = 22;
			this.btnShowAdditionalDays.Text = "btnShowAdditionalDays";
			this.btnShowAdditionalDays.Click += new System.EventHandler(this.BtnShowAdditionalDaysOnClick);
			// 
			// btnShowWorkingDays
			// 
			this.controlIdExtender.SetControlId(this.btnShowWorkingDays, null);
			this.btnShowWorkingDays.Location = new System.Drawing.Point(1107, 37);
			this.btnShowWorkingDays.Name = "btnShowWorkingDays";
			this.btnShowWorkingDays.Size = new System.Drawing.Size(157, 22);
			this.btnShowWorkingDays.StyleController = this.layoutControl1;
			this.btnShowWorkingDays.TabIndex = 21;
			this.btnShowWorkingDays.Text = "btnShowWorkingDays";
			this.btnShowWorkingDays.Click += new System.EventHandler(this.BtnShowWorkingDaysOnClick);
			// 
			// btnShowAbsence
			// 
			this.controlIdExtender.SetControlId(this.btnShowAbsence, null);
			this.btnShowAbsence.Location = new System.Drawing.Point(936, 111);
			this.btnShowAbsence.Name = "btnShowAbsence";
			this.btnShowAbsence.Size = new System.Drawing.Size(157, 22);
			this.btnShowAbsence.StyleController = this.layoutControl1;
			this.btnShowAbsence.TabIndex = 20;
			this.btnShowAbsence.Text = "btnShowAbsence";
			this.btnShowAbsence.Click += new System.EventHandler(this.BtnShowAbsenceOnClick);
			// 
			// btnShowCorrectsOfDays
			// 
			this.controlIdExtender.SetControlId(this.btnShowCorrectsOfDays, null);
			this.btnShowCorrectsOfDays.Location = new System.Drawing.Point(936, 74);
			this.btnShowCorrectsOfDays.Name = "btnShowCorrectsOfDays";
			this.btnShowCorrectsOfDays.Size = new System.Drawing.Size(157, 22);
			this.btnShowCorrectsOfDays.StyleController = this.layoutControl1;
			this.btnShowCorrectsOfDays.TabIndex = 19;
			this.btnShowCorrectsOfDays.Text = "btnShowCorrectsOfDays";
			this.btnShowCorrectsOfDays.Click += new System.EventHandler(this.BtnShowCorrentsOfDaysOnClick);
			// 
			// btnShowNamesOfDays
			// 
			this.controlIdExtender.SetControlId(this.btnShowNamesOfDays, null);
			this.btnShowNamesOfDays.Location = new System.Drawing.Point(936, 37);
			this.btnShowNamesOfDays.Name = "btnShowNamesOfDays";
			this.btnShowNamesOfDays.Size = new System.Drawing.Size(157, 22);
			this.btnShowNamesOfDays.StyleController = this.layoutControl1;
			this.btnShowNamesOfDays.TabIndex = 18;
			this.btnShowNamesOfDays.Text = "btnShowNamesOfDays";
			this.btnShowNamesOfDays.Click += new System.EventHandler(this.BtnShowNamesOfDaysOnClick);
			// 
			// btnGetResults
			// 
			this.controlIdExtender.SetControlId(this.btnGetResults, null);
			this.btnGetResults.ImageOptions.Image = global::Dratara.Rcp.Presentation.WindowsForms.Properties.Resources.refresh_16x16;
			this.btnGetResults.Location = new System.Drawing.Point(348, 119);
			this.btnGetResults.Name = "btnGetResults";
			this.btnGetResults.Size = new System.Drawing.Size(248, 22);
			this.btnGetResults.StyleController = this.layoutControl1;
			this.btnGetResults.TabIndex = 8;
			this.btnGetResults.Text = "btnGetResults";
			this.btnGetResults.Click += new System.EventHandler(this.BtnGetResultsOnClick);
			// 
			// radioGroupWho
			// 
			this.controlIdExtender.SetControlId(this.radioGroupWho, null);
			this.radioGroupWho.Location = new System.Drawing.Point(348, 30);
			this.radioGroupWho.Name = "radioGroupWho";
			this.radioGroupWho.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.radioGroupWho.Properties.Appearance.Options.UseBackColor = true;
			this.radioGroupWho.Properties.Columns = 2;
			this.radioGroupWho.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem(1024, "Employees"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(1025, "Groups")});
			this.radioGroupWho.Size = new System.Drawing.Size(248, 25);
			this.radioGroupWho.StyleController = this.layoutControl1;
			this.radioGroupWho.TabIndex = 7;
			// 
			// gridControlSource
			// 
			this.controlIdExtender.SetControlId(this.gridControlSource, null);
			this.gridControlSource.Location = new System.Drawing.Point(5, 241);
			this.gridControlSource.MainView = this.gridViewSource;
			this.gridControlSource.Name = "gridControlSource";
			this.gridControlSource.Size = new System.Drawing.Size(1273, 396);
			this.gridControlSource.TabIndex = 4;
			this.gridControlSource.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridViewSource});
			// 
			// gridViewSource
			// 
			this.gridViewSource.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
			this.gridViewSource.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
			styleFormatCondition1});
			this.gridViewSource.GridControl = this.gridControlSource;
			this.gridViewSource.Name = "gridViewSource";
			this.gridViewSource.OptionsBehavior.Editable = false;
			this.gridViewSource.OptionsPrint.AutoWidth = false;
			this.gridViewSource.OptionsSelection.EnableAppearanceFocusedRow = false;
			this.gridViewSource.OptionsView.ColumnAutoWidth = false;
			this.gridViewSource.OptionsView.ShowGroupPanel = false;
			// 
			// lookUpEditSelectedObjectsId
			// 
			this.controlIdExtender.SetControlId(this.lookUpEditSelectedObjectsId, null);
			this.lookUpEditSelectedObjectsId.Location = new System.Drawing.Point(348, 75);
			this.lookUpEditSelectedObjectsId.Name = "lookUpEditSelectedObjectsId";
			this.lookUpEditSelectedObjectsId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lookUpEditSelectedObjectsId.Properties.NullText = "[EditValue is null]";
			this.lookUpEditSelectedObjectsId.Size = new System.Drawing.Size(248, 20);
			this.lookUpEditSelectedObjectsId.StyleController = this.layoutControl1;
			this.lookUpEditSelectedObjectsId.TabIndex = 6;
			// 
			// dateEditDateStartOfPeriod
			// 
			this.controlIdExtender.SetControlId(this.dateEditDateStartOfPeriod, null);
			this.dateEditDateStartOfPeriod.EditValue = null;
			this.dateEditDateStartOfPeriod.Location = new System.Drawing.Point(133, 125);
			this.dateEditDateStartOfPeriod.Name = "dateEditDateStartOfPeriod";
			this.dateEditDateStartOfPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEditDateStartOfPeriod.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEditDateStartOfPeriod.Size = new System.Drawing.Size(182, 20);
			this.dateEditDateStartOfPeriod.StyleController = this.layoutControl1;
			this.dateEditDateStartOfPeriod.TabIndex = 8;
			this.dateEditDateStartOfPeriod.Tag = "DateStartOfPeriod";
			// 
			// dateEditDateEndOfPeriod
			// 
			this.controlIdExtender.SetControlId(this.dateEditDateEndOfPeriod, null);
			this.dateEditDateEndOfPeriod.EditValue = null;
			this.dateEditDateEndOfPeriod.Location = new System.Drawing.Point(133, 153);
			this.dateEditDateEndOfPeriod.Name = "dateEditDateEndOfPeriod";
			this.dateEditDateEndOfPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEditDateEndOfPeriod.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEditDateEndOfPeriod.Size = new System.Drawing.Size(182, 20);
			this.dateEditDateEndOfPeriod.StyleController = this.layoutControl1;
			this.dateEditDateEndOfPeriod.TabIndex = 9;
			this.dateEditDateEndOfPeriod.Tag = "DateEndOfPeriod";
			// 
			// spinEditDateRangeYear
			// 
			this.controlIdExtender.SetControlId(this.spinEditDateRangeYear, null);
			this.spinEditDateRangeYear.EditValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.spinEditDateRangeYear.Location = new System.Drawing.Point(133, 68);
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
			this.spinEditDateRangeYear.StyleController = this.layoutControl1;
			this.spinEditDateRangeYear.TabIndex = 14;
			// 
			// lueDateRangeMonth
			// 
			this.controlIdExtender.SetControlId(this.lueDateRangeMonth, null);
			this.lueDateRangeMonth.Location = new System.Drawing.Point(196, 68);
			this.lueDateRangeMonth.Name = "lueDateRangeMonth";
			this.lueDateRangeMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lueDateRangeMonth.Size = new System.Drawing.Size(119, 20);
			this.lueDateRangeMonth.StyleController = this.layoutControl1;
			this.lueDateRangeMonth.TabIndex = 15;
			// 
			// radioTimeRangePeriod
			// 
			this.controlIdExtender.SetControlId(this.radioTimeRangePeriod, null);
			this.radioTimeRangePeriod.Location = new System.Drawing.Point(19, 94);
			this.radioTimeRangePeriod.Name = "radioTimeRangePeriod";
			this.radioTimeRangePeriod.Size = new System.Drawing.Size(298, 25);
			this.radioTimeRangePeriod.TabIndex = 16;
			this.radioTimeRangePeriod.TabStop = true;
			this.radioTimeRangePeriod.Text = "radioTimeRangePeriod";
			this.radioTimeRangePeriod.UseVisualStyleBackColor = true;
			// 
			// radioMonth
			// 
			this.controlIdExtender.SetControlId(this.radioMonth, null);
			this.radioMonth.Location = new System.Drawing.Point(19, 37);
			this.radioMonth.Name = "radioMonth";
			this.radioMonth.Size = new System.Drawing.Size(298, 25);
			this.radioMonth.TabIndex = 17;
			this.radioMonth.TabStop = true;
			this.radioMonth.Text = "radioMonth";
			this.radioMonth.UseVisualStyleBackColor = true;
			// 
			// btnEditDestinationPath
			// 
			this.controlIdExtender.SetControlId(this.btnEditDestinationPath, null);
			this.btnEditDestinationPath.Location = new System.Drawing.Point(620, 166);
			this.btnEditDestinationPath.Name = "btnEditDestinationPath";
			this.btnEditDestinationPath.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnEditDestinationPath.Properties.Appearance.Options.UseFont = true;
			serializableAppearanceObject1.ForeColor = System.Drawing.Color.Black;
			serializableAppearanceObject1.Options.UseForeColor = true;
			serializableAppearanceObject2.ForeColor = System.Drawing.Color.Black;
			serializableAppearanceObject2.Options.UseForeColor = true;
			serializableAppearanceObject3.ForeColor = System.Drawing.Color.Black;
			serializableAppearanceObject3.Options.UseForeColor = true;
			serializableAppearanceObject4.ForeColor = System.Drawing.Color.Black;
			serializableAppearanceObject4.Options.UseForeColor = true;
			this.btnEditDestinationPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "[Wybierz]", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.btnEditDestinationPath.Size = new System.Drawing.Size(295, 20);
			this.btnEditDestinationPath.StyleController = this.layoutControl1;
			this.btnEditDestinationPath.TabIndex = 13;
			this.btnEditDestinationPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.BtnSelectPathOnClick);
			// 
			// radioOptionsReport
			// 
			this.controlIdExtender.SetControlId(this.radioOptionsReport, null);
			this.radioOptionsReport.EditValue = 0;
			this.radioOptionsReport.Location = new System.Drawing.Point(620, 30);
			this.radioOptionsReport.Name = "radioOptionsReport";
			this.radioOptionsReport.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.radioOptionsReport.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.radioOptionsReport.Properties.Appearance.Options.UseBackColor = true;
			this.radioOptionsReport.Properties.Appearance.Options.UseFont = true;
			this.radioOptionsReport.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Summary report of employees"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Report for individual groups of employees"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Report for individual employees")});
			this.radioOptionsReport.Size = new System.Drawing.Size(295, 55);
			this.radioOptionsReport.StyleController = this.layoutControl1;
			this.radioOptionsReport.TabIndex = 15;
			// 
			// lueFileFormat
			// 
			this.controlIdExtender.SetControlId(this.lueFileFormat, null);
			this.lueFileFormat.Location = new System.Drawing.Point(620, 128);
			this.lueFileFormat.Name = "lueFileFormat";
			this.lueFileFormat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lueFileFormat.Properties.Appearance.Options.UseFont = true;
			this.lueFileFormat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lueFileFormat.Size = new System.Drawing.Size(295, 18);
			this.lueFileFormat.StyleController = this.layoutControl1;
			this.lueFileFormat.TabIndex = 18;
			// 
			// checkSendReportAsEmailAttachment
			// 
			this.controlIdExtender.SetControlId(this.checkSendReportAsEmailAttachment, null);
			this.checkSendReportAsEmailAttachment.Location = new System.Drawing.Point(620, 89);
			this.checkSendReportAsEmailAttachment.Name = "checkSendReportAsEmailAttachment";
			this.checkSendReportAsEmailAttachment.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.checkSendReportAsEmailAttachment.Properties.Appearance.Options.UseFont = true;
			this.checkSendReportAsEmailAttachment.Properties.Caption = "Send emails to employees";
			this.checkSendReportAsEmailAttachment.Size = new System.Drawing.Size(295, 19);
			this.checkSendReportAsEmailAttachment.StyleController = this.layoutControl1;
			this.checkSendReportAsEmailAttachment.TabIndex = 22;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlGroupPropreties,
			this.groupResults,
			this.emptySpaceItem5});
			this.layoutControlGroup1.Name = "Root";
			this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup1.Size = new System.Drawing.Size(1283, 642);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlGroupPropreties
			// 
			this.layoutControlGroupPropreties.CustomizationFormText = "Propreties:";
			this.layoutControlGroupPropreties.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.groupWho,
			this.emptySpaceItem3,
			this.groupTimeRange,
			this.groupOptions,
			this.groupOptionsReport,
			this.emptySpaceItem2});
			this.layoutControlGroupPropreties.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroupPropreties.Name = "layoutControlGroupPropreties";
			this.layoutControlGroupPropreties.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlGroupPropreties.Size = new System.Drawing.Size(1283, 208);
			this.layoutControlGroupPropreties.Text = "Propreties:";
			this.layoutControlGroupPropreties.TextVisible = false;
			// 
			// groupWho
			// 
			this.groupWho.CustomizationFormText = "groupWho";
			this.groupWho.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.itemSelectObjects,
			this.layoutControlItem3,
			this.emptySpaceItem6,
			this.emptySpaceItem7,
			this.emptySpaceItem1,
			this.layoutControlItem2});
			this.groupWho.Location = new System.Drawing.Point(336, 0);
			this.groupWho.Name = "groupWho";
			this.groupWho.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.groupWho.Size = new System.Drawing.Size(262, 198);
			// 
			// itemSelectObjects
			// 
			this.itemSelectObjects.Control = this.lookUpEditSelectedObjectsId;
			this.itemSelectObjects.CustomizationFormText = "itemSelectObjects";
			this.itemSelectObjects.Location = new System.Drawing.Point(0, 29);
			this.itemSelectObjects.Name = "itemSelectObjects";
			this.itemSelectObjects.Size = new System.Drawing.Size(252, 40);
			this.itemSelectObjects.TextLocation = DevExpress.Utils.Locations.Top;
			this.itemSelectObjects.TextSize = new System.Drawing.Size(109, 13);
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.radioGroupWho;
			this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
			this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem3.MaxSize = new System.Drawing.Size(3362, 29);
			this.layoutControlItem3.MinSize = new System.Drawing.Size(200, 29);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(252, 29);
			this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem3.TextVisible = false;
			// 
			// emptySpaceItem6
			// 
			this.emptySpaceItem6.AllowHotTrack = false;
			this.emptySpaceItem6.Location = new System.Drawing.Point(0, 79);
			this.emptySpaceItem6.Name = "emptySpaceItem6";
			this.emptySpaceItem6.Size = new System.Drawing.Size(252, 10);
			this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
			// 
			// emptySpaceItem7
			// 
			this.emptySpaceItem7.AllowHotTrack = false;
			this.emptySpaceItem7.Location = new System.Drawing.Point(0, 69);
			this.emptySpaceItem7.Name = "emptySpaceItem7";
			this.emptySpaceItem7.Size = new System.Drawing.Size(252, 10);
			this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 115);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(252, 55);
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.btnGetResults;
			this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
			this.layoutControlItem2.Location = new System.Drawing.Point(0, 89);
			this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 26);
			this.layoutControlItem2.MinSize = new System.Drawing.Size(129, 26);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(252, 26);
			this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem2.TextVisible = false;
			// 
			// emptySpaceItem3
			// 
			this.emptySpaceItem3.AllowHotTrack = false;
			this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
			this.emptySpaceItem3.Location = new System.Drawing.Point(326, 0);
			this.emptySpaceItem3.Name = "emptySpaceItem3";
			this.emptySpaceItem3.Size = new System.Drawing.Size(10, 198);
			this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
			// 
			// groupTimeRange
			// 
			this.groupTimeRange.CustomizationFormText = "groupTimeRange";
			this.groupTimeRange.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.itemDateStartOfPeriod,
			this.itemDateEndOfPeriod,
			this.layoutControlItem4,
			this.layoutControlItem6,
			this.layoutControlItem7,
			this.layoutControlItem8});
			this.groupTimeRange.Location = new System.Drawing.Point(0, 0);
			this.groupTimeRange.Name = "groupTimeRange";
			this.groupTimeRange.Size = new System.Drawing.Size(326, 198);
			// 
			// itemDateStartOfPeriod
			// 
			this.itemDateStartOfPeriod.Control = this.dateEditDateStartOfPeriod;
			this.itemDateStartOfPeriod.CustomizationFormText = "itemDateStartOfPeriod";
			this.itemDateStartOfPeriod.Location = new System.Drawing.Point(0, 86);
			this.itemDateStartOfPeriod.Name = "itemDateStartOfPeriod";
			this.itemDateStartOfPeriod.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemDateStartOfPeriod.Size = new System.Drawing.Size(302, 28);
			this.itemDateStartOfPeriod.TextSize = new System.Drawing.Size(109, 13);
			// 
			// itemDateEndOfPeriod
			// 
			this.itemDateEndOfPeriod.Control = this.dateEditDateEndOfPeriod;
			this.itemDateEndOfPeriod.CustomizationFormText = "itemDateEndOfPeriod";
			this.itemDateEndOfPeriod.Location = new System.Drawing.Point(0, 114);
			this.itemDateEndOfPeriod.Name = "itemDateEndOfPeriod";
			this.itemDateEndOfPeriod.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemDateEndOfPeriod.Size = new System.Drawing.Size(302, 42);
			this.itemDateEndOfPeriod.TextSize = new System.Drawing.Size(109, 13);
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.Control = this.spinEditDateRangeYear;
			this.layoutControlItem4.CustomizationFormText = " ";
			this.layoutControlItem4.Location = new System.Drawing.Point(0, 29);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.layoutControlItem4.Size = new System.Drawing.Size(175, 28);
			this.layoutControlItem4.Text = " ";
			this.layoutControlItem4.TextSize = new System.Drawing.Size(109, 13);
			// 
			// layoutControlItem6
			// 
			this.layoutControlItem6.Control = this.lueDateRangeMonth;
			this.layoutControlItem6.CustomizationFormText = "layoutControlItem4";
			this.layoutControlItem6.Location = new System.Drawing.Point(175, 29);
			this.layoutControlItem6.Name = "layoutControlItem6";
			this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.layoutControlItem6.Size = new System.Drawing.Size(127, 28);
			this.layoutControlItem6.Text = "layoutControlItem4";
			this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem6.TextVisible = false;
			// 
			// layoutControlItem7
			// 
			this.layoutControlItem7.Control = this.radioTimeRangePeriod;
			this.layoutControlItem7.CustomizationFormText = "layoutControlItem5";
			this.layoutControlItem7.Location = new System.Drawing.Point(0, 57);
			this.layoutControlItem7.Name = "layoutControlItem7";
			this.layoutControlItem7.Size = new System.Drawing.Size(302, 29);
			this.layoutControlItem7.Text = "layoutControlItem5";
			this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem7.TextVisible = false;
			// 
			// layoutControlItem8
			// 
			this.layoutControlItem8.Control = this.radioMonth;
			this.layoutControlItem8.CustomizationFormText = "layoutControlItem6";
			this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem8.Name = "layoutControlItem8";
			this.layoutControlItem8.Size = new System.Drawing.Size(302, 29);
			this.layoutControlItem8.Text = "layoutControlItem6";
			this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem8.TextVisible = false;
			// 
			// groupOptions
			// 
			this.groupOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem9,
			this.emptySpaceItem8,
			this.emptySpaceItem9,
			this.layoutControlItem10,
			this.emptySpaceItem10,
			this.layoutControlItem11,
			this.emptySpaceItem11,
			this.emptySpaceItem17,
			this.emptySpaceItem18,
			this.layoutControlItem12,
			this.layoutControlItem13,
			this.layoutControlItem14,
			this.emptySpaceItem16,
			this.layoutControlItem15,
			this.emptySpaceItem13,
			this.emptySpaceItem12,
			this.layoutControlItem5});
			this.groupOptions.Location = new System.Drawing.Point(917, 0);
			this.groupOptions.Name = "groupOptions";
			this.groupOptions.Size = new System.Drawing.Size(356, 198);
			// 
			// layoutControlItem9
			// 
			this.layoutControlItem9.Control = this.btnShowNamesOfDays;
			this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem9.Name = "layoutControlItem9";
			this.layoutControlItem9.Size = new System.Drawing.Size(161, 26);
			this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem9.TextVisible = false;
			// 
			// emptySpaceItem8
			// 
			this.emptySpaceItem8.AllowHotTrack = false;
			this.emptySpaceItem8.Location = new System.Drawing.Point(0, 100);
			this.emptySpaceItem8.Name = "emptySpaceItem8";
			this.emptySpaceItem8.Size = new System.Drawing.Size(161, 10);
			this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
			// 
			// emptySpaceItem9
			// 
			this.emptySpaceItem9.AllowHotTrack = false;
			this.emptySpaceItem9.Location = new System.Drawing.Point(0, 26);
			this.emptySpaceItem9.Name = "emptySpaceItem9";
			this.emptySpaceItem9.Size = new System.Drawing.Size(161, 11);
			this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem10
			// 
			this.layoutControlItem10.Control = this.btnShowCorrectsOfDays;
			this.layoutControlItem10.Location = new System.Drawing.Point(0, 37);
			this.layoutControlItem10.Name = "layoutControlItem10";
			this.layoutControlItem10.Size = new System.Drawing.Size(161, 26);
			this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem10.TextVisible = false;
			// 
			// emptySpaceItem10
			// 
			this.emptySpaceItem10.AllowHotTrack = false;
			this.emptySpaceItem10.Location = new System.Drawing.Point(0, 63);
			this.emptySpaceItem10.Name = "emptySpaceItem10";
			this.emptySpaceItem10.Size = new System.Drawing.Size(161, 11);
			this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem11
			// 
			this.layoutControlItem11.Control = this.btnShowAbsence;
			this.layoutControlItem11.Location = new System.Drawing.Point(0, 74);
			this.layoutControlItem11.Name = "layoutControlItem11";
			this.layoutControlItem11.Size = new System.Drawing.Size(161, 26);
			this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem11.TextVisible = false;
			// 
			// emptySpaceItem11
			// 
			this.emptySpaceItem11.AllowHotTrack = false;
			this.emptySpaceItem11.Location = new System.Drawing.Point(171, 26);
			this.emptySpaceItem11.Name = "emptySpaceItem11";
			this.emptySpaceItem11.Size = new System.Drawing.Size(161, 11);
			this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
			// 
			// emptySpaceItem17
			// 
			this.emptySpaceItem17.AllowHotTrack = false;
			this.emptySpaceItem17.Location = new System.Drawing.Point(171, 136);
			this.emptySpaceItem17.Name = "emptySpaceItem17";
			this.emptySpaceItem17.Size = new System.Drawing.Size(161, 20);
			this.emptySpaceItem17.TextSize = new System.Drawing.Size(0, 0);
			// 
			// emptySpaceItem18
			// 
			this.emptySpaceItem18.AllowHotTrack = false;
			this.emptySpaceItem18.Location = new System.Drawing.Point(171, 63);
			this.emptySpaceItem18.Name = "emptySpaceItem18";
			this.emptySpaceItem18.Size = new System.Drawing.Size(161, 11);
			this.emptySpaceItem18.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem12
			// 
			this.layoutControlItem12.Control = this.btnShowWorkingDays;
			this.layoutControlItem12.Location = new System.Drawing.Point(171, 0);
			this.layoutControlItem12.Name = "layoutControlItem12";
			this.layoutControlItem12.Size = new System.Drawing.Size(161, 26);
			this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem12.TextVisible = false;
			// 
			// layoutControlItem13
			// 
			this.layoutControlItem13.Control = this.btnShowAdditionalDays;
			this.layoutControlItem13.Location = new System.Drawing.Point(171, 37);
			this.layoutControlItem13.Name = "layoutControlItem13";
			this.layoutControlItem13.Size = new System.Drawing.Size(161, 26);
			this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem13.TextVisible = false;
			// 
			// layoutControlItem14
			// 
			this.layoutControlItem14.Control = this.btnShowBgColor;
			this.layoutControlItem14.Location = new System.Drawing.Point(171, 110);
			this.layoutControlItem14.Name = "layoutControlItem14";
			this.layoutControlItem14.Size = new System.Drawing.Size(161, 26);
			this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem14.TextVisible = false;
			// 
			// emptySpaceItem16
			// 
			this.emptySpaceItem16.AllowHotTrack = false;
			this.emptySpaceItem16.Location = new System.Drawing.Point(161, 0);
			this.emptySpaceItem16.Name = "emptySpaceItem16";
			this.emptySpaceItem16.Size = new System.Drawing.Size(10, 156);
			this.emptySpaceItem16.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem15
			// 
			this.layoutControlItem15.Control = this.btnShowHolidaysAndDaysOff;
			this.layoutControlItem15.Location = new System.Drawing.Point(171, 74);
			this.layoutControlItem15.Name = "layoutControlItem15";
			this.layoutControlItem15.Size = new System.Drawing.Size(161, 26);
			this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem15.TextVisible = false;
			// 
			// emptySpaceItem13
			// 
			this.emptySpaceItem13.AllowHotTrack = false;
			this.emptySpaceItem13.Location = new System.Drawing.Point(171, 100);
			this.emptySpaceItem13.Name = "emptySpaceItem13";
			this.emptySpaceItem13.Size = new System.Drawing.Size(161, 10);
			this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
			// 
			// emptySpaceItem12
			// 
			this.emptySpaceItem12.AllowHotTrack = false;
			this.emptySpaceItem12.Location = new System.Drawing.Point(0, 136);
			this.emptySpaceItem12.Name = "emptySpaceItem12";
			this.emptySpaceItem12.Size = new System.Drawing.Size(161, 20);
			this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem5
			// 
			this.layoutControlItem5.Control = this.btnReportGenerator;
			this.layoutControlItem5.Location = new System.Drawing.Point(0, 110);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Size = new System.Drawing.Size(161, 26);
			this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem5.TextVisible = false;
			// 
			// groupOptionsReport
			// 
			this.groupOptionsReport.CustomizationFormText = "groupOptionsReport";
			this.groupOptionsReport.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.itemPathDirectory,
			this.layoutControlItem16,
			this.itemFileFormat,
			this.layoutControlItem17,
			this.emptySpaceItem15});
			this.groupOptionsReport.Location = new System.Drawing.Point(608, 0);
			this.groupOptionsReport.Name = "groupOptionsReport";
			this.groupOptionsReport.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.groupOptionsReport.Size = new System.Drawing.Size(309, 198);
			this.groupOptionsReport.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// itemPathDirectory
			// 
			this.itemPathDirectory.Control = this.btnEditDestinationPath;
			this.itemPathDirectory.CustomizationFormText = "Path directory";
			this.itemPathDirectory.Location = new System.Drawing.Point(0, 120);
			this.itemPathDirectory.Name = "itemPathDirectory";
			this.itemPathDirectory.Size = new System.Drawing.Size(299, 40);
			this.itemPathDirectory.Text = "Path directory";
			this.itemPathDirectory.TextLocation = DevExpress.Utils.Locations.Top;
			this.itemPathDirectory.TextSize = new System.Drawing.Size(109, 13);
			// 
			// layoutControlItem16
			// 
			this.layoutControlItem16.Control = this.radioOptionsReport;
			this.layoutControlItem16.CustomizationFormText = "layoutControlItem8";
			this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem16.MaxSize = new System.Drawing.Size(0, 59);
			this.layoutControlItem16.MinSize = new System.Drawing.Size(54, 59);
			this.layoutControlItem16.Name = "layoutControlItem16";
			this.layoutControlItem16.Size = new System.Drawing.Size(299, 59);
			this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem16.Text = "layoutControlItem8";
			this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem16.TextVisible = false;
			// 
			// itemFileFormat
			// 
			this.itemFileFormat.Control = this.lueFileFormat;
			this.itemFileFormat.Location = new System.Drawing.Point(0, 82);
			this.itemFileFormat.Name = "itemFileFormat";
			this.itemFileFormat.Size = new System.Drawing.Size(299, 38);
			this.itemFileFormat.Text = "File format";
			this.itemFileFormat.TextLocation = DevExpress.Utils.Locations.Top;
			this.itemFileFormat.TextSize = new System.Drawing.Size(109, 13);
			// 
			// layoutControlItem17
			// 
			this.layoutControlItem17.Control = this.checkSendReportAsEmailAttachment;
			this.layoutControlItem17.CustomizationFormText = "layoutControlItem12";
			this.layoutControlItem17.Location = new System.Drawing.Point(0, 59);
			this.layoutControlItem17.Name = "layoutControlItem17";
			this.layoutControlItem17.Size = new System.Drawing.Size(299, 23);
			this.layoutControlItem17.Text = "layoutControlItem12";
			this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem17.TextVisible = false;
			// 
			// emptySpaceItem15
			// 
			this.emptySpaceItem15.AllowHotTrack = false;
			this.emptySpaceItem15.Location = new System.Drawing.Point(0, 160);
			this.emptySpaceItem15.Name = "emptySpaceItem15";
			this.emptySpaceItem15.Size = new System.Drawing.Size(299, 10);
			this.emptySpaceItem15.TextSize = new System.Drawing.Size(0, 0);
			// 
			// emptySpaceItem2
			// 
			this.emptySpaceItem2.AllowHotTrack = false;
			this.emptySpaceItem2.Location = new System.Drawing.Point(598, 0);
			this.emptySpaceItem2.Name = "emptySpaceItem2";
			this.emptySpaceItem2.Size = new System.Drawing.Size(10, 198);
			this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
			// 
			// groupResults
			// 
			this.groupResults.CustomizationFormText = "Results:";
			this.groupResults.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem1});
			this.groupResults.Location = new System.Drawing.Point(0, 218);
			this.groupResults.Name = "groupResults";
			this.groupResults.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.groupResults.Size = new System.Drawing.Size(1283, 424);
			this.groupResults.Text = "Results:";
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.gridControlSource;
			this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(1277, 400);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// emptySpaceItem5
			// 
			this.emptySpaceItem5.AllowHotTrack = false;
			this.emptySpaceItem5.Location = new System.Drawing.Point(0, 208);
			this.emptySpaceItem5.Name = "emptySpaceItem5";
			this.emptySpaceItem5.Size = new System.Drawing.Size(1283, 10);
			this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
			// 
			// radioTimeRangeMonth
			// 
			this.controlIdExtender.SetControlId(this.radioTimeRangeMonth, null);
			this.radioTimeRangeMonth.Location = new System.Drawing.Point(14, 171);
			this.radioTimeRangeMonth.Name = "radioTimeRangeMonth";
			this.radioTimeRangeMonth.Size = new System.Drawing.Size(405, 25);
			this.radioTimeRangeMonth.TabIndex = 17;
			this.radioTimeRangeMonth.TabStop = true;
			this.radioTimeRangeMonth.Text = "Miesiąc";
			this.radioTimeRangeMonth.UseVisualStyleBackColor = true;
			// 
			// emptySpaceItem4
			// 
			this.emptySpaceItem4.AllowHotTrack = false;
			this.emptySpaceItem4.Location = new System.Drawing.Point(0, 142);
			this.emptySpaceItem4.Name = "emptySpaceItem4";
			this.emptySpaceItem4.Size = new System.Drawing.Size(302, 40);
			this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
			// 
			// emptySpaceItem14
			// 
			this.emptySpaceItem14.AllowHotTrack = false;
			this.emptySpaceItem14.Location = new System.Drawing.Point(149, 160);
			this.emptySpaceItem14.Name = "emptySpaceItem14";
			this.emptySpaceItem14.Size = new System.Drawing.Size(150, 10);
			this.emptySpaceItem14.TextSize = new System.Drawing.Size(0, 0);
			// 
			// WorkScheduleListView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.controlIdExtender.SetControlId(this, null);
			this.Controls.Add(this.layoutControl1);
			this.Name = "WorkScheduleListView";
			this.Size = new System.Drawing.Size(1283, 662);
			this.Load += new System.EventHandler(this.WorkScheduleView_Load);
			this.Controls.SetChildIndex(this.lblError, 0);
			this.Controls.SetChildIndex(this.layoutControl1, 0);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.radioGroupWho.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEditSelectedObjectsId.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditDateStartOfPeriod.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditDateStartOfPeriod.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditDateEndOfPeriod.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditDateEndOfPeriod.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditDateRangeYear.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lueDateRangeMonth.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnEditDestinationPath.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radioOptionsReport.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lueFileFormat.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkSendReportAsEmailAttachment.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPropreties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupWho)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemSelectObjects)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupTimeRange)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDateStartOfPeriod)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDateEndOfPeriod)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupOptions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupOptionsReport)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemPathDirectory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemFileFormat)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupResults)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraGrid.GridControl gridControlSource;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewSource;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupPropreties;
		private DevExpress.XtraLayout.LayoutControlGroup groupResults;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlGroup groupWho;
		private DevExpress.XtraEditors.RadioGroup radioGroupWho;
		private DevExpress.XtraLayout.LayoutControlItem itemSelectObjects;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraEditors.SimpleButton btnGetResults;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraEditors.CheckedComboBoxEdit lookUpEditSelectedObjectsId;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
		private System.Windows.Forms.RadioButton radioTimeRangeMonth;
		private DevExpress.XtraEditors.DateEdit dateEditDateStartOfPeriod;
		private DevExpress.XtraEditors.DateEdit dateEditDateEndOfPeriod;
		private DevExpress.XtraEditors.SpinEdit spinEditDateRangeYear;
		private DevExpress.XtraEditors.LookUpEdit lueDateRangeMonth;
		private System.Windows.Forms.RadioButton radioTimeRangePeriod;
		private System.Windows.Forms.RadioButton radioMonth;
		private DevExpress.XtraLayout.LayoutControlGroup groupTimeRange;
		private DevExpress.XtraLayout.LayoutControlItem itemDateStartOfPeriod;
		private DevExpress.XtraLayout.LayoutControlItem itemDateEndOfPeriod;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
		private DevExpress.XtraEditors.SimpleButton btnShowNamesOfDays;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
		private DevExpress.XtraEditors.SimpleButton btnShowCorrectsOfDays;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
		private DevExpress.XtraEditors.SimpleButton btnShowAbsence;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
		private DevExpress.XtraEditors.SimpleButton btnShowWorkingDays;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
		private DevExpress.XtraEditors.SimpleButton btnShowAdditionalDays;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
		private DevExpress.XtraEditors.SimpleButton btnShowBgColor;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
		private DevExpress.XtraLayout.LayoutControlGroup groupOptions;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem18;
		private DevExpress.XtraEditors.SimpleButton btnShowHolidaysAndDaysOff;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
		private DevExpress.XtraEditors.ButtonEdit btnEditDestinationPath;
		private DevExpress.XtraEditors.RadioGroup radioOptionsReport;
		private DevExpress.XtraEditors.LookUpEdit lueFileFormat;
		private DevExpress.XtraEditors.CheckEdit checkSendReportAsEmailAttachment;
		private DevExpress.XtraLayout.LayoutControlGroup groupOptionsReport;
		private DevExpress.XtraLayout.LayoutControlItem itemPathDirectory;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
		private DevExpress.XtraLayout.LayoutControlItem itemFileFormat;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
		private DevExpress.XtraEditors.SimpleButton btnReportGenerator;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
	}
}
