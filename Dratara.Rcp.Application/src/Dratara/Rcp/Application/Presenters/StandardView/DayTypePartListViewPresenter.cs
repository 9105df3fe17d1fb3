/*
 * Lists one kind of part (break, overtime or hour at work) of a calendar day type, reading its
 * rows through a PartDataSource keyed by CalendarDayTypeID. Derived classes supply the entity, the
 * view and the add and edit presenter types. The master list sets CalendarDayTypeID so that the
 * rows follow the selected day type.
 */
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using Dratara.Domain.Core.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    /// <summary>The breaks, overtimes or hours at work of the calendar day type selected in the master list.</summary>
    public abstract class DayTypePartListViewPresenter<T, TView, TAdd, TEdit> : RowsListViewPresenter<T, TView>, IDayTypePartListViewPresenter
        where T : Entity, ICalendarDayTypePart, new()
        where TView : IEntityRowsListView<T>
        where TAdd : IDayTypePartAddViewPresenter
        where TEdit : IEditViewPresenter
    {
        protected DayTypePartListViewPresenter(IServiceProvider services, string viewUID)
            : base(services, viewUID, new PartDataSource<T>(services.Database()))
        {
        }

        /// <summary>
        /// The value lives on the data source rather than on the presenter, so reading it always
        /// gives the ID the rows are loaded for.
        /// </summary>
        public int CalendarDayTypeID
        {
            get => ((PartDataSource<T>)DataSource).CalendarDayTypeID;
            set => ((PartDataSource<T>)DataSource).CalendarDayTypeID = value;
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            var presenter = Presenters.CreatePresenterInstance<TAdd>();
            // Ties the new part to the day type whose parts are listed here.
            presenter.CalendarDayTypeID = CalendarDayTypeID;
            return presenter;
        }

        protected override IEditViewPresenter CreateEditViewPresenter() => Presenters.CreatePresenterInstance<TEdit>();
    }
}
