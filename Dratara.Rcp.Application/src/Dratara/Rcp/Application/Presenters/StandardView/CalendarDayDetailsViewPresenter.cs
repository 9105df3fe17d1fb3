/*
 * Details view showing the selected calendar with its stored days, which are read again on every
 * fill. Edit opens the calendar day edit dialog on that calendar and refills after a successful
 * save.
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
    /// <summary>The days of the calendar selected in the list; its Edit opens the calendar day edit dialog.</summary>
    public class CalendarDayDetailsViewPresenter : DetailsViewPresenter<Calendar, ICalendarDayDetailsView>, ICalendarDayDetailsViewPresenter, IDetailsViewPresenterActions
    {
        public CalendarDayDetailsViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new CalendarDayDetailsViewPresenter(services, viewUID);

        public override void FillView() => View.FillControls(Entity, new DataService<CalendarDay>(Services.Database()).GetWhere(nameof(CalendarDay.CalendarID), Entity.ID));

        public new void ExecuteEditCommand()
        {
            // There is nothing to edit while no calendar is selected.
            if (Entity == null)
                return;
            var result = EditViewDialogResult.Canceled;
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICalendarDayEditViewPresenter>()
                .ShowDialog(r => result = r as EditViewDialogResult? ?? EditViewDialogResult.Canceled, Entity);
            if (result == EditViewDialogResult.Success)
                FillView();
        }
    }
}
