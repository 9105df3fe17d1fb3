/*
 * Edit screen for a generic terminal. The view's controls are copied into the entity, which
 * TerminalRules then checks against the terminal data source. A save conflict opens the terminal
 * conflict screen.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Domain.Enumerations;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public class TerminalEditViewPresenter : EditViewPresenter<Terminal, ITerminalEditView>, ITerminalEditViewPresenter
    {
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new TerminalEditViewPresenter(services, viewUID);

        protected TerminalEditViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID, TerminalRules.Source(services))
        {
        }

        public override void LocalizeView()
        {
            base.LocalizeView();
            View.Caption = "Edit terminal";
        }

        public override void FillView() => View.FillControls(Entity, TerminalRules.CommunicationTypes());

        protected override void ReadView(Terminal entity) => View.ReadControls(entity);

        /// <summary>
        /// The duplicate-number check skips the terminal's own ID, so saving without changing the
        /// number passes.
        /// </summary>
        protected override ValidationResult Validate(Terminal entity) => TerminalRules.Validate(entity, DataSource);

        protected override IOptimisticConcurrencyViewPresenter CreateOptimisticConcurrencyViewPresenter() =>
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ITerminalOptimisticConcurrencyViewPresenter>();
    }
}
