/*
 * Shows one calendar in its details view by handing the whole entity to the view's FillControls,
 * and the master-details presenter pairs it with the calendar list.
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
    public class CalendarDetailsViewPresenter : DetailsViewPresenter<Calendar, ICalendarDetailsView>, ICalendarDetailsViewPresenter
    {
        public CalendarDetailsViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new CalendarDetailsViewPresenter(services, viewUID);

        /// <summary>
        /// Entity comes from the base class, and this presenter adds no logic of its own.
        /// </summary>
        public override void FillView() => View.FillControls(Entity);
    }
}
