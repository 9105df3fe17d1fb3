/*
 * Shows save conflicts on an employee by building on the generic
 * OptimisticConcurrencyViewPresenter. FillView passes three versions of the entity, Original,
 * Current and Stored, which the base class provides, so the view can compare them.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public interface IEmployeeOptimisticConcurrencyViewPresenter : IOptimisticConcurrencyViewPresenter
    {
    }

    public class EmployeeOptimisticConcurrencyViewPresenter : OptimisticConcurrencyViewPresenter<Employee, IEmployeeOptimisticConcurrencyView>, IEmployeeOptimisticConcurrencyViewPresenter
    {
        public EmployeeOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new EmployeeOptimisticConcurrencyViewPresenter(services, viewUID);

        /// <summary>
        /// All three versions are handed over in one call.
        /// </summary>
        public override void FillView() => View.FillControls(Original, Current, Stored);
    }
}
