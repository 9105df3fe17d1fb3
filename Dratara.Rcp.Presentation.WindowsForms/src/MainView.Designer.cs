using Dratara.Rcp.Presentation.WindowsForms.Properties;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    partial class MainView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTipAbout = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItemAbout = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTipWindows = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItemWindows = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTipNavigationView = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItemNavigationView = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTipStartPage = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItemStartPage = new DevExpress.Utils.ToolTipTitleItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainView));
            ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            applicationMenu1 = new DevExpress.XtraBars.Ribbon.ApplicationMenu(components);
            pccBottomControlContainer = new DevExpress.XtraBars.PopupControlContainer(components);
            bExit = new DevExpress.XtraEditors.SimpleButton();
            barSubItemAvailableConnections = new DevExpress.XtraBars.BarSubItem();
            barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            bAddNewConnection = new DevExpress.XtraBars.BarButtonItem();
            barSubItemRemoveConnections = new DevExpress.XtraBars.BarSubItem();
            barButtonCreateDatabaseBackup = new DevExpress.XtraBars.BarButtonItem();
            barButtonManageExternalConnection = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemExport = new DevExpress.XtraBars.BarButtonItem();
            barImport = new DevExpress.XtraBars.BarButtonItem();
            btnLicenseInformation = new DevExpress.XtraBars.BarButtonItem();
            btnSelectLicensingServer = new DevExpress.XtraBars.BarButtonItem();
            btnOrderTrialVersion = new DevExpress.XtraBars.BarButtonItem();
            bMenuAbout = new DevExpress.XtraBars.BarButtonItem();
            bAbout = new DevExpress.XtraBars.BarButtonItem();
            barExport = new DevExpress.XtraBars.BarEditItem();
            repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            skinGalleryBarItem = new DevExpress.XtraBars.RibbonGalleryBarItem();
            barMdiChildrenListItem1 = new DevExpress.XtraBars.BarMdiChildrenListItem();
            btnOperators = new DevExpress.XtraBars.BarButtonItem();
            btnRoles = new DevExpress.XtraBars.BarButtonItem();
            barServerImage = new DevExpress.XtraBars.BarStaticItem();
            barServerName = new DevExpress.XtraBars.BarStaticItem();
            barStaticItemDatabase = new DevExpress.XtraBars.BarStaticItem();
            barDatabaseName = new DevExpress.XtraBars.BarStaticItem();
            bOperator = new DevExpress.XtraBars.BarStaticItem();
            bOperatorLogout = new DevExpress.XtraBars.BarButtonItem();
            barProductName = new DevExpress.XtraBars.BarStaticItem();
            bShowNavigationView = new DevExpress.XtraBars.BarButtonItem();
            bShowStartPageView = new DevExpress.XtraBars.BarButtonItem();
            cmbLanguages = new DevExpress.XtraBars.BarEditItem();
            repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            chkHideUnsupportedOptions = new DevExpress.XtraBars.BarCheckItem();
            btnNormal = new DevExpress.XtraBars.BarButtonItem();
            btnCompact = new DevExpress.XtraBars.BarButtonItem();
            btnGroups = new DevExpress.XtraBars.BarButtonItem();
            btnEmployees = new DevExpress.XtraBars.BarButtonItem();
            btnEventTypes = new DevExpress.XtraBars.BarButtonItem();
            btnRangeAttendanceTypes = new DevExpress.XtraBars.BarButtonItem();
            btnAbsenceTypes = new DevExpress.XtraBars.BarButtonItem();
            btnOvertimeTypes = new DevExpress.XtraBars.BarButtonItem();
            btnCalendarDayTypes = new DevExpress.XtraBars.BarButtonItem();
            btnCalendars = new DevExpress.XtraBars.BarButtonItem();
            btnEvents = new DevExpress.XtraBars.BarButtonItem();
            btnTerminals = new DevExpress.XtraBars.BarButtonItem();
            bOperatorActivityLog = new DevExpress.XtraBars.BarButtonItem();
            btnReportDefinition = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemGroupReports = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemIndividualReports = new DevExpress.XtraBars.BarButtonItem();
            bToolsAcceptanceTestManager = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemOptions = new DevExpress.XtraBars.BarButtonItem();
            btnAutomaticImportRCPEventsInfo = new DevExpress.XtraBars.BarButtonItem();
            btnReportsGenerator = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemCompleteDataCheckOfEventLog = new DevExpress.XtraBars.BarButtonItem();
            btnCommunicationServiceStatus = new DevExpress.XtraBars.BarButtonItem();
            btnLicensingServiceStatus = new DevExpress.XtraBars.BarButtonItem();
            barBtnExportDataToFile = new DevExpress.XtraBars.BarButtonItem();
            bCloseVisibleWindows = new DevExpress.XtraBars.BarButtonItem();
            barVisoDatabase = new DevExpress.XtraBars.BarButtonItem();
            barStaticItemDatabaseViso = new DevExpress.XtraBars.BarStaticItem();
            barBtnRemoteSupport = new DevExpress.XtraBars.BarButtonItem();
            barBtnCheckUpdates = new DevExpress.XtraBars.BarButtonItem();
            btnEventsMonitor = new DevExpress.XtraBars.BarButtonItem();
            barAttendanceMonitor = new DevExpress.XtraBars.BarButtonItem();
            btnFindFactor = new DevExpress.XtraBars.BarButtonItem();
            barWorkSchedule = new DevExpress.XtraBars.BarButtonItem();
            cmbLogoutOnWorkstationInactivity = new DevExpress.XtraBars.BarEditItem();
            repositoryLogoutOnWorkstationInactivity = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            btnAttendanceList = new DevExpress.XtraBars.BarButtonItem();
            pageConfiguration = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroupEmployeeManagement = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroupAttendanceTypes = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroupCalendar = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroupEventLog = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroupMonitoring = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroupTerminals = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroupOptions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            pageReportCenter = new DevExpress.XtraBars.Ribbon.RibbonPage();
            GroupReports = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroupReportGenerator = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            pageAdministration = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroupAdministration = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            pageGroupOperatorActivietiesLogs = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            pageTools = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroupCustomization = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroupAdditionalTools = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            bLanguagesEdit = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            repositoryLogoutOnWorkstationInactivityTypes = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            operatorMenu = new DevExpress.XtraBars.PopupMenu(components);
            dockManager = new DevExpress.XtraBars.Docking.DockManager(components);
            imageCollection1 = new DevExpress.Utils.ImageCollection(components);
            documentManager = new DevExpress.XtraBars.Docking2010.DocumentManager(components);
            tabbedView1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(components);
            ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(applicationMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pccBottomControlContainer)).BeginInit();
            pccBottomControlContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryLogoutOnWorkstationInactivity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemPictureEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bLanguagesEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryLogoutOnWorkstationInactivityTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(operatorMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dockManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(documentManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tabbedView1)).BeginInit();
            SuspendLayout();
            // 
            // ribbon
            // 
            ribbon.ApplicationButtonDropDownControl = applicationMenu1;
            ribbon.ApplicationButtonText = "System";
            ribbon.ApplicationCaption = "System";
            ribbon.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Yellow;
            ribbon.ExpandCollapseItem.Id = 0;
            ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            ribbon.ExpandCollapseItem,
            bAbout,
            barExport,
            skinGalleryBarItem,
            barMdiChildrenListItem1,
            barSubItemAvailableConnections,
            barButtonItem1,
            bAddNewConnection,
            barImport,
            bMenuAbout,
            btnOperators,
            btnRoles,
            barServerImage,
            barServerName,
            barStaticItemDatabase,
            barDatabaseName,
            bOperator,
            bOperatorLogout,
            barProductName,
            bShowNavigationView,
            bShowStartPageView,
            cmbLanguages,
            chkHideUnsupportedOptions,
            btnNormal,
            btnCompact,
            btnGroups,
            btnEmployees,
            btnEventTypes,
            btnRangeAttendanceTypes,
            btnAbsenceTypes,
            btnOvertimeTypes,
            btnCalendarDayTypes,
            btnCalendars,
            btnEvents,
            btnTerminals,
            bOperatorActivityLog,
            btnReportDefinition,
            barButtonItemGroupReports,
            barButtonItemIndividualReports,
            barButtonItemExport,
            bToolsAcceptanceTestManager,
            barButtonItemOptions,
            btnAutomaticImportRCPEventsInfo,
            btnReportsGenerator,
            barButtonItemCompleteDataCheckOfEventLog,
            barButtonCreateDatabaseBackup,
            btnCommunicationServiceStatus,
            btnLicensingServiceStatus,
            btnLicenseInformation,
            btnSelectLicensingServer,
            barButtonManageExternalConnection,
            btnOrderTrialVersion,
            barBtnExportDataToFile,
            bCloseVisibleWindows,
            barVisoDatabase,
            barStaticItemDatabaseViso,
            barBtnRemoteSupport,
            barBtnCheckUpdates,
            btnEventsMonitor,
            barAttendanceMonitor,
            btnFindFactor,
            barWorkSchedule,
            cmbLogoutOnWorkstationInactivity,
            btnAttendanceList,
            barSubItemRemoveConnections,
            barButtonItem2});
            ribbon.Location = new System.Drawing.Point(0, 0);
            ribbon.MaxItemId = 13;
            ribbon.Name = "ribbon";
            ribbon.PageCategoryAlignment = DevExpress.XtraBars.Ribbon.RibbonPageCategoryAlignment.Right;
            ribbon.PageHeaderItemLinks.Add(bAbout);
            ribbon.PageHeaderItemLinks.Add(bCloseVisibleWindows);
            ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            pageConfiguration,
            pageReportCenter,
            pageAdministration,
            pageTools});
            ribbon.QuickToolbarItemLinks.Add(bShowNavigationView, true);
            ribbon.QuickToolbarItemLinks.Add(bShowStartPageView);
            ribbon.QuickToolbarItemLinks.Add(barMdiChildrenListItem1, true);
            ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemImageEdit1,
            repositoryItemPictureEdit1,
            repositoryItemPictureEdit2,
            repositoryItemPictureEdit3,
            repositoryItemImageComboBox1,
            bLanguagesEdit,
            repositoryItemImageComboBox2,
            repositoryItemComboBox1,
            repositoryLogoutOnWorkstationInactivityTypes,
            repositoryLogoutOnWorkstationInactivity});
            ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
            ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowToolbarCustomizeItem = false;
            ribbon.Size = new System.Drawing.Size(1265, 143);
            ribbon.StatusBar = ribbonStatusBar;
            ribbon.Toolbar.ShowCustomizeItem = false;
            ribbon.TransparentEditorsMode = DevExpress.Utils.DefaultBoolean.True;
            ribbon.Visible = false;
            ribbon.SelectedPageChanged += RibbonSelectedPageChanged;
            ribbon.Click += ribbon_Click;
            // 
            // applicationMenu1
            // 
            applicationMenu1.AllowRibbonQATMenu = false;
            applicationMenu1.BottomPaneControlContainer = pccBottomControlContainer;
            applicationMenu1.ItemLinks.Add(barSubItemAvailableConnections);
            applicationMenu1.ItemLinks.Add(bAddNewConnection);
            applicationMenu1.ItemLinks.Add(barSubItemRemoveConnections);
            applicationMenu1.ItemLinks.Add(barButtonCreateDatabaseBackup);
            applicationMenu1.ItemLinks.Add(barButtonManageExternalConnection, true);
            applicationMenu1.ItemLinks.Add(barButtonItemExport, true);
            applicationMenu1.ItemLinks.Add(barImport);
            applicationMenu1.ItemLinks.Add(btnLicenseInformation, true);
            applicationMenu1.ItemLinks.Add(btnSelectLicensingServer);
            applicationMenu1.ItemLinks.Add(btnOrderTrialVersion);
            applicationMenu1.ItemLinks.Add(bMenuAbout);
            applicationMenu1.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            applicationMenu1.Name = "applicationMenu1";
            applicationMenu1.Ribbon = ribbon;
            // 
            // pccBottomControlContainer
            // 
            pccBottomControlContainer.Appearance.BackColor = System.Drawing.Color.Transparent;
            pccBottomControlContainer.Appearance.Options.UseBackColor = true;
            pccBottomControlContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pccBottomControlContainer.Controls.Add(bExit);
            pccBottomControlContainer.Location = new System.Drawing.Point(400, 63);
            pccBottomControlContainer.Name = "pccBottomControlContainer";
            pccBottomControlContainer.Padding = new System.Windows.Forms.Padding(2, 2, 4, 2);
            pccBottomControlContainer.Ribbon = ribbon;
            pccBottomControlContainer.Size = new System.Drawing.Size(123, 28);
            pccBottomControlContainer.TabIndex = 10;
            pccBottomControlContainer.Visible = false;
            // 
            // bExit
            // 
            bExit.AllowFocus = false;
            bExit.Dock = System.Windows.Forms.DockStyle.Right;
            bExit.ImageOptions.Image = Resources.Close_16x16;
            bExit.Location = new System.Drawing.Point(39, 2);
            bExit.MaximumSize = new System.Drawing.Size(80, 21);
            bExit.MinimumSize = new System.Drawing.Size(80, 21);
            bExit.Name = "bExit";
            bExit.Size = new System.Drawing.Size(80, 21);
            bExit.TabIndex = 0;
            bExit.Text = "Exit Application";
            bExit.Click += SbExitClick;
            // 
            // barSubItemAvailableConnections
            // 
            barSubItemAvailableConnections.Caption = "Connection";
            barSubItemAvailableConnections.Id = 21;
            barSubItemAvailableConnections.ImageOptions.Image = Resources.Connection_32x32;
            barSubItemAvailableConnections.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem1)});
            barSubItemAvailableConnections.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            barSubItemAvailableConnections.Name = "barSubItemAvailableConnections";
            barSubItemAvailableConnections.Popup += BarSubItemAvailableConnectionsPopup;
            // 
            // barButtonItem1
            // 
            barButtonItem1.Caption = "Serwer testowy (IP: 192.168.10.222)";
            barButtonItem1.Id = 22;
            barButtonItem1.Name = "barButtonItem1";
            // 
            // bAddNewConnection
            // 
            bAddNewConnection.Caption = "Add new connection...";
            bAddNewConnection.Id = 23;
            bAddNewConnection.ImageOptions.Image = Resources.database_add_new_32x32;
            bAddNewConnection.Name = "bAddNewConnection";
            bAddNewConnection.ItemClick += BAddNewConnectionItemClick;
            // 
            // barSubItemRemoveConnections
            // 
            barSubItemRemoveConnections.Caption = "Remove connection";
            barSubItemRemoveConnections.Id = 11;
            barSubItemRemoveConnections.ImageOptions.Image = Resources.database_remove_32x32;
            barSubItemRemoveConnections.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem2)});
            barSubItemRemoveConnections.Name = "barSubItemRemoveConnections";
            barSubItemRemoveConnections.Popup += BarSubItemRemoveConnectionPopup;
            // 
            // barButtonCreateDatabaseBackup
            // 
            barButtonCreateDatabaseBackup.Caption = "Crate database backup";
            barButtonCreateDatabaseBackup.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            barButtonCreateDatabaseBackup.Id = 27;
            barButtonCreateDatabaseBackup.ImageOptions.Image = Resources.database_return_32x32;
            barButtonCreateDatabaseBackup.Name = "barButtonCreateDatabaseBackup";
            barButtonCreateDatabaseBackup.ItemClick += barButtonCreateDatabaseBackup_ItemClick;
            // 
            // barButtonManageExternalConnection
            // 
            barButtonManageExternalConnection.Caption = "Manage external connection";
            barButtonManageExternalConnection.Id = 1;
            barButtonManageExternalConnection.ImageOptions.Image = Resources.rcp_external_connection_manage_32x32;
            barButtonManageExternalConnection.Name = "barButtonManageExternalConnection";
            barButtonManageExternalConnection.ItemClick += barButtonManageExternalConnection_ItemClick;
            // 
            // barButtonItemExport
            // 
            barButtonItemExport.Caption = "Export";
            barButtonItemExport.Id = 21;
            barButtonItemExport.ImageOptions.Image = Resources.export_32x32;
            barButtonItemExport.Name = "barButtonItemExport";
            barButtonItemExport.ItemClick += barButtonItemExport_ItemClick;
            // 
            // barImport
            // 
            barImport.Caption = "Import";
            barImport.Id = 24;
            barImport.ImageOptions.Image = Resources.import_32x32;
            barImport.Name = "barImport";
            barImport.ItemClick += BarImportExportItemClick;
            // 
            // btnLicenseInformation
            // 
            btnLicenseInformation.Caption = "License Information";
            btnLicenseInformation.Id = 6;
            btnLicenseInformation.ImageOptions.Image = Resources.rcp_report_generator_32x32;
            btnLicenseInformation.Name = "btnLicenseInformation";
            btnLicenseInformation.ItemClick += btnLicenseInformation_ItemClick;
            // 
            // btnSelectLicensingServer
            // 
            btnSelectLicensingServer.Caption = "Select licensing server";
            btnSelectLicensingServer.Id = 7;
            btnSelectLicensingServer.ImageOptions.Image = Resources.rcp_administration_32x32;
            btnSelectLicensingServer.Name = "btnSelectLicensingServer";
            btnSelectLicensingServer.ItemClick += btnSelectLicensingServer_ItemClick;
            // 
            // btnOrderTrialVersion
            // 
            btnOrderTrialVersion.Caption = "Order Trial Version";
            btnOrderTrialVersion.Id = 2;
            btnOrderTrialVersion.ImageOptions.Image = Resources.order_trial_version_32x32;
            btnOrderTrialVersion.Name = "btnOrderTrialVersion";
            btnOrderTrialVersion.ItemClick += btnOrderTrialVersion_ItemClick;
            // 
            // bMenuAbout
            // 
            bMenuAbout.Caption = "About";
            bMenuAbout.Id = 25;
            bMenuAbout.ImageOptions.Image = Resources.information_32x32;
            bMenuAbout.Name = "bMenuAbout";
            bMenuAbout.ItemClick += BMenuAboutItemClick;
            // 
            // bAbout
            // 
            bAbout.Caption = "&About";
            bAbout.Id = 12;
            bAbout.ImageOptions.Image = Resources.info_24x24;
            bAbout.Name = "bAbout";
            toolTipTitleItemAbout.Text = "About";
            superToolTipAbout.Items.Add(toolTipTitleItemAbout);
            bAbout.SuperTip = superToolTipAbout;
            bAbout.ItemClick += BMenuAboutItemClick;
            // 
            // barExport
            // 
            barExport.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            barExport.CanOpenEdit = false;
            barExport.Edit = repositoryItemPictureEdit1;
            barExport.EditWidth = 130;
            barExport.Id = 16;
            barExport.Name = "barExport";
            barExport.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // repositoryItemPictureEdit1
            // 
            repositoryItemPictureEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            repositoryItemPictureEdit1.ShowMenu = false;
            repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            // 
            // skinGalleryBarItem
            // 
            skinGalleryBarItem.Id = 18;
            skinGalleryBarItem.Name = "skinGalleryBarItem";
            // 
            // barMdiChildrenListItem1
            // 
            barMdiChildrenListItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            barMdiChildrenListItem1.Caption = "Windows";
            barMdiChildrenListItem1.Id = 19;
            barMdiChildrenListItem1.Name = "barMdiChildrenListItem1";
            barMdiChildrenListItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            barMdiChildrenListItem1.ShowMenuCaption = true;
            toolTipTitleItemWindows.Text = "Windows";
            superToolTipWindows.Items.Add(toolTipTitleItemWindows);
            barMdiChildrenListItem1.SuperTip = superToolTipWindows;
            barMdiChildrenListItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnOperators
            // 
            btnOperators.Caption = "Operators";
            btnOperators.Id = 33;
            btnOperators.ImageOptions.Image = Resources.rcp_operators_32x32;
            btnOperators.Name = "btnOperators";
            btnOperators.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnOperators.ItemClick += BOperatorsItemClick;
            // 
            // btnRoles
            // 
            btnRoles.Caption = "Roles";
            btnRoles.Id = 34;
            btnRoles.ImageOptions.Image = Resources.rcp_roles_32x32;
            btnRoles.Name = "btnRoles";
            btnRoles.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnRoles.ItemClick += BRolesItemClick;
            // 
            // barServerImage
            // 
            barServerImage.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            barServerImage.Id = 39;
            barServerImage.ImageOptions.Image = Resources.database_server_32x32;
            barServerImage.Name = "barServerImage";
            barServerImage.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            barServerImage.Width = 26;
            // 
            // barServerName
            // 
            barServerName.Caption = "Server:";
            barServerName.Id = 42;
            barServerName.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            barServerName.ItemAppearance.Normal.Options.UseFont = true;
            barServerName.Name = "barServerName";
            // 
            // barStaticItemDatabase
            // 
            barStaticItemDatabase.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            barStaticItemDatabase.Id = 43;
            barStaticItemDatabase.ImageOptions.Image = Resources.database_16x16;
            barStaticItemDatabase.Name = "barStaticItemDatabase";
            barStaticItemDatabase.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            barStaticItemDatabase.TextAlignment = System.Drawing.StringAlignment.Center;
            barStaticItemDatabase.Width = 26;
            // 
            // barDatabaseName
            // 
            barDatabaseName.Caption = "Database:";
            barDatabaseName.Id = 44;
            barDatabaseName.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            barDatabaseName.ItemAppearance.Normal.Options.UseFont = true;
            barDatabaseName.Name = "barDatabaseName";
            // 
            // bOperator
            // 
            bOperator.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            bOperator.Caption = "Operator:";
            bOperator.Id = 52;
            bOperator.ImageOptions.Image = Resources.operator_16x16;
            bOperator.ItemAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            bOperator.ItemAppearance.Disabled.Options.UseFont = true;
            bOperator.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            bOperator.ItemAppearance.Normal.Options.UseFont = true;
            bOperator.Name = "bOperator";
            // 
            // bOperatorLogout
            // 
            bOperatorLogout.Caption = "Logout";
            bOperatorLogout.Id = 53;
            bOperatorLogout.ImageOptions.Image = Resources.unknown_16x16;
            bOperatorLogout.Name = "bOperatorLogout";
            bOperatorLogout.ItemClick += BOperatorLogoutItemClick;
            // 
            // barProductName
            // 
            barProductName.Caption = "Product name";
            barProductName.Id = 57;
            barProductName.Name = "barProductName";
            // 
            // bShowNavigationView
            // 
            bShowNavigationView.Caption = "Navigation View";
            bShowNavigationView.Id = 63;
            bShowNavigationView.ImageOptions.Image = Resources.navigation_tree_16x16;
            bShowNavigationView.Name = "bShowNavigationView";
            toolTipTitleItemNavigationView.Text = "Navigation View";
            superToolTipNavigationView.Items.Add(toolTipTitleItemNavigationView);
            bShowNavigationView.SuperTip = superToolTipNavigationView;
            bShowNavigationView.ItemClick += BShowNavigationViewItemClick;
            // 
            // bShowStartPageView
            // 
            bShowStartPageView.Caption = "Start Page";
            bShowStartPageView.Id = 64;
            bShowStartPageView.ImageOptions.Image = Resources.Home_16x16;
            bShowStartPageView.Name = "bShowStartPageView";
            toolTipTitleItemStartPage.Text = "Start Page";
            superToolTipStartPage.Items.Add(toolTipTitleItemStartPage);
            bShowStartPageView.SuperTip = superToolTipStartPage;
            bShowStartPageView.ItemClick += BShowStartPageViewItemClick;
            // 
            // cmbLanguages
            // 
            cmbLanguages.Caption = "Languages:";
            cmbLanguages.Edit = repositoryItemImageComboBox1;
            cmbLanguages.EditWidth = 100;
            cmbLanguages.Id = 66;
            cmbLanguages.Name = "cmbLanguages";
            cmbLanguages.EditValueChanged += CmbLanguagesEditValueChanged;
            // 
            // repositoryItemImageComboBox1
            // 
            repositoryItemImageComboBox1.AutoHeight = false;
            repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // chkHideUnsupportedOptions
            // 
            chkHideUnsupportedOptions.Caption = "Hide unsupported options";
            chkHideUnsupportedOptions.Id = 81;
            chkHideUnsupportedOptions.Name = "chkHideUnsupportedOptions";
            chkHideUnsupportedOptions.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            chkHideUnsupportedOptions.CheckedChanged += ChkHideDisabledOptionsCheckedChanged;
            // 
            // btnNormal
            // 
            btnNormal.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            btnNormal.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            btnNormal.Down = true;
            btnNormal.Id = 85;
            btnNormal.ImageOptions.Image = Resources.normal;
            btnNormal.Name = "btnNormal";
            btnNormal.ItemClick += BtnNormalViewItemClick;
            // 
            // btnCompact
            // 
            btnCompact.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            btnCompact.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            btnCompact.Id = 86;
            btnCompact.ImageOptions.Image = Resources.reading;
            btnCompact.Name = "btnCompact";
            btnCompact.ItemClick += BtnCompactViewItemClick;
            // 
            // btnGroups
            // 
            btnGroups.Caption = "Groups";
            btnGroups.Id = 6;
            btnGroups.ImageOptions.Image = Resources.rcp_groups_32x32;
            btnGroups.Name = "btnGroups";
            btnGroups.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnGroups.ItemClick += BtnGroupsItemClick;
            // 
            // btnEmployees
            // 
            btnEmployees.Caption = "Employees";
            btnEmployees.Id = 7;
            btnEmployees.ImageOptions.Image = Resources.rcp_employee_32x32;
            btnEmployees.Name = "btnEmployees";
            btnEmployees.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnEmployees.ItemClick += BtnEmployeesItemClick;
            // 
            // btnEventTypes
            // 
            btnEventTypes.Caption = "Event types";
            btnEventTypes.Id = 8;
            btnEventTypes.ImageOptions.Image = Resources.rcp_event_types_32x32;
            btnEventTypes.Name = "btnEventTypes";
            btnEventTypes.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnEventTypes.ItemClick += BtnEventTypesItemClick;
            // 
            // btnRangeAttendanceTypes
            // 
            btnRangeAttendanceTypes.Caption = "Attendance types";
            btnRangeAttendanceTypes.Id = 9;
            btnRangeAttendanceTypes.ImageOptions.Image = Resources.rcp_attendance_types_32x32;
            btnRangeAttendanceTypes.Name = "btnRangeAttendanceTypes";
            btnRangeAttendanceTypes.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnRangeAttendanceTypes.ItemClick += BtnRangeAttendanceTypesItemClick;
            // 
            // btnAbsenceTypes
            // 
            btnAbsenceTypes.Caption = "Absence types";
            btnAbsenceTypes.Id = 10;
            btnAbsenceTypes.ImageOptions.Image = Resources.rcp_absence_types_32x32;
            btnAbsenceTypes.Name = "btnAbsenceTypes";
            btnAbsenceTypes.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnAbsenceTypes.ItemClick += BtnAbsenceTypesItemClick;
            // 
            // btnOvertimeTypes
            // 
            btnOvertimeTypes.Caption = "Overtime types";
            btnOvertimeTypes.Id = 11;
            btnOvertimeTypes.ImageOptions.Image = Resources.rcp_overtime_types_32x32;
            btnOvertimeTypes.Name = "btnOvertimeTypes";
            btnOvertimeTypes.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnOvertimeTypes.ItemClick += BtnOvertimeTypesItemClick;
            // 
            // btnCalendarDayTypes
            // 
            btnCalendarDayTypes.Caption = "Calendar day types";
            btnCalendarDayTypes.Id = 12;
            btnCalendarDayTypes.ImageOptions.Image = Resources.rcp_calendar_day_types_32x32;
            btnCalendarDayTypes.Name = "btnCalendarDayTypes";
            btnCalendarDayTypes.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnCalendarDayTypes.ItemClick += BtnCalendarDayTypesItemClick;
            // 
            // btnCalendars
            // 
            btnCalendars.Caption = "Calendars";
            btnCalendars.Id = 13;
            btnCalendars.ImageOptions.Image = Resources.rcp_calendar_32x32;
            btnCalendars.Name = "btnCalendars";
            btnCalendars.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnCalendars.ItemClick += BtnCalendarsItemClick;
            // 
            // btnEvents
            // 
            btnEvents.Caption = "Events";
            btnEvents.Id = 14;
            btnEvents.ImageOptions.Image = Resources.events_32x32;
            btnEvents.Name = "btnEvents";
            btnEvents.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnEvents.ItemClick += BtnEventsItemClick;
            // 
            // btnTerminals
            // 
            btnTerminals.Caption = "Terminals";
            btnTerminals.Id = 15;
            btnTerminals.ImageOptions.Image = Resources.rcp_terminals_32x32;
            btnTerminals.Name = "btnTerminals";
            btnTerminals.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnTerminals.ItemClick += BtnTerminalsItemClick;
            // 
            // bOperatorActivityLog
            // 
            bOperatorActivityLog.Caption = "Operators acitivities logs";
            bOperatorActivityLog.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            bOperatorActivityLog.Id = 16;
            bOperatorActivityLog.ImageOptions.Image = Resources.rcp_operator_activities_log_32x32;
            bOperatorActivityLog.Name = "bOperatorActivityLog";
            bOperatorActivityLog.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            bOperatorActivityLog.ItemClick += bOperatorActivityLog_ItemClick;
            // 
            // btnReportDefinition
            // 
            btnReportDefinition.Caption = "Reports list";
            btnReportDefinition.Id = 17;
            btnReportDefinition.ImageOptions.Image = Resources.rcp_reports_list_32x32;
            btnReportDefinition.Name = "btnReportDefinition";
            btnReportDefinition.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnReportDefinition.ItemClick += btnReportDefinition_ItemClick;
            // 
            // barButtonItemGroupReports
            // 
            barButtonItemGroupReports.Caption = "Group reports";
            barButtonItemGroupReports.Id = 18;
            barButtonItemGroupReports.ImageOptions.Image = Resources.rcp_reports_group_32x32;
            barButtonItemGroupReports.Name = "barButtonItemGroupReports";
            barButtonItemGroupReports.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            barButtonItemGroupReports.ItemClick += barButtonItem3_ItemClick;
            // 
            // barButtonItemIndividualReports
            // 
            barButtonItemIndividualReports.Caption = "Individual reports";
            barButtonItemIndividualReports.Id = 19;
            barButtonItemIndividualReports.ImageOptions.Image = Resources.rcp_reports_indyvidual_32x32;
            barButtonItemIndividualReports.Name = "barButtonItemIndividualReports";
            barButtonItemIndividualReports.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            barButtonItemIndividualReports.ItemClick += barButtonItem4_ItemClick;
            // 
            // bToolsAcceptanceTestManager
            // 
            bToolsAcceptanceTestManager.Caption = "Acceptance Test Manager";
            bToolsAcceptanceTestManager.Id = 22;
            bToolsAcceptanceTestManager.ImageOptions.Image = Resources.configuration_60x60;
            bToolsAcceptanceTestManager.Name = "bToolsAcceptanceTestManager";
            bToolsAcceptanceTestManager.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            bToolsAcceptanceTestManager.ItemClick += bToolsAcceptanceTestManager_ItemClick;
            // 
            // barButtonItemOptions
            // 
            barButtonItemOptions.Caption = "Options";
            barButtonItemOptions.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            barButtonItemOptions.Id = 23;
            barButtonItemOptions.ImageOptions.Image = Resources.rcp_options_32x32;
            barButtonItemOptions.Name = "barButtonItemOptions";
            barButtonItemOptions.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            barButtonItemOptions.ItemClick += barButtonItemOptions_ItemClick;
            // 
            // btnAutomaticImportRCPEventsInfo
            // 
            btnAutomaticImportRCPEventsInfo.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            btnAutomaticImportRCPEventsInfo.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            btnAutomaticImportRCPEventsInfo.Id = 24;
            btnAutomaticImportRCPEventsInfo.ImageOptions.Image = Resources.SychronizeEventsNoActive16x16;
            btnAutomaticImportRCPEventsInfo.Name = "btnAutomaticImportRCPEventsInfo";
            btnAutomaticImportRCPEventsInfo.Tag = "btnAutomaticImportRCPEventsInfo";
            // 
            // btnReportsGenerator
            // 
            btnReportsGenerator.Caption = "Report generator";
            btnReportsGenerator.Id = 25;
            btnReportsGenerator.ImageOptions.Image = Resources.rcp_report_generator_32x32;
            btnReportsGenerator.Name = "btnReportsGenerator";
            btnReportsGenerator.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnReportsGenerator.ItemClick += btnReportsCreator_ItemClick;
            // 
            // barButtonItemCompleteDataCheckOfEventLog
            // 
            barButtonItemCompleteDataCheckOfEventLog.Caption = "Complete data check of Event log";
            barButtonItemCompleteDataCheckOfEventLog.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            barButtonItemCompleteDataCheckOfEventLog.Id = 26;
            barButtonItemCompleteDataCheckOfEventLog.ImageOptions.Image = Resources.rcp_check_complet_data_32x32;
            barButtonItemCompleteDataCheckOfEventLog.Name = "barButtonItemCompleteDataCheckOfEventLog";
            barButtonItemCompleteDataCheckOfEventLog.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            barButtonItemCompleteDataCheckOfEventLog.ItemClick += barButtonItemCompleteDataCheckOfEventLog_ItemClick;
            // 
            // btnCommunicationServiceStatus
            // 
            btnCommunicationServiceStatus.Caption = "Connection service status button";
            btnCommunicationServiceStatus.Id = 1;
            btnCommunicationServiceStatus.ImageOptions.Image = Resources.inactive_16x16;
            btnCommunicationServiceStatus.Name = "btnCommunicationServiceStatus";
            btnCommunicationServiceStatus.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnLicensingServiceStatus
            // 
            btnLicensingServiceStatus.Caption = "Licensing service status button";
            btnLicensingServiceStatus.Id = 2;
            btnLicensingServiceStatus.ImageOptions.Image = Resources.inactive_16x16;
            btnLicensingServiceStatus.Name = "btnLicensingServiceStatus";
            // 
            // barBtnExportDataToFile
            // 
            barBtnExportDataToFile.Caption = "Eksport do systemów K-P";
            barBtnExportDataToFile.Id = 3;
            barBtnExportDataToFile.ImageOptions.Image = Resources.rcp_calendar_copy_32x32;
            barBtnExportDataToFile.Name = "barBtnExportDataToFile";
            barBtnExportDataToFile.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            barBtnExportDataToFile.ItemClick += barBtnExportDataToFile_ItemClick;
            // 
            // bCloseVisibleWindows
            // 
            bCloseVisibleWindows.Caption = "Close all visible tabs";
            bCloseVisibleWindows.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            bCloseVisibleWindows.Id = 1;
            bCloseVisibleWindows.ImageOptions.Image = Resources.rcp_mainview_close_all_windos_32x32;
            bCloseVisibleWindows.Name = "bCloseVisibleWindows";
            bCloseVisibleWindows.ItemClick += bCloseVisibleWindows_ItemClick;
            // 
            // barVisoDatabase
            // 
            barVisoDatabase.Caption = "VISO Database:";
            barVisoDatabase.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            barVisoDatabase.Id = 1;
            barVisoDatabase.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            barVisoDatabase.ItemAppearance.Normal.Options.UseFont = true;
            barVisoDatabase.Name = "barVisoDatabase";
            // 
            // barStaticItemDatabaseViso
            // 
            barStaticItemDatabaseViso.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            barStaticItemDatabaseViso.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            barStaticItemDatabaseViso.Id = 2;
            barStaticItemDatabaseViso.ImageOptions.Image = Resources.database_16x16;
            barStaticItemDatabaseViso.Name = "barStaticItemDatabaseViso";
            barStaticItemDatabaseViso.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            barStaticItemDatabaseViso.TextAlignment = System.Drawing.StringAlignment.Center;
            barStaticItemDatabaseViso.Width = 26;
            // 
            // barBtnRemoteSupport
            // 
            barBtnRemoteSupport.Caption = "Remote support";
            barBtnRemoteSupport.Id = 3;
            barBtnRemoteSupport.ImageOptions.Image = Resources.V375_32x32;
            barBtnRemoteSupport.Name = "barBtnRemoteSupport";
            barBtnRemoteSupport.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            barBtnRemoteSupport.ItemClick += barBtnRemoteSupport_ItemClick;
            // 
            // barBtnCheckUpdates
            // 
            barBtnCheckUpdates.Caption = "Check updates";
            barBtnCheckUpdates.Id = 4;
            barBtnCheckUpdates.ImageOptions.Image = Resources.V376_32x32;
            barBtnCheckUpdates.Name = "barBtnCheckUpdates";
            barBtnCheckUpdates.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            barBtnCheckUpdates.ItemClick += barBtnCheckUpdates_ItemClick;
            // 
            // btnEventsMonitor
            // 
            btnEventsMonitor.Caption = "Events monitor";
            btnEventsMonitor.Id = 4;
            btnEventsMonitor.ImageOptions.Image = Resources.event_log_monitoring_32x32;
            btnEventsMonitor.Name = "btnEventsMonitor";
            btnEventsMonitor.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnEventsMonitor.ItemClick += btnEventsMonitor_ItemClick;
            // 
            // barAttendanceMonitor
            // 
            barAttendanceMonitor.Caption = "Attendance monitor";
            barAttendanceMonitor.Id = 5;
            barAttendanceMonitor.ImageOptions.Image = Resources.attendance_monitor_32x32px;
            barAttendanceMonitor.Name = "barAttendanceMonitor";
            barAttendanceMonitor.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            barAttendanceMonitor.ItemClick += barAttendanceMonitor_ItemClick;
            // 
            // btnFindFactor
            // 
            btnFindFactor.Caption = "Find Factor";
            btnFindFactor.Id = 6;
            btnFindFactor.ImageOptions.Image = Resources.find_authentication_factor_32x32;
            btnFindFactor.ImageOptions.LargeImage = Resources.find_authentication_factor_32x32;
            btnFindFactor.Name = "btnFindFactor";
            btnFindFactor.ItemClick += btnFindFactor_ItemClick;
            // 
            // barWorkSchedule
            // 
            barWorkSchedule.Caption = "Work Schedule";
            barWorkSchedule.Id = 7;
            barWorkSchedule.ImageOptions.Image = Resources.rcp_calendar_32x32;
            barWorkSchedule.Name = "barWorkSchedule";
            barWorkSchedule.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            barWorkSchedule.ItemClick += barWorkSchedule_ItemClick;
            // 
            // cmbLogoutOnWorkstationInactivity
            // 
            cmbLogoutOnWorkstationInactivity.Caption = "cmbLogoutOnWorkstationInactivity";
            cmbLogoutOnWorkstationInactivity.Edit = repositoryLogoutOnWorkstationInactivity;
            cmbLogoutOnWorkstationInactivity.EditWidth = 100;
            cmbLogoutOnWorkstationInactivity.Id = 9;
            cmbLogoutOnWorkstationInactivity.Name = "cmbLogoutOnWorkstationInactivity";
            cmbLogoutOnWorkstationInactivity.EditValueChanged += CmbLogoutOnWorkstationInactivityTypesEditValueChanged;
            // 
            // repositoryLogoutOnWorkstationInactivity
            // 
            repositoryLogoutOnWorkstationInactivity.AutoHeight = false;
            repositoryLogoutOnWorkstationInactivity.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryLogoutOnWorkstationInactivity.Name = "repositoryLogoutOnWorkstationInactivity";
            // 
            // btnAttendanceList
            // 
            btnAttendanceList.Caption = "Attendance list";
            btnAttendanceList.Id = 10;
            btnAttendanceList.ImageOptions.Image = Resources.rcp_reports_list_32x32;
            btnAttendanceList.Name = "btnAttendanceList";
            btnAttendanceList.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnAttendanceList.ItemClick += btnAttendanceList_ItemClick;
            // 
            // pageConfiguration
            // 
            pageConfiguration.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            ribbonPageGroupEmployeeManagement,
            ribbonPageGroupAttendanceTypes,
            ribbonPageGroupCalendar,
            ribbonPageGroupEventLog,
            ribbonPageGroupMonitoring,
            ribbonPageGroupTerminals,
            ribbonPageGroupOptions});
            pageConfiguration.Name = "pageConfiguration";
            pageConfiguration.Text = "Configuration";
            // 
            // ribbonPageGroupEmployeeManagement
            // 
            ribbonPageGroupEmployeeManagement.AllowTextClipping = false;
            ribbonPageGroupEmployeeManagement.ItemLinks.Add(btnGroups);
            ribbonPageGroupEmployeeManagement.ItemLinks.Add(btnEmployees);
            ribbonPageGroupEmployeeManagement.Name = "ribbonPageGroupEmployeeManagement";
            ribbonPageGroupEmployeeManagement.ShowCaptionButton = false;
            ribbonPageGroupEmployeeManagement.Text = "Employee Management";
            // 
            // ribbonPageGroupAttendanceTypes
            // 
            ribbonPageGroupAttendanceTypes.ItemLinks.Add(btnRangeAttendanceTypes);
            ribbonPageGroupAttendanceTypes.ItemLinks.Add(btnAbsenceTypes);
            ribbonPageGroupAttendanceTypes.ItemLinks.Add(btnOvertimeTypes);
            ribbonPageGroupAttendanceTypes.Name = "ribbonPageGroupAttendanceTypes";
            ribbonPageGroupAttendanceTypes.ShowCaptionButton = false;
            ribbonPageGroupAttendanceTypes.Text = "Attendance types";
            // 
            // ribbonPageGroupCalendar
            // 
            ribbonPageGroupCalendar.AllowTextClipping = false;
            ribbonPageGroupCalendar.ItemLinks.Add(btnCalendarDayTypes);
            ribbonPageGroupCalendar.ItemLinks.Add(btnCalendars);
            ribbonPageGroupCalendar.Name = "ribbonPageGroupCalendar";
            ribbonPageGroupCalendar.ShowCaptionButton = false;
            ribbonPageGroupCalendar.Text = "Calendar";
            // 
            // ribbonPageGroupEventLog
            // 
            ribbonPageGroupEventLog.AllowTextClipping = false;
            ribbonPageGroupEventLog.ItemLinks.Add(btnEventTypes);
            ribbonPageGroupEventLog.ItemLinks.Add(btnEvents);
            ribbonPageGroupEventLog.ItemLinks.Add(barWorkSchedule);
            ribbonPageGroupEventLog.Name = "ribbonPageGroupEventLog";
            ribbonPageGroupEventLog.ShowCaptionButton = false;
            ribbonPageGroupEventLog.Text = "Event types";
            // 
            // ribbonPageGroupMonitoring
            // 
            ribbonPageGroupMonitoring.AllowTextClipping = false;
            ribbonPageGroupMonitoring.ItemLinks.Add(btnEventsMonitor);
            ribbonPageGroupMonitoring.ItemLinks.Add(barAttendanceMonitor);
            ribbonPageGroupMonitoring.Name = "ribbonPageGroupMonitoring";
            ribbonPageGroupMonitoring.ShowCaptionButton = false;
            ribbonPageGroupMonitoring.Text = "Monitoring";
            // 
            // ribbonPageGroupTerminals
            // 
            ribbonPageGroupTerminals.AllowTextClipping = false;
            ribbonPageGroupTerminals.ItemLinks.Add(btnTerminals);
            ribbonPageGroupTerminals.Name = "ribbonPageGroupTerminals";
            ribbonPageGroupTerminals.ShowCaptionButton = false;
            ribbonPageGroupTerminals.Text = "Terminal";
            // 
            // ribbonPageGroupOptions
            // 
            ribbonPageGroupOptions.ItemLinks.Add(barButtonItemOptions);
            ribbonPageGroupOptions.Name = "ribbonPageGroupOptions";
            ribbonPageGroupOptions.ShowCaptionButton = false;
            ribbonPageGroupOptions.Text = "Options";
            // 
            // pageReportCenter
            // 
            pageReportCenter.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            GroupReports,
            ribbonPageGroupReportGenerator});
            pageReportCenter.Name = "pageReportCenter";
            pageReportCenter.Text = "Report Center";
            // 
            // GroupReports
            // 
            GroupReports.AllowTextClipping = false;
            GroupReports.ItemLinks.Add(btnReportDefinition);
            GroupReports.ItemLinks.Add(barButtonItemGroupReports);
            GroupReports.ItemLinks.Add(barButtonItemIndividualReports);
            GroupReports.Name = "GroupReports";
            GroupReports.ShowCaptionButton = false;
            GroupReports.Text = "Centrum raportów";
            // 
            // ribbonPageGroupReportGenerator
            // 
            ribbonPageGroupReportGenerator.AllowTextClipping = false;
            ribbonPageGroupReportGenerator.ItemLinks.Add(btnReportsGenerator);
            ribbonPageGroupReportGenerator.ItemLinks.Add(barBtnExportDataToFile);
            ribbonPageGroupReportGenerator.ItemLinks.Add(btnAttendanceList);
            ribbonPageGroupReportGenerator.Name = "ribbonPageGroupReportGenerator";
            ribbonPageGroupReportGenerator.ShowCaptionButton = false;
            ribbonPageGroupReportGenerator.Text = "Kreator raportów";
            // 
            // pageAdministration
            // 
            pageAdministration.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            ribbonPageGroupAdministration,
            pageGroupOperatorActivietiesLogs});
            pageAdministration.Name = "pageAdministration";
            pageAdministration.Text = "Administration";
            // 
            // ribbonPageGroupAdministration
            // 
            ribbonPageGroupAdministration.AllowTextClipping = false;
            ribbonPageGroupAdministration.ItemLinks.Add(btnOperators);
            ribbonPageGroupAdministration.ItemLinks.Add(btnRoles);
            ribbonPageGroupAdministration.Name = "ribbonPageGroupAdministration";
            ribbonPageGroupAdministration.ShowCaptionButton = false;
            ribbonPageGroupAdministration.Text = "Operators";
            // 
            // pageGroupOperatorActivietiesLogs
            // 
            pageGroupOperatorActivietiesLogs.AllowTextClipping = false;
            pageGroupOperatorActivietiesLogs.ItemLinks.Add(bOperatorActivityLog);
            pageGroupOperatorActivietiesLogs.Name = "pageGroupOperatorActivietiesLogs";
            pageGroupOperatorActivietiesLogs.ShowCaptionButton = false;
            pageGroupOperatorActivietiesLogs.Text = "Activities Logs";
            // 
            // pageTools
            // 
            pageTools.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            ribbonPageGroupCustomization,
            ribbonPageGroupAdditionalTools});
            pageTools.Name = "pageTools";
            pageTools.Text = "Tools";
            // 
            // ribbonPageGroupCustomization
            // 
            ribbonPageGroupCustomization.AllowTextClipping = false;
            ribbonPageGroupCustomization.ItemLinks.Add(cmbLanguages);
            ribbonPageGroupCustomization.ItemLinks.Add(cmbLogoutOnWorkstationInactivity);
            ribbonPageGroupCustomization.ItemLinks.Add(chkHideUnsupportedOptions);
            ribbonPageGroupCustomization.ItemLinks.Add(skinGalleryBarItem);
            ribbonPageGroupCustomization.ItemLinks.Add(bToolsAcceptanceTestManager);
            ribbonPageGroupCustomization.Name = "ribbonPageGroupCustomization";
            ribbonPageGroupCustomization.ShowCaptionButton = false;
            ribbonPageGroupCustomization.Text = "Skins";
            // 
            // ribbonPageGroupAdditionalTools
            // 
            ribbonPageGroupAdditionalTools.ItemLinks.Add(barButtonItemCompleteDataCheckOfEventLog);
            ribbonPageGroupAdditionalTools.ItemLinks.Add(btnFindFactor);
            ribbonPageGroupAdditionalTools.ItemLinks.Add(barBtnRemoteSupport);
            ribbonPageGroupAdditionalTools.ItemLinks.Add(barBtnCheckUpdates);
            ribbonPageGroupAdditionalTools.Name = "ribbonPageGroupAdditionalTools";
            ribbonPageGroupAdditionalTools.ShowCaptionButton = false;
            ribbonPageGroupAdditionalTools.Text = "Additional tools";
            // 
            // repositoryItemImageEdit1
            // 
            repositoryItemImageEdit1.AutoHeight = false;
            repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            // 
            // repositoryItemPictureEdit2
            // 
            repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // repositoryItemPictureEdit3
            // 
            repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
            // 
            // bLanguagesEdit
            // 
            bLanguagesEdit.AutoHeight = false;
            bLanguagesEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            bLanguagesEdit.Name = "bLanguagesEdit";
            // 
            // repositoryItemImageComboBox2
            // 
            repositoryItemImageComboBox2.AutoHeight = false;
            repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            // 
            // repositoryItemComboBox1
            // 
            repositoryItemComboBox1.AutoHeight = false;
            repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemComboBox1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryLogoutOnWorkstationInactivityTypes
            // 
            repositoryLogoutOnWorkstationInactivityTypes.AutoHeight = false;
            repositoryLogoutOnWorkstationInactivityTypes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryLogoutOnWorkstationInactivityTypes.Name = "repositoryLogoutOnWorkstationInactivityTypes";
            repositoryLogoutOnWorkstationInactivityTypes.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // ribbonStatusBar
            // 
            ribbonStatusBar.ItemLinks.Add(btnAutomaticImportRCPEventsInfo);
            ribbonStatusBar.ItemLinks.Add(btnNormal, true);
            ribbonStatusBar.ItemLinks.Add(btnCompact);
            ribbonStatusBar.ItemLinks.Add(bOperator, true);
            ribbonStatusBar.ItemLinks.Add(barExport);
            ribbonStatusBar.ItemLinks.Add(barProductName, true);
            ribbonStatusBar.ItemLinks.Add(barServerImage, true);
            ribbonStatusBar.ItemLinks.Add(barServerName);
            ribbonStatusBar.ItemLinks.Add(barStaticItemDatabase, true);
            ribbonStatusBar.ItemLinks.Add(barDatabaseName);
            ribbonStatusBar.ItemLinks.Add(barStaticItemDatabaseViso, true);
            ribbonStatusBar.ItemLinks.Add(barVisoDatabase);
            ribbonStatusBar.ItemLinks.Add(btnCommunicationServiceStatus, true);
            ribbonStatusBar.ItemLinks.Add(btnLicensingServiceStatus, true);
            ribbonStatusBar.Location = new System.Drawing.Point(0, 708);
            ribbonStatusBar.Name = "ribbonStatusBar";
            ribbonStatusBar.Ribbon = ribbon;
            ribbonStatusBar.Size = new System.Drawing.Size(1265, 31);
            ribbonStatusBar.Visible = false;
            // 
            // operatorMenu
            // 
            operatorMenu.ItemLinks.Add(bOperatorLogout);
            operatorMenu.Name = "operatorMenu";
            operatorMenu.Ribbon = ribbon;
            // 
            // dockManager
            // 
            dockManager.DockingOptions.HideImmediatelyOnAutoHide = true;
            dockManager.DockingOptions.ShowCaptionImage = true;
            dockManager.Form = this;
            dockManager.Images = imageCollection1;
            dockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            dockManager.TabbedChanged += dockManager_TabbedChanged;
            // 
            // imageCollection1
            // 
            imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            imageCollection1.Images.SetKeyName(0, "TreeView.png");
            imageCollection1.Images.SetKeyName(1, "DetailView.png");
            imageCollection1.Images.SetKeyName(2, "Group.png");
            imageCollection1.Images.SetKeyName(3, "navigation_tree_16x16.png");
            // 
            // documentManager
            // 
            documentManager.MdiParent = this;
            documentManager.MenuManager = ribbon;
            documentManager.View = tabbedView1;
            documentManager.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            tabbedView1});
            // 
            // tabbedView1
            // 
            tabbedView1.DocumentGroupProperties.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InActiveTabPageHeaderAndOnMouseHover;
            tabbedView1.DocumentProperties.UseFormIconAsDocumentImage = true;
            tabbedView1.TabMouseActivating += tabbedView1_TabMouseActivating;
            // 
            // ribbonPage1
            // 
            ribbonPage1.Name = "ribbonPage1";
            ribbonPage1.Text = "ribbonPage1";
            // 
            // barButtonItem2
            // 
            barButtonItem2.Caption = "Serwer Testowy";
            barButtonItem2.Id = 12;
            barButtonItem2.Name = "barButtonItem2";
            // 
            // MainView
            // 
            AllowFormGlass = DevExpress.Utils.DefaultBoolean.True;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1265, 739);
            Controls.Add(ribbonStatusBar);
            Controls.Add(ribbon);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            IsMdiContainer = true;
            Name = "MainView";
            Ribbon = ribbon;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            StatusBar = ribbonStatusBar;
            this.Text = "System";
            this.Load += MainViewLoad;
            ((System.ComponentModel.ISupportInitialize)(ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(applicationMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pccBottomControlContainer)).EndInit();
            pccBottomControlContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryLogoutOnWorkstationInactivity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemPictureEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bLanguagesEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryLogoutOnWorkstationInactivityTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(operatorMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dockManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(documentManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tabbedView1)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
