/*
 * A grid of terminals backed by a private BindingList; the type and communication columns show
 * names through two lookup editors that map ID to Name. FillControls replaces the list with a copy
 * of the caller's list, so the row methods change only that copy, and each of them acts on the
 * focused row. Three toolbar buttons forward their clicks to the events handler when it implements
 * ITerminalListViewEvents.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public class TerminalListView : ListView, ITerminalListView
    {
        private BindingList<Terminal> _terminals = new BindingList<Terminal>();
        private RepositoryItemLookUpEdit _terminalTypesRepositoryItem;
        private RepositoryItemLookUpEdit _communicationTypesRepositoryItem;
        private BarButtonItem btnCommunicationChannel;
        private BarButtonItem btnResearchTerminals;
        private BarButtonItem btnRecoveryEvents;

        public TerminalListView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This is null when the handler does not implement the terminal interface, and the
        /// buttons' ?. calls then do nothing.
        /// </summary>
        private ITerminalListViewEvents TerminalEvents => EventsHandler as ITerminalListViewEvents;

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("TerminalTAID", 1).Caption("Number").Width(80));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption("Name").Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("TerminalType", 3).Caption("Type").RepositoryItem(_terminalTypesRepositoryItem).Width(120));
            AddColumnToGrid(GridControlHelper.CreateColumn("CommunicationType", 4).Caption("Communication").RepositoryItem(_communicationTypesRepositoryItem).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("CommunicationIPAddress", 5).Caption("IP address").Width(120));
            AddColumnToGrid(GridControlHelper.CreateColumn("CommunicationIPPortNumber", 6).Caption("Port").Width(60));
            AddColumnToGrid(GridControlHelper.CreateColumn("CommunicationSerialPortNumber", 7).Caption("COM port").Width(60));
        }

        public void FillControls(List<Terminal> terminals, DataTable terminalTypes, DataTable communicationTypes)
        {
            // The two tables supply the names that the lookup columns show for each ID, so each
            // table needs ID and Name columns.
            _terminalTypesRepositoryItem.DataSource = terminalTypes;
            _communicationTypesRepositoryItem.DataSource = communicationTypes;
            // ToList makes a copy, so rows added or removed later leave the caller's list
            // unchanged.
            _terminals = new BindingList<Terminal>(terminals.ToList());
            DataSource = _terminals;
        }

        public override object GetSelectedRowId() => (FocusedRow as Terminal)?.ID;

        public override void UpdateSelectedRow(object data)
        {
            // IndexOf returns -1 when no terminal is focused, and in that case nothing is
            // replaced.
            var index = _terminals.IndexOf(FocusedRow as Terminal);
            if (index >= 0)
                _terminals[index] = (Terminal)data;
        }

        public override void AddRowAndSelectIt(object data)
        {
            // The new terminal goes to the end of the list, and MoveLast then moves the focus
            // there.
            _terminals.Add((Terminal)data);
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            _terminals.Remove(FocusedRow as Terminal);
            // Remove does nothing if no terminal is focused, but the selection-changed notice is
            // raised either way.
            OnSelectedRowChanged();
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            if (FocusedRow is Terminal selected)
                selected.State = Dratara.Domain.Core.EntityState.Deleted;
            // The entity is only flagged Deleted, not removed. ResetBindings then refreshes every
            // row from the list.
            _terminals.ResetBindings();
        }

        private void InitializeComponent()
        {
            this._terminalTypesRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID").ShowHeader(false).AddColumn("Name");
            this._communicationTypesRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID").ShowHeader(false).AddColumn("Name");
            this.btnCommunicationChannel = this.ListControlToolbar.AddBarButton("btnCommunicationChannel", "Communication channel", -1, null, true, BarItemLinkAlignment.Default);
            this.btnCommunicationChannel.ItemClick += (s, e) => TerminalEvents?.OnCommunicationChannelCommand();
            this.btnResearchTerminals = this.ListControlToolbar.AddBarButton("btnResearchTerminals", "Research terminals", -1, null, false, BarItemLinkAlignment.Default);
            this.btnResearchTerminals.ItemClick += (s, e) => TerminalEvents?.OnResearchTerminalsCommand();
            this.btnRecoveryEvents = this.ListControlToolbar.AddBarButton("btnRecoveryEvents", "Recovery of events", -1, null, false, BarItemLinkAlignment.Default);
            this.btnRecoveryEvents.ItemClick += (s, e) => TerminalEvents?.OnRecoveryEventsCommand();
            this.Name = "TerminalListView";
            this.Size = new System.Drawing.Size(800, 300);
        }
    }
}
