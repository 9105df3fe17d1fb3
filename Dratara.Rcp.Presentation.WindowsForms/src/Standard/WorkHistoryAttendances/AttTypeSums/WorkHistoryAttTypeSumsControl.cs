/*
 * A grid of attendance-type sums built on WorkHistoryItemsControl. The constructor adds nine
 * columns by field name, and each caption setter renames a column or a popup-menu item. The
 * setters are write-only, so a caller can set a caption but never read it back.
 */
namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.WorkHistoryAttendances.AttTypeSums
{
    public class WorkHistoryAttTypeSumsControl : WorkHistoryItemsControl
    {
        public WorkHistoryAttTypeSumsControl()
        {
            // These field names are the keys the caption setters pass to Caption, so renaming a
            // field here means renaming it in the matching setter too.
            AddColumns("WorkDateStr", "WorkDayName", "Code", "AttendanceType", "TotalTime", "CalculatedTime", "Overtime", "NightHours", "SundaysAndHolidays");
        }

        /// <summary>
        /// Despite its name, this caption goes to the report item of the popup menu, not to a
        /// button.
        /// </summary>
        public string WorkHistoryAttTypeSumsButtonReportCaption { set => reportPopupMenuItem.Caption = value; }
        public string WorkHistoryAttTypeSumsButtonXMLCaption { set { } }
        public string WorkHistoryAttTypeSumsGridColumnWorkDateStr { set => Caption("WorkDateStr", value); }
        public string WorkHistoryAttTypeSumsGridColumnColorCode { set => Caption("Color", value); }
        public string WorkHistoryAttTypeSumsGridColumnWorkDayName { set => Caption("WorkDayName", value); }
        public string WorkHistoryAttTypeSumsGridColumnTotalTime { set => Caption("TotalTime", value); }
        public string WorkHistoryAttTypeSumsGridColumnCalculatedTime { set => Caption("CalculatedTime", value); }
        public string WorkHistoryAttTypeSumsGridColumnSundayAndHolidays { set => Caption("SundaysAndHolidays", value); }
        public string WorkHistoryAttTypeSumsGridColumnnightHours { set => Caption("NightHours", value); }
        public string WorkHistoryAttTypeSumsGridColumnOvertime { set => Caption("Overtime", value); }
        /// <summary>
        /// These four setters rename popup-menu items held by the base control.
        /// </summary>
        public string WorkHistoryAttTypePopupMenuItemButtonAddEventCaption { set => addEventPopupMenuItem.Caption = value; }
        public string WorkHistoryAttTypePopupMenuItemButtonEditAbsenceCaption { set => editAbsencePopupMenuItem.Caption = value; }
        public string WorkHistoryAttTypePopupMenuItemButtonReviseCurrentDefinitionCaption { set => reviseCurrentDefinitionPopupMenuItem.Caption = value; }
        public string WorkHistoryAttTypePopupMenuItemButtonShowSelectedDayCaption { set => showSelectedDayPopupMenuItem.Caption = value; }
    }
}
