/*
 * Puts three presenters on one screen: the calendar list and calendar details, which go to the
 * base, and a day details presenter kept in _days. Selecting a row in the list sends the selected
 * calendar to _days, and the list presenter is the parent command target of _days. The day view is
 * taken from the child views only once this presenter's own view is set.
 */
using System;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    /// <summary>The calendars beside the details and the days of the selected one.</summary>
    public class CalendarMasterDetailsViewPresenter : MasterDetailsViewPresenter<ICalendarMasterDetailsView>, ICalendarMasterDetailsViewPresenter
    {
        private readonly IDetailsViewPresenter _days;

        public CalendarMasterDetailsViewPresenter(IServiceProvider services, string viewUID)
            : base(services, viewUID, services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICalendarListViewPresenter>(),
                   services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICalendarDetailsViewPresenter>())
        {
            _days = services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICalendarDayDetailsViewPresenter>();
            _days.ParentCommandTarget = ListViewPresenter;
            // Each selection change passes the list's SelectedEntity straight on, so the days
            // follow the selected calendar.
            ListViewPresenter.SelectedRowChanged += (s, e) => _days.ShowEntity(ListViewPresenter.SelectedEntity);
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new CalendarMasterDetailsViewPresenter(services, viewUID);

        protected override void SetView(IBaseView view)
        {
            // The base runs first, so View refers to the new view before its child is looked up;
            // on null, the day presenter keeps whatever view it had.
            base.SetView(view);
            if (view != null)
                _days.View = View.GetChildView(typeof(ICalendarDayDetailsView));
        }
    }
}
