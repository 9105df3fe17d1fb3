/*
 * Master-details screen for overtime types, pairing their list and details views under the caption
 * "Overtime types".
 */
using Dratara.Rcp.Application.Views.StandardView;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public class OvertimeTypeMasterDetailsView : TypeMasterDetailsView, IOvertimeTypeMasterDetailsView
    {
        public OvertimeTypeMasterDetailsView() : base(new OvertimeTypeListView(), new OvertimeTypeDetailsView(), "Overtime types")
        {
        }
    }
}
