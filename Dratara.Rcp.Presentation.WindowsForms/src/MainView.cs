/*
 * Runs the application's main ribbon window as the passive side of a presenter pattern. Ribbon
 * clicks, combo changes, tab switches and form lifecycle events become On...Command calls, each
 * forwarded to EventsHandler, the presenter, which does nothing when none is attached. In the
 * other direction, the presenter drives the window through SetCommandState, the Fill... methods
 * and many write-only text properties. Several fields are shared by these paths: _isViewFilled
 * blocks echoed change events until MarkAsFilled, the static _unsupportedCommandDisableKind and
 * WorkModeType decide item visibility, and _currentDocument records the mouse-activated tab. The
 * presenter must be attached before the form closes, and it should fill the view before calling
 * MarkAsFilled. The form also registers itself as an application-wide message filter and reports
 * keyboard and mouse input to the presenter.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Application.Views.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.IO;
using Dratara.Infrastructure.Licensing;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Rcp.Application.Presenters.MainView;
using Dratara.Rcp.Application.Services.CalculationEngine.Common;
using Dratara.Rcp.Application.Views.MainView;
using Dratara.Rcp.Domain.Enumerations;
using Dratara.Rcp.Presentation.WindowsForms.Properties;
using DockPanel = DevExpress.XtraBars.Docking.DockPanel;
using static Dratara.Rcp.Domain.Enumerations.WorkMode;

#endregion

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public partial class MainView : RibbonForm, IMainView, IMessageFilter
    {
        #region Private Static Fields

        /// <summary>
        /// Static, so a culture set through SetDefaultValues applies to every MainView instance.
        /// CultureName falls back to it while the language combo has no value.
        /// </summary>
        private static string _defaultCultureName = "pl";
        /// <summary>
        /// Instance field, unlike the static culture default. LogoutOnWorkstationInactivity returns
        /// it while the inactivity combo has no EditValue, and it stays null until SetDefaultValues
        /// runs.
        /// </summary>
        private string _defaultLogoutOnWorkstationInactivityType;
        /// <summary>
        /// Written by the two connection click handlers just before they notify the presenter. It
        /// is null before the first such click, so SelectedConnectionName returns null until then.
        /// </summary>
        private string _selectedConnectionName;
        /// <summary>
        /// Static, so SetUnsupportedCommandDisableKind on any instance changes how both IsVisible
        /// overloads treat Unsupported commands on every instance. It starts as Disabled, under
        /// which unsupported items stay visible but greyed out.
        /// </summary>
        private static UnsupportedCommandDisableStyle _unsupportedCommandDisableKind = UnsupportedCommandDisableStyle.Disabled;
        private bool _isViewLocked;
        /// <summary>
        /// Gate for change notifications. It is false until MarkAsFilled and is never set back to
        /// false in this class, so once open the gate stays open for the form's lifetime.
        /// </summary>
        private bool _isViewFilled;
        /// <summary>
        /// Set in MainViewClosed. RibbonSelectedPageChanged checks it so that page changes raised
        /// while the form tears down are not forwarded.
        /// </summary>
        private bool _isViewClosed;
        /// <summary>
        /// The tab most recently activated with the mouse, recorded by
        /// tabbedView1_TabMouseActivating. GetCurrentDocumentViewCaption and
        /// GetCurrentDocumentViewControlName dereference it directly, so both throw while it is
        /// still null.
        /// </summary>
        private BaseDocument _currentDocument;
        /// <summary>
        /// Null until SetLicensingServiceStatus first runs. LabelLicenceServerNotSetMessage checks
        /// for null before reading IsAvailable, so a message that arrives before any status is
        /// still shown.
        /// </summary>
        private LicensingServiceStatus _lastLicensingServiceStatus;

        #endregion

        #region Controls Definitions

        private SimpleButton bExit;
        private RibbonControl ribbon;
        private RibbonPageGroup ribbonPageGroupEmployeeManagement;
        private RibbonStatusBar ribbonStatusBar;
        private RibbonPage pageTools;
        private RibbonPage pageAdministration;
        private BarButtonItem bAbout;
        /// <summary>
        /// Internal rather than private, so other types in this assembly can reach the dock manager
        /// directly.
        /// </summary>
        internal DockManager dockManager;
        private ImageCollection imageCollection1;
        private RepositoryItemImageEdit repositoryItemImageEdit1;
        private ApplicationMenu applicationMenu1;
        private PopupControlContainer pccBottomControlContainer;
        /// <summary>
        /// Its EditValue is set to the logo resource both in MainViewShown and in InitMenu.
        /// </summary>
        private BarEditItem barExport;
        private RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private RibbonPageGroup ribbonPageGroupCustomization;
        /// <summary>
        /// Filled and trimmed by InitSkinGalery. The constructor then inserts it at the front of
        /// the quick access toolbar.
        /// </summary>
        private RibbonGalleryBarItem skinGalleryBarItem;
        private BarMdiChildrenListItem barMdiChildrenListItem1;
        private RepositoryItemPictureEdit repositoryItemPictureEdit2;
        /// <summary>
        /// Submenu whose items FillAvailableConnections rebuilds on each call. Each enabled item
        /// switches the connection through OnConnectionItemClick.
        /// </summary>
        private BarSubItem barSubItemAvailableConnections;
        private BarButtonItem barButtonItem1;
        private BarButtonItem bAddNewConnection;
        private BarButtonItem barImport;
        private BarButtonItem bMenuAbout;
        /// <summary>
        /// Documents[0] of this view is treated as the start page by SetEnabledVisibleTabs and
        /// BlockCloseAndFloatForStartPage. Those methods act on whatever document sits first.
        /// </summary>
        private TabbedView tabbedView1;
        /// <summary>
        /// Public. This class reaches the dock panels through its DockManager and closes all
        /// documents through its View controller.
        /// </summary>
        public DevExpress.XtraBars.Docking2010.DocumentManager documentManager;
        private BarButtonItem btnOperators;
        private BarButtonItem btnRoles;
        private RibbonPageGroup ribbonPageGroupAdministration;
        private BarStaticItem barServerImage;
        private RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private BarStaticItem barServerName;
        private BarStaticItem barStaticItemDatabase;
        private BarStaticItem barDatabaseName;
        /// <summary>
        /// The item list that FillLanguages clears and refills. Each item's value is a culture
        /// name.
        /// </summary>
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private BarStaticItem bOperator;
        private PopupMenu operatorMenu;
        private BarButtonItem bOperatorLogout;
        /// <summary>
        /// Its caption is set to the product name and assembly version in the constructor.
        /// </summary>
        private BarStaticItem barProductName;
        private BarButtonItem bShowNavigationView;
        private BarButtonItem bShowStartPageView;
        /// <summary>
        /// Its EditValue holds a culture name. CultureName reads it back, and FillCurrentCulture
        /// writes it.
        /// </summary>
        private BarEditItem cmbLanguages;
        private RepositoryItemImageComboBox bLanguagesEdit;
        /// <summary>
        /// FillUnsupportedOptionVisibleStyle writes its Checked state, and HideUnsupportedOptions
        /// reads that same state back.
        /// </summary>
        private BarCheckItem chkHideUnsupportedOptions;
        private RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private RibbonPage ribbonPage1;
        /// <summary>
        /// Works as a radio pair with btnCompact through the two view click handlers near the end
        /// of the class.
        /// </summary>
        private BarButtonItem btnNormal;
        private BarButtonItem btnCompact;
        private BarButtonItem btnGroups;
        private BarButtonItem btnEmployees;
        private BarButtonItem btnEventTypes;
        private RibbonPage pageConfiguration;
        private RibbonPageGroup ribbonPageGroupEventLog;
        private BarButtonItem btnRangeAttendanceTypes;
        private BarButtonItem btnAbsenceTypes;
        private BarButtonItem btnOvertimeTypes;
        private RibbonPageGroup ribbonPageGroupAttendanceTypes;
        private BarButtonItem btnCalendarDayTypes;
        private RibbonPageGroup ribbonPageGroupCalendar;
        private BarButtonItem btnCalendars;
        private BarButtonItem btnEvents;
        private RibbonPageGroup ribbonPageGroupTerminals;
        private BarButtonItem btnTerminals;
        private BarButtonItem bOperatorActivityLog;
        private RibbonPageGroup pageGroupOperatorActivietiesLogs;
        private BarButtonItem btnReportDefinition;
        private RibbonPage pageReportCenter;
        private RibbonPageGroup GroupReports;
        private BarButtonItem barButtonItemGroupReports;
        private RibbonPageGroup ribbonPageGroupReportGenerator;
        private BarButtonItem barButtonItemIndividualReports;
        private RepositoryItemComboBox repositoryItemComboBox1;
        private BarButtonItem barButtonItemExport;
        /// <summary>
        /// MainViewLoad hides this item on every load. No SetCommandState case changes it back.
        /// </summary>
        private BarButtonItem bToolsAcceptanceTestManager;
        private BarButtonItem barButtonItemOptions;
        private RibbonPageGroup ribbonPageGroupOptions;
        /// <summary>
        /// The constructor attaches its click handler. SetAutomaticImportEventStatus rewrites its
        /// caption, tooltip and glyph, and two small methods enable or disable it.
        /// </summary>
        private BarButtonItem btnAutomaticImportRCPEventsInfo;
        private BarButtonItem btnReportsGenerator;
        private BarButtonItem barButtonItemCompleteDataCheckOfEventLog;
        private RibbonPageGroup ribbonPageGroupAdditionalTools;
        private BarButtonItem barButtonCreateDatabaseBackup;
        private BarButtonItem btnCommunicationServiceStatus;
        /// <summary>
        /// Its caption and tooltip are rewritten by SetLicensingServiceStatus and by the
        /// LabelLicenceServerNotSetMessage setter. CustomizeToNotSupportedDatabaseType leaves it
        /// enabled.
        /// </summary>
        private BarButtonItem btnLicensingServiceStatus;
        private BarButtonItem btnLicenseInformation;
        private BarButtonItem btnSelectLicensingServer;
        /// <summary>
        /// Shown or hidden through its first link only, by
        /// SetVisibleButtonManageExternalConnection. The item's own Visibility is not touched.
        /// </summary>
        private BarButtonItem barButtonManageExternalConnection;
        private BarButtonItem btnOrderTrialVersion;
        private BarButtonItem barBtnExportDataToFile;
        private BarButtonItem bCloseVisibleWindows;
        /// <summary>
        /// Shows the name passed to FillExternalDatabaseName. Its visibility follows
        /// SetButtonManageExternalConnectionVisible, together with barStaticItemDatabaseViso.
        /// </summary>
        private BarButtonItem barVisoDatabase;
        private BarStaticItem barStaticItemDatabaseViso;
        private BarButtonItem barBtnRemoteSupport;
        private BarButtonItem barBtnCheckUpdates;
        private BarButtonItem btnEventsMonitor;
        private BarButtonItem barAttendanceMonitor;
        private BarButtonItem btnFindFactor;
        private BarButtonItem barWorkSchedule;
        private RepositoryItemComboBox repositoryLogoutOnWorkstationInactivityTypes;
        /// <summary>
        /// SetLogoutOnWorkstationInactivityType writes its EditValue, and
        /// LogoutOnWorkstationInactivity reads it. User changes reach the presenter only after
        /// MarkAsFilled.
        /// </summary>
        private BarEditItem cmbLogoutOnWorkstationInactivity;
        /// <summary>
        /// The list that FillLogoutOnWorkstationInactivityTypes clears and refills from ListItem
        /// name and value pairs.
        /// </summary>
        private RepositoryItemImageComboBox repositoryLogoutOnWorkstationInactivity;
        private BarButtonItem btnAttendanceList;
        private RibbonPageGroup ribbonPageGroupMonitoring;
        /// <summary>
        /// Mirrors barSubItemAvailableConnections item for item. Its entries route clicks to
        /// OnRemoveConnectionItemClick instead.
        /// </summary>
        private BarSubItem barSubItemRemoveConnections;
        private BarButtonItem barButtonItem2;

        #endregion


        /// <summary>
        /// Wiring happens in a fixed order. The controls come first, because every later line uses
        /// them; then skins, lifecycle events, the style hook, captions and the skin gallery; the
        /// application-wide message filter comes last.
        /// </summary>
        public MainView()
        {
            // Must stay first. Every later statement in the constructor touches controls that
            // InitializeComponent creates.
            InitializeComponent();
            // Overrides the designer's AllowFormGlass = True. It runs after InitializeComponent,
            // so this value is the one that takes effect.
            AllowFormGlass = DefaultBoolean.False;
            // Turns on skinning of form frames, so the title bar follows the selected skin instead
            // of the system frame.
            SkinManager.EnableFormSkins();
            // Hooks the lifecycle events that become OnLoading, OnLoaded, OnActivated, OnClosing
            // and OnClosed calls on the presenter.
            InitViewEvents();
            // From now on every style or skin change goes through LookAndFeelStyleChanged. That
            // method first notifies the presenter's look-and-feel service and then the events
            // handler.
            LookAndFeel.StyleChanged += LookAndFeelStyleChanged;
            // Wraps the executing assembly. Its Product and AssemblyVersion supply the caption set
            // on the next line.
            AssemblyInfoHelper info = new AssemblyInfoHelper(System.Reflection.Assembly.GetExecutingAssembly());
            // Sets the product and version caption on both the ribbon and the status bar.
            // FillApplicationCaption later clears the ribbon part and shows its text as the
            // document caption instead.
            ribbon.ApplicationCaption = barProductName.Caption = string.Format("{0} {1}", info.Product, info.AssemblyVersion);
            InitSkinGalery();
            // Index 0 puts the skin gallery first on the quick access toolbar, ahead of the links
            // the designer adds.
            Ribbon.Toolbar.ItemLinks.Insert(0, skinGalleryBarItem); // Show skin gallery in toolbar.
            // Clicking the automatic import status item asks the presenter to show the import log.
            btnAutomaticImportRCPEventsInfo.ItemClick += btnAutomaticImportRCPEventsInfo_ItemClick;
            // Registers this form as a filter for every message the application's message loop
            // dispatches. PreFilterMessage therefore sees input aimed at any window of the
            // program, not only this form.
            System.Windows.Forms.Application.AddMessageFilter(this);
            // The filter is removed when the form is disposed. Otherwise the application would
            // keep calling PreFilterMessage on a disposed form that it still holds.
            Disposed += (s, e) => System.Windows.Forms.Application.RemoveMessageFilter(this);
        }

        #region Private Methods

        /// <summary>
        /// Runs on every look-and-feel style change. It lets the presenter's look-and-feel service
        /// react before the skin change goes to the events handler. The service call is skipped
        /// when the handler is not a MainViewPresenter.
        /// </summary>
        private void LookAndFeelStyleChanged(object sender, EventArgs e)
        {
            // The as-cast gives null instead of throwing, so a handler of any other type skips the
            // service step but still gets OnSkinChanged.
            MainViewPresenter presenter = EventsHandler as MainViewPresenter;
            if (presenter != null)
            {
                // The presenter's services must supply ILookAndFeelService, because lfs is called
                // on the next line without a null check.
                ILookAndFeelService lfs = presenter.Services.GetService<ILookAndFeelService>();
                lfs.InvokeStyleChanged(this);
            }
            // Runs whether or not the cast succeeded. It forwards to EventsHandler and does
            // nothing when no handler is attached.
            OnSkinChanged();
        }

        /// <summary>
        /// Builds the skin gallery in this order: standard skins, an extra captioned group, the
        /// custom skin's logo, and finally ShowTwoSkins. ShowTwoSkins removes groups by caption, so
        /// it has to run last.
        /// </summary>
        private void InitSkinGalery()
        {
            SkinHelper.InitSkinGallery(skinGalleryBarItem, true);
            // The new group is added empty and captioned afterwards, and nothing in this method
            // puts items in it. ShowTwoSkins later keeps or removes it only by comparing its
            // caption.
            GalleryItemGroup itemGroup = new GalleryItemGroup();
            skinGalleryBarItem.Gallery.Groups.Add(itemGroup);
            itemGroup.Caption = "Custom skins";
            // Exact, case-sensitive caption lookup. It returns null when the helper did not add a
            // skin with that caption.
            GalleryItem galItem = FindGalleryItem("DrataraOffice2010Black");
            if (galItem != null)
            {
                // The custom skin item is removed from its group and given the product logo. If it
                // is not present, the gallery is left as the helper built it.
                galItem.GalleryGroup.Items.Remove(galItem);
                galItem.Image = Resources.dratara_rcp_logo;
                // The logo serves as both the normal and the hover image, so hovering the item
                // shows no change.
                galItem.HoverImage = galItem.Image;
            }
            ShowTwoSkins();
        }

        /// <summary>
        /// Returns the first item whose caption matches exactly, searching groups in order. Returns
        /// null when nothing matches.
        /// </summary>
        private GalleryItem FindGalleryItem(string text)
        {
            // Groups are scanned in gallery order and items in group order. The first exact match
            // wins, so the same caption in a later group is never returned.
            foreach (GalleryItemGroup groupCore in skinGalleryBarItem.Gallery.Groups)
            {
                foreach (GalleryItem itemCore in groupCore.Items)
                    if (itemCore.Caption == text)
                        return itemCore;
            }
            return null;
        }

        /// <summary>
        /// Hides every gallery item except the two listed skins. It then keeps only the group that
        /// holds them.
        /// </summary>
        private void ShowTwoSkins()
        {
            // Only these captions stay visible. A caption added here stays selectable only if its
            // item lives in the same group as the last matching item found below.
            var availableSkins = new[] { "Office 2016 Dark", "Office 2016 Colorful" };


            // GetAllItems walks every group of the gallery, so items in the extra captioned group
            // are checked as well.
            var galaryItems = this.skinGalleryBarItem.Gallery.GetAllItems();
            GalleryItemGroup itemGroup = null;
            // Example: group A holds both listed skins and group B holds others. Every item in B
            // is hidden and itemGroup ends as A. The next statement then selects B, whose caption
            // differs from A's, for removal.
            foreach (var item in galaryItems)
            {
                // Captions must match exactly, including spaces and case.
                if (!availableSkins.Contains(item.Caption))
                    item.Visible = false;
                else
                    itemGroup = item.GalleryGroup;
            }

            // itemGroup holds the group of the last visible item found. If neither skin exists it
            // stays null, so every group with a non-null caption is removed.
            var groupsToRemove = skinGalleryBarItem.Gallery.Groups.Where(g => g.Caption != itemGroup?.Caption).ToList();

            // groupsToRemove was materialized with ToList, so removing from Gallery.Groups here
            // does not disturb an enumeration of that same collection.
            foreach (var group in groupsToRemove)
                skinGalleryBarItem.Gallery.Groups.Remove(group);
        }

        /// <summary>
        /// Load is also wired in the designer, so MainViewLoad is attached twice and runs twice per
        /// load.
        /// </summary>
        private void InitViewEvents()
        {
            Load += MainViewLoad;
            // Shown runs after the first display. Its handler maximizes the window before the
            // presenter's OnLoaded.
            Shown += MainViewShown;
            // The Closing handler asks the presenter first and can cancel the close.
            Closing += MainViewClosing;
            Closed += MainViewClosed;
            // Forwards every activation, including the first one, to the presenter's OnActivated.
            Activated += MainViewActivated;
        }

        #endregion
        
        #region Event Handlers

        /// <summary>
        /// The called method also checks _isViewFilled. A page change therefore reaches the
        /// presenter only after MarkAsFilled and before Closed.
        /// </summary>
        private void RibbonSelectedPageChanged(object sender, EventArgs e)
        {
            // Ribbon page changes can still fire while the form is tearing down. After Closed they
            // must not reach the presenter.
            if (!_isViewClosed)
                OnCurrentTabDocumentsChangedCommand();
        }

        /// <summary>
        /// OnActivated uses a null-conditional call, so activations before a handler is attached
        /// are ignored.
        /// </summary>
        private void MainViewActivated(object sender, EventArgs e)
        {
            OnActivated();
        }

        private void MainViewClosed(object sender, EventArgs e)
        {
            // Set before OnClosed, so any ribbon page change raised while the presenter handles
            // the close is already blocked.
            _isViewClosed = true;
            OnClosed();
        }

        /// <summary>
        /// The handler decides whether closing goes ahead. Only when it agrees are the MDI children
        /// closed first. Otherwise the whole close is cancelled.
        /// </summary>
        private void MainViewClosing(object sender, CancelEventArgs e)
        {
            if (OnClosing())
            {
                // MdiChildren returns an array, so children that close and leave the form's list
                // do not disturb this loop.
                foreach (Form mdiChild in MdiChildren)
                {
                    // Each child's own closing handlers can still cancel that child's close. The
                    // loop does not look at the outcome.
                    mdiChild.Close();
                }
            }
            else
            {
                // Cancelling stops the Closed event, so _isViewClosed stays false and the
                // presenter's OnClosed is not called.
                e.Cancel = true;
            }
        }

        private void MainViewShown(object sender, EventArgs e)
        {
            // The window is maximized before OnLoaded, so the presenter works with the final size.
            // The ribbon and status bar start hidden in the designer and are only shown after
            // loading.
            WindowState = FormWindowState.Maximized;
            OnLoaded();
            // These four steps match InitMenu. Calling InitMenu later repeats them with no further
            // effect.
            RibbonVisibility = RibbonVisibility.Visible;
            barExport.EditValue = Resources.logo;
            ribbonStatusBar.Visible = true;
            ribbon.Visible = true;
        }

        private void MainViewLoad(object sender, EventArgs e)
        {
            // Load comes before Shown, so the presenter's OnLoading always arrives before its
            // OnLoaded.
            OnLoading();
            // The acceptance test button is hidden on every load, whatever command state it gets
            // later.
            bToolsAcceptanceTestManager.Visibility = BarItemVisibility.Never;
        }

        private void btnAutomaticImportRCPEventsInfo_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAutomaticImportRCPEventsInfoLogsCommand();
        }

        private void BtnCalendarsItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAllCalendarsCommand();
        }

        private void BtnEmployeesItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAllEmployeesCommand();
        }

        private void BtnEventsItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAllEventLogEntrysCommand();
        }

        private void btnEventsMonitor_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAllEventLogEntrysMonitorCommand();
        }

        private void BtnEventTypesItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAllEventTypesCommand();
        }

        private void BtnRangeAttendanceTypesItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAllRangeAttendanceTypesCommand();
        }

        private void BtnAbsenceTypesItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAllAbsenceTypesCommand();
        }

        private void BtnCalendarDayTypesItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAllCalendarDayTypesCommand();
        }

        private void BtnOvertimeTypesItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAllOvertimeTypesCommand();
        }

        private void BtnGroupsItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAllGroupsCommand();
        }

        private void BOperatorsItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAllOperatorsCommand();
        }

        private void bOperatorActivityLog_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowOperatorActivityLogCommand();
        }

        private void BRolesItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAllRolesCommand();
        }

        private void BtnTerminalsItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAllTerminalsCommand();
        }

        private void btnReportDefinition_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowReportDefinitionCommand();
        }
        
        /// <summary>
        /// A user's pick after MarkAsFilled reaches the presenter. The presenter reads the new
        /// value back through CultureName, which falls back to the static default while the combo
        /// is empty.
        /// </summary>
        private void CmbLanguagesEditValueChanged(object sender, EventArgs e)
        {
            OnChangeLanguageCommand();
        }

        /// <summary>
        /// The presenter reads the new value through LogoutOnWorkstationInactivity. That property
        /// returns the instance default while EditValue is null.
        /// </summary>
        private void CmbLogoutOnWorkstationInactivityTypesEditValueChanged(object sender, EventArgs e)
        {
            OnChangeLogoutOnWorkstationInactivityTypeCommand();
        }

        /// <summary>
        /// The presenter reads the new state through HideUnsupportedOptions, but only once the view
        /// is filled.
        /// </summary>
        private void ChkHideDisabledOptionsCheckedChanged(object sender, ItemClickEventArgs e)
        {
            OnUnsupportedOptionsVisibleStyleChanged();
        }

        private void BAddNewConnectionItemClick(object sender, ItemClickEventArgs e)
        {
            OnAddNewConnectionCommand();
        }

        /// <summary>
        /// Opening this submenu and opening the remove submenu raise the same presenter call, so
        /// the presenter cannot tell which of the two opened.
        /// </summary>
        private void BarSubItemAvailableConnectionsPopup(object sender, EventArgs e)
        {
            OnAvailableConnectionsSubMenuPopup();
        }

        private void BarSubItemRemoveConnectionPopup(object sender, EventArgs e)
        {
            OnAvailableConnectionsSubMenuPopup();
        }

        private void BShowNavigationViewItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowNavigationView();
        }

        private void BShowStartPageViewItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowStartPageView();
        }

        private void BMenuAboutItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAboutViewCommand();
        }

        /// <summary>
        /// Goes through the normal Close path, so MainViewClosing still asks the presenter before
        /// anything closes.
        /// </summary>
        private void SbExitClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Sends only the import command. Export goes through barButtonItemExport_ItemClick.
        /// </summary>
        private void BarImportExportItemClick(object sender, ItemClickEventArgs e)
        {
            OnImportDataCommand();
        }

        private void barButtonItemExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnExportCommand();
        }

        private void BOperatorLogoutItemClick(object sender, ItemClickEventArgs e)
        {
            OnOperatorLogoutCommand();
        }
        #endregion

        #region Implementation of ICommandSource<in ICommand>

        /// <summary>
        /// Maps each command code to its bar item. Every code the presenter sends must have a case
        /// here, even an empty one. Any other code throws ArgumentException.
        /// </summary>
        public void SetCommandState(ICommand command, CommandState commandState)
        {
            // CommandCode is an int, so each case casts an enum member. StandardCommands and
            // RcpCommands codes share one switch, and the compiler rejects two case labels with
            // the same value.
            switch (command.CommandCode)
            {
                //NavigationView command
                case (int)RcpCommands.AttendanceMonitor:
                    // Pattern for most cases below. Example: Unsupported under the Disabled style
                    // gives Enabled false and Visibility Always, a greyed-out item. Under
                    // HiddenOrDeleted the same item disappears.
                    barAttendanceMonitor.Enabled = IsEnabled(commandState);
                    barAttendanceMonitor.Visibility = IsVisible(commandState);
                    break;
                case (int)RcpCommands.WorkSchedule:
                    barWorkSchedule.Enabled = IsEnabled(commandState);
                    barWorkSchedule.Visibility = IsVisible(commandState);
                    break;
                case (int)RcpCommands.AttendanceList:
                    btnAttendanceList.Enabled = IsEnabled(commandState);
                    btnAttendanceList.Visibility = IsVisible(commandState);
                    break;
                case (int)RcpCommands.ShowAllAbsenceTypes:
                    btnAbsenceTypes.Enabled = IsEnabled(commandState);
                    btnAbsenceTypes.Visibility = IsVisible(commandState);
                    break;
                case (int)RcpCommands.ShowAllCalendars:
                    btnCalendars.Enabled = IsEnabled(commandState);
                    btnCalendars.Visibility = IsVisible(commandState);
                    break;
                case (int)RcpCommands.ShowAllCalendarDayTypes:
                    btnCalendarDayTypes.Enabled = IsEnabled(commandState);
                    btnCalendarDayTypes.Visibility = IsVisible(commandState);
                    break;
                case (int)RcpCommands.ShowAllEmployees:
                    btnEmployees.Enabled = IsEnabled(commandState);
                    btnEmployees.Visibility = IsVisible(commandState);
                    break;
                // The events button stays hidden in every state. Only its enabled flag follows the
                // command.
                case (int)RcpCommands.ShowAllEvents:
                    btnEvents.Enabled = IsEnabled(commandState);
                    btnEvents.Visibility = BarItemVisibility.Never;
                    break;
                case (int)RcpCommands.EventsMonitor:
                    btnEventsMonitor.Enabled = IsEnabled(commandState);
                    btnEventsMonitor.Visibility = IsVisible(commandState);
                    break;
                case (int)RcpCommands.ShowAllEventTypes:
                    btnEventTypes.Enabled = IsEnabled(commandState);
                    btnEventTypes.Visibility = IsVisible(commandState);
                    break;
                case (int)RcpCommands.ShowAllGroups:
                    btnGroups.Enabled = IsEnabled(commandState);
                    btnGroups.Visibility = IsVisible(commandState);
                    break;
                case (int)RcpCommands.ShowAllOperators:
                    btnOperators.Enabled = IsEnabled(commandState);
                    btnOperators.Visibility = IsVisible(commandState);
                    break;
                case (int)RcpCommands.ShowOperatorActivityLog:
                    bOperatorActivityLog.Enabled = IsEnabled(commandState);
                    bOperatorActivityLog.Visibility = IsVisible(commandState);
                    break;
                case (int)RcpCommands.ShowAllOvertimeTypes:
                    btnOvertimeTypes.Enabled = IsEnabled(commandState);
                    btnOvertimeTypes.Visibility = IsVisible(commandState);
                    break;
                case (int)RcpCommands.ShowAllRangeAttendanceTypes:
                    btnRangeAttendanceTypes.Enabled = IsEnabled(commandState);
                    btnRangeAttendanceTypes.Visibility = IsVisible(commandState);
                    break;
                case (int)RcpCommands.ShowAllAccessGroups:
                    btnRoles.Enabled = IsEnabled(commandState);
                    btnRoles.Visibility = IsVisible(commandState);
                    break;
                case (int)RcpCommands.ShowAllTerminals:
                    btnTerminals.Enabled = IsEnabled(commandState);
                    btnTerminals.Visibility = IsVisible(commandState);
                    break;
                // Only the visibility is forced to Never. The enabled flag is left unchanged.
                case (int)RcpCommands.ShowReportDefinition:
                    btnReportDefinition.Visibility = BarItemVisibility.Never;
                    break;
                // Handles only the add button. The two connection submenus are handled by the next
                // case.
                case (int)StandardCommands.ShowAddNewConnectionView:
                    bAddNewConnection.Enabled = IsEnabled(commandState);
                    bAddNewConnection.Visibility = IsVisible(commandState);
                    break;

                // Connecitons support.
                case (int)StandardCommands.ShowAvailableConnectionsView:
                    barSubItemAvailableConnections.Enabled = IsEnabled(commandState);
                    barSubItemAvailableConnections.Visibility = IsVisible(commandState);
                    // The external connection menu is shown only when connections are visible and
                    // the work mode is EnterpriseMaster or MultiSettlementsMaster.
                    bool externalConnectionMenuVisibilityState = (IsVisible(commandState) == BarItemVisibility.Always) && (WorkModeType == RcpMasterWorkModeTypes.EnterpriseMaster || WorkModeType == RcpMasterWorkModeTypes.MultiSettlementsMaster);
                    // Example: Enabled in EnterpriseMaster shows the external connection link.
                    // Enabled in EventsControllingMaster hides it. Unsupported under
                    // HiddenOrDeleted hides it in any mode, because IsVisible then returns Never.
                    SetVisibleButtonManageExternalConnection(externalConnectionMenuVisibilityState);
                    // The remove submenu copies the enabled and visible state of the
                    // available-connections submenu exactly.
                    barSubItemRemoveConnections.Enabled = IsEnabled(commandState);
                    barSubItemRemoveConnections.Visibility = IsVisible(commandState);
                    break;
                // These codes are accepted on purpose with no UI change, so they do not reach the
                // throwing default.
                case (int)StandardCommands.ShowAvailableDatabaseServersView:
                    break;
                case (int)RcpCommands.OptionsCommand:
                    barButtonItemOptions.Enabled = IsEnabled(commandState);
                    barButtonItemOptions.Visibility = IsVisible(commandState);
                    break;
                case (int)RcpCommands.ShowReportCenterReportListCommand:
                    barButtonItemGroupReports.Enabled = IsEnabled(commandState);
                    barButtonItemGroupReports.Visibility = IsVisible(commandState);
                    break;
                case (int)RcpCommands.ShowReportCenterGroupReportCommand:
                    barButtonItemIndividualReports.Enabled = IsEnabled(commandState);
                    barButtonItemIndividualReports.Visibility = IsVisible(commandState);
                    break;
                case (int)RcpCommands.ShowReportCreatorCommand:
                    btnReportsGenerator.Enabled = IsEnabled(commandState);
                    btnReportsGenerator.Visibility = IsVisible(commandState);
                    break;
                case (int)RcpCommands.ShowExportFileGeneratorCommand:
                    barBtnExportDataToFile.Enabled = IsEnabled(commandState);
                    barBtnExportDataToFile.Visibility = IsVisible(commandState);
                    break;
                case (int)RcpCommands.ShowCompleteDAtaCheckOfEventLogCommand:
                    barButtonItemCompleteDataCheckOfEventLog.Enabled = IsEnabled(commandState);
                    barButtonItemCompleteDataCheckOfEventLog.Visibility = IsVisible(commandState);
                    break;
                case (int)RcpCommands.FindFactorCommand:
                    // Find Factor follows the command state only in EventsControllingMaster mode.
                    // In every other mode it is hidden.
                    if (WorkModeType == RcpMasterWorkModeTypes.EventsControllingMaster)
                    {
                        // Example: in EventsControllingMaster, Enabled gives an enabled, visible
                        // button, and Unsupported under HiddenOrDeleted hides it.
                        btnFindFactor.Enabled = IsEnabled(commandState);
                        btnFindFactor.Visibility = IsVisible(commandState);
                    }
                    else
                    {
                        // Outside EventsControllingMaster only the visibility is forced. The
                        // Enabled flag keeps whatever it had before.
                        btnFindFactor.Visibility = BarItemVisibility.Never;
                    }
                    break;
                case (int)StandardCommands.ImportData:
                    barImport.Enabled = IsEnabled(commandState);
                    // Uses the work-mode overload. In MultiSettlementsMaster or EnterpriseMaster
                    // the import item therefore stays visible even when it is unsupported under
                    // HiddenOrDeleted.
                    barImport.Visibility = IsVisible(commandState, WorkModeType);
                    break;
                case (int)StandardCommands.ExportDataButton:
                    // In MultiSettlementsMaster and EnterpriseMaster modes, export is disabled
                    // even when the command is enabled.
                    barButtonItemExport.Enabled = IsEnabled(commandState) && WorkModeType != RcpMasterWorkModeTypes.MultiSettlementsMaster
                        && WorkModeType != RcpMasterWorkModeTypes.EnterpriseMaster;
                    // Example: Unsupported under HiddenOrDeleted in EnterpriseMaster gives
                    // Visibility Always with Enabled false, a visible but greyed-out export item.
                    barButtonItemExport.Visibility = IsVisible(commandState, WorkModeType);
                    break;
                case (int)RcpCommands.ShowDatabaseDumpCommand:
                    barButtonCreateDatabaseBackup.Enabled = IsEnabled(commandState);
                    barButtonCreateDatabaseBackup.Visibility = IsVisible(commandState);
                    break;
                case (int)RcpCommands.ShowLicensingServerSelectViewCommand:
                    btnSelectLicensingServer.Enabled = IsEnabled(commandState);
                    btnSelectLicensingServer.Visibility = IsVisible(commandState);
                    break;
                case (int)RcpCommands.ShowLicenseInformationViewCommand:
                    // Accepted with no UI change, like the next two codes. Their menu items keep
                    // the state InitializeComponent gave them.
                    break;
                case (int)RcpCommands.SeeOrderTrialVersionCommand:
                    break;
                case (int)RcpCommands.ShowAccessToMobileTabCommand:
                    break;
                case (int)StandardCommands.ShowNavigationViewCommand:
                    // This disables the navigation dock panel rather than a bar item.
                    SetEnabledNavigationView(IsEnabled(commandState));
                    break;
                case (int)StandardCommands.ShowStartPageCommand:
                    // Enables or disables the start page form, which is assumed to be the first
                    // tabbed document.
                    SetEnabledVisibleTabs(IsEnabled(commandState));
                    break;
                default:
                    // Looks the name up in StandardCommands first and falls back to RcpCommands,
                    // only so the exception message is readable.
                    string commandName = Enum.GetName(typeof(StandardCommands), command.CommandCode);
                    // Enum.GetName returns null for a value that has no member. A code missing
                    // from both enums therefore leaves commandName null in the message.
                    if (commandName.IsNullOrEmpty())
                        commandName = Enum.GetName(typeof(RcpCommands), command.CommandCode);
                    throw new ArgumentException("Unknown command - \"{0}\"".FormatWith(commandName), "command");
            }
        }

        private void SetEnabledVisibleTabs(bool enabled)
        {
            // Does nothing when no document is open.
            if (tabbedView1.Documents.Count > 0)
            {
                // Only Documents[0] changes. Every other open document keeps its enabled state.
                tabbedView1.Documents[0].Form.Enabled = enabled;
            }
        }
        
        /// <summary>
        /// Any supported state is shown. An unsupported command is hidden only under the
        /// HiddenOrDeleted style. Otherwise it stays visible, and IsEnabled leaves it disabled.
        /// </summary>
        private BarItemVisibility IsVisible(CommandState commandState)
        {
            if (commandState != CommandState.Unsupported)
                return BarItemVisibility.Always;
            return _unsupportedCommandDisableKind == UnsupportedCommandDisableStyle.HiddenOrDeleted ? BarItemVisibility.Never : BarItemVisibility.Always;
        }

        /// <summary>
        /// Like IsVisible, but unsupported commands stay visible in MultiSettlementsMaster and
        /// EnterpriseMaster modes. For example, Unsupported with HiddenOrDeleted gives Never in
        /// other modes and Always in EnterpriseMaster.
        /// </summary>
        private BarItemVisibility IsVisible(CommandState commandState, RcpMasterWorkModeTypes workModeType)
        {
            if (commandState != CommandState.Unsupported)
                return BarItemVisibility.Always;
            // Read as follows: Never only when the style is HiddenOrDeleted and the mode is
            // neither MultiSettlementsMaster nor EnterpriseMaster. Every other combination gives
            // Always.
            return !(_unsupportedCommandDisableKind != UnsupportedCommandDisableStyle.HiddenOrDeleted || workModeType == RcpMasterWorkModeTypes.MultiSettlementsMaster || workModeType == RcpMasterWorkModeTypes.EnterpriseMaster) ? BarItemVisibility.Never : BarItemVisibility.Always;
        }

        private bool IsEnabled(CommandState commandState)
        {
            // Only Enabled counts. Unsupported and every other state leave the item disabled.
            return commandState == CommandState.Enabled;
        }
        #endregion

        #region Implementation of IBaseView
        /// <summary>
        /// Does nothing. ShowInfo uses a modal box that the user closes.
        /// </summary>
        public void HideInfo()
        {
        }

        /// <summary>
        /// Modal and owned by this form. The call returns only after the user presses OK.
        /// </summary>
        public void ShowWarning(string message)
        {
            XtraMessageBox.Show(this, message, StandardMessageBoxTitles.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public void HideWarning()
        {
        }

        /// <summary>
        /// The int goes into Form.Opacity, a double clamped to the range 0 to 1. Example: 0 makes
        /// the form invisible, and 1, 50 or 100 all make it fully opaque.
        /// </summary>
        public void SetOpacity(int opacity)
        {
            Opacity = opacity;
        }

        public void ShowContextHelp(string contextId, string filePath)
        {
        }

        /// <summary>
        /// The new style only takes effect on the next SetCommandState calls. Items that were
        /// already set are not refreshed.
        /// </summary>
        public void SetUnsupportedCommandDisableKind(UnsupportedCommandDisableStyle unsupportedCommandDisableKind)
        {
            _unsupportedCommandDisableKind = unsupportedCommandDisableKind;
        }

        public void DoEvents()
        {
            
        }

        public void DrawRedBorderOnError(bool draw)
        {
            
        }

        public void DrawBlueBorderOnSuccess(bool draw)
        {
            
        }


        public void DisposeView()
        {
            
        }


        public void ShowContextHelp(string contextId)
        {
        }
        /// <summary>
        /// Explicit interface property. It is the only storage for the handler, and the public
        /// EventsHandler property below reads and writes it.
        /// </summary>
        object IView.EventsHandler { get; set; }

        public void ClearControls()
        {
        }

        public string Caption { get; set; }

        public object Identifier { get; set; }

        public Image Image { get; set; }

        public bool DoFullLoadBeforeFillData
        {
            get { return false; }
        }

        public Color ReadOnlyFieldBackColor
        {
            get { return Color.Empty; }
        }

        public void SetControlEnabled(string controlId, bool enabled)
        {
        }

        public void SetControlReadOnly(string controlId, bool readOnly)
        {
        }

        public void SetControlVisible(string controlId, bool visible)
        {
        }

        public void ShowError(string message)
        {
            // Same modal pattern as ShowWarning, with the error title and icon.
            XtraMessageBox.Show(this, message, StandardMessageBoxTitles.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void HideError()
        {
        }

        public void ShowInfo(string message)
        {
            XtraMessageBox.Show(this, message, StandardMessageBoxTitles.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Hides the base EventsHandler. It stores and reads the value through the explicit
        /// IBaseView property, so both views of the handler share one value. The cast throws if the
        /// stored handler is not an IMainViewEvents.
        /// </summary>
        public new IMainViewEvents EventsHandler
        {
            get { return (IMainViewEvents) ((IView)this).EventsHandler; }
            set { ((IView) this).EventsHandler = value; }
        }

        public void FillCurrentServerName(string serverName)
        {
            // Fills the "{0}: {1}" pattern with StatusBarLabelServerText and the name, so the
            // label property must be set before this call for the prefix to appear.
            barServerName.Caption = "{0}: {1}".FormatWith(StatusBarLabelServerText, serverName);
        }
        public void FillCurrentDatabaseName(string databaseName)
        {
            barDatabaseName.Caption = "{0}: {1}".FormatWith(StatusBarLabelDatabaseText, databaseName);
        }

        public void FillExternalDatabaseName(string visoDbName)
        {
            // StatusBarLabelExternalDatabaseText has a private getter, so it can only be read here
            // inside the view.
            barVisoDatabase.Caption = "{0}: {1}".FormatWith(StatusBarLabelExternalDatabaseText, visoDbName);
        }

        public ConfirmationResult ShowConfirmationDialog(string title, string message)
        {
            // Takes the Yes, No and Cancel captions from properties the presenter set earlier. The
            // two ToAll captions are not passed here.
            return ConfirmationMessageBox.Show(title, message, ConfirmationButtonYes, ConfirmationButtonNo, ConfirmationButtonCancel);
        }

        /// <summary>
        /// The path of the executable that started the process, taken from the Windows Forms
        /// Application class. GetExecutablePath below returns the same value.
        /// </summary>
        public string ExecutablePath => System.Windows.Forms.Application.ExecutablePath;

        public string GetExecutablePath()
        {
            return System.Windows.Forms.Application.ExecutablePath;
        }

        public void SetFrequencOfArrivlEvents(double frequency)
        {

        }

        public void FillCurrentOperatorLogin(string operatorLogin)
        {
            bOperator.Caption = "{0}: {1}".FormatWith(StatusBarLabelOperatorText, operatorLogin);
        }
        public void FillApplicationCaption(string applicationCaption)
        {
            // Clears both the window text and the ribbon application caption set in the
            // constructor, so only the document caption remains in the title.
            Text = string.Empty;
            ribbon.ApplicationCaption = string.Empty;
            ribbon.ApplicationDocumentCaption = applicationCaption;
        }

        /// <summary>
        /// Rebuilds both connection submenus from scratch on each call, so the designer's
        /// placeholder items disappear.
        /// </summary>
        public void FillAvailableConnections(string[] connections, string currentConnection)
        {
            barSubItemAvailableConnections.ClearLinks();
            barSubItemRemoveConnections.ClearLinks();
            // Example: connections A and B with current "b". B is marked bold and disabled in both
            // menus, while A stays enabled and gets the remove glyph in the remove menu.
            foreach (string connection in connections)
            {
                // The Tag carries the connection name that OnConnectionItemClick hands to the
                // presenter.
                BarButtonItem availableConnectionMenuItem = new BarButtonItem(barSubItemAvailableConnections.Manager, connection)
                {
                    Tag = connection
                };
                availableConnectionMenuItem.ItemClick += OnConnectionItemClick;
                // The comparison ignores case. The current connection is marked and disabled in
                // both menus, so it cannot be switched to or removed. currentConnection must not
                // be null.
                if (connection.ToUpper().Equals(currentConnection.ToUpper(), StringComparison.CurrentCultureIgnoreCase))
                {
                    availableConnectionMenuItem.Glyph = Resources.Mark_16x16;
                    availableConnectionMenuItem.Appearance.Font = new Font(availableConnectionMenuItem.Font, FontStyle.Bold);
                    availableConnectionMenuItem.Enabled = false;
                }
                // Added even when disabled, so the current connection still appears in the list.
                barSubItemAvailableConnections.AddItem(availableConnectionMenuItem);

                // A separate item with its own handler, so a click in the remove menu goes to
                // OnRemoveConnectionItemClick instead of switching connection.
                BarButtonItem availableConnectionRemoveMenuItem = new BarButtonItem(barSubItemRemoveConnections.Manager, connection)
                {
                    Tag = connection
                };
                availableConnectionRemoveMenuItem.ItemClick += OnRemoveConnectionItemClick;
                // Same case-insensitive test as above. The current connection cannot be picked for
                // removal.
                if (connection.ToUpper().Equals(currentConnection.ToUpper(), StringComparison.CurrentCultureIgnoreCase))
                {
                    availableConnectionRemoveMenuItem.Glyph = Resources.Mark_16x16;
                    availableConnectionRemoveMenuItem.Appearance.Font = new Font(availableConnectionMenuItem.Font, FontStyle.Bold);
                    availableConnectionRemoveMenuItem.Enabled = false;
                }
                else
                {
                    // Only the removable entries get the remove glyph.
                    availableConnectionRemoveMenuItem.Glyph = Resources.remove_16x16;
                }
                barSubItemRemoveConnections.AddItem(availableConnectionRemoveMenuItem);
            }
        }

        /// <summary>
        /// The list is replaced, not appended to. Index -1 means no image. The item value is the
        /// culture name, and CultureName reads it back.
        /// </summary>
        public void FillLanguages(IEnumerable<Language> languages)
        {
            repositoryItemImageComboBox1.Items.Clear();
            foreach (Language item in languages)
            {
                // Indeks obrazka dla ikonki.
                repositoryItemImageComboBox1.Items.Add(new ImageComboBoxItem(item.Description, item.CultureName, -1));
            }
        }

        public void FillLogoutOnWorkstationInactivityTypes(IList<ListItem> logoutOnWorkstationInactivityTypes)
        {
            // Cleared first, so repeated fills do not duplicate entries. Item values come from
            // ListItem.Value and are what LogoutOnWorkstationInactivity reads back through
            // ToString.
            repositoryLogoutOnWorkstationInactivity.Items.Clear();
            foreach (ListItem item in logoutOnWorkstationInactivityTypes)
            {
                // Indeks obrazka dla ikonki.
                repositoryLogoutOnWorkstationInactivity.Items.Add(new ImageComboBoxItem(item.Name, item.Value, -1));
            }
        }

        /// <summary>
        /// Setting EditValue raises EditValueChanged. Before MarkAsFilled, OnChangeLanguageCommand
        /// swallows it.
        /// </summary>
        public void FillCurrentCulture(string cultureName)
        {
            cmbLanguages.EditValue = cultureName;
        }

        public void SetLogoutOnWorkstationInactivityType(string logoutOnWorkstationInactivityType)
        {
            // Setting EditValue raises EditValueChanged. Before MarkAsFilled,
            // OnChangeLogoutOnWorkstationInactivityTypeCommand drops it.
            cmbLogoutOnWorkstationInactivity.EditValue = logoutOnWorkstationInactivityType;
        }

        public void FillUnsupportedOptionVisibleStyle(bool hide)
        {
            chkHideUnsupportedOptions.Checked = hide;
        }

        /// <summary>
        /// These values are only fallbacks used while the combos have no EditValue. They select
        /// nothing in the combos themselves.
        /// </summary>
        public void SetDefaultValues(string cultureName, string logoutOnWorkstationInactivityType)
        {
            _defaultCultureName = cultureName;
            _defaultLogoutOnWorkstationInactivityType = logoutOnWorkstationInactivityType;
        }
        #endregion

        #region Implementation of IView
        public bool UseSelectiveConfigurationSending { get; set; }
        #endregion

        #region Implementation of IMainView

        /// <summary>
        /// Falls back to the default set by SetDefaultValues while nothing is selected.
        /// </summary>
        public string CultureName => cmbLanguages.EditValue == null ? _defaultCultureName : cmbLanguages.EditValue.ToString();

        /// <summary>
        /// Same fallback rule as CultureName. A null EditValue gives the SetDefaultValues value,
        /// which is itself null if that method has not run.
        /// </summary>
        public string LogoutOnWorkstationInactivity => cmbLogoutOnWorkstationInactivity.EditValue == null ? _defaultLogoutOnWorkstationInactivityType : cmbLogoutOnWorkstationInactivity.EditValue.ToString();

        /// <summary>
        /// Null until a connection item is clicked.
        /// </summary>
        public string SelectedConnectionName => _selectedConnectionName;

        public bool HideUnsupportedOptions => chkHideUnsupportedOptions.Checked;

        /// <summary>
        /// The name is stored before the presenter is notified, because the presenter reads it back
        /// through SelectedConnectionName.
        /// </summary>
        private void OnConnectionItemClick(object sender, ItemClickEventArgs e)
        {
            // FillAvailableConnections set Tag to the connection string, so ToString returns that
            // name unchanged.
            _selectedConnectionName = e.Item.Tag.ToString();
            OnConnectionItemClick();
        }

        private void OnRemoveConnectionItemClick(object sender, ItemClickEventArgs e)
        {
            // Same order as the switch handler: store the name, then notify. The presenter reads
            // SelectedConnectionName to learn which entry to remove.
            _selectedConnectionName = e.Item.Tag.ToString();
            OnRemoveConnectionItemClick();
        }
        #endregion

        #region Implementation of IMainViewEvents

        public string GetCurrentDocumentViewUID()
        {
            // Always returns an empty string. This view records no document identifier.
            return string.Empty;
        }

        /// <summary>
        /// _currentDocument is only set when a tab is activated with the mouse. Until then it is
        /// null and this call throws.
        /// </summary>
        public string GetCurrentDocumentViewCaption()
        {
            return _currentDocument.Caption;
        }

        public string GetCurrentDocumentViewControlName()
        {
            // Throws like the caption getter while _currentDocument is null. The document's
            // Control must also be non-null.
            return _currentDocument.Control.Name;
        }

        public void HideServerInfo()
        {
            // Hides the server name and its image together. Nothing in this class shows them
            // again.
            barServerName.Visibility = BarItemVisibility.Never;
            barServerImage.Visibility = BarItemVisibility.Never;
        }

        public void InitMenu()
        {
            // Same visibility steps that MainViewShown runs after OnLoaded. Repeating them changes
            // nothing further.
            RibbonVisibility = RibbonVisibility.Visible;
            barExport.EditValue = Resources.logo;
            ribbonStatusBar.Visible = true;
            ribbon.Visible = true;
        }

        /// <summary>
        /// Until this is called, language, inactivity-logout, hide-options and tab change
        /// notifications are dropped. This stops the initial fill from being echoed back to the
        /// presenter.
        /// </summary>
        public void MarkAsFilled()
        {
            // No method resets the flag, so once set it stays true.
            _isViewFilled = true;
        }

        public void SetSynchronizationProcessActivity(bool isActive)
        {
        }

        /// <summary>
        /// Only the Configuration and Administration names are handled. Other names are ignored.
        /// </summary>
        public void HidePageTab(string name)
        {
            // Example: "Configuration" hides the configuration page, but "configuration" in lower
            // case matches no case and does nothing, because the switch compares case-sensitively.
            switch (name)
            {
                case "Configuration":
                    pageConfiguration.Visible = false;
                    break;
                case "Administration":
                    pageAdministration.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Does nothing for any name.
        /// </summary>
        public void HidePageGroup(string name)
        {
        }

        public void ShowPageTab(string name)
        {
            // Mirror of HidePageTab, with the same two case-sensitive names. Other names are
            // ignored.
            switch (name)
            {
                case "Configuration":
                    pageConfiguration.Visible = true;
                    break;
                case "Administration":
                    pageAdministration.Visible = true;
                    break;
            }
        }

        public void ShowPageGroup(string name)
        {
        }

        public string CurrentSkinName
        {
            get
            {
                // Reads and writes the application-wide default look and feel, so the skin changes
                // for every form that follows the default, not only this one.
                return UserLookAndFeel.Default.SkinName;
            }
            set
            {
                UserLookAndFeel.Default.SkinName = value;
            }
        }
        /// <summary>
        /// May be called from a worker thread. Invoke blocks until the form has closed on the UI
        /// thread.
        /// </summary>
        public void CloseApplication()
        {
            // Invoke runs Close on the thread that owns the form's handle. Windows Forms controls
            // must only be changed from that thread.
            if (InvokeRequired)
                Invoke(new Action(Close));
            else
                Close();
        }

        /// <summary>
        /// Disabling the form blocks all input but leaves the ribbon and status bar visible.
        /// </summary>
        public void LockApplication()
        {
            // Same marshalling as CloseApplication. Invoke waits until the UI thread has applied
            // the change.
            if (InvokeRequired)
                Invoke(new Action(() =>
                {
                    Enabled = false;
                }));
            else
            {
                Enabled = false;
            }
        }

        /// <summary>
        /// Reverses LockApplication only. It does not undo CustomizeToNotSupportedDatabaseType,
        /// which disables items and panels separately from the form.
        /// </summary>
        public void UnlockApplication()
        {
            if (InvokeRequired)
                Invoke(new Action(() =>
                {
                    Enabled = true;
                }));
            else
            {
                Enabled = true;
            }
        }

        /// <summary>
        /// The footer timestamp records when the status was last pushed.
        /// </summary>
        public void SetAutomaticImportEventStatus(int status, string description)
        {
            btnAutomaticImportRCPEventsInfo.Description = description;
            // A new tooltip is built on every call and replaces the previous one.
            SuperToolTip superTip = new SuperToolTip();
            SuperToolTipSetupArgs args = new SuperToolTipSetupArgs();
            args.Title.Text = "Informacja";
            args.Contents.Text = description;
            args.ShowFooterSeparator = true;
            args.Footer.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            superTip.Setup(args);
            btnAutomaticImportRCPEventsInfo.SuperTip = superTip;
            // The one description string becomes the item's description, its tooltip contents and
            // its caption.
            btnAutomaticImportRCPEventsInfo.Caption = description;
            // Status 2 and 3 show the active glyph. Every other value shows the inactive one.
            if (status == 2 || status == 3)
                btnAutomaticImportRCPEventsInfo.Glyph = Resources.SychronizeEventsActive16x16;
            else
                btnAutomaticImportRCPEventsInfo.Glyph = Resources.SychronizeEventsNoActive16x16;
        }
        public void SetAutomaticImportEventEnabled()
        {
            btnAutomaticImportRCPEventsInfo.Enabled = true;
        }

        public void SetAutomaticImportEventDisabled()
        {
            btnAutomaticImportRCPEventsInfo.Enabled = false;
        }

        /// <summary>
        /// The last status is kept so that LabelLicenceServerNotSetMessage can choose between the
        /// address and the message.
        /// </summary>
        public void SetLicensingServiceStatus(LicensingServiceStatus status)
        {
            _lastLicensingServiceStatus = status;
            // The caption always shows the service address, whether or not the service is
            // available. Only the glyph and tooltip differ between the branches.
            btnLicensingServiceStatus.Caption = "{0}: {1}".FormatWith(StatusBarLabelLicensingServiceStatus, status.ServiceAddress);
            if (status.IsAvailable)
            {
                btnLicensingServiceStatus.Glyph = Resources.active_16x16;
                SuperToolTipSetupArgs args = new SuperToolTipSetupArgs();
                args.Contents.ImageAlign = ToolTipImageAlignment.Left;
                args.Contents.Image = Resources.active_16x16;
                args.Contents.Text = btnLicensingServiceStatus.Caption;
                SuperToolTip superTip = new SuperToolTip();
                superTip.Setup(args);
                btnLicensingServiceStatus.SuperTip = superTip;
            }
            else
            {
                // In the unavailable case the updates are batched so the glyph and tooltip repaint
                // once. When there are no details, the tooltip falls back to the caption.
                btnLicensingServiceStatus.BeginUpdate();
                btnLicensingServiceStatus.Glyph = Resources.inactive_16x16;
                SuperToolTipSetupArgs args = new SuperToolTipSetupArgs();
                args.Contents.ImageAlign = ToolTipImageAlignment.Left;
                args.Contents.Image = Resources.inactive_16x16;
                if (status.Details.IsNullOrEmpty())
                    args.Contents.Text = btnLicensingServiceStatus.Caption;
                else
                    args.Contents.Text = status.Details;
                SuperToolTip superTip = new SuperToolTip();
                superTip.Setup(args);
                btnLicensingServiceStatus.SuperTip = superTip;
                // Pairs with BeginUpdate above. The batched glyph and tooltip changes are applied
                // here.
                btnLicensingServiceStatus.EndUpdate();
            }
        }

        public void SetCommunicationServiceConnectingText(string communicationServiceConnectingText)
        {
            // Sets the caption directly. StatusBarLabelCommunicationServiceStatus is not added as
            // a prefix.
            btnCommunicationServiceStatus.Caption = communicationServiceConnectingText;
        }

        public void SetSynchronizationStatus(int status, string description)
        {
        }

        /// <summary>
        /// Shown as a modal dialog. The call returns only after the user closes it.
        /// </summary>
        public void ShowLicenseInformationView(LicenseInfo licenseInfo, string licensingServiceAddress, string formCaption,
            string labelLicenseType, string labelLicensingServerAddress, string labelDealerInfo, string labelOwnerInfo, string buttonOkText)
        {
            LicenseInformationView view = new LicenseInformationView(licenseInfo, licensingServiceAddress);
            // Every caption and label comes from the caller, so the dialog shows whatever language
            // the presenter supplies.
            view.FormCaption = formCaption;
            view.LabelLicenseType = labelLicenseType;
            view.LabelLicensingServerAddress = labelLicensingServerAddress;
            view.LabelDealerInfo = labelDealerInfo;
            view.LabelOwnerInfo = labelOwnerInfo;
            view.ButtonOkText = buttonOkText;
            view.ShowDialog();
        }

        /// <summary>
        /// Assumes the first tabbed document is the start page. The start page can then neither be
        /// closed nor floated.
        /// </summary>
        public void BlockCloseAndFloatForStartPage()
        {
            // Does nothing while no documents are open, so it only has an effect after the start
            // page has been added.
            if (tabbedView1.Documents.Count > 0)
            {
                tabbedView1.Documents[0].Properties.AllowClose = DefaultBoolean.False;
                tabbedView1.Documents[0].Properties.AllowFloat = DefaultBoolean.False;
            }
        }

        public void HideLicensingServiceStatusButton()
        {
            btnLicensingServiceStatus.Visibility = BarItemVisibility.Never;
        }

        /// <summary>
        /// BeginInvoke queues the change without blocking, so this can be called from a
        /// connection-monitoring thread.
        /// </summary>
        public void ShowDatabaseConnectionLost()
        {
            // BeginInvoke needs the form's window handle to exist. Only the glyph changes, and
            // this method does not restore it.
            this.BeginInvoke(new Action(() => barStaticItemDatabase.Glyph = Resources.database_remove_32x32));
        }

        /// <summary>
        /// Disables every ribbon item, then enables only licensing and connection management again,
        /// so the user can switch to a supported database. All dock panels are also disabled.
        /// </summary>
        public void CustomizeToNotSupportedDatabaseType()
        {
            //Disable buttons.
            _isViewLocked = true;
            // Disables each BarItem in ribbon.Items. Other item types are skipped by the as-cast.
            foreach (var control in ribbon.Items)
            {
                BarItem bControl = control as BarItem;
                if (bControl != null) bControl.Enabled = false;
            }
            btnSelectLicensingServer.Enabled = true;
            btnLicensingServiceStatus.Enabled = true;
            bAddNewConnection.Enabled = true;
            barSubItemAvailableConnections.Enabled = true;

            //Disable panels.
            ReadOnlyPanelCollection panels = documentManager.DockManager.Panels;
            // Disables each dock panel of the document manager, including the navigation panel
            // that SetEnabledNavigationView controls.
            panels.ForEach(panel => panel.Enabled = false);
        }

        #endregion

        public void SetButtonManageExternalConnectionVisible(bool visibleState)
        {
            // Toggles the menu link and both external database status items together. true shows
            // all three, and false hides them.
            SetVisibleButtonManageExternalConnection(visibleState);
            barVisoDatabase.Visibility = visibleState ? BarItemVisibility.Always : BarItemVisibility.Never;
            barStaticItemDatabaseViso.Visibility = visibleState ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        /// <summary>
        /// Assumes the button has at least one link. Its only link is in the application menu.
        /// </summary>
        private void SetVisibleButtonManageExternalConnection(bool visible)
        {
            barButtonManageExternalConnection.Links[0].Visible = visible;
        }

        private void tabbedView1_TabMouseActivating(object sender, DocumentCancelEventArgs e)
        {
            // Stored before the refresh is sent, even before MarkAsFilled, so the presenter can
            // read the new tab's caption and control name.
            _currentDocument = e.Document;
            OnCurrentTabDocumentRefreshCommand();
        }

        public void ShowAdditionalsMenuButtonsForAutonomicMode(bool visibleState)
        {
            // Unlike the two Hide methods below, this sets the events monitor's visibility both
            // ways.
            btnEventsMonitor.Visibility = (visibleState) ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        /// <summary>
        /// true hides the button. false leaves its visibility unchanged.
        /// </summary>
        public void HideAttendanceMonitorMenuBarButton(bool visibleState)
        {
            if (visibleState)
                barAttendanceMonitor.Visibility = BarItemVisibility.Never;
        }
        public void HideEventsMonitorMenuBarButton(bool visibleState)
        {
            // Same one-way rule as HideAttendanceMonitorMenuBarButton: true hides the button, and
            // false changes nothing.
            if (visibleState)
                btnEventsMonitor.Visibility = BarItemVisibility.Never;
        }

        /// <summary>
        /// SetCommandState reads it, so set it before command states are pushed. Items set earlier
        /// are not re-evaluated when it changes.
        /// </summary>
        public RcpMasterWorkModeTypes WorkModeType { get; set; }

        public LicenseType LicenseType { get; set; }

        /// <summary>
        /// Recurses through all nested child controls before setting the control itself.
        /// </summary>
        public void Enable(System.Windows.Forms.Control control, bool enable)
        {
            // Children are set before their parent. Example: a panel holding a group box with two
            // buttons sets the group box, then its two buttons, then the panel.
            foreach (Control cItem in control.Controls)
            {
                cItem.Enabled = enable;
                if (cItem.HasChildren)
                    Enable(cItem, enable);
            }
            control.Enabled = enable;
        }

        #region Implementation of IBaseViewEvents
        /// <summary>
        /// The typed EventsHandler getter throws if the stored handler is not an IMainViewEvents. A
        /// null handler passes through, and the call is skipped.
        /// </summary>
        public void OnLoaded()
        {
            ((IBaseViewEvents)EventsHandler)?.OnLoaded();
        }

        public void OnLoading()
        {
            ((IBaseViewEvents) EventsHandler)?.OnLoading();
        }

        public void OnActivated()
        {
            ((IBaseViewEvents)EventsHandler)?.OnActivated();
        }

        public void OnDeactive()
        {
            ((IBaseViewEvents)EventsHandler)?.OnDeactive();
        }

        /// <summary>
        /// Not null-conditional, unlike the other forwards. A handler must be attached before the
        /// form can close.
        /// </summary>
        public bool OnClosing()
        {
            return ((IBaseViewEvents)EventsHandler).OnClosing();
        }
        /// <summary>
        /// MainViewClosed calls this after it sets _isViewClosed.
        /// </summary>
        public void OnClosed()
        {
            ((IBaseViewEvents)EventsHandler)?.OnClosed();
        }

        #endregion

        #region Implementation of ICommandSource
        /// <summary>
        /// Empty. Help is not forwarded to the presenter.
        /// </summary>
        public void OnHelpCommand()
        {
        }
        #endregion

        #region Implementation of IDrataraMainViewEvents

        /// <summary>
        /// Each forward below uses a null-conditional call, so a command raised before the
        /// presenter is attached does nothing instead of throwing.
        /// </summary>
        public void OnShowAllEventLogEntrysCommand()
        {
            EventsHandler?.OnShowAllEventLogEntrysCommand();
        }

        public void OnShowAllEventLogEntrysMonitorCommand()
        {
            EventsHandler?.OnShowAllEventLogEntrysMonitorCommand();
        }

        public void OnShowAllEventTypesCommand()
        {
            EventsHandler?.OnShowAllEventTypesCommand();
        }

        public void OnShowAllGroupsCommand()
        {
            EventsHandler?.OnShowAllGroupsCommand();
        }

        public void OnShowAllOvertimeTypesCommand()
        {
            EventsHandler?.OnShowAllOvertimeTypesCommand();
        }

        public void OnShowAllRangeAttendanceTypesCommand()
        {
            EventsHandler?.OnShowAllRangeAttendanceTypesCommand();
        }

        public void OnShowAllTerminalsCommand()
        {
            EventsHandler?.OnShowAllTerminalsCommand();
        }

        public void OnShowCompleteDataCheckOfEventLogCommand()
        {
            EventsHandler?.OnShowCompleteDataCheckOfEventLogCommand();
        }

        public void OnFindFactorCommand()
        {
            EventsHandler?.OnFindFactorCommand();
        }

        public void OnShowReportDefinitionCommand()
        {
            EventsHandler?.OnShowReportDefinitionCommand();
        }

        public void OnShowReportsCreatorCommand()
        {
            EventsHandler?.OnShowReportsCreatorCommand();
        }

        public void OnShowExportFileGeneratorCommand()
        {
            EventsHandler?.OnShowExportFileGeneratorCommand();
        }

        public void OnShowAllAbsenceTypesCommand()
        {
            EventsHandler?.OnShowAllAbsenceTypesCommand();
        }

        public void OnShowAllCalendarsCommand()
        {
            EventsHandler?.OnShowAllCalendarsCommand();
        }

        public void OnShowAutomaticImportRCPEventsInfoLogsCommand()
        {
            EventsHandler?.OnShowAutomaticImportRCPEventsInfoLogsCommand();
        }

        public void OnDatabaseDumpCommand()
        {
            EventsHandler?.OnDatabaseDumpCommand();
        }

        public void OnShowAllCalendarDayTypesCommand()
        {
            EventsHandler?.OnShowAllCalendarDayTypesCommand();
        }

        public void OnShowAllEmployeesCommand()
        {
            EventsHandler?.OnShowAllEmployeesCommand();
        }

        public void OnShowAttendanceMonitorCommand()
        {
            EventsHandler?.OnShowAttendanceMonitorCommand();
        }

        public void OnShowWorkScheduleCommand()
        {
            EventsHandler?.OnShowWorkScheduleCommand();
        }

        public void OnShowAttendanceListCommand()
        {
            EventsHandler?.OnShowAttendanceListCommand();
        }

        public void OnShowAllOperatorsCommand()
        {
            EventsHandler?.OnShowAllOperatorsCommand();
        }

        public void OnShowOperatorActivityLogCommand()
        {
            EventsHandler?.OnShowOperatorActivityLogCommand();
        }

        public void OnShowAllRolesCommand()
        {
            EventsHandler?.OnShowAllRolesCommand();
        }

        public void OnShowReportCenterReportListCommand()
        {
            EventsHandler?.OnShowReportCenterReportListCommand();
        }

        public void OnShowReportCenterGroupReportCommand()
        {
            EventsHandler?.OnShowReportCenterGroupReportCommand();
        }

        public void OnShowReportCenterIndividualReportCommand()
        {
            EventsHandler?.OnShowReportCenterIndividualReportCommand();
        }

        public void OnReportCenterCurrentReportDefinitionChanged()
        {
            EventsHandler?.OnReportCenterCurrentReportDefinitionChanged();
        }

        public void OnShowNavigationView()
        {
            EventsHandler?.OnShowNavigationView();
        }

        public void OnShowStartPageView()
        {
            EventsHandler?.OnShowStartPageView();
        }

        public void OnAddNewConnectionCommand()
        {
            EventsHandler?.OnAddNewConnectionCommand();
        }

        public void OnAvailableConnectionsSubMenuPopup()
        {
            EventsHandler?.OnAvailableConnectionsSubMenuPopup();
        }

        public void OnConnectionItemClick()
        {
            EventsHandler?.OnConnectionItemClick();
        }

        public void OnRemoveConnectionItemClick()
        {
            EventsHandler?.OnRemoveConnectionItemClick();
        }

        public void OnCloseCurrentDocumentCommand()
        {
            EventsHandler?.OnCloseCurrentDocumentCommand();
        }

        /// <summary>
        /// Ignored until the view is filled, so tab changes during the initial fill do not reach
        /// the presenter.
        /// </summary>
        public void OnCurrentTabDocumentsChangedCommand()
        {
            if (_isViewFilled)
            {
                EventsHandler?.OnCurrentTabDocumentsChangedCommand();
            }
        }

        public void OnCurrentTabDocumentRefreshCommand()
        {
            // Same fill gate as the tab-changed command. Mouse activation still records
            // _currentDocument before this check.
            if (_isViewFilled)
            {
                EventsHandler?.OnCurrentTabDocumentRefreshCommand();
            }
        }

        public void OnImportDataCommand()
        {
            EventsHandler?.OnImportDataCommand();
        }

        public void OnExportCommand()
        {
            EventsHandler?.OnExportCommand();
        }

        public void OnOperatorLogoutCommand()
        {
            EventsHandler?.OnOperatorLogoutCommand();
        }

        /// <summary>Keyboard and mouse messages to any window of the program tell the presenter of input; none is filtered out.</summary>
        public bool PreFilterMessage(ref Message m)
        {
            // Both ranges are inclusive. The check runs on the UI thread for every dispatched
            // message, so a matching message calls the handler once each time.
            if (m.Msg >= 0x100 && m.Msg <= 0x109 || m.Msg >= 0x200 && m.Msg <= 0x20E)
                EventsHandler?.OnWorkstationInput();
            return false;
        }

        public void OnSaveChangesCommand()
        {
            EventsHandler?.OnSaveChangesCommand();
        }

        public void OnChangeLanguageCommand()
        {
            if (_isViewFilled)
                EventsHandler?.OnChangeLanguageCommand();
        }

        public void OnChangeLogoutOnWorkstationInactivityTypeCommand()
        {
            if (_isViewFilled)
                EventsHandler?.OnChangeLogoutOnWorkstationInactivityTypeCommand();
        }

        public void OnShowAboutViewCommand()
        {
            EventsHandler?.OnShowAboutViewCommand();
        }

        public void OnUnsupportedOptionsVisibleStyleChanged()
        {
            // Checked-state changes before MarkAsFilled are dropped, like the language and logout
            // changes.
            if (_isViewFilled)
                EventsHandler?.OnUnsupportedOptionsVisibleStyleChanged();
        }

        /// <summary>
        /// Not gated by _isViewFilled, so a skin change during startup still reaches the handler.
        /// </summary>
        public void OnSkinChanged()
        {
            EventsHandler?.OnSkinChanged();
        }

        public void OnShowAccptanceTestsListCommand()
        {
            EventsHandler?.OnShowAccptanceTestsListCommand();
        }

        public void OnShowExternalConnectionManagerCommand()
        {
            EventsHandler?.OnShowExternalConnectionManagerCommand();
        }

        public void OnShowLicensingServerSelectViewCommand()
        {
            EventsHandler?.OnShowLicensingServerSelectViewCommand();
        }

        public void OnShowLicenseInformationViewCommand()
        {
            EventsHandler?.OnShowLicenseInformationViewCommand();
        }

        public void OnShowOrderTrialVersionViewCommand()
        {
            EventsHandler?.OnShowOrderTrialVersionViewCommand();
        }

        #region Remote Views On Command

        public void OnShowRemoteSupportCommand()
        {
            EventsHandler?.OnShowRemoteSupportCommand();
        }

        public void OnCheckUpdates()
        {
            EventsHandler?.OnCheckUpdates();
        }

        #endregion

        /// <summary>
        /// The text properties from here on are mostly write-only. Each pushes a localized caption
        /// straight into a ribbon page, group or item, and setting it again simply overwrites.
        /// </summary>
        public string PageToolsText
        {
            set
            {
                pageTools.Text = value;
            }
        }

        public string PageGroupAdditionalToolsText
        {
            set
            {
                ribbonPageGroupAdditionalTools.Text = value;
            }
        }

        public string ButtonItemCompleteDataCheckOfEventLog
        {
            set
            {
                barButtonItemCompleteDataCheckOfEventLog.Caption = value;
            }
        }

        public string PageConfigurationText
        {
            set
            {
                pageConfiguration.Text = value;
            }
        }

        public string PageAdministrationText
        {
            set
            {
                pageAdministration.Text = value;
            }
        }

        public string PageGroupPageAdministrationText
        {
            // Writes the text of pageGroupOperatorActivietiesLogs.
            set { pageGroupOperatorActivietiesLogs.Text = value; }
        }

        public string PageGroupAdministrationText
        {
            set
            {
                ribbonPageGroupAdministration.Text = value;
            }
        }

        public string ButtonOperatorText
        {
            set
            {
                btnOperators.Caption = value;
            }
        }

        public string ButtonRoleText
        {
            set
            {
                btnRoles.Caption = value;
            }
        }

        public string ButtonItemOperatorActivitiesLogs
        {
            set
            {
                bOperatorActivityLog.Caption = value;
            }
        }

        public string ButtonSystemText
        {
            set
            {
                Ribbon.ApplicationButtonText = value;
            }
        }

        public string MenuItemConnectionText
        {
            set { barSubItemAvailableConnections.Caption = value; }
        }

        public string MenuItemAddNewConnectionText
        {
            set { bAddNewConnection.Caption = value; }
        }

        public string MenuItemRemoveConnectionText
        {
            set
            {
                barSubItemRemoveConnections.Caption = value;
            }
        }

        public string MenuItemImportExportText
        {
            // MenuItemImportExportText and MenuItemImportText both write barImport.Caption, so
            // whichever is set last wins.
            set { barImport.Caption = value; }
        }

        public string MenuItemExitText
        {
            // bExit is a SimpleButton, so its text goes to Text rather than Caption.
            set { bExit.Text = value; }
        }

        public string MenuItemCreateDatabaseBackupText
        {
            set { barButtonCreateDatabaseBackup.Caption = value; }
        }

        public string MenuItemImportText
        {
            set { barImport.Caption = value; }
        }

        public string MenuItemExportText
        {
            set { barButtonItemExport.Caption = value; }
        }

        public string PageGroupCustomizationText
        {
            set
            {
                ribbonPageGroupCustomization.Text = value;
            }
        }

        public string ButtonLanguageText
        {
            set
            {
                cmbLanguages.Caption = value;
            }
        }

        public string LabelLogoutOnWorkstationInactivityText
        {
            set => cmbLogoutOnWorkstationInactivity.Caption = value;
        }

        public string ButtonHideUnsupportedOptionsText
        {
            set
            {
                chkHideUnsupportedOptions.Caption = value;
            }
        }

        public string PageGroupEmployeeManagementText
        {
            set
            {
                ribbonPageGroupEmployeeManagement.Text = value;
            }
        }

        public string ButtonEmployeeText
        {
            set
            {
                btnEmployees.Caption = value;
            }
        }

        public string ButtonGroupText
        {
            set
            {
                btnGroups.Caption = value;
            }
        }

        public string PageGroupEventLogText
        {
            set
            {
                ribbonPageGroupEventLog.Text = value;
            }
        }

        public string ButtonEventText
        {
            set
            {
                btnEvents.Caption = value;
            }
        }

        public string PageGroupMonitoringText
        {
            set => ribbonPageGroupMonitoring.Text = value;
        }

        public string ButtonEventMonitorText
        {
            set
            {
                btnEventsMonitor.Caption = value;
            }
        }

        public string ButtonEventTypeText
        {
            set
            {
                btnEventTypes.Caption = value;
            }
        }

        public string PageGroupAttendanceTypeText
        {
            set
            {
                ribbonPageGroupAttendanceTypes.Text = value;
            }
        }

        public string ButtonRangeAttendanceTypeText
        {
            set
            {
                btnRangeAttendanceTypes.Caption = value;
            }
        }

        public string ButtonAbsenceTypeText
        {
            set
            {
                btnAbsenceTypes.Caption = value;
            }
        }

        public string ButtonOvertimeTypeText
        {
            set
            {
                btnOvertimeTypes.Caption = value;
            }
        }

        public string PageGroupCalendarText
        {
            set
            {
                ribbonPageGroupCalendar.Text = value;
            }
        }

        public string ButtonCalendarDayTypeText
        {
            set
            {
                btnCalendarDayTypes.Caption = value;
            }
        }

        public string ButtonCalendarText
        {
            set
            {
                btnCalendars.Caption = value;
            }
        }

        public string PageGroupTerminalsText
        {
            set
            {
                ribbonPageGroupTerminals.Text = value;
            }
        }

        public string ButtonTerminalText
        {
            set
            {
                btnTerminals.Caption = value;
            }
        }

        /// <summary>
        /// Label prefixes read by the Fill...Name methods and the status methods. Set them before
        /// those calls, or the captions lack their prefix.
        /// </summary>
        public string StatusBarLabelServerText { get; set; }

        public string StatusBarLabelDatabaseText { get; set; }

        public string StatusBarLabelOperatorText { get; set; }

        public string StatusBarLabelCommunicationServiceStatus { get; set; }


        public string StatusBarLabelLicensingServiceStatus { get; set; }


        /// <summary>
        /// Relies on the SuperTip the designer creates. Setup replaces its contents with just this
        /// title.
        /// </summary>
        public string ButtonNavigationViewToolTipText
        {
            set
            {
                SuperToolTipSetupArgs args = new SuperToolTipSetupArgs();
                args.Title.Text = value;
                bShowNavigationView.SuperTip.Setup(args);
            }
        }

        public string ButtonStartPageToolTipText
        {
            set
            {
                SuperToolTipSetupArgs args = new SuperToolTipSetupArgs();
                args.Title.Text = value;
                // Same replace-with-title pattern as the navigation tooltip. bShowStartPageView
                // must already have a SuperTip, or this throws.
                bShowStartPageView.SuperTip.Setup(args);
            }
        }

        public string ButtonOpenViewsToolTipText
        {
            set
            {
                SuperToolTipSetupArgs args = new SuperToolTipSetupArgs();
                args.Title.Text = value;
                // Same pattern again. barMdiChildrenListItem1 must already have a SuperTip.
                barMdiChildrenListItem1.SuperTip.Setup(args);
            }
        }

        public string ButtonAboutToolTipText
        {
            set
            {
                SuperToolTipSetupArgs args = new SuperToolTipSetupArgs();
                args.Title.Text = value;
                // Same pattern for bAbout, which also needs an existing SuperTip.
                bAbout.SuperTip.Setup(args);
            }
        }

        public string ButtonAboutText
        {
            set
            {
                bMenuAbout.Caption = value;
            }
        }

        public string ButtonCloseAllVsibleTabsText
        {
            set 
            {
                bCloseVisibleWindows.Caption = value;
            }
        }

        public string ButtonNormalViewHint
        {
            set
            {
                btnNormal.Hint = value;
            }
        }

        public string ButtonCompactViewHint
        {
            set
            {
                btnCompact.Hint = value;
            }
        }

        public string MenuTabGroupReportCenterCaption
        {
            set { pageReportCenter.Text = value; }
        }

        public string PageGroupReportCenterDescription
        {
            set { GroupReports.Text = value; }
        }

        public string ButtonReportsList
        {
            set { btnReportDefinition.Caption = value; }
        }

        public string ButtonGroupReports
        {
            set { barButtonItemGroupReports.Caption = value; }
        }

        public string ButtonIndividualReports
        {
            set { barButtonItemIndividualReports.Caption = value; }
        }

        public string PageGroupReportsGeneratorDescription
        {
            set { ribbonPageGroupReportGenerator.Text = value; }
        }

        public string ButtonReportGenerator
        {
            set { btnReportsGenerator.Caption = value; }
        }

        public string ButtonManageExternalConnectionCaption
        {
            set
            {
                barButtonManageExternalConnection.Caption = value;
            }
        }
        public string CommunicationServiceListViewCaption { get; set; }

        public string CommunicationServiceListViewButtonCloseText { get; set; }

        public string CommunicationServiceListViewGridColumnAddressCaption { get; set; }

        public string CommunicationServiceListViewGridColumnDatasourceCaption { get; set; }

        public string MenuItemSelectLicensingServerText
        {
            set
            {
                btnSelectLicensingServer.Caption = value;
            }
        }

        public string ButtonOptionsText
        {
            set
            {
                barButtonItemOptions.Caption = value;
            }
        }

        public string MenuItemLicenceInformationText
        {
            set { btnLicenseInformation.Caption = value; }
        }

        public string MenuItemLicenOrderTrialVersionText
        {
            set { btnOrderTrialVersion.Caption = value; }
        }

        public string ButtonExportDataToFileText
        {
            set { barBtnExportDataToFile.Caption = value; }
        }

        public string RibbonPageGroupOptionsCaption
        {
            set { ribbonPageGroupOptions.Text = value; }
        }

        /// <summary>
        /// Public setter with a private getter. Only FillExternalDatabaseName reads it.
        /// </summary>
        public string StatusBarLabelExternalDatabaseText { private get; set; }

        /// <summary>
        /// When the licensing service was last seen as available, its address is kept and this
        /// message is ignored. Otherwise, including before any status arrives, the message is
        /// shown.
        /// </summary>
        public string LabelLicenceServerNotSetMessage
        {
            set
            {
                if(_lastLicensingServiceStatus != null && _lastLicensingServiceStatus.IsAvailable)
                {
                    // Example: the status last reported as available at some address keeps the
                    // caption as the label and that address. If the last status was unavailable,
                    // the caption becomes the label and this message.
                    btnLicensingServiceStatus.Caption = "{0}: {1}".FormatWith(StatusBarLabelLicensingServiceStatus, _lastLicensingServiceStatus.ServiceAddress);
                }
                else
                {
                    btnLicensingServiceStatus.Caption = "{0}: {1}".FormatWith(StatusBarLabelLicensingServiceStatus, value);
                }
            }
        }

        /// <summary>
        /// The Yes, No and Cancel captions are passed to ConfirmationMessageBox by
        /// ShowConfirmationDialog.
        /// </summary>
        public string ConfirmationButtonYes { get; set; }

        public string ConfirmationButtonYesToAll { get; set; }

        public string ConfirmationButtonNo { get; set; }

        public string ConfirmationButtonNoToAll { get; set; }

        public string ConfirmationButtonCancel { get; set; }

        public string ExternalConnectionCorectlyMessage { get; set; }

        public string ManuBtnFindFactor
        {
            set { btnFindFactor.Caption = value; }
        }

        public string RemoteConnectionMessage
        {
            set { barBtnRemoteSupport.Caption = value; }
        }

        public string ManuBtnOptionsCheckUpdates
        {
            set { barBtnCheckUpdates.Caption = value; }
        }

        public string MenuItemAttendanceMonitorTest
        {
            set { barAttendanceMonitor.Caption = value; }
        }

        public string ButtonWorkScheduleText
        {
            set => barWorkSchedule.Caption = value;
        }

        public string ButtonAttendanceListText
        {
            set => btnAttendanceList.Caption = value;
        }

        #endregion

        /// <summary>
        /// Normal and Compact act as a radio pair. Clicking the pressed button again puts it back
        /// down, so one of them is always pressed.
        /// </summary>
        private void BtnNormalViewItemClick(object sender, ItemClickEventArgs e)
        {
            // Example: Normal is up and Compact is down. Clicking Normal makes it down, so the
            // panel and ribbon expand and Compact is released. A second click flips Normal up, and
            // the else branch presses it back.
            if (btnNormal.Down)
            {
                ShowNavigationView();
                ShowRibbonNavigation();
                btnCompact.Down = false;
            }
            else
            {
                btnNormal.Down = true;
            }
        }

        private void BtnCompactViewItemClick(object sender, ItemClickEventArgs e)
        {
            // Mirror of the Normal handler. It minimizes the ribbon, slides the navigation panel
            // away and releases Normal.
            if (btnCompact.Down)
            {
                HideNavigationView();
                HideRibbonNavigaion();
                btnNormal.Down = false;
            }
            else
            {
                btnCompact.Down = true;
            }
        }

        private void ShowNavigationView()
        {
            // The lookup is by panel name, and it does nothing if no panel has that name.
            DockPanel navigationViewPanel = documentManager.DockManager.Panels["NavigationViewPanel"];
            if (navigationViewPanel != null)
            {
                // Visible undoes the AutoHide state set by HideNavigationView, and Show then
                // brings the panel into view.
                navigationViewPanel.Visibility = DockVisibility.Visible;
                navigationViewPanel.Show();
            }
        }

        private void ShowRibbonNavigation()
        {
            // Expands the ribbon that HideRibbonNavigaion minimizes.
            Ribbon.Minimized = false;
        }

        private void HideNavigationView()
        {
            DockPanel navigationViewPanel = documentManager.DockManager.Panels["NavigationViewPanel"];
            if (navigationViewPanel != null)
            {
                // AutoHide keeps the panel docked as a slide-out tab instead of closing it.
                navigationViewPanel.Visibility = DockVisibility.AutoHide;
                // Retracts the slid-out panel at once instead of waiting for the mouse to leave.
                navigationViewPanel.HideSliding();
            }
        }

        private void SetEnabledNavigationView(bool enabled)
        {
            // Same name lookup as the show and hide methods. A missing panel leaves nothing to
            // enable.
            DockPanel navigationViewPanel = documentManager.DockManager.Panels["NavigationViewPanel"];
            if (navigationViewPanel != null)
            {
                navigationViewPanel.Enabled = enabled;
            }
        }

        private void HideRibbonNavigaion()
        {
            Ribbon.Minimized = true;
        }

        private void ribbon_Click(object sender, EventArgs e)
        {

        }

        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Sends the group report command. barButtonItem4_ItemClick below sends the individual
            // report command.
            OnShowReportCenterGroupReportCommand();
        }

        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowReportCenterIndividualReportCommand();
        }

        private void bToolsAcceptanceTestManager_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAccptanceTestsListCommand();
        }

        private void barButtonItemOptions_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowOptionsCommand();
        }

        public void OnShowOptionsCommand()
        {
            EventsHandler?.OnShowOptionsCommand();
        }
        private void btnReportsCreator_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowReportsCreatorCommand();
        }

        private void barButtonItemCompleteDataCheckOfEventLog_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowCompleteDataCheckOfEventLogCommand();
        }

        private void barButtonCreateDatabaseBackup_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnDatabaseDumpCommand();
        }

        private void dockManager_TabbedChanged(object sender, DockPanelEventArgs e)
        {
        }

        private void barButtonManageExternalConnection_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowExternalConnectionManagerCommand();
        }

        private void btnSelectLicensingServer_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowLicensingServerSelectViewCommand();
        }

        private void btnOrderTrialVersion_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowOrderTrialVersionViewCommand();
        }

        private void btnLicenseInformation_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowLicenseInformationViewCommand();
        }

        private void barBtnExportDataToFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowExportFileGeneratorCommand();
        }

        private void bCloseVisibleWindows_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Closes every document in the view, including the start page unless its close is
            // blocked.
            documentManager.View.Controller.CloseAll();
        }

        private void barBtnRemoteSupport_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowRemoteSupportCommand();
        }

        private void barBtnCheckUpdates_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnCheckUpdates();
        }

        private void barAttendanceMonitor_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAttendanceMonitorCommand();
        }

        private void barWorkSchedule_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowWorkScheduleCommand();
        }

        private void btnAttendanceList_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAttendanceListCommand();
        }

        private void btnFindFactor_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnFindFactorCommand();
        }
    }
}
