/*
 * Shows save conflicts on an employee leave by binding EmployeeLeave and its view to the generic
 * TypeOptimisticConcurrencyViewPresenter, which does all the work. The leave edit presenter
 * obtains it through IEmployeeLeaveOptimisticConcurrencyViewPresenter, and the static callback
 * builds it.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public interface IEmployeeLeaveOptimisticConcurrencyViewPresenter : IOptimisticConcurrencyViewPresenter
    {
    }

    public class EmployeeLeaveOptimisticConcurrencyViewPresenter : TypeOptimisticConcurrencyViewPresenter<EmployeeLeave, IEmployeeLeaveOptimisticConcurrencyView>, IEmployeeLeaveOptimisticConcurrencyViewPresenter
    {
        public EmployeeLeaveOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new EmployeeLeaveOptimisticConcurrencyViewPresenter(services, viewUID);
    }
}
