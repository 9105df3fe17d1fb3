/*
 * Takes set-only texts for the list and details headers and for the five employee tabs.
 */
namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IEmployeeMasterDetailsViewLocalizableElements
    {
        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }
        string TabDetailsText { set; }
        string TabCardsText { set; }
        string TabWorkHistoryText { set; }
        string TabLeaveEntitlementsText { set; }
        string TabWorkCalendarText { set; }
    }
}
