using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Domain.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public interface IEmployeeLeaveOptimisticConcurrencyViewPresenter : IOptimisticConcurrencyViewPresenter
    {
    }

    public class EmployeeLeaveOptimisticConcurrencyViewPresenter : OptimisticConcurrencyViewPresenter<EmployeeLeave, IOptimisticConcurrencyView>, IEmployeeLeaveOptimisticConcurrencyViewPresenter
    {
        public EmployeeLeaveOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new EmployeeLeaveOptimisticConcurrencyViewPresenter(services, viewUID);

        public override void FillView()
        {
        }
    }
}
