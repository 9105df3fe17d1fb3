/*
 * Fills a dialog with the terminals returned by the view's search and, on confirmation, stores the
 * selected rows as new terminals. The search runs in FillView, and its results are kept in _found,
 * which is what the grid shows. Save writes through a fresh terminal data source rather than
 * through any list held by the caller, so callers must reload to see the new rows.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    /// <summary>
    /// Lists the terminals the view's search finds on the machine's channels (none while no device
    /// is attached or answers); OK adds the chosen ones.
    /// </summary>
    public class ResearchTerminalListViewPresenter : DialogViewPresenter<IResearchTerminalListView>, IResearchTerminalListViewPresenter
    {
        private readonly List<Terminal> _found = new List<Terminal>();

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new ResearchTerminalListViewPresenter(services, viewUID);

        protected ResearchTerminalListViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        /// <summary>
        /// Reported to the dialog callback on OK and on Cancel. TerminalListViewPresenter reloads
        /// its list only when it receives Success.
        /// </summary>
        protected override object SuccessResult => AddViewDialogResult.Success;

        protected override object CanceledResult => AddViewDialogResult.Canceled;

        public void ShowDialog(DialogResultCallback resultCallback) => OpenDialog(resultCallback);

        public override void LocalizeView()
        {
            base.LocalizeView();
            View.Caption = "Research terminals";
            View.GridColumnTerminalTAIDCaption = "Number";
            View.GridColumnLastNameCaption = "Name";
            View.GridColumnTeminalTypeCaption = "Type";
            View.GridColumnCommunicationTypeCaption = "Communication";
            View.GridColumnCommunicationIPAddressCaption = "IP address";
            View.GridColumnCommunicationIPPortNumberCaption = "Port";
            View.GridColumnCommunicationSerialPortNumberCaption = "COM port";
        }

        public override void FillView()
        {
            _found.AddRange(View.FindTerminals());
            // The type and communication tables let the grid show names in place of the byte codes
            // of each found terminal.
            View.FillControls(TerminalRules.TerminalTypes(), TerminalRules.CommunicationTypes(), _found);
            View.InitColumns();
        }

        public override DialogSaveResult Save()
        {
            var source = TerminalRules.Source(Services);
            // Null rows are skipped, and each terminal is added exactly as the search returned it.
            foreach (var terminal in View.GetSelectedRows().Where(t => t != null))
                source.Add(terminal);
            // Returns Saved whatever was selected, including when nothing was.
            return DialogSaveResult.Saved;
        }
    }
}
