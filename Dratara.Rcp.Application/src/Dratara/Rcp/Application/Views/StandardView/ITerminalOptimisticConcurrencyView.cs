/*
 * Conflict screen for terminals, given the original, current and stored copies of the same
 * terminal so they can be compared.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface ITerminalOptimisticConcurrencyView : IOptimisticConcurrencyView
    {
        void FillControls(Terminal original, Terminal current, Terminal stored);
    }
}
