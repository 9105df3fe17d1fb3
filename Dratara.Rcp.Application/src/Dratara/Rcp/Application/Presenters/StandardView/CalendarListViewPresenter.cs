/*
 * Lists calendars as rows and opens the add, edit and copy dialogs for them. Its data source is an
 * OwnerDataSource of calendars that is given the name of CalendarDay. Each command builds its
 * dialog presenter by interface through the presenter manager.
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
    public class CalendarListViewPresenter : RowsListViewPresenter<Calendar, ICalendarListView>, ICalendarListViewPresenter, ICopyingListViewEvents
    {
        public CalendarListViewPresenter(IServiceProvider services, string viewUID)
            : base(services, viewUID, new OwnerDataSource<Calendar>(services.Database(), nameof(CalendarDay)))
        {
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new CalendarListViewPresenter(services, viewUID);

        protected override IAddViewPresenter CreateAddViewPresenter() => Presenters.CreatePresenterInstance<ICalendarAddViewPresenter>();

        protected override IEditViewPresenter CreateEditViewPresenter() => Presenters.CreatePresenterInstance<ICalendarEditViewPresenter>();

        /// <summary>
        /// Copy in the base gets a fresh copy presenter each time the command runs.
        /// </summary>
        public void OnCopyCommand() => Copy(Presenters.CreatePresenterInstance<ICalendarCopyViewPresenter>());
    }
}
