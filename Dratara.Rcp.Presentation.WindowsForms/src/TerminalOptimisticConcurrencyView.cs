/*
 * Shows one terminal three times for an optimistic-concurrency conflict: as first loaded, as
 * edited and as now stored, in that row order. FillControls hands the three to the base class,
 * tags each with its ConcurrencyState and binds them. It sets ControlsAreFiled only after all of
 * that is done.
 */
using System.Collections.Generic;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public class TerminalOptimisticConcurrencyView : OptimisticConcurrencyView, ITerminalOptimisticConcurrencyView
    {
        public TerminalOptimisticConcurrencyView()
        {
            InitializeComponent();
        }

        protected override void InitGridColumns()
        {
            // Unlike the terminal list, this grid shows no type or communication-type columns.
            AddColumnToGrid(GridControlHelper.CreateColumn("TerminalTAID", 1).Caption("Number").Width(80));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("CommunicationIPAddress", 3).Caption("IP address").Width(120));
            AddColumnToGrid(GridControlHelper.CreateColumn("CommunicationIPPortNumber", 4).Caption("Port").Width(60));
            AddColumnToGrid(GridControlHelper.CreateColumn("CommunicationSerialPortNumber", 5).Caption("COM port").Width(60));
        }

        public void FillControls(Terminal original, Terminal current, Terminal stored)
        {
            Orginal = original;
            Current = current;
            Stored = stored;
            // The passed entities are changed here, and none of them may be null because each is
            // dereferenced.
            original.ConcurrencyState = (byte)OptimisticConcurrencyState.Orginal;
            current.ConcurrencyState = (byte)OptimisticConcurrencyState.Current;
            stored.ConcurrencyState = (byte)OptimisticConcurrencyState.Stored;
            DataSource = new List<Terminal> { original, current, stored };
            ControlsAreFiled = true;
        }

        private void InitializeComponent()
        {
            this.Name = "TerminalOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(700, 220);
        }
    }
}
