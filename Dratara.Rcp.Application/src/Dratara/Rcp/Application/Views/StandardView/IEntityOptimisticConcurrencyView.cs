/*
 * A generic conflict view that receives the original, current and stored T in one call.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IEntityOptimisticConcurrencyView<T> : IOptimisticConcurrencyView
    {
        void FillControls(T orginal, T current, T stored);
    }
}
