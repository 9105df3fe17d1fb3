/*
 * Takes the original, current and stored Employee for a concurrency conflict view.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IEmployeeOptimisticConcurrencyView : IOptimisticConcurrencyView
    {
        void FillControls(Employee orginal, Employee current, Employee stored);
    }
}
