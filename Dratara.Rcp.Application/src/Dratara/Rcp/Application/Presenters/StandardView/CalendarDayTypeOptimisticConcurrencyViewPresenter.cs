/*
 * Gives calendar day types their optimistic-concurrency conflict view. All of its behaviour comes
 * from ConflictViewPresenter, which fills the view with the original, current and stored day type.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public class CalendarDayTypeOptimisticConcurrencyViewPresenter : ConflictViewPresenter<CalendarDayType, ICalendarDayTypeOptimisticConcurrencyView>, ICalendarDayTypeOptimisticConcurrencyViewPresenter, IOptimisticConcurrencyViewEvents
    {
        public CalendarDayTypeOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        /// <summary>
        /// The presenter manager builds this presenter through this factory; the factory does
        /// nothing beyond running the constructor.
        /// </summary>
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new CalendarDayTypeOptimisticConcurrencyViewPresenter(services, viewUID);
    }
}
