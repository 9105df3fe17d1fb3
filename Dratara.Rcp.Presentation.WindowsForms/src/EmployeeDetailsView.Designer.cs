using DevExpress.XtraRichEdit.Layout;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    partial class EmployeeDetailsView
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
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(EmployeeDetailsView));
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.txtLastName = new DevExpress.XtraEditors.TextEdit();
            this.txtFirstName = new DevExpress.XtraEditors.TextEdit();
            this.pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.groupAuthenticationFactor = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.employeeCardListView1 = new EmployeeCardListView();
            this.groupContactInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemPhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.textPhone = new DevExpress.XtraEditors.TextEdit();
            this.itemCityCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtCityCode = new DevExpress.XtraEditors.TextEdit();
            this.itemCity = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtCity = new DevExpress.XtraEditors.TextEdit();
            this.itemAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.itemBirthday = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateBirthday = new DevExpress.XtraEditors.DateEdit();
            this.groupEmploymentHistory = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemEmploymentDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateEditEmployment = new DevExpress.XtraEditors.DateEdit();
            this.itemReleaseDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateEditRelease = new DevExpress.XtraEditors.DateEdit();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupComments = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.groupAccessToPersonalData = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemAccessToPersonDataFor = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtAccessToPersonDataFor = new DevExpress.XtraEditors.MemoEdit();
            this.itemAcceptationOfProcessingPersonalData = new DevExpress.XtraLayout.LayoutControlItem();
            this.chxAcceptationOfProcessingPersonalData = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemLastName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemFirstName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemRcpID = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtRcpID = new DevExpress.XtraEditors.TextEdit();
            this.itemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtGroup = new DevExpress.XtraEditors.TextEdit();
            this.itemCalendar = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtCalendar = new DevExpress.XtraEditors.TextEdit();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirstName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAuthenticationFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupContactInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCityCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCityCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBirthday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthday.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupEmploymentHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEmploymentDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEmployment.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEmployment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemReleaseDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRelease.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRelease.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupComments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAccessToPersonalData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAccessToPersonDataFor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccessToPersonDataFor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAcceptationOfProcessingPersonalData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAcceptationOfProcessingPersonalData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLastName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFirstName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRcpID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRcpID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCalendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCalendar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Appearance.ControlDisabled.ForeColor = System.Drawing.Color.Black;
            this.layoutControl1.Appearance.ControlDisabled.Options.UseForeColor = true;
            this.layoutControl1.Appearance.DisabledLayoutGroupCaption.ForeColor = System.Drawing.Color.Black;
            this.layoutControl1.Appearance.DisabledLayoutGroupCaption.Options.UseForeColor = true;
            this.layoutControl1.Appearance.DisabledLayoutItem.ForeColor = System.Drawing.Color.Black;
            this.layoutControl1.Appearance.DisabledLayoutItem.Options.UseForeColor = true;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.employeeCardListView1);
            this.layoutControl1.Controls.Add(this.dateBirthday);
            this.layoutControl1.Controls.Add(this.chxAcceptationOfProcessingPersonalData);
            this.layoutControl1.Controls.Add(this.txtAccessToPersonDataFor);
            this.layoutControl1.Controls.Add(this.txtAddress);
            this.layoutControl1.Controls.Add(this.txtCity);
            this.layoutControl1.Controls.Add(this.txtCityCode);
            this.layoutControl1.Controls.Add(this.textPhone);
            this.layoutControl1.Controls.Add(this.txtDescription);
            this.layoutControl1.Controls.Add(this.txtCalendar);
            this.layoutControl1.Controls.Add(this.txtGroup);
            this.layoutControl1.Controls.Add(this.dateEditRelease);
            this.layoutControl1.Controls.Add(this.dateEditEmployment);
            this.layoutControl1.Controls.Add(this.txtID);
            this.layoutControl1.Controls.Add(this.txtRcpID);
            this.layoutControl1.Controls.Add(this.txtEmail);
            this.layoutControl1.Controls.Add(this.txtLastName);
            this.layoutControl1.Controls.Add(this.txtFirstName);
            this.layoutControl1.Controls.Add(this.pictureEdit);
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(615, 109, 250, 350);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(823, 563);
            this.layoutControl1.Controls.SetChildIndex(this.pictureEdit, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtFirstName, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtLastName, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtEmail, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtRcpID, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtID, 0);
            this.layoutControl1.Controls.SetChildIndex(this.dateEditEmployment, 0);
            this.layoutControl1.Controls.SetChildIndex(this.dateEditRelease, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtGroup, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtCalendar, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtDescription, 0);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            this.layoutControl1.Controls.SetChildIndex(this.textPhone, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtCityCode, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtCity, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtAddress, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtAccessToPersonDataFor, 0);
            this.layoutControl1.Controls.SetChildIndex(this.chxAcceptationOfProcessingPersonalData, 0);
            this.layoutControl1.Controls.SetChildIndex(this.dateBirthday, 0);
            this.layoutControl1.Controls.SetChildIndex(this.employeeCardListView1, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1,
            this.layoutControlGroup5,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(823, 563);
            this.layoutControlGroup1.Text = "Root";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 531);
            this.emptySpaceItem1.Size = new System.Drawing.Size(823, 32);
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.Size = new System.Drawing.Size(819, 27);
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(823, 31);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblError.Appearance.Image")));
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Size = new System.Drawing.Size(823, 20);
            // 
            // txtEmail
            // 
            this.controlIdExtender.SetControlId(this.txtEmail, null);
            this.txtEmail.Location = new System.Drawing.Point(83, 273);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(432, 20);
            this.txtEmail.StyleController = this.layoutControl1;
            this.txtEmail.TabIndex = 7;
            // 
            // txtLastName
            // 
            this.controlIdExtender.SetControlId(this.txtLastName, null);
            this.txtLastName.Location = new System.Drawing.Point(213, 150);
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Size = new System.Drawing.Size(295, 20);
            this.txtLastName.StyleController = this.layoutControl1;
            this.txtLastName.TabIndex = 6;
            // 
            // txtFirstName
            // 
            this.controlIdExtender.SetControlId(this.txtFirstName, null);
            this.txtFirstName.Location = new System.Drawing.Point(213, 122);
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(295, 20);
            this.txtFirstName.StyleController = this.layoutControl1;
            this.txtFirstName.TabIndex = 5;
            // 
            // pictureEdit
            // 
            this.controlIdExtender.SetControlId(this.pictureEdit, null);
            this.pictureEdit.Location = new System.Drawing.Point(16, 66);
            this.pictureEdit.Name = "pictureEdit";
            this.pictureEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit.Size = new System.Drawing.Size(96, 97);
            this.pictureEdit.StyleController = this.layoutControl1;
            this.pictureEdit.TabIndex = 4;
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 242);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.tabbedControlGroup1.SelectedTabPage = this.groupAuthenticationFactor;
            this.tabbedControlGroup1.SelectedTabPageIndex = 0;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(524, 289);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupAuthenticationFactor,
            this.groupContactInfo,
            this.groupEmploymentHistory,
            this.groupComments,
            this.groupAccessToPersonalData});
            this.tabbedControlGroup1.Text = "tabbedControlGroup1";
            // 
            // groupAuthenticationFactor
            // 
            this.groupAuthenticationFactor.CustomizationFormText = "Group Authentication Factor";
            this.groupAuthenticationFactor.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.groupAuthenticationFactor.Location = new System.Drawing.Point(0, 0);
            this.groupAuthenticationFactor.Name = "groupAuthenticationFactor";
            this.groupAuthenticationFactor.Size = new System.Drawing.Size(514, 257);
            this.groupAuthenticationFactor.Text = "Group Authentication Factor";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.employeeCardListView1;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(514, 257);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // employeeCardListView1
            // 
            this.employeeCardListView1.AddButtonCaption = "Add";
            this.employeeCardListView1.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeCardListView1.Caption = null;
            this.controlIdExtender.SetControlId(this.employeeCardListView1, null);
            this.employeeCardListView1.DeleteButtonCaption = "Delete";
            this.employeeCardListView1.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeCardListView1.EditButtonCaption = "Edit";
            this.employeeCardListView1.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeCardListView1.EventsHandler = null;
            this.employeeCardListView1.GridColumnCardPinNumberCaption = null;
            this.employeeCardListView1.GridColumnDescriptionCaption = null;
            this.employeeCardListView1.GridColumnNameCaption = null;
            this.employeeCardListView1.HelpButtonCaption = "Help";
            this.employeeCardListView1.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeCardListView1.Identifier = null;
            this.employeeCardListView1.Image = null;
            this.employeeCardListView1.Location = new System.Drawing.Point(7, 271);
            this.employeeCardListView1.Name = "employeeCardListView1";
            this.employeeCardListView1.ObjectCode = ((short)(0));
            this.employeeCardListView1.RefreshButtonCaption = "Refresh";
            this.employeeCardListView1.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeCardListView1.ReportButtonCaption = "Report";
            this.employeeCardListView1.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.employeeCardListView1.SearchText = null;
            this.employeeCardListView1.SelecedObjectName = null;
            this.employeeCardListView1.SelectedObjectChildViewType = null;
            this.employeeCardListView1.SelectedObjectId = 0;
            this.employeeCardListView1.Size = new System.Drawing.Size(510, 253);
            this.employeeCardListView1.TabIndex = 33;
            this.employeeCardListView1.ToolTipObjectDeletedText = null;
            this.employeeCardListView1.ToolTipSynchronizationErrorText = null;
            this.employeeCardListView1.ToolTipSynchronizationNotExecutedText = null;
            this.employeeCardListView1.ToolTipSynchronizationSuccessText = null;
            // 
            // groupContactInfo
            // 
            this.groupContactInfo.CustomizationFormText = "groupContactInfo";
            this.groupContactInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemEmail,
            this.emptySpaceItem7,
            this.itemPhone,
            this.itemCityCode,
            this.itemCity,
            this.itemAddress,
            this.itemBirthday});
            this.groupContactInfo.Location = new System.Drawing.Point(0, 0);
            this.groupContactInfo.Name = "groupContactInfo";
            this.groupContactInfo.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupContactInfo.OptionsItemText.TextToControlDistance = 10;
            this.groupContactInfo.Size = new System.Drawing.Size(514, 257);
            this.groupContactInfo.Text = "groupContactInfo";
            // 
            // itemEmail
            // 
            this.itemEmail.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemEmail.AppearanceItemCaption.Options.UseFont = true;
            this.itemEmail.Control = this.txtEmail;
            this.itemEmail.CustomizationFormText = "E-mail:";
            this.itemEmail.Location = new System.Drawing.Point(0, 0);
            this.itemEmail.Name = "itemEmail";
            this.itemEmail.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEmail.Size = new System.Drawing.Size(514, 28);
            this.itemEmail.Text = "E-mail:";
            this.itemEmail.TextSize = new System.Drawing.Size(64, 13);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 112);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(514, 145);
            this.emptySpaceItem7.Text = "emptySpaceItem7";
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemPhone
            // 
            this.itemPhone.Control = this.textPhone;
            this.itemPhone.CustomizationFormText = "itemPhone";
            this.itemPhone.Location = new System.Drawing.Point(200, 28);
            this.itemPhone.Name = "itemPhone";
            this.itemPhone.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPhone.Size = new System.Drawing.Size(314, 28);
            this.itemPhone.Text = "itemPhone";
            this.itemPhone.TextSize = new System.Drawing.Size(64, 13);
            // 
            // textPhone
            // 
            this.controlIdExtender.SetControlId(this.textPhone, null);
            this.textPhone.Location = new System.Drawing.Point(283, 301);
            this.textPhone.Name = "textPhone";
            this.textPhone.Size = new System.Drawing.Size(232, 20);
            this.textPhone.StyleController = this.layoutControl1;
            this.textPhone.TabIndex = 26;
            // 
            // itemCityCode
            // 
            this.itemCityCode.Control = this.txtCityCode;
            this.itemCityCode.CustomizationFormText = "itemCityCode";
            this.itemCityCode.Location = new System.Drawing.Point(0, 56);
            this.itemCityCode.Name = "itemCityCode";
            this.itemCityCode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCityCode.Size = new System.Drawing.Size(185, 28);
            this.itemCityCode.Text = "itemCityCode";
            this.itemCityCode.TextSize = new System.Drawing.Size(64, 13);
            // 
            // txtCityCode
            // 
            this.controlIdExtender.SetControlId(this.txtCityCode, null);
            this.txtCityCode.Location = new System.Drawing.Point(83, 329);
            this.txtCityCode.Name = "txtCityCode";
            this.txtCityCode.Size = new System.Drawing.Size(103, 20);
            this.txtCityCode.StyleController = this.layoutControl1;
            this.txtCityCode.TabIndex = 27;
            // 
            // itemCity
            // 
            this.itemCity.Control = this.txtCity;
            this.itemCity.CustomizationFormText = "itemCity";
            this.itemCity.Location = new System.Drawing.Point(185, 56);
            this.itemCity.Name = "itemCity";
            this.itemCity.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCity.Size = new System.Drawing.Size(329, 28);
            this.itemCity.Text = "itemCity";
            this.itemCity.TextSize = new System.Drawing.Size(64, 13);
            // 
            // txtCity
            // 
            this.controlIdExtender.SetControlId(this.txtCity, null);
            this.txtCity.Location = new System.Drawing.Point(268, 329);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(247, 20);
            this.txtCity.StyleController = this.layoutControl1;
            this.txtCity.TabIndex = 28;
            // 
            // itemAddress
            // 
            this.itemAddress.Control = this.txtAddress;
            this.itemAddress.CustomizationFormText = "itemAddress";
            this.itemAddress.Location = new System.Drawing.Point(0, 84);
            this.itemAddress.Name = "itemAddress";
            this.itemAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAddress.Size = new System.Drawing.Size(514, 28);
            this.itemAddress.Text = "itemAddress";
            this.itemAddress.TextSize = new System.Drawing.Size(64, 13);
            // 
            // txtAddress
            // 
            this.controlIdExtender.SetControlId(this.txtAddress, null);
            this.txtAddress.Location = new System.Drawing.Point(83, 357);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Properties.AllowFocused = false;
            this.txtAddress.Size = new System.Drawing.Size(432, 20);
            this.txtAddress.StyleController = this.layoutControl1;
            this.txtAddress.TabIndex = 29;
            // 
            // itemBirthday
            // 
            this.itemBirthday.Control = this.dateBirthday;
            this.itemBirthday.CustomizationFormText = "itemBirthday";
            this.itemBirthday.Location = new System.Drawing.Point(0, 28);
            this.itemBirthday.MaxSize = new System.Drawing.Size(200, 28);
            this.itemBirthday.MinSize = new System.Drawing.Size(200, 28);
            this.itemBirthday.Name = "itemBirthday";
            this.itemBirthday.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemBirthday.Size = new System.Drawing.Size(200, 28);
            this.itemBirthday.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemBirthday.Text = "itemBirthday";
            this.itemBirthday.TextSize = new System.Drawing.Size(64, 13);
            // 
            // dateBirthday
            // 
            this.controlIdExtender.SetControlId(this.dateBirthday, null);
            this.dateBirthday.EditValue = null;
            this.dateBirthday.Location = new System.Drawing.Point(83, 301);
            this.dateBirthday.Name = "dateBirthday";
            this.dateBirthday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBirthday.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBirthday.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dateBirthday.Size = new System.Drawing.Size(118, 20);
            this.dateBirthday.StyleController = this.layoutControl1;
            this.dateBirthday.TabIndex = 32;
            // 
            // groupEmploymentHistory
            // 
            this.groupEmploymentHistory.CustomizationFormText = "groupEmploymentHistory";
            this.groupEmploymentHistory.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemEmploymentDate,
            this.itemReleaseDate,
            this.emptySpaceItem9});
            this.groupEmploymentHistory.Location = new System.Drawing.Point(0, 0);
            this.groupEmploymentHistory.Name = "groupEmploymentHistory";
            this.groupEmploymentHistory.OptionsItemText.TextToControlDistance = 5;
            this.groupEmploymentHistory.Size = new System.Drawing.Size(514, 257);
            this.groupEmploymentHistory.Text = "groupEmploymentHistory";
            // 
            // itemEmploymentDate
            // 
            this.itemEmploymentDate.Control = this.dateEditEmployment;
            this.itemEmploymentDate.CustomizationFormText = "itemEmploymentDate";
            this.itemEmploymentDate.Location = new System.Drawing.Point(0, 0);
            this.itemEmploymentDate.Name = "itemEmploymentDate";
            this.itemEmploymentDate.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEmploymentDate.Size = new System.Drawing.Size(514, 28);
            this.itemEmploymentDate.Text = "itemEmploymentDate";
            this.itemEmploymentDate.TextSize = new System.Drawing.Size(204, 13);
            // 
            // dateEditEmployment
            // 
            this.controlIdExtender.SetControlId(this.dateEditEmployment, null);
            this.dateEditEmployment.EditValue = null;
            this.dateEditEmployment.Location = new System.Drawing.Point(217, 273);
            this.dateEditEmployment.Name = "dateEditEmployment";
            this.dateEditEmployment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEmployment.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEmployment.Properties.NullText = "(none)";
            this.dateEditEmployment.Size = new System.Drawing.Size(298, 20);
            this.dateEditEmployment.StyleController = this.layoutControl1;
            this.dateEditEmployment.TabIndex = 17;
            // 
            // itemReleaseDate
            // 
            this.itemReleaseDate.Control = this.dateEditRelease;
            this.itemReleaseDate.CustomizationFormText = "itemReleaseDate";
            this.itemReleaseDate.Location = new System.Drawing.Point(0, 28);
            this.itemReleaseDate.Name = "itemReleaseDate";
            this.itemReleaseDate.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemReleaseDate.Size = new System.Drawing.Size(514, 28);
            this.itemReleaseDate.Text = "itemReleaseDate";
            this.itemReleaseDate.TextSize = new System.Drawing.Size(204, 13);
            // 
            // dateEditRelease
            // 
            this.controlIdExtender.SetControlId(this.dateEditRelease, null);
            this.dateEditRelease.EditValue = null;
            this.dateEditRelease.Location = new System.Drawing.Point(217, 301);
            this.dateEditRelease.Name = "dateEditRelease";
            this.dateEditRelease.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditRelease.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditRelease.Properties.NullText = "(none)";
            this.dateEditRelease.Size = new System.Drawing.Size(298, 20);
            this.dateEditRelease.StyleController = this.layoutControl1;
            this.dateEditRelease.TabIndex = 18;
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 56);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(514, 201);
            this.emptySpaceItem9.Text = "emptySpaceItem9";
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupComments
            // 
            this.groupComments.CustomizationFormText = "groupComments";
            this.groupComments.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.groupComments.Location = new System.Drawing.Point(0, 0);
            this.groupComments.Name = "groupComments";
            this.groupComments.Size = new System.Drawing.Size(514, 257);
            this.groupComments.Text = "groupComments";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtDescription;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 257);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(14, 257);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(514, 257);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(7, 271);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(510, 253);
            this.txtDescription.StyleController = this.layoutControl1;
            this.txtDescription.TabIndex = 25;
            this.txtDescription.UseOptimizedRendering = true;
            // 
            // groupAccessToPersonalData
            // 
            this.groupAccessToPersonalData.CustomizationFormText = "groupAccessToPersonalData";
            this.groupAccessToPersonalData.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemAccessToPersonDataFor,
            this.itemAcceptationOfProcessingPersonalData});
            this.groupAccessToPersonalData.Location = new System.Drawing.Point(0, 0);
            this.groupAccessToPersonalData.Name = "groupAccessToPersonalData";
            this.groupAccessToPersonalData.Size = new System.Drawing.Size(514, 257);
            this.groupAccessToPersonalData.Text = "groupAccessToPersonalData";
            // 
            // itemAccessToPersonDataFor
            // 
            this.itemAccessToPersonDataFor.Control = this.txtAccessToPersonDataFor;
            this.itemAccessToPersonDataFor.CustomizationFormText = "itemAccessToPersonDataFor";
            this.itemAccessToPersonDataFor.Location = new System.Drawing.Point(0, 23);
            this.itemAccessToPersonDataFor.Name = "itemAccessToPersonDataFor";
            this.itemAccessToPersonDataFor.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAccessToPersonDataFor.Size = new System.Drawing.Size(514, 234);
            this.itemAccessToPersonDataFor.Text = "itemAccessToPersonDataFor";
            this.itemAccessToPersonDataFor.TextSize = new System.Drawing.Size(204, 13);
            // 
            // txtAccessToPersonDataFor
            // 
            this.controlIdExtender.SetControlId(this.txtAccessToPersonDataFor, null);
            this.txtAccessToPersonDataFor.Location = new System.Drawing.Point(217, 296);
            this.txtAccessToPersonDataFor.Name = "txtAccessToPersonDataFor";
            this.txtAccessToPersonDataFor.Size = new System.Drawing.Size(298, 226);
            this.txtAccessToPersonDataFor.StyleController = this.layoutControl1;
            this.txtAccessToPersonDataFor.TabIndex = 30;
            this.txtAccessToPersonDataFor.UseOptimizedRendering = true;
            // 
            // itemAcceptationOfProcessingPersonalData
            // 
            this.itemAcceptationOfProcessingPersonalData.Control = this.chxAcceptationOfProcessingPersonalData;
            this.itemAcceptationOfProcessingPersonalData.CustomizationFormText = "itemAcceptationOfProcessingPersonalData";
            this.itemAcceptationOfProcessingPersonalData.Location = new System.Drawing.Point(0, 0);
            this.itemAcceptationOfProcessingPersonalData.Name = "itemAcceptationOfProcessingPersonalData";
            this.itemAcceptationOfProcessingPersonalData.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAcceptationOfProcessingPersonalData.Size = new System.Drawing.Size(514, 23);
            this.itemAcceptationOfProcessingPersonalData.Text = "itemAcceptationOfProcessingPersonalData";
            this.itemAcceptationOfProcessingPersonalData.TextSize = new System.Drawing.Size(204, 13);
            // 
            // chxAcceptationOfProcessingPersonalData
            // 
            this.controlIdExtender.SetControlId(this.chxAcceptationOfProcessingPersonalData, null);
            this.chxAcceptationOfProcessingPersonalData.Location = new System.Drawing.Point(217, 273);
            this.chxAcceptationOfProcessingPersonalData.Name = "chxAcceptationOfProcessingPersonalData";
            this.chxAcceptationOfProcessingPersonalData.Properties.Caption = "";
            this.chxAcceptationOfProcessingPersonalData.Size = new System.Drawing.Size(298, 15);
            this.chxAcceptationOfProcessingPersonalData.StyleController = this.layoutControl1;
            this.chxAcceptationOfProcessingPersonalData.TabIndex = 31;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.pictureEdit;
            this.layoutControlItem1.CustomizationFormText = "item0";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(104, 105);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(104, 105);
            this.layoutControlItem1.Name = "item0";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem1.Size = new System.Drawing.Size(104, 105);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "item0";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 31);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup5.Size = new System.Drawing.Size(524, 211);
            this.layoutControlGroup5.Text = "layoutControlGroup5";
            // 
            // groupGeneral
            // 
            this.groupGeneral.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupGeneral.AppearanceGroup.ForeColor = System.Drawing.Color.White;
            this.groupGeneral.AppearanceGroup.Options.UseFont = true;
            this.groupGeneral.AppearanceGroup.Options.UseForeColor = true;
            this.groupGeneral.CustomizationFormText = "General";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.itemLastName,
            this.itemFirstName,
            this.itemRcpID,
            this.itemID,
            this.emptySpaceItem3,
            this.itemGroup,
            this.itemCalendar});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupGeneral.OptionsItemText.TextToControlDistance = 10;
            this.groupGeneral.Size = new System.Drawing.Size(524, 211);
            this.groupGeneral.Text = "General";
            // 
            // itemLastName
            // 
            this.itemLastName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemLastName.AppearanceItemCaption.Options.UseFont = true;
            this.itemLastName.Control = this.txtLastName;
            this.itemLastName.CustomizationFormText = "itemLastName";
            this.itemLastName.Location = new System.Drawing.Point(104, 84);
            this.itemLastName.Name = "itemLastName";
            this.itemLastName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemLastName.Size = new System.Drawing.Size(396, 28);
            this.itemLastName.Text = "itemLastName";
            this.itemLastName.TextSize = new System.Drawing.Size(83, 13);
            // 
            // itemFirstName
            // 
            this.itemFirstName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemFirstName.AppearanceItemCaption.Options.UseFont = true;
            this.itemFirstName.Control = this.txtFirstName;
            this.itemFirstName.CustomizationFormText = "itemFirstName";
            this.itemFirstName.Location = new System.Drawing.Point(104, 56);
            this.itemFirstName.Name = "itemFirstName";
            this.itemFirstName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFirstName.Size = new System.Drawing.Size(396, 28);
            this.itemFirstName.Text = "itemFirstName";
            this.itemFirstName.TextSize = new System.Drawing.Size(83, 13);
            // 
            // itemRcpID
            // 
            this.itemRcpID.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemRcpID.AppearanceItemCaption.Options.UseFont = true;
            this.itemRcpID.Control = this.txtRcpID;
            this.itemRcpID.CustomizationFormText = "itemRcpID";
            this.itemRcpID.Location = new System.Drawing.Point(104, 28);
            this.itemRcpID.Name = "itemRcpID";
            this.itemRcpID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemRcpID.Size = new System.Drawing.Size(396, 28);
            this.itemRcpID.Text = "itemRcpID";
            this.itemRcpID.TextSize = new System.Drawing.Size(83, 13);
            // 
            // txtRcpID
            // 
            this.controlIdExtender.SetControlId(this.txtRcpID, null);
            this.txtRcpID.Location = new System.Drawing.Point(213, 94);
            this.txtRcpID.Name = "txtRcpID";
            this.txtRcpID.Properties.Mask.EditMask = "[A-Za-z0-9]*([a-zA-Z]+[0-9]+|[0-9]+[a-zA-Z]+)";
            this.txtRcpID.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtRcpID.Size = new System.Drawing.Size(295, 20);
            this.txtRcpID.StyleController = this.layoutControl1;
            this.txtRcpID.TabIndex = 15;
            this.txtRcpID.Tag = "RcpID";
            // 
            // itemID
            // 
            this.itemID.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemID.AppearanceItemCaption.Options.UseFont = true;
            this.itemID.Control = this.txtID;
            this.itemID.CustomizationFormText = "ID:";
            this.itemID.Location = new System.Drawing.Point(104, 0);
            this.itemID.MaxSize = new System.Drawing.Size(396, 28);
            this.itemID.MinSize = new System.Drawing.Size(396, 28);
            this.itemID.Name = "itemID";
            this.itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemID.Size = new System.Drawing.Size(396, 28);
            this.itemID.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemID.Text = "ID:";
            this.itemID.TextSize = new System.Drawing.Size(83, 13);
            this.itemID.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, null);
            this.txtID.Location = new System.Drawing.Point(213, 66);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(295, 20);
            this.txtID.StyleController = this.layoutControl1;
            this.txtID.TabIndex = 16;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 105);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(104, 63);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemGroup
            // 
            this.itemGroup.Control = this.txtGroup;
            this.itemGroup.CustomizationFormText = "itemGroup";
            this.itemGroup.Location = new System.Drawing.Point(104, 112);
            this.itemGroup.Name = "itemGroup";
            this.itemGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemGroup.Size = new System.Drawing.Size(396, 28);
            this.itemGroup.Text = "itemGroup";
            this.itemGroup.TextSize = new System.Drawing.Size(83, 13);
            // 
            // txtGroup
            // 
            this.controlIdExtender.SetControlId(this.txtGroup, null);
            this.txtGroup.Location = new System.Drawing.Point(213, 178);
            this.txtGroup.Name = "txtGroup";
            this.txtGroup.Size = new System.Drawing.Size(295, 20);
            this.txtGroup.StyleController = this.layoutControl1;
            this.txtGroup.TabIndex = 23;
            // 
            // itemCalendar
            // 
            this.itemCalendar.Control = this.txtCalendar;
            this.itemCalendar.CustomizationFormText = "itemCalendar";
            this.itemCalendar.Location = new System.Drawing.Point(104, 140);
            this.itemCalendar.Name = "itemCalendar";
            this.itemCalendar.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCalendar.Size = new System.Drawing.Size(396, 28);
            this.itemCalendar.Text = "itemCalendar";
            this.itemCalendar.TextSize = new System.Drawing.Size(83, 13);
            // 
            // txtCalendar
            // 
            this.controlIdExtender.SetControlId(this.txtCalendar, null);
            this.txtCalendar.Location = new System.Drawing.Point(213, 206);
            this.txtCalendar.Name = "txtCalendar";
            this.txtCalendar.Size = new System.Drawing.Size(295, 20);
            this.txtCalendar.StyleController = this.layoutControl1;
            this.txtCalendar.TabIndex = 24;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(524, 31);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(299, 500);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // EmployeeDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "EmployeeDetailsView";
            this.Size = new System.Drawing.Size(823, 583);
            this.Load += new System.EventHandler(this.EmployeeDetailControlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirstName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAuthenticationFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupContactInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCityCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCityCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBirthday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthday.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupEmploymentHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEmploymentDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEmployment.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEmployment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemReleaseDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRelease.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRelease.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupComments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAccessToPersonalData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAccessToPersonDataFor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccessToPersonDataFor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAcceptationOfProcessingPersonalData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAcceptationOfProcessingPersonalData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLastName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFirstName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRcpID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRcpID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCalendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCalendar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.TextEdit txtLastName;
        private DevExpress.XtraEditors.TextEdit txtFirstName;
        private DevExpress.XtraEditors.PictureEdit pictureEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem itemLastName;
        private DevExpress.XtraLayout.LayoutControlItem itemFirstName;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup groupEmploymentHistory;
        private DevExpress.XtraLayout.LayoutControlGroup groupContactInfo;
        private DevExpress.XtraLayout.LayoutControlItem itemEmail;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraEditors.TextEdit txtRcpID;
        private DevExpress.XtraLayout.LayoutControlItem itemRcpID;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraLayout.LayoutControlItem itemID;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.DateEdit dateEditRelease;
        private DevExpress.XtraEditors.DateEdit dateEditEmployment;
        private DevExpress.XtraLayout.LayoutControlGroup groupComments;
        private DevExpress.XtraLayout.LayoutControlItem itemEmploymentDate;
        private DevExpress.XtraLayout.LayoutControlItem itemReleaseDate;
        private DevExpress.XtraEditors.TextEdit txtCalendar;
        private DevExpress.XtraEditors.TextEdit txtGroup;
        private DevExpress.XtraLayout.LayoutControlItem itemGroup;
        private DevExpress.XtraLayout.LayoutControlItem itemCalendar;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraEditors.TextEdit txtCity;
        private DevExpress.XtraEditors.TextEdit txtCityCode;
        private DevExpress.XtraEditors.TextEdit textPhone;
        private DevExpress.XtraLayout.LayoutControlItem itemPhone;
        private DevExpress.XtraLayout.LayoutControlItem itemCityCode;
        private DevExpress.XtraLayout.LayoutControlItem itemCity;
        private DevExpress.XtraLayout.LayoutControlItem itemAddress;
        private DevExpress.XtraEditors.CheckEdit chxAcceptationOfProcessingPersonalData;
        private DevExpress.XtraEditors.MemoEdit txtAccessToPersonDataFor;
        private DevExpress.XtraLayout.LayoutControlGroup groupAccessToPersonalData;
        private DevExpress.XtraLayout.LayoutControlItem itemAccessToPersonDataFor;
        private DevExpress.XtraLayout.LayoutControlItem itemAcceptationOfProcessingPersonalData;
        private DevExpress.XtraEditors.DateEdit dateBirthday;
        private DevExpress.XtraLayout.LayoutControlItem itemBirthday;
        private DevExpress.XtraLayout.LayoutControlGroup groupAuthenticationFactor;
        private EmployeeCardListView employeeCardListView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    }
}
