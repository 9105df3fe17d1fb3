/*
 * Lists range attendance types through the generic type-list presenter, wired to the range
 * attendance add and edit presenters. It keeps the base captions and loads no extra lookup lists.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public class RangeAttendanceTypeListViewPresenter : TypeListViewPresenter<RangeAttendanceType, IRangeAttendanceTypeListView, IRangeAttendanceTypeAddViewPresenter, IRangeAttendanceTypeEditViewPresenter>, IRangeAttendanceTypeListViewPresenter
    {
        protected RangeAttendanceTypeListViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new RangeAttendanceTypeListViewPresenter(services, viewUID);
    }
}
