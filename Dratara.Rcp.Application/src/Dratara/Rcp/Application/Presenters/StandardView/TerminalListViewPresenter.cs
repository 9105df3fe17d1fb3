/*
 * Terminal list with extra commands. Add goes through the type selector, which itself opens the
 * add screen for the chosen type. Edit picks its screen from the selected terminal's type. The
 * remaining commands open the channel test, event recovery and terminal search dialogs.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Rcp.Application.Presenters.StandardView.Common;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Domain.Enumerations;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    /// <summary>Add asks for the terminal type first; Edit opens the screen of the terminal's type.</summary>
    public class TerminalListViewPresenter : ListViewPresenter<Terminal, ITerminalListView>, ITerminalListViewPresenter, ITerminalListViewEvents
    {
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new TerminalListViewPresenter(services, viewUID);

        protected TerminalListViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID, TerminalRules.Source(services))
        {
        }

        protected override string DeleteQueryText => "Delete the selected terminal?";

        private T Create<T>() => Services.GetService<IViewPresenterManager>().CreatePresenterInstance<T>();

        public override void FillView() => View.FillControls(Items, TerminalRules.TerminalTypes(), TerminalRules.CommunicationTypes());

        protected override IAddViewPresenter CreateAddViewPresenter() => Create<ITeminalTypeSelectorViewPresenter>();

        protected override IEditViewPresenter CreateEditViewPresenter()
        {
            // Same mapping as the type selector: RCPPoint and PR602LCD have their own edit
            // screens, and any other type uses the generic one.
            switch ((TerminalType)SelectedEntity.TerminalType)
            {
                case TerminalType.RCPPoint:
                    return Create<IRCPPointTerminalEditViewPresenter>();
                case TerminalType.PR602LCD:
                    return Create<IPR602LCDTerminalEditViewPresenter>();
                default:
                    return Create<ITerminalEditViewPresenter>();
            }
        }

        public void OnCommunicationChannelCommand()
        {
            // Only with a selection, since the channel dialog reads the terminal when it fills.
            if (SelectedEntity != null)
                Create<ITerminalCommunicationChannelViewPresenter>().ShowDialog(null, SelectedEntity);
        }

        /// <summary>
        /// Opens even with nothing selected, and then passes a null ID.
        /// </summary>
        public void OnRecoveryEventsCommand() => Create<IRecoveryEventsViewPresenter>().ShowDialog(null, SelectedEntity?.ID);

        /// <summary>
        /// The search dialog saves through its own data source, so the list reloads from the data
        /// source, and only after the dialog reported Success.
        /// </summary>
        public void OnResearchTerminalsCommand()
        {
            var added = false;
            Create<IResearchTerminalListViewPresenter>().ShowDialog(r => added = r is AddViewDialogResult result && result == AddViewDialogResult.Success);
            if (added)
                UpdateViewFromDatasource();
        }
    }
}
