/*
 * Presents the list of calendar day types and opens the add, edit and copy dialogs for them. The
 * rows come from an OwnerDataSource built over the database with the names of the three part types
 * a day type owns. The add and edit presenters are created through the presenter manager. The copy
 * command hands a new copy presenter to the base Copy method.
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
    public class CalendarDayTypeListViewPresenter : RowsListViewPresenter<CalendarDayType, ICalendarDayTypeListView>, ICalendarDayTypeListViewPresenter, ICopyingListViewEvents
    {
        /// <summary>
        /// The part type names are taken with nameof, so renaming a part class keeps these strings
        /// in step with it.
        /// </summary>
        public CalendarDayTypeListViewPresenter(IServiceProvider services, string viewUID)
            : base(services, viewUID, new OwnerDataSource<CalendarDayType>(services.Database(), nameof(CalendarDayTypeBreak), nameof(CalendarDayTypeOvertime), nameof(CalendarDayTypeHoursAtWork)))
        {
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new CalendarDayTypeListViewPresenter(services, viewUID);

        protected override IAddViewPresenter CreateAddViewPresenter() => Presenters.CreatePresenterInstance<ICalendarDayTypeAddViewPresenter>();

        protected override IEditViewPresenter CreateEditViewPresenter() => Presenters.CreatePresenterInstance<ICalendarDayTypeEditViewPresenter>();

        /// <summary>
        /// A new copy presenter is created for every copy command.
        /// </summary>
        public void OnCopyCommand() => Copy(Presenters.CreatePresenterInstance<ICalendarDayTypeCopyViewPresenter>());
    }
}
