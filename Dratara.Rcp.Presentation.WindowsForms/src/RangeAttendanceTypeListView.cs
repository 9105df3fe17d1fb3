/*
 * Ties the shared list view to range attendance types without adding members.
 */
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public class RangeAttendanceTypeListView : TypeListView<RangeAttendanceType>, IRangeAttendanceTypeListView
    {
    }
}
