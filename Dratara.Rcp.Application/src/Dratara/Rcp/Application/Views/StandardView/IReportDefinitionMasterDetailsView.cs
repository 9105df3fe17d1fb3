/*
 * Master-details screen for report definitions, adding write-only texts for the list and details
 * headers and for both tab labels.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IReportDefinitionMasterDetailsView : IMasterDetailsView
    {
        string ListReportDefinitionHeaderText { set; }
        string DetailsReportDefinitionHeaderText { set; }
        string TabDetailsText { set; }
        string TabDateListText { set; }
    }
}
