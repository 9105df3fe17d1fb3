namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    partial class EmployeeAddView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmployeeAddView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.employeeCardListView1 = new Dratara.Rcp.Presentation.WindowsForms.Views.EmployeeCardListView();
            this.dateBirthday = new DevExpress.XtraEditors.DateEdit();
            this.txtAccessToPersonDataFor = new DevExpress.XtraEditors.MemoEdit();
            this.chxAcceptationOfProcessingPersonalData = new DevExpress.XtraEditors.CheckEdit();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtCity = new DevExpress.XtraEditors.TextEdit();
            this.txtCityCode = new DevExpress.XtraEditors.TextEdit();
            this.textPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.dateEditRelease = new DevExpress.XtraEditors.DateEdit();
            this.dateEditEmployment = new DevExpress.XtraEditors.DateEdit();
            this.lueCalendar = new DevExpress.XtraEditors.LookUpEdit();
            this.lueGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.txtRcpID = new DevExpress.XtraEditors.TextEdit();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.txtLastName = new DevExpress.XtraEditors.TextEdit();
            this.txtFirstName = new DevExpress.XtraEditors.TextEdit();
            this.pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemFirstName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemRcpID = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLastName = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCalendar = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.groupAuthenticationFactor = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupContactInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCityCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCity = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemBirthday = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupEmploymentHistory = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemReleaseDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemEmploymentDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupDescription = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupAccessToPersonalData = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemAcceptationOfProcessingPersonalData = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAccessToPersonDataFor = new DevExpress.XtraLayout.LayoutControlItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthday.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccessToPersonDataFor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAcceptationOfProcessingPersonalData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCityCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRelease.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRelease.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEmployment.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEmployment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCalendar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRcpID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirstName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFirstName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRcpID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLastName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCalendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAuthenticationFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupContactInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCityCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBirthday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupEmploymentHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemReleaseDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEmploymentDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAccessToPersonalData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAcceptationOfProcessingPersonalData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAccessToPersonDataFor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            this.SuspendLayout();
            // 
            // controlIdExtender
            // 
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.ImageOptions.Image")));
            this.btnOK.Location = new System.Drawing.Point(610, 2);
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.ImageOptions.Image")));
            this.btnCancel.Location = new System.Drawing.Point(700, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 433);
            this.layoutControlBase.Size = new System.Drawing.Size(788, 28);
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
            this.lblError.Size = new System.Drawing.Size(788, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.employeeCardListView1);
            this.layoutControl2.Controls.Add(this.dateBirthday);
            this.layoutControl2.Controls.Add(this.txtAccessToPersonDataFor);
            this.layoutControl2.Controls.Add(this.chxAcceptationOfProcessingPersonalData);
            this.layoutControl2.Controls.Add(this.txtAddress);
            this.layoutControl2.Controls.Add(this.txtCity);
            this.layoutControl2.Controls.Add(this.txtCityCode);
            this.layoutControl2.Controls.Add(this.textPhone);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.dateEditRelease);
            this.layoutControl2.Controls.Add(this.dateEditEmployment);
            this.layoutControl2.Controls.Add(this.lueCalendar);
            this.layoutControl2.Controls.Add(this.lueGroup);
            this.layoutControl2.Controls.Add(this.txtRcpID);
            this.layoutControl2.Controls.Add(this.txtEmail);
            this.layoutControl2.Controls.Add(this.txtLastName);
            this.layoutControl2.Controls.Add(this.txtFirstName);
            this.layoutControl2.Controls.Add(this.pictureEdit);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(788, 413);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // employeeCardListView1
            // 
            this.employeeCardListView1.AddButtonCaption = "Add";
            this.employeeCardListView1.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeCardListView1.ButtonAddPinViewToolbarItem = "";
            this.employeeCardListView1.CanAdd = false;
            this.employeeCardListView1.Caption = null;
            this.controlIdExtender.SetControlId(this.employeeCardListView1, null);
            this.employeeCardListView1.CustomizeColumnsText = null;
            this.employeeCardListView1.DeleteButtonCaption = "Delete";
            this.employeeCardListView1.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeCardListView1.EditButtonCaption = "Edit";
            this.employeeCardListView1.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeCardListView1.EventsHandler = null;
            this.employeeCardListView1.GridColumnCardPinNumberCaption = null;
            this.employeeCardListView1.GridColumnDescriptionCaption = null;
            this.employeeCardListView1.GridColumnFactorTypeCaption = null;
            this.employeeCardListView1.GridColumnGroupNullText = null;
            this.employeeCardListView1.GridColumnNameCaption = null;
            this.employeeCardListView1.HelpButtonCaption = "Help";
            this.employeeCardListView1.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeCardListView1.Identifier = null;
            this.employeeCardListView1.Image = null;
            this.employeeCardListView1.Location = new System.Drawing.Point(7, 211);
            this.employeeCardListView1.MasterEmployeeId = 0;
            this.employeeCardListView1.Name = "employeeCardListView1";
            this.employeeCardListView1.ObjectCode = ((short)(0));
            this.employeeCardListView1.RefreshButtonCaption = "Refresh";
            this.employeeCardListView1.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeCardListView1.ReportButtonCaption = "Report";
            this.employeeCardListView1.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeCardListView1.SearchText = null;
            this.employeeCardListView1.SelecedObjectName = null;
            this.employeeCardListView1.SelectAllButtonCaption = "Select All";
            this.employeeCardListView1.SelectAllButtonEnabled = true;
            this.employeeCardListView1.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeCardListView1.SelectedObjectChildViewType = null;
            this.employeeCardListView1.SelectedObjectId = 0;
            this.employeeCardListView1.Size = new System.Drawing.Size(774, 195);
            this.employeeCardListView1.TabIndex = 28;
            this.employeeCardListView1.ToolTipObjectDeletedText = null;
            this.employeeCardListView1.ToolTipSynchronizationErrorText = null;
            this.employeeCardListView1.ToolTipSynchronizationNotExecutedText = null;
            this.employeeCardListView1.ToolTipSynchronizationSuccessText = null;
            // 
            // dateBirthday
            // 
            this.controlIdExtender.SetControlId(this.dateBirthday, null);
            this.dateBirthday.EditValue = null;
            this.dateBirthday.Location = new System.Drawing.Point(76, 241);
            this.dateBirthday.Name = "dateBirthday";
            this.dateBirthday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBirthday.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBirthday.Size = new System.Drawing.Size(154, 20);
            this.dateBirthday.StyleController = this.layoutControl2;
            this.dateBirthday.TabIndex = 27;
            // 
            // txtAccessToPersonDataFor
            // 
            this.controlIdExtender.SetControlId(this.txtAccessToPersonDataFor, null);
            this.txtAccessToPersonDataFor.Location = new System.Drawing.Point(216, 240);
            this.txtAccessToPersonDataFor.Name = "txtAccessToPersonDataFor";
            this.txtAccessToPersonDataFor.Size = new System.Drawing.Size(563, 164);
            this.txtAccessToPersonDataFor.StyleController = this.layoutControl2;
            this.txtAccessToPersonDataFor.TabIndex = 26;
            // 
            // chxAcceptationOfProcessingPersonalData
            // 
            this.controlIdExtender.SetControlId(this.chxAcceptationOfProcessingPersonalData, null);
            this.chxAcceptationOfProcessingPersonalData.Location = new System.Drawing.Point(216, 213);
            this.chxAcceptationOfProcessingPersonalData.Name = "chxAcceptationOfProcessingPersonalData";
            this.chxAcceptationOfProcessingPersonalData.Properties.Caption = "";
            this.chxAcceptationOfProcessingPersonalData.Size = new System.Drawing.Size(563, 19);
            this.chxAcceptationOfProcessingPersonalData.StyleController = this.layoutControl2;
            this.chxAcceptationOfProcessingPersonalData.TabIndex = 25;
            // 
            // txtAddress
            // 
            this.controlIdExtender.SetControlId(this.txtAddress, null);
            this.txtAddress.Location = new System.Drawing.Point(76, 297);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(703, 20);
            this.txtAddress.StyleController = this.layoutControl2;
            this.txtAddress.TabIndex = 24;
            // 
            // txtCity
            // 
            this.controlIdExtender.SetControlId(this.txtCity, null);
            this.txtCity.Location = new System.Drawing.Point(344, 269);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(435, 20);
            this.txtCity.StyleController = this.layoutControl2;
            this.txtCity.TabIndex = 23;
            // 
            // txtCityCode
            // 
            this.controlIdExtender.SetControlId(this.txtCityCode, null);
            this.txtCityCode.Location = new System.Drawing.Point(76, 269);
            this.txtCityCode.Name = "txtCityCode";
            this.txtCityCode.Size = new System.Drawing.Size(193, 20);
            this.txtCityCode.StyleController = this.layoutControl2;
            this.txtCityCode.TabIndex = 22;
            // 
            // textPhone
            // 
            this.controlIdExtender.SetControlId(this.textPhone, null);
            this.textPhone.Location = new System.Drawing.Point(305, 241);
            this.textPhone.Name = "textPhone";
            this.textPhone.Size = new System.Drawing.Size(474, 20);
            this.textPhone.StyleController = this.layoutControl2;
            this.textPhone.TabIndex = 21;
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(7, 211);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(774, 195);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 20;
            this.txtDescription.Tag = "Description";
            // 
            // dateEditRelease
            // 
            this.controlIdExtender.SetControlId(this.dateEditRelease, null);
            this.dateEditRelease.EditValue = null;
            this.dateEditRelease.Location = new System.Drawing.Point(113, 241);
            this.dateEditRelease.Name = "dateEditRelease";
            this.dateEditRelease.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditRelease.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditRelease.Properties.NullText = "(none)";
            this.dateEditRelease.Size = new System.Drawing.Size(666, 20);
            this.dateEditRelease.StyleController = this.layoutControl2;
            this.dateEditRelease.TabIndex = 19;
            // 
            // dateEditEmployment
            // 
            this.controlIdExtender.SetControlId(this.dateEditEmployment, null);
            this.dateEditEmployment.EditValue = null;
            this.dateEditEmployment.Location = new System.Drawing.Point(113, 213);
            this.dateEditEmployment.Name = "dateEditEmployment";
            this.dateEditEmployment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEmployment.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEmployment.Properties.NullText = "(none)";
            this.dateEditEmployment.Size = new System.Drawing.Size(666, 20);
            this.dateEditEmployment.StyleController = this.layoutControl2;
            this.dateEditEmployment.TabIndex = 18;
            // 
            // lueCalendar
            // 
            this.controlIdExtender.SetControlId(this.lueCalendar, null);
            this.lueCalendar.Location = new System.Drawing.Point(213, 146);
            this.lueCalendar.Name = "lueCalendar";
            this.lueCalendar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCalendar.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueCalendar.Properties.DisplayMember = "UserFriendlyName";
            this.lueCalendar.Properties.NullText = "(none)";
            this.lueCalendar.Properties.ValueMember = "ID";
            this.lueCalendar.Size = new System.Drawing.Size(559, 20);
            this.lueCalendar.StyleController = this.layoutControl2;
            this.lueCalendar.TabIndex = 17;
            // 
            // lueGroup
            // 
            this.controlIdExtender.SetControlId(this.lueGroup, "Group");
            this.lueGroup.Location = new System.Drawing.Point(213, 118);
            this.lueGroup.Name = "lueGroup";
            this.lueGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueGroup.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueGroup.Properties.DisplayMember = "Name";
            this.lueGroup.Properties.NullText = "(none)";
            this.lueGroup.Properties.ValueMember = "ID";
            this.lueGroup.Size = new System.Drawing.Size(559, 20);
            this.lueGroup.StyleController = this.layoutControl2;
            this.lueGroup.TabIndex = 16;
            this.lueGroup.Tag = "Group";
            // 
            // txtRcpID
            // 
            this.controlIdExtender.SetControlId(this.txtRcpID, null);
            this.txtRcpID.Location = new System.Drawing.Point(213, 34);
            this.txtRcpID.Name = "txtRcpID";
            this.txtRcpID.Properties.Mask.BeepOnError = true;
            this.txtRcpID.Properties.Mask.EditMask = "([A-Za-z0-9])*";
            this.txtRcpID.Properties.Mask.ShowPlaceHolders = false;
            this.txtRcpID.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtRcpID.Size = new System.Drawing.Size(559, 20);
            this.txtRcpID.StyleController = this.layoutControl2;
            this.txtRcpID.TabIndex = 15;
            this.txtRcpID.Tag = "RcpID";
            // 
            // txtEmail
            // 
            this.controlIdExtender.SetControlId(this.txtEmail, null);
            this.txtEmail.Location = new System.Drawing.Point(76, 213);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(703, 20);
            this.txtEmail.StyleController = this.layoutControl2;
            this.txtEmail.TabIndex = 7;
            this.txtEmail.Tag = "Email";
            // 
            // txtLastName
            // 
            this.controlIdExtender.SetControlId(this.txtLastName, null);
            this.txtLastName.Location = new System.Drawing.Point(213, 90);
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Size = new System.Drawing.Size(559, 20);
            this.txtLastName.StyleController = this.layoutControl2;
            this.txtLastName.TabIndex = 6;
            this.txtLastName.Tag = "LastName";
            // 
            // txtFirstName
            // 
            this.controlIdExtender.SetControlId(this.txtFirstName, null);
            this.txtFirstName.Location = new System.Drawing.Point(213, 62);
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(559, 20);
            this.txtFirstName.StyleController = this.layoutControl2;
            this.txtFirstName.TabIndex = 5;
            this.txtFirstName.Tag = "FirstName";
            // 
            // pictureEdit
            // 
            this.controlIdExtender.SetControlId(this.pictureEdit, null);
            this.pictureEdit.Location = new System.Drawing.Point(16, 34);
            this.pictureEdit.Name = "pictureEdit";
            this.pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit.Size = new System.Drawing.Size(96, 98);
            this.pictureEdit.StyleController = this.layoutControl2;
            this.pictureEdit.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral,
            this.tabbedControlGroup1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(788, 413);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupGeneral.AppearanceGroup.ForeColor = System.Drawing.Color.White;
            this.groupGeneral.AppearanceGroup.Options.UseFont = true;
            this.groupGeneral.AppearanceGroup.Options.UseForeColor = true;
            this.groupGeneral.CustomizationFormText = "General";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.itemFirstName,
            this.itemRcpID,
            this.itemLastName,
            this.emptySpaceItem1,
            this.itemGroup,
            this.itemCalendar});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupGeneral.OptionsItemText.TextToControlDistance = 10;
            this.groupGeneral.Size = new System.Drawing.Size(788, 182);
            this.groupGeneral.Text = "General";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.pictureEdit;
            this.layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(104, 106);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(104, 106);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem1.Size = new System.Drawing.Size(104, 106);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // itemFirstName
            // 
            this.itemFirstName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemFirstName.AppearanceItemCaption.Options.UseFont = true;
            this.itemFirstName.Control = this.txtFirstName;
            this.itemFirstName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemFirstName.CustomizationFormText = "itemFirstName";
            this.itemFirstName.Location = new System.Drawing.Point(104, 28);
            this.itemFirstName.Name = "itemFirstName";
            this.itemFirstName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFirstName.Size = new System.Drawing.Size(660, 28);
            this.itemFirstName.TextSize = new System.Drawing.Size(83, 13);
            // 
            // itemRcpID
            // 
            this.itemRcpID.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemRcpID.AppearanceItemCaption.Options.UseFont = true;
            this.itemRcpID.Control = this.txtRcpID;
            this.itemRcpID.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemRcpID.CustomizationFormText = "itemRcpID";
            this.itemRcpID.Location = new System.Drawing.Point(104, 0);
            this.itemRcpID.Name = "itemRcpID";
            this.itemRcpID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemRcpID.Size = new System.Drawing.Size(660, 28);
            this.itemRcpID.TextSize = new System.Drawing.Size(83, 13);
            // 
            // itemLastName
            // 
            this.itemLastName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemLastName.AppearanceItemCaption.Options.UseFont = true;
            this.itemLastName.Control = this.txtLastName;
            this.itemLastName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemLastName.CustomizationFormText = "itemLastName";
            this.itemLastName.Location = new System.Drawing.Point(104, 56);
            this.itemLastName.Name = "itemLastName";
            this.itemLastName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemLastName.Size = new System.Drawing.Size(660, 28);
            this.itemLastName.TextSize = new System.Drawing.Size(83, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 106);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(104, 34);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemGroup
            // 
            this.itemGroup.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemGroup.AppearanceItemCaption.Options.UseFont = true;
            this.itemGroup.Control = this.lueGroup;
            this.itemGroup.CustomizationFormText = "itemGroup";
            this.itemGroup.Location = new System.Drawing.Point(104, 84);
            this.itemGroup.Name = "itemGroup";
            this.itemGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemGroup.Size = new System.Drawing.Size(660, 28);
            this.itemGroup.TextSize = new System.Drawing.Size(83, 13);
            // 
            // itemCalendar
            // 
            this.itemCalendar.Control = this.lueCalendar;
            this.itemCalendar.CustomizationFormText = "itemCalendar";
            this.itemCalendar.Location = new System.Drawing.Point(104, 112);
            this.itemCalendar.Name = "itemCalendar";
            this.itemCalendar.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCalendar.Size = new System.Drawing.Size(660, 28);
            this.itemCalendar.TextSize = new System.Drawing.Size(83, 13);
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 182);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.tabbedControlGroup1.SelectedTabPage = this.groupAuthenticationFactor;
            this.tabbedControlGroup1.SelectedTabPageIndex = 0;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(788, 231);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupAuthenticationFactor,
            this.groupContactInfo,
            this.groupEmploymentHistory,
            this.groupDescription,
            this.groupAccessToPersonalData});
            // 
            // groupAuthenticationFactor
            // 
            this.groupAuthenticationFactor.CustomizationFormText = "groupAuthenticationFactor";
            this.groupAuthenticationFactor.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.groupAuthenticationFactor.Location = new System.Drawing.Point(0, 0);
            this.groupAuthenticationFactor.Name = "groupAuthenticationFactor";
            this.groupAuthenticationFactor.Size = new System.Drawing.Size(778, 199);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.employeeCardListView1;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(778, 199);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // groupContactInfo
            // 
            this.groupContactInfo.CustomizationFormText = "groupContactInfo";
            this.groupContactInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemEmail,
            this.itemPhone,
            this.itemCityCode,
            this.itemCity,
            this.itemAddress,
            this.itemBirthday});
            this.groupContactInfo.Location = new System.Drawing.Point(0, 0);
            this.groupContactInfo.Name = "groupContactInfo";
            this.groupContactInfo.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupContactInfo.Size = new System.Drawing.Size(778, 199);
            // 
            // itemEmail
            // 
            this.itemEmail.Control = this.txtEmail;
            this.itemEmail.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemEmail.CustomizationFormText = "itemEmail";
            this.itemEmail.Location = new System.Drawing.Point(0, 0);
            this.itemEmail.Name = "itemEmail";
            this.itemEmail.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEmail.Size = new System.Drawing.Size(778, 28);
            this.itemEmail.TextSize = new System.Drawing.Size(64, 13);
            // 
            // itemPhone
            // 
            this.itemPhone.Control = this.textPhone;
            this.itemPhone.CustomizationFormText = "itemPhone";
            this.itemPhone.Location = new System.Drawing.Point(229, 28);
            this.itemPhone.Name = "itemPhone";
            this.itemPhone.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPhone.Size = new System.Drawing.Size(549, 28);
            this.itemPhone.TextSize = new System.Drawing.Size(64, 13);
            // 
            // itemCityCode
            // 
            this.itemCityCode.Control = this.txtCityCode;
            this.itemCityCode.CustomizationFormText = "itemCityCode";
            this.itemCityCode.Location = new System.Drawing.Point(0, 56);
            this.itemCityCode.Name = "itemCityCode";
            this.itemCityCode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCityCode.Size = new System.Drawing.Size(268, 28);
            this.itemCityCode.TextSize = new System.Drawing.Size(64, 13);
            // 
            // itemCity
            // 
            this.itemCity.Control = this.txtCity;
            this.itemCity.CustomizationFormText = "itemCity";
            this.itemCity.Location = new System.Drawing.Point(268, 56);
            this.itemCity.Name = "itemCity";
            this.itemCity.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCity.Size = new System.Drawing.Size(510, 28);
            this.itemCity.TextSize = new System.Drawing.Size(64, 13);
            // 
            // itemAddress
            // 
            this.itemAddress.Control = this.txtAddress;
            this.itemAddress.CustomizationFormText = "itemAddress";
            this.itemAddress.Location = new System.Drawing.Point(0, 84);
            this.itemAddress.Name = "itemAddress";
            this.itemAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAddress.Size = new System.Drawing.Size(778, 115);
            this.itemAddress.TextSize = new System.Drawing.Size(64, 13);
            // 
            // itemBirthday
            // 
            this.itemBirthday.Control = this.dateBirthday;
            this.itemBirthday.CustomizationFormText = "itemBirthday";
            this.itemBirthday.Location = new System.Drawing.Point(0, 28);
            this.itemBirthday.MaxSize = new System.Drawing.Size(229, 28);
            this.itemBirthday.MinSize = new System.Drawing.Size(229, 28);
            this.itemBirthday.Name = "itemBirthday";
            this.itemBirthday.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemBirthday.Size = new System.Drawing.Size(229, 28);
            this.itemBirthday.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemBirthday.TextSize = new System.Drawing.Size(64, 13);
            // 
            // groupEmploymentHistory
            // 
            this.groupEmploymentHistory.CustomizationFormText = "groupEmploymentHistory";
            this.groupEmploymentHistory.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemReleaseDate,
            this.itemEmploymentDate});
            this.groupEmploymentHistory.Location = new System.Drawing.Point(0, 0);
            this.groupEmploymentHistory.Name = "groupEmploymentHistory";
            this.groupEmploymentHistory.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupEmploymentHistory.Size = new System.Drawing.Size(778, 199);
            // 
            // itemReleaseDate
            // 
            this.itemReleaseDate.Control = this.dateEditRelease;
            this.itemReleaseDate.CustomizationFormText = "itemReleaseDate";
            this.itemReleaseDate.Location = new System.Drawing.Point(0, 28);
            this.itemReleaseDate.Name = "itemReleaseDate";
            this.itemReleaseDate.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemReleaseDate.Size = new System.Drawing.Size(778, 171);
            this.itemReleaseDate.TextSize = new System.Drawing.Size(101, 13);
            // 
            // itemEmploymentDate
            // 
            this.itemEmploymentDate.Control = this.dateEditEmployment;
            this.itemEmploymentDate.CustomizationFormText = "itemEmploymentDate";
            this.itemEmploymentDate.Location = new System.Drawing.Point(0, 0);
            this.itemEmploymentDate.Name = "itemEmploymentDate";
            this.itemEmploymentDate.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEmploymentDate.Size = new System.Drawing.Size(778, 28);
            this.itemEmploymentDate.TextSize = new System.Drawing.Size(101, 13);
            // 
            // groupDescription
            // 
            this.groupDescription.CustomizationFormText = "groupComments";
            this.groupDescription.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.groupDescription.Location = new System.Drawing.Point(0, 0);
            this.groupDescription.Name = "groupDescription";
            this.groupDescription.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupDescription.OptionsItemText.TextToControlDistance = 10;
            this.groupDescription.Size = new System.Drawing.Size(778, 199);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtDescription;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(778, 199);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // groupAccessToPersonalData
            // 
            this.groupAccessToPersonalData.CustomizationFormText = "groupAccessToPersonalData";
            this.groupAccessToPersonalData.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemAcceptationOfProcessingPersonalData,
            this.itemAccessToPersonDataFor});
            this.groupAccessToPersonalData.Location = new System.Drawing.Point(0, 0);
            this.groupAccessToPersonalData.Name = "groupAccessToPersonalData";
            this.groupAccessToPersonalData.Size = new System.Drawing.Size(778, 199);
            // 
            // itemAcceptationOfProcessingPersonalData
            // 
            this.itemAcceptationOfProcessingPersonalData.Control = this.chxAcceptationOfProcessingPersonalData;
            this.itemAcceptationOfProcessingPersonalData.CustomizationFormText = "itemAcceptationOfProcessingPersonalData";
            this.itemAcceptationOfProcessingPersonalData.Location = new System.Drawing.Point(0, 0);
            this.itemAcceptationOfProcessingPersonalData.Name = "itemAcceptationOfProcessingPersonalData";
            this.itemAcceptationOfProcessingPersonalData.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAcceptationOfProcessingPersonalData.Size = new System.Drawing.Size(778, 27);
            this.itemAcceptationOfProcessingPersonalData.TextSize = new System.Drawing.Size(204, 13);
            // 
            // itemAccessToPersonDataFor
            // 
            this.itemAccessToPersonDataFor.Control = this.txtAccessToPersonDataFor;
            this.itemAccessToPersonDataFor.CustomizationFormText = "itemAccessToPersonDataFor";
            this.itemAccessToPersonDataFor.Location = new System.Drawing.Point(0, 27);
            this.itemAccessToPersonDataFor.Name = "itemAccessToPersonDataFor";
            this.itemAccessToPersonDataFor.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAccessToPersonDataFor.Size = new System.Drawing.Size(778, 172);
            this.itemAccessToPersonDataFor.TextSize = new System.Drawing.Size(204, 13);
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
            this.layoutControlItem11.CustomizationFormText = "Employee information reference:";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(460, 24);
            this.layoutControlItem11.Text = "Employee information reference:";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(160, 13);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem10.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem10.CustomizationFormText = "Employee external identifier:";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(460, 24);
            this.layoutControlItem10.Text = "Employee external identifier:";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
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
            this.layoutControlItem9.CustomizationFormText = "Employee information reference:";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem9.Name = "layoutControlItem11";
            this.layoutControlItem9.Size = new System.Drawing.Size(460, 24);
            this.layoutControlItem9.Text = "Employee information reference:";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(160, 13);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem12.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem12.CustomizationFormText = "Employee external identifier:";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem10";
            this.layoutControlItem12.Size = new System.Drawing.Size(460, 24);
            this.layoutControlItem12.Text = "Employee external identifier:";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(160, 13);
            this.layoutControlItem12.TextToControlDistance = 5;
            // 
            // EmployeeAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "EmployeeAddView";
            this.Size = new System.Drawing.Size(788, 461);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthday.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccessToPersonDataFor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAcceptationOfProcessingPersonalData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCityCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRelease.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRelease.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEmployment.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEmployment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCalendar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRcpID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirstName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFirstName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRcpID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLastName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCalendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAuthenticationFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupContactInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCityCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBirthday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupEmploymentHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemReleaseDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEmploymentDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAccessToPersonalData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAcceptationOfProcessingPersonalData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAccessToPersonDataFor)).EndInit();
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
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.TextEdit txtLastName;
        private DevExpress.XtraEditors.TextEdit txtFirstName;
        private DevExpress.XtraEditors.PictureEdit pictureEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem itemFirstName;
        private DevExpress.XtraLayout.LayoutControlItem itemLastName;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.TextEdit txtRcpID;
        private DevExpress.XtraLayout.LayoutControlItem itemRcpID;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraEditors.DateEdit dateEditRelease;
        private DevExpress.XtraEditors.DateEdit dateEditEmployment;
        private DevExpress.XtraEditors.LookUpEdit lueCalendar;
        private DevExpress.XtraEditors.LookUpEdit lueGroup;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem itemGroup;
        private DevExpress.XtraLayout.LayoutControlItem itemCalendar;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup groupContactInfo;
        private DevExpress.XtraLayout.LayoutControlItem itemEmail;
        private DevExpress.XtraLayout.LayoutControlGroup groupEmploymentHistory;
        private DevExpress.XtraLayout.LayoutControlItem itemReleaseDate;
        private DevExpress.XtraLayout.LayoutControlItem itemEmploymentDate;
        private DevExpress.XtraLayout.LayoutControlGroup groupDescription;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit textPhone;
        private DevExpress.XtraLayout.LayoutControlItem itemPhone;
        private DevExpress.XtraEditors.MemoEdit txtAccessToPersonDataFor;
        private DevExpress.XtraEditors.CheckEdit chxAcceptationOfProcessingPersonalData;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraEditors.TextEdit txtCity;
        private DevExpress.XtraEditors.TextEdit txtCityCode;
        private DevExpress.XtraLayout.LayoutControlGroup groupAccessToPersonalData;
        private DevExpress.XtraLayout.LayoutControlItem itemAcceptationOfProcessingPersonalData;
        private DevExpress.XtraLayout.LayoutControlItem itemAccessToPersonDataFor;
        private DevExpress.XtraLayout.LayoutControlItem itemCityCode;
        private DevExpress.XtraLayout.LayoutControlItem itemCity;
        private DevExpress.XtraLayout.LayoutControlItem itemAddress;
        private DevExpress.XtraEditors.DateEdit dateBirthday;
        private DevExpress.XtraLayout.LayoutControlItem itemBirthday;
        private DevExpress.XtraLayout.LayoutControlGroup groupAuthenticationFactor;
        private EmployeeCardListView employeeCardListView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    }
}
