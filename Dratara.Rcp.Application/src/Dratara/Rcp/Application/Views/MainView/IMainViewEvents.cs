/*
 * Declares the parameterless callbacks through which the main window reports menu, document-tab,
 * connection and session actions to the object that handles them. No member takes arguments or
 * returns a value. A handler that needs context, such as which connection item was clicked or
 * which tab is current, therefore has to read it back from the view or from state it keeps itself.
 * Because it extends IBaseViewEvents, an implementer must also supply everything that base
 * contract requires.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Rcp.Application.Views.MainView
{
    public interface IMainViewEvents : IBaseViewEvents
    {
        void OnShowAllEventLogEntrysCommand();
        void OnShowAllEventLogEntrysMonitorCommand();
        void OnShowAllEventTypesCommand();
        void OnShowAllGroupsCommand();
        void OnShowAllOvertimeTypesCommand();
        void OnShowAllRangeAttendanceTypesCommand();
        void OnShowAllTerminalsCommand();
        void OnShowCompleteDataCheckOfEventLogCommand();
        void OnFindFactorCommand();
        void OnShowReportDefinitionCommand();
        void OnShowReportsCreatorCommand();
        void OnShowExportFileGeneratorCommand();
        void OnShowAllAbsenceTypesCommand();
        void OnShowAllCalendarsCommand();
        void OnShowAutomaticImportRCPEventsInfoLogsCommand();
        void OnDatabaseDumpCommand();
        void OnShowAllCalendarDayTypesCommand();
        void OnShowAllEmployeesCommand();
        void OnShowAttendanceMonitorCommand();
        void OnShowWorkScheduleCommand();
        void OnShowAttendanceListCommand();
        void OnShowAllOperatorsCommand();
        void OnShowOperatorActivityLogCommand();
        void OnShowAllRolesCommand();
        void OnShowReportCenterReportListCommand();
        void OnShowReportCenterGroupReportCommand();
        void OnShowReportCenterIndividualReportCommand();
        /// <summary>
        /// This one reports that the current report definition changed, unlike the Show members
        /// around it, which each request a screen.
        /// </summary>
        void OnReportCenterCurrentReportDefinitionChanged();
        void OnShowNavigationView();
        void OnShowStartPageView();
        void OnAddNewConnectionCommand();
        void OnAvailableConnectionsSubMenuPopup();
        /// <summary>
        /// No item is passed, so the handler has to find out elsewhere which connection entry was
        /// clicked; the removal callback below works the same way.
        /// </summary>
        void OnConnectionItemClick();
        void OnRemoveConnectionItemClick();
        void OnCloseCurrentDocumentCommand();
        /// <summary>
        /// Reports that the set of open tab documents changed; no document list comes with it, so
        /// the handler has to query the documents itself.
        /// </summary>
        void OnCurrentTabDocumentsChangedCommand();
        void OnCurrentTabDocumentRefreshCommand();
        void OnImportDataCommand();
        void OnExportCommand();
        void OnOperatorLogoutCommand();
        void OnSaveChangesCommand();
        void OnChangeLanguageCommand();
        void OnChangeLogoutOnWorkstationInactivityTypeCommand();
        /// <summary>
        /// Carries no input details, only the fact that input happened on the workstation.
        /// </summary>
        void OnWorkstationInput();
        void OnShowAboutViewCommand();
        void OnUnsupportedOptionsVisibleStyleChanged();
        void OnSkinChanged();
        void OnShowAccptanceTestsListCommand();
        void OnShowExternalConnectionManagerCommand();
        void OnShowLicensingServerSelectViewCommand();
        void OnShowLicenseInformationViewCommand();
        void OnShowOrderTrialVersionViewCommand();
        void OnShowRemoteSupportCommand();
        void OnCheckUpdates();
        void OnShowOptionsCommand();
    }
}
