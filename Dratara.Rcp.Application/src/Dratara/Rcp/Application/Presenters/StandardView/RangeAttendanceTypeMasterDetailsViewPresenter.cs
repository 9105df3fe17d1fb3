/*
 * Pairs the range attendance type list presenter with its details presenter in one master-details
 * view. All behaviour comes from the generic base, and the static callback is the only way to
 * build it.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Rcp.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public class RangeAttendanceTypeMasterDetailsViewPresenter : TypeMasterDetailsViewPresenter<IRangeAttendanceTypeMasterDetailsView, IRangeAttendanceTypeListViewPresenter, IRangeAttendanceTypeDetailsViewPresenter>, IRangeAttendanceTypeMasterDetailsViewPresenter
    {
        protected RangeAttendanceTypeMasterDetailsViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new RangeAttendanceTypeMasterDetailsViewPresenter(services, viewUID);
    }
}
