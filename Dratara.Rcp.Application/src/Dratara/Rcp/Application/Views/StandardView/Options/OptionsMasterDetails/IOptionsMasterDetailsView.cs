/*
 * Options screen that exposes each settings tab as its own sub-view: application settings, email
 * account and automatic event import. It also exposes CurrentTabDetailsView, the tab that is
 * currently shown.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;

namespace Dratara.Rcp.Application.Views.StandardView.Options.OptionsMasterDetails
{
    /// <summary>The options document: a tab for each group of settings.</summary>
    public interface IOptionsMasterDetailsView : IView, ICommandSource
    {
        IApplicationSettingsDetailsView ApplicationSettingsDetailsView { get; }

        IEmailAccountConfigDetailsView EmailAccountConfigDetailsView { get; }

        IAutoImportEventConfigDetailsView AutoImportEventConfigDetailsView { get; }

        IView CurrentTabDetailsView { get; }
    }
}
