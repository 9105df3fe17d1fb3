/*
 * Lists what the main window offers its presenter. This covers language, culture and
 * inactivity-logout choices, connection, server and database names, messages and confirmations,
 * error and success borders, control state by id, ribbon tab and group visibility, service status
 * indicators, locking and closing, and the current document tab. Fill and Set methods push values
 * in, while get-only properties such as CultureName and SelectedConnectionName read back what the
 * user picked. Most captions are set-only, so they can be assigned but not read. Status bar
 * labels, confirmation button texts and the communication service list captions are get/set.
 */
using System.Collections.Generic;
using System.Drawing;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.IO;
using Dratara.Infrastructure.Licensing;
using Dratara.Rcp.Domain.Enumerations;

namespace Dratara.Rcp.Application.Views.MainView
{
    public interface IMainView : IView, ICommandSource
    {
        void FillLanguages(IEnumerable<Language> languages);
        void ShowWarning(string message);
        void HideWarning();
        void SetOpacity(int opacity);
        /// <summary>
        /// This overload takes the help file path explicitly; the one-argument overload takes only
        /// the context id.
        /// </summary>
        void ShowContextHelp(string contextId, string filePath);
        void SetUnsupportedCommandDisableKind(UnsupportedCommandDisableStyle unsupportedCommandDisableKind);
        void DoEvents();
        void DrawRedBorderOnError(bool draw);
        void DrawBlueBorderOnSuccess(bool draw);
        void DisposeView();
        void ShowContextHelp(string contextId);
        bool DoFullLoadBeforeFillData { get; }
        Color ReadOnlyFieldBackColor { get; }
        /// <summary>
        /// Controls are addressed by a string id, so the ids used by a caller must match the names
        /// the view knows.
        /// </summary>
        void SetControlEnabled(string controlId, bool enabled);
        void SetControlReadOnly(string controlId, bool readOnly);
        void SetControlVisible(string controlId, bool visible);
        void ShowInfo(string message);
        void FillCurrentServerName(string serverName);
        void FillCurrentDatabaseName(string databaseName);
        void FillExternalDatabaseName(string visoDbName);
        /// <summary>
        /// The answer comes back as a ConfirmationResult; the button captions are the
        /// ConfirmationButton properties below.
        /// </summary>
        ConfirmationResult ShowConfirmationDialog(string title, string message);
        /// <summary>
        /// The path can be read either as this property or through GetExecutablePath.
        /// </summary>
        string ExecutablePath { get; }
        string GetExecutablePath();
        void SetFrequencOfArrivlEvents(double frequency);
        void FillCurrentOperatorLogin(string operatorLogin);
        void FillApplicationCaption(string applicationCaption);
        /// <summary>
        /// Takes the full list of connection names plus the current one; the user's choice is read
        /// back through SelectedConnectionName.
        /// </summary>
        void FillAvailableConnections(string[] connections, string currentConnection);
        /// <summary>
        /// Options arrive as ListItem entries, while the chosen option is set and read back as a
        /// string.
        /// </summary>
        void FillLogoutOnWorkstationInactivityTypes(IList<ListItem> logoutOnWorkstationInactivityTypes);
        void FillCurrentCulture(string cultureName);
        void SetLogoutOnWorkstationInactivityType(string logoutOnWorkstationInactivityType);
        void FillUnsupportedOptionVisibleStyle(bool hide);
        /// <summary>
        /// Sets the culture and the inactivity-logout type in one call.
        /// </summary>
        void SetDefaultValues(string cultureName, string logoutOnWorkstationInactivityType);
        bool UseSelectiveConfigurationSending { get; set; }
        string CultureName { get; }
        string LogoutOnWorkstationInactivity { get; }
        string SelectedConnectionName { get; }
        bool HideUnsupportedOptions { get; }
        /// <summary>
        /// The current document is described three ways: by UID, caption and control name.
        /// </summary>
        string GetCurrentDocumentViewUID();
        string GetCurrentDocumentViewCaption();
        string GetCurrentDocumentViewControlName();
        void HideServerInfo();
        void InitMenu();
        void MarkAsFilled();
        void SetSynchronizationProcessActivity(bool isActive);
        /// <summary>
        /// Tabs and groups are shown or hidden by name, in pairs with ShowPageTab and
        /// ShowPageGroup.
        /// </summary>
        void HidePageTab(string name);
        void HidePageGroup(string name);
        void ShowPageTab(string name);
        void ShowPageGroup(string name);
        string CurrentSkinName { get; set; }
        void CloseApplication();
        /// <summary>
        /// LockApplication and UnlockApplication form a pair.
        /// </summary>
        void LockApplication();
        void UnlockApplication();
        /// <summary>
        /// Automatic import and synchronization status come as a numeric status plus a description
        /// text.
        /// </summary>
        void SetAutomaticImportEventStatus(int status, string description);
        void SetAutomaticImportEventEnabled();
        void SetAutomaticImportEventDisabled();
        /// <summary>
        /// The licensing service state arrives as a LicensingServiceStatus value rather than as
        /// text.
        /// </summary>
        void SetLicensingServiceStatus(LicensingServiceStatus status);
        void SetCommunicationServiceConnectingText(string communicationServiceConnectingText);
        void SetSynchronizationStatus(int status, string description);
        void BlockCloseAndFloatForStartPage();
        void HideLicensingServiceStatusButton();
        void ShowDatabaseConnectionLost();
        void CustomizeToNotSupportedDatabaseType();
        void SetButtonManageExternalConnectionVisible(bool visibleState);
        void ShowAdditionalsMenuButtonsForAutonomicMode(bool visibleState);
        void HideAttendanceMonitorMenuBarButton(bool visibleState);
        void HideEventsMonitorMenuBarButton(bool visibleState);
        /// <summary>
        /// The work mode is both read and written through the view.
        /// </summary>
        WorkMode.RcpMasterWorkModeTypes WorkModeType { get; set; }
        string PageToolsText { set; }
        string PageGroupAdditionalToolsText { set; }
        string ButtonItemCompleteDataCheckOfEventLog { set; }
        string PageConfigurationText { set; }
        string PageAdministrationText { set; }
        string PageGroupPageAdministrationText { set; }
        string PageGroupAdministrationText { set; }
        string ButtonOperatorText { set; }
        string ButtonRoleText { set; }
        string ButtonItemOperatorActivitiesLogs { set; }
        string ButtonSystemText { set; }
        string MenuItemConnectionText { set; }
        string MenuItemAddNewConnectionText { set; }
        string MenuItemRemoveConnectionText { set; }
        string MenuItemImportExportText { set; }
        string MenuItemExitText { set; }
        string MenuItemCreateDatabaseBackupText { set; }
        string MenuItemImportText { set; }
        string MenuItemExportText { set; }
        string PageGroupCustomizationText { set; }
        string ButtonLanguageText { set; }
        string LabelLogoutOnWorkstationInactivityText { set; }
        string ButtonHideUnsupportedOptionsText { set; }
        string PageGroupEmployeeManagementText { set; }
        string ButtonEmployeeText { set; }
        string ButtonGroupText { set; }
        string PageGroupEventLogText { set; }
        string ButtonEventText { set; }
        string PageGroupMonitoringText { set; }
        string ButtonEventMonitorText { set; }
        string ButtonEventTypeText { set; }
        string PageGroupAttendanceTypeText { set; }
        string ButtonRangeAttendanceTypeText { set; }
        string ButtonAbsenceTypeText { set; }
        string ButtonOvertimeTypeText { set; }
        string PageGroupCalendarText { set; }
        string ButtonCalendarDayTypeText { set; }
        string ButtonCalendarText { set; }
        string PageGroupTerminalsText { set; }
        string ButtonTerminalText { set; }
        /// <summary>
        /// Status bar labels can be read back as well as set.
        /// </summary>
        string StatusBarLabelServerText { get; set; }
        string StatusBarLabelDatabaseText { get; set; }
        string StatusBarLabelOperatorText { get; set; }
        string StatusBarLabelCommunicationServiceStatus { get; set; }
        string StatusBarLabelLicensingServiceStatus { get; set; }
        string ButtonNavigationViewToolTipText { set; }
        string ButtonStartPageToolTipText { set; }
        string ButtonOpenViewsToolTipText { set; }
        string ButtonAboutToolTipText { set; }
        string ButtonAboutText { set; }
        string ButtonCloseAllVsibleTabsText { set; }
        string ButtonNormalViewHint { set; }
        string ButtonCompactViewHint { set; }
        string MenuTabGroupReportCenterCaption { set; }
        string PageGroupReportCenterDescription { set; }
        string ButtonReportsList { set; }
        string ButtonGroupReports { set; }
        string ButtonIndividualReports { set; }
        string PageGroupReportsGeneratorDescription { set; }
        string ButtonReportGenerator { set; }
        string ButtonManageExternalConnectionCaption { set; }
        string CommunicationServiceListViewCaption { get; set; }
        string CommunicationServiceListViewButtonCloseText { get; set; }
        string CommunicationServiceListViewGridColumnAddressCaption { get; set; }
        string CommunicationServiceListViewGridColumnDatasourceCaption { get; set; }
        string MenuItemSelectLicensingServerText { set; }
        string ButtonOptionsText { set; }
        string MenuItemLicenceInformationText { set; }
        string MenuItemLicenOrderTrialVersionText { set; }
        string ButtonExportDataToFileText { set; }
        string RibbonPageGroupOptionsCaption { set; }
        string StatusBarLabelExternalDatabaseText { set; }
        string LabelLicenceServerNotSetMessage { set; }
        /// <summary>
        /// These confirmation button captions are get/set, unlike the set-only ribbon and menu
        /// captions.
        /// </summary>
        string ConfirmationButtonYes { get; set; }
        string ConfirmationButtonYesToAll { get; set; }
        string ConfirmationButtonNo { get; set; }
        string ConfirmationButtonNoToAll { get; set; }
        string ConfirmationButtonCancel { get; set; }
        string ExternalConnectionCorectlyMessage { get; set; }
        string ManuBtnFindFactor { set; }
        string RemoteConnectionMessage { set; }
        string ManuBtnOptionsCheckUpdates { set; }
        string MenuItemAttendanceMonitorTest { set; }
        string ButtonWorkScheduleText { set; }
        string ButtonAttendanceListText { set; }
        /// <summary>
        /// Takes a file name and returns a string to the caller.
        /// </summary>
        string ChooseDatabaseDumpFile(string fileName);
        /// <summary>
        /// The current document is itself an IView, so it is handled through the same view
        /// abstraction as this window.
        /// </summary>
        IView CurrentDocumentView { get; }
        void CloseCurrentDocument();
    }
}
