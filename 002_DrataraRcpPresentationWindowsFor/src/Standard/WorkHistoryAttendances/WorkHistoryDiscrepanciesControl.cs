namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.WorkHistoryAttendances
{
    public class WorkHistoryDiscrepanciesControl : WorkHistoryItemsControl
    {
        public WorkHistoryDiscrepanciesControl()
        {
            AddColumns("WorkDateStr", "WorkDayName", "Comment");
        }
    }
}
