/*
 * Numbers the application's commands. Roles store these numbers in
 * RoleCommandPermission.CommandCode, and SecurityDataService offers every code above 1000 as a
 * permission.
 */
using Dratara.Application.Commands;

namespace Dratara.Rcp
{
    /// <summary>
    /// The RCP command codes. Add and Delete are the standard codes; the others start above the
    /// StandardCommands range.
    /// </summary>
    public enum RcpCommands
    {
        Add = AppCommandID.Add,
        Delete = AppCommandID.Delete,
        /// <summary>
        /// Later members count up from here, so AddSerialAbsenceLimit is 2002 and MakeSnapshot is
        /// 2038. Since stored permissions hold these numbers, inserting a member anywhere but at
        /// the end renumbers the members after it.
        /// </summary>
        AddSerialAbsence = 2001,
        AddSerialAbsenceLimit,
        AddSerialEvent,
        AttendanceList,
        AttendanceMonitor,
        EventsMonitor,
        FindFactorCommand,
        OptionsCommand,
        SeeOrderTrialVersionCommand,
        ShowAccessToMobileTabCommand,
        ShowAllAbsenceTypes,
        ShowAllAccessGroups,
        ShowAllCalendarDayTypes,
        ShowAllCalendars,
        ShowAllEmployees,
        ShowAllEventTypes,
        ShowAllEvents,
        ShowAllGroups,
        ShowAllOperators,
        ShowAllOvertimeTypes,
        ShowAllRangeAttendanceTypes,
        ShowAllTerminals,
        ShowCompleteDAtaCheckOfEventLogCommand,
        ShowDatabaseDumpCommand,
        ShowExportFileGeneratorCommand,
        ShowLicenseInformationViewCommand,
        ShowLicensingServerSelectViewCommand,
        ShowOperatorActivityLog,
        ShowReportCenterGroupReportCommand,
        ShowReportCenterReportListCommand,
        ShowReportCreatorCommand,
        ShowReportDefinition,
        WorkSchedule,
        AddEventLogEntry,
        UpdateEventLogEntry,
        DeleteEventLogEntry,
        ReviseCurrentDefinition,
        MakeSnapshot
    }
}
