/*
 * Write-only caption setters through which translated texts reach the work-history day details
 * control: toolbar buttons, grid column headers and popup menu items.
 */
namespace Dratara.Rcp.Application.Views.StandardView.WorkHistoryAttendances.DaysDetails
{
    public interface IWorkHistoryDaysDetailsControlLocalizableElements
    {
        /// <summary>
        /// These are setters only, so the control receives its texts and offers no way to read them
        /// back.
        /// </summary>
        string ButtonAddCaption { set; }
        string ButtonEditCaption { set; }
        string ButtonRemoveCaption { set; }
        string ButtonReportCaption { set; }
        string ButtonXMLCaption { set; }
        string ButtonMakeSnapshotCaption { set; }
        string ButtonItemShowHideEventsUnderDefinitionCaption { set; }
        /// <summary>
        /// Headers for the columns of the day details grid, one setter per column.
        /// </summary>
        string GridColumnWorkDateStr { set; }
        string GridColumnColorCode { set; }
        string GridColumnTotalTime { set; }
        string GridColumnCalculatedTime { set; }
        string GridColumnAttendanceTypeName { set; }
        string GridColumnEventName { set; }
        string GridColumnAttendanceTerminalName { set; }
        string GridColumnAddedFlag { set; }
        string GridColumnComment { set; }
        /// <summary>
        /// Captions of the grid's popup menu entries, set apart from the toolbar buttons even where
        /// both name the same action.
        /// </summary>
        string PopupMenuItemButtonAddEventCaption { set; }
        string PopupMenuItemButtonEditEventCaption { set; }
        string PopupMenuItemButtonRemoveEventCaption { set; }
        string PopupMenuItemButtonEditAbsenceCaption { set; }
        string PopupMenuItemButtonReviseCurrentDefinitionCaption { set; }
        string PopupMenuItemButtonShowSelectedDayCaption { set; }
    }
}
