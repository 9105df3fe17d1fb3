/*
 * Shows the days list of a work history on the shared work-history grid. The constructor adds one
 * column for each field of a day row, and the setters relabel those columns, the report item and
 * the four command items of the popup menu.
 */
namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.WorkHistoryAttendances.DaysList
{
    public class WorkHistoryDaysListControl : WorkHistoryItemsControl
    {
        public WorkHistoryDaysListControl()
        {
            // The columns appear in the order given here.
            AddColumns("WorkDateStr", "WorkDayName", "AbsenceTypeName", "NormTime", "FirstEntry", "LastExit", "CalculatedTime",
                "LateArrival", "EarlyDeparture", "Overtime", "NightHours", "SundaysAndHolidays", "Comment");
        }

        public string WorkHistoryDaysListButtonReportCaption { set => reportPopupMenuItem.Caption = value; }
        public string WorkHistoryDaysListButtonXMLCaption { set { } }
        public string WorkHistoryDaysListGridColumnWorkDateStr { set => Caption("WorkDateStr", value); }
        /// <summary>
        /// The constructor adds no Color or TotalTime column, so Caption finds no match and the
        /// values of this setter and the TotalTime one are dropped.
        /// </summary>
        public string WorkHistoryDaysListGridColumnColorCode { set => Caption("Color", value); }
        public string WorkHistoryDaysListGridColumnWorkDayName { set => Caption("WorkDayName", value); }
        public string WorkHistoryDaysListGridColumnComment { set => Caption("Comment", value); }
        public string WorkHistoryDaysListGridColumnTotalTime { set => Caption("TotalTime", value); }
        public string WorkHistoryDaysListGridColumnCalculatedTime { set => Caption("CalculatedTime", value); }
        public string WorkHistoryDaysListPopupMenuItemButtonAddEventCaption { set => addEventPopupMenuItem.Caption = value; }
        public string WorkHistoryDaysListPopupMenuItemButtonEditAbsenceCaption { set => editAbsencePopupMenuItem.Caption = value; }
        public string WorkHistoryDaysListPopupMenuItemButtonReviseCurrentDefinitionCaption { set => reviseCurrentDefinitionPopupMenuItem.Caption = value; }
        public string WorkHistoryDaysListPopupMenuItemButtonShowSelectedDayCaption { set => showSelectedDayPopupMenuItem.Caption = value; }
    }
}
