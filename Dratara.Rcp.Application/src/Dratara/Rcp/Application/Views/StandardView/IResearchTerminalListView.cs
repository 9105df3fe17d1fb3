/*
 * Screen for finding terminals and choosing which ones to keep. It is filled with DataTable
 * lookups for terminal types and communication interface types plus the found terminals. It
 * returns one or several selected rows and sets the grid captions and confirmation button texts
 * through properties.
 */
using System.Collections.Generic;
using System.Data;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Domain.Enumerations;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IResearchTerminalListView : IAssignView
    {
        void FillControls(DataTable terminalTypes, DataTable communicationInterfacesTypes, List<Terminal> terminals);
        void InitColumns();
        /// <summary>
        /// Asks a question using the four buttons whose texts come from the Confirmation*
        /// properties; the ConfirmationResult tells the caller which one was pressed, including the
        /// yes-to-all and no-to-all choices.
        /// </summary>
        ConfirmationResult ShowConfirmationDialog(string title, string message);
        Terminal GetSelectedRow();
        Terminal[] GetSelectedRows();
        /// <summary>Searches the machine's channels for terminals.</summary>
        List<Terminal> FindTerminals();
        string GridColumnTypeCaption { get; set; }
        string GridColumnTerminalTAIDCaption { get; set; }
        string GridColumnLastNameCaption { get; set; }
        string GridColumnTeminalTypeCaption { get; set; }
        string GridColumnCommunicationTypeCaption { get; set; }
        string GridColumnCommunicationIPAddressCaption { get; set; }
        string GridColumnCommunicationIPPortNumberCaption { get; set; }
        string GridColumnCommunicationSerialPortNumberCaption { get; set; }
        string ConfirmationButtonYes { get; set; }
        string ConfirmationButtonYesToAll { get; set; }
        string ConfirmationButtonNo { get; set; }
        string ConfirmationButtonNoToAll { get; set; }
    }
}
