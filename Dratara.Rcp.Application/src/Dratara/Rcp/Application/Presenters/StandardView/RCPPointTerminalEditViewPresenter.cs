/*
 * Edits an existing RCP Point terminal. The view fills from and reads back into the loaded entity
 * directly, and TerminalRules supplies both the data source and the validation. Unlike the add
 * presenter, it does not stamp the terminal type or channel, so they keep whatever the entity and
 * the form hold.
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
    public class RCPPointTerminalEditViewPresenter : EditViewPresenter<Terminal, IRCPPointTerminalEditView>, IRCPPointTerminalEditViewPresenter
    {
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new RCPPointTerminalEditViewPresenter(services, viewUID);

        protected RCPPointTerminalEditViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID, TerminalRules.Source(services))
        {
        }

        public override void LocalizeView()
        {
            base.LocalizeView();
            View.Caption = "Edit RCP Point terminal";
        }

        public override void FillView() => View.FillControls(Entity);

        protected override void ReadView(Terminal entity) => View.ReadControls(entity);

        protected override ValidationResult Validate(Terminal entity) => TerminalRules.Validate(entity, DataSource);

        /// <summary>
        /// The conflict presenter is resolved from the presenter manager through the shared
        /// terminal interface, so both terminal kinds use the same conflict view.
        /// </summary>
        protected override IOptimisticConcurrencyViewPresenter CreateOptimisticConcurrencyViewPresenter() =>
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ITerminalOptimisticConcurrencyViewPresenter>();
    }
}
