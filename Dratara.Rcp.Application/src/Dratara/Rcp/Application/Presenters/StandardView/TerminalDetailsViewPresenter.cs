/*
 * Shows the selected terminal with its type name and its channel text, both taken from
 * TerminalRules.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public class TerminalDetailsViewPresenter : DetailsViewPresenter<Terminal, ITerminalDetailsView>, ITerminalDetailsViewPresenter
    {
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new TerminalDetailsViewPresenter(services, viewUID);

        protected TerminalDetailsViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        /// <summary>
        /// TypeName takes the row at index TerminalType, so the stored value must be a row of
        /// TerminalTypes (0 to 2).
        /// </summary>
        public override void FillView() => View.FillControls(Entity, TerminalRules.TypeName(Entity), TerminalRules.Channel(Entity));
    }
}
