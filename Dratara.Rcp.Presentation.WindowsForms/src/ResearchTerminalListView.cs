/*
 * Shows Terminal records in a DevExpress grid and lets the user pick from them. FillControls
 * stores the terminal-type and communication-type tables and binds the terminal list. InitColumns
 * then builds the columns and hands the stored tables to the lookup editors, so call FillControls
 * first. The selection methods read the focused row or the selected row handles and cast them to
 * Terminal. FindTerminals creates new unsaved Terminal objects from the serial ports it finds and
 * from an IP address search.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Domain.Enumerations;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using System.Windows.Forms;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Commands;


namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Výběr log.zařízení, nenávazuje se na jiné součásti 
    /// </summary>
    public partial class ResearchTerminalListView : AssignView, IResearchTerminalListView
    {
        #region Variables

        /// <summary>
        /// Wraps the list passed to FillControls and serves as the grid's data source. It is null
        /// until FillControls runs, so ShowSelectedRowInfoDeletedByAnotherUser needs FillControls
        /// to have run first.
        /// </summary>
        private BindingList<Terminal> _terminals;

        /// <summary>
        /// Rebuilt on every InitGridColumns call. They turn the byte values stored in TerminalType
        /// and CommunicationType into the matching Name text.
        /// </summary>
        private RepositoryItemLookUpEdit _teminalTypesRepositoryItem;
        private RepositoryItemLookUpEdit _communicationTypesRepositoryItem;
        /// <summary>
        /// Lookup tables for the two lookup editors, which are built over their Name and ID
        /// columns. They are only stored here and are read when the columns are built.
        /// </summary>
        private DataTable _teminalTypes;
        private DataTable _communicationInterfacesTypes;
        
        #endregion

        #region Construction
        public ResearchTerminalListView()
        {
            this.InitializeComponent();
        }
        
        #endregion

        #region Protected methods

        /// <summary>
        /// Adds eight columns in a fixed order, indexed 1 to 8. Captions come from the caption
        /// properties at call time, so set those properties before this runs. The last column is
        /// bound to the field name "undefined" and has no caption.
        /// </summary>
        protected override void InitGridColumns()
        {
            base.EnableMultiSelect(false);

            this.AddColumnToGrid(GridControlHelper.CreateColumn("TerminalTAID", 1).Caption(this.GridColumnTerminalTAIDCaption).Width(150));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(this.GridColumnLastNameCaption).Width(300));


            // DataSource takes the table held in the field at this moment. Assigning a new table
            // to _teminalTypes later has no effect on this editor until InitColumns runs again.
            this._teminalTypesRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID").ShowHeader(false).AddColumn("Name");
            this._teminalTypesRepositoryItem.DataSource = _teminalTypes;
            this.AddColumnToGrid(GridControlHelper.CreateColumn("TerminalType", 3).Caption(this.GridColumnTeminalTypeCaption).RepositoryItem(_teminalTypesRepositoryItem).Width(300));


            this._communicationTypesRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID").ShowHeader(false).AddColumn("Name");
            this._communicationTypesRepositoryItem.DataSource = _communicationInterfacesTypes;
            this.AddColumnToGrid(GridControlHelper.CreateColumn("CommunicationType", 4).Caption(this.GridColumnCommunicationTypeCaption).Width(250).RepositoryItem(_communicationTypesRepositoryItem));


            this.AddColumnToGrid(GridControlHelper.CreateColumn("CommunicationIPAddress", 5).Caption(this.GridColumnCommunicationIPAddressCaption).Width(150));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("CommunicationIPPortNumber", 6).Caption(this.GridColumnCommunicationIPPortNumberCaption).Width(150));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("CommunicationSerialPortNumber", 7).Caption(this.GridColumnCommunicationSerialPortNumberCaption).Width(150));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("undefined", 8).Width(200).ShowCaption(false));


        }

        #endregion

        #region IDialog Members

        /// <summary>
        /// For the OK command, the button is enabled according to IsEnabled and is visible unless
        /// the state is Hidden. Command code 1 is ignored and never reaches the base class. Every
        /// other command is passed to the base class.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case CommandCode.CommandOK:
                    this.btnOK.Enabled = IsEnabled(commandState);
                    this.btnOK.Visible = commandState != CommandState.Hidden;
                    break;
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #endregion

        #region ISelectEmployeesView Members

        /// <summary>
        /// The getter casts the base handler and throws InvalidCastException if that handler does
        /// not implement IGroupAssignEmployeeViewEvents.
        /// </summary>
        public new IGroupAssignEmployeeViewEvents EventsHandler { get => (IGroupAssignEmployeeViewEvents)base.EventsHandler; set => base.EventsHandler = (IAssignViewEvents)value; }

        /// <summary>
        /// The BindingList wraps the caller's list instead of copying it, so rows added or removed
        /// through the grid also change that list.
        /// </summary>
        public void FillControls(DataTable terminalTypes, DataTable communicationInterfacesTypes, List<Terminal> terminals)
        {
            this._teminalTypes = terminalTypes;
            this._communicationInterfacesTypes = communicationInterfacesTypes;

            this._terminals = new BindingList<Terminal>(terminals);
            base.DataSource = this._terminals;

            this.ButtonSelectAllVisible = false;
            this.ButtonDeselectAllVisible = false;
        }

        /// <summary>
        /// ClearControls runs before the columns are rebuilt, so this can be called again after
        /// FillControls supplies new lookup tables.
        /// </summary>
        public void InitColumns()
        {
            this.ClearControls();
            this.InitGridColumns();
        }

        /// <summary>
        /// Show confirmation dialog
        /// </summary>
        /// <param name="title">Title</param>
        /// <param name="message">Message</param>
        /// <returns>Confirmation result</returns>
        public ConfirmationResult ShowConfirmationDialog(string title, string message)
        {
            // The four confirmation caption properties become the button texts, in the order Yes,
            // Yes to all, No, No to all.
            return ConfirmationMessageBox.Show(title, message, this.ConfirmationButtonYes, this.ConfirmationButtonYesToAll, this.ConfirmationButtonNo, this.ConfirmationButtonNoToAll);
        }

        /// <summary>
        /// Returns selected rows ids
        /// </summary>
        /// <returns>Row ids</returns>
        public override object GetSelectedRowId()
        {
            // Returns null when no row is focused or when the focused row is not a Terminal.
            if (this.FocusedRow is Terminal selected)
            {
                return selected.ID;
            }

            return null;
        }

        public Terminal GetSelectedRow()
        {
            if (this.FocusedRow is Terminal selected)
            {
                return selected;
            }

            return null;
        }


        /// <summary>
        /// Returns selected rows ids
        /// </summary>
        /// <returns>Row ids</returns>
        public override object[] GetSelectedRowIds()
        {
            // The as-cast gives null for a row that is not a Terminal, and reading ID from that
            // null then throws NullReferenceException.
            int[] selectedRows = this.GetSelectedRowsHandles();
            return selectedRows.Select(rowHandle => this.GetRow(rowHandle) as Terminal).Select(ar => ar.ID).Cast<object>().ToArray();
        }

        public Terminal[] GetSelectedRows()
        {
            int[] selectedRows = this.GetSelectedRowsHandles();
            // Unlike GetSelectedRowIds, this keeps null entries for rows that are not Terminals.
            // The result has one element for each selected handle.
            return selectedRows.Select(rowHandle => this.GetRow(rowHandle) as Terminal).Select(ar => ar).ToArray();
        }

        /// <summary>
        /// Update selected row
        /// </summary>
        /// <param name="data">New row data</param>
        public override void UpdateSelectedRow(object data)
        {
            // Only the argument's type is checked. Data that is not a Terminal throws
            // ArgumentException.
            if (!(data is Terminal))
                throw new ArgumentException("Invalid param type", nameof(data));
        }

        /// <summary>
        /// Show that selected row was deleted by another user
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            // Marks only the focused terminal as Deleted. ResetBindings then refreshes the whole
            // list so the grid redraws the changed state. ResetBindings runs even when no row is
            // focused.
            if (this.FocusedRow is Terminal selected)
                selected.State = Dratara.Domain.Core.EntityState.Deleted;
            this._terminals.ResetBindings();
        }

        #endregion

        #region IResearchTerminalList Members
        public void OnTestCommand()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The UT-2 converters the COM port picker finds, as PR602LCD terminals, and the controllers
        /// answering the IP address picker's search, as RCP Point terminals.
        /// </summary>
        public List<Terminal> FindTerminals()
        {
            // Each port found becomes a PR602LCD serial terminal named after its device. The port
            // number comes from removing "COM" from the name and parsing the rest: "COM3" gives 3,
            // and text that does not parse, such as "COMx", gives 0.
            var found = COMPortListPopupContainerCtrl.SerialPortNames().Select(p => new Terminal { Name = p.DeviceName, TerminalType = (byte)TerminalType.PR602LCD, CommunicationType = (byte)CommunicationType.SerialPort, CommunicationSerialPortNumber = Int32.TryParse(p.COMPort.Replace("COM", ""), out var port) ? port : 0 }).ToList();
            // The search control is disposed once its results are read. FillSource runs and open
            // connections are closed before HostAddresses is read. Each address becomes an
            // RCPPoint TCP/IP terminal whose name is the address, added after all serial
            // terminals.
            using (var search = new IPAddressListPopupContainerCtrl())
            {
                search.FillSource();
                search.CloseAllOpenedConnections();
                found.AddRange(search.HostAddresses.Select(a => new Terminal { Name = a, TerminalType = (byte)TerminalType.RCPPoint, CommunicationType = (byte)CommunicationType.TcpIp, CommunicationIPAddress = a }));
            }
            return found;
        }
        /// <summary>
        /// Column captions read by InitGridColumns. GridColumnLastNameCaption is used as the header
        /// of the Name column.
        /// </summary>
        public string GridColumnTypeCaption { get; set; }
        public string GridColumnTerminalTAIDCaption { get; set; }
        public string GridColumnLastNameCaption { get; set; }
        public string GridColumnTeminalTypeCaption { get; set; }
        public string GridColumnCommunicationTypeCaption { get; set; }
        public string GridColumnCommunicationIPAddressCaption { get; set; }
        public string GridColumnCommunicationIPPortNumberCaption { get; set; }
        public string GridColumnCommunicationSerialPortNumberCaption { get; set; }

        /// <summary>
        /// Button texts that ShowConfirmationDialog passes to the confirmation message box.
        /// </summary>
        public string ConfirmationButtonYes { get; set; }
        public string ConfirmationButtonYesToAll { get; set; }
        public string ConfirmationButtonNo { get; set; }
        public string ConfirmationButtonNoToAll { get; set; }
        #endregion
    }
}
