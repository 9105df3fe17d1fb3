/*
 * Shows the calendar day type list next to its details and three child lists for the selected day
 * type's breaks, overtimes and hours at work. The base presenter receives the list and details
 * presenters. This class creates the three part list presenters, attaches them to child views when
 * a view is set, and reloads them whenever the list's selected row changes.
 */
using System;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Domain.Enumerations;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    /// <summary>The calendar day types beside the details, breaks, overtimes and hours at work of the selected one.</summary>
    public class CalendarDayTypeMasterDetailsViewPresenter : MasterDetailsViewPresenter<ICalendarDayTypeMasterDetailsView>, ICalendarDayTypeMasterDetailsViewPresenter
    {
        /// <summary>
        /// Created once in the constructor; their views are attached in SetView.
        /// </summary>
        private readonly IDayTypePartListViewPresenter _breaks;
        private readonly IDayTypePartListViewPresenter _overtimes;
        private readonly IDayTypePartListViewPresenter _hoursAtWork;

        public CalendarDayTypeMasterDetailsViewPresenter(IServiceProvider services, string viewUID)
            : base(services, viewUID, services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICalendarDayTypeListViewPresenter>(),
                   services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICalendarDayTypeDetailsViewPresenter>())
        {
            var presenters = services.GetService<IViewPresenterManager>();
            _breaks = presenters.CreatePresenterInstance<ICalendarDayTypeBreakListViewPresenter>();
            _overtimes = presenters.CreatePresenterInstance<ICalendarDayTypeOvertimeListViewPresenter>();
            _hoursAtWork = presenters.CreatePresenterInstance<ICalendarDayTypeHoursAtWorkListViewPresenter>();
            // The handler is subscribed after the three part presenters exist, so ShowParts never
            // runs on unassigned fields.
            ListViewPresenter.SelectedRowChanged += (s, e) => ShowParts();
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new CalendarDayTypeMasterDetailsViewPresenter(services, viewUID);

        protected override void SetView(IBaseView view)
        {
            base.SetView(view);
            // A null view returns here, leaving the part presenters' views untouched.
            if (view == null)
                return;
            _breaks.View = View.GetChildView(typeof(ICalendarDayTypeBreakListView));
            _overtimes.View = View.GetChildView(typeof(ICalendarDayTypeOvertimeListView));
            _hoursAtWork.View = View.GetChildView(typeof(ICalendarDayTypeHoursAtWorkListView));
        }

        private void ShowParts()
        {
            // No selection, or a selected row that is not a CalendarDayType, gives ID 0. Example:
            // selecting the day type with ID 5 sets 5 on all three part lists and reloads each
            // one.
            var id = (ListViewPresenter.SelectedEntity as CalendarDayType)?.ID ?? 0;
            foreach (var part in new[] { _breaks, _overtimes, _hoursAtWork })
            {
                // The ID is set before the refresh so each list reloads for its new owner.
                part.CalendarDayTypeID = id;
                part.UpdateViewFromDatasource();
            }
        }
    }
}
