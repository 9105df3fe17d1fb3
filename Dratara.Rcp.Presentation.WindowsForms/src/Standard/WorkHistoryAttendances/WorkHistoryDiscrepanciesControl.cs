/*
 * Shows the discrepancy days on the shared work-history grid with date, day name and comment
 * columns. The setters relabel those columns and the report, edit absence and show day items of
 * the popup menu.
 */
namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.WorkHistoryAttendances
{
    public class WorkHistoryDiscrepanciesControl : WorkHistoryItemsControl
    {
        public WorkHistoryDiscrepanciesControl()
        {
            AddColumns("WorkDateStr", "WorkDayName", "Comment");
        }

        public string WorkHistoryDiscrepanciesButtonReportCaption { set => reportPopupMenuItem.Caption = value; }
        public string WorkHistoryDiscrepanciesButtonXMLCaption { set { } }
        public string WorkHistoryDiscrepanciesGridColumnWorkDateStr { set => Caption("WorkDateStr", value); }
        /// <summary>
        /// The constructor adds no Color, TotalTime or CalculatedTime column, so Caption drops the
        /// values of these three setters.
        /// </summary>
        public string WorkHistoryDiscrepanciesGridColumnColorCode { set => Caption("Color", value); }
        public string WorkHistoryDiscrepanciesGridColumnWorkDayName { set => Caption("WorkDayName", value); }
        public string WorkHistoryDiscrepanciesGridColumnTotalTime { set => Caption("TotalTime", value); }
        public string WorkHistoryDiscrepanciesGridColumnCalculatedTime { set => Caption("CalculatedTime", value); }
        public string WorkHistoryDiscrepanciesPopupMenuItemButtonEditAbsenceCaption { set => editAbsencePopupMenuItem.Caption = value; }
        public string WorkHistoryDiscrepanciesPopupMenuItemButtonShowSelectedDayCaption { set => showSelectedDayPopupMenuItem.Caption = value; }
    }
}
