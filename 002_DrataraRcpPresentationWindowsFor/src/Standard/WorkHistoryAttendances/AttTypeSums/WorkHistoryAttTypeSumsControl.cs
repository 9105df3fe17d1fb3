namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.WorkHistoryAttendances.AttTypeSums
{
    public class WorkHistoryAttTypeSumsControl : WorkHistoryItemsControl
    {
        public WorkHistoryAttTypeSumsControl()
        {
            AddColumns("WorkDateStr", "WorkDayName", "Code", "AttendanceType", "TotalTime", "CalculatedTime", "Overtime", "NightHours", "SundaysAndHolidays");
        }
    }
}
