/*
 * Shows an event type's concurrency conflict through the generic type base, which does all the
 * work. This class only binds EventType to its view interface and provides the creator callback
 * that builds it.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public class EventTypeOptimisticConcurrencyViewPresenter : TypeOptimisticConcurrencyViewPresenter<EventType, IEventTypeOptimisticConcurrencyView>, IEventTypeOptimisticConcurrencyViewPresenter
    {
        protected EventTypeOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new EventTypeOptimisticConcurrencyViewPresenter(services, viewUID);
    }
}
