/*
 * Handles the optimistic concurrency screen for absence types through
 * TypeOptimisticConcurrencyViewPresenter, closed over AbsenceType and
 * IAbsenceTypeOptimisticConcurrencyView. The absence type edit presenter names this interface as
 * its concurrency presenter. Instances come from PresenterCreatorCallback, since the constructor
 * is protected.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public class AbsenceTypeOptimisticConcurrencyViewPresenter : TypeOptimisticConcurrencyViewPresenter<AbsenceType, IAbsenceTypeOptimisticConcurrencyView>, IAbsenceTypeOptimisticConcurrencyViewPresenter
    {
        protected AbsenceTypeOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new AbsenceTypeOptimisticConcurrencyViewPresenter(services, viewUID);
    }
}
