namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.WorkHistoryAttendances.DaysList
{
    public class WorkHistoryDaysListControl : WorkHistoryItemsControl
    {
        public WorkHistoryDaysListControl()
        {
            AddColumns("WorkDateStr", "WorkDayName", "AbsenceType", "NormTime", "FirstEntry", "LastExit", "CalculatedTime",
                "LateArrival", "EarlyDeparture", "Overtime", "NightHours", "SundaysAndHolidays", "Comment");
        }
    }
}
