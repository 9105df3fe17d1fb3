/*
 * Conflict screen for a terminal that was changed by another user while being edited. It passes
 * the base's three versions of the terminal to the view in this order: Original, Current and
 * Stored.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public class TerminalOptimisticConcurrencyViewPresenter : OptimisticConcurrencyViewPresenter<Terminal, ITerminalOptimisticConcurrencyView>, ITerminalOptimisticConcurrencyViewPresenter
    {
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new TerminalOptimisticConcurrencyViewPresenter(services, viewUID);

        protected TerminalOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public override void LocalizeView()
        {
            base.LocalizeView();
            // Set after the base call, so this caption replaces any caption the base sets.
            View.Caption = "The terminal was changed by another user";
        }

        public override void FillView() => View.FillControls(Original, Current, Stored);
    }
}
