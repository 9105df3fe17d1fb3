/*
 * Master-details screen for range attendance types, pairing their list and details views under the
 * caption "Range attendance types".
 */
using Dratara.Rcp.Application.Views.StandardView;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public class RangeAttendanceTypeMasterDetailsView : TypeMasterDetailsView, IRangeAttendanceTypeMasterDetailsView
    {
        public RangeAttendanceTypeMasterDetailsView() : base(new RangeAttendanceTypeListView(), new RangeAttendanceTypeDetailsView(), "Range attendance types")
        {
        }
    }
}
