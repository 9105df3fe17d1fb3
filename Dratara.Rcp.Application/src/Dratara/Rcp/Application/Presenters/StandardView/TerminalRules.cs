/*
 * Shared helpers for the terminal screens. Source builds a new terminal data source over the
 * Database service on every call. TerminalTypes and CommunicationTypes build lookup tables whose
 * IDs are row positions, and TypeName and the type selector's cast both rely on that. Channel
 * gives the connection text that is shown and tested, and Validate collects every error on a
 * terminal.
 */
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Domain.Enumerations;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    /// <summary>What the terminal screens share: the table, the type and channel names, the checks.</summary>
    public static class TerminalRules
    {
        public static IEntityDataSource<Terminal> Source(IServiceProvider services) =>
            new EntityDataSource<Terminal>(new DataService<Terminal>(services.GetService<Database>()));

        /// <summary>ID and Name of each TerminalType, in its order.</summary>
        public static DataTable TerminalTypes() => Table("Generic terminal", "RCP Point", "PR602LCD");

        /// <summary>ID and Name of each CommunicationType, in its order.</summary>
        public static DataTable CommunicationTypes() => Table("TCP/IP", "Serial port");

        private static DataTable Table(params string[] names)
        {
            var table = new DataTable();
            // ID is the row position as a byte, so in TerminalTypes ID 1 is RCP Point and ID 2 is
            // PR602LCD.
            table.Columns.Add("ID", typeof(byte));
            table.Columns.Add("Name", typeof(string));
            for (var i = 0; i < names.Length; i++)
                table.Rows.Add((byte)i, names[i]);
            return table;
        }

        public static string TypeName(Terminal terminal) => (string)TerminalTypes().Rows[terminal.TerminalType]["Name"];

        /// <summary>
        /// Serial port number 3 gives COM3. Any other communication type gives address:port.
        /// </summary>
        public static string Channel(Terminal terminal) => terminal.CommunicationType == (byte)CommunicationType.SerialPort
            ? "COM" + terminal.CommunicationSerialPortNumber
            : terminal.CommunicationIPAddress + ":" + terminal.CommunicationIPPortNumber;

        /// <summary>
        /// Adds every error found instead of stopping at the first. For a serial terminal it
        /// returns before the IP checks, so its address and port fields are not checked.
        /// </summary>
        public static ValidationResult Validate(Terminal terminal, IEntityDataSource<Terminal> source)
        {
            var result = new ValidationResult();
            if (string.IsNullOrWhiteSpace(terminal.Name))
                result.AddError("Name", "Enter the terminal name.");
            // The duplicate check runs only for a number above 0 and ignores the terminal's own
            // ID, so an edited terminal may keep its own number.
            if (terminal.TerminalTAID <= 0)
                result.AddError("TerminalTAID", "Enter a terminal number greater than 0.");
            else if (source.GetAll().Any(t => t.TerminalTAID == terminal.TerminalTAID && t.ID != terminal.ID))
                result.AddError("TerminalTAID", "A terminal with this number already exists.");
            if (terminal.CommunicationType == (byte)CommunicationType.SerialPort)
            {
                if (terminal.CommunicationSerialPortNumber <= 0)
                    result.AddError("CommunicationSerialPortNumber", "Choose a COM port.");
                return result;
            }
            // Null is checked as an empty string, which splits into one part and fails.
            var ip = terminal.CommunicationIPAddress ?? "";
            // The four-part count is needed because IPAddress.TryParse also accepts shorter forms
            // such as 10.1 or a bare integer. The family check rejects IPv6 addresses.
            if (ip.Split('.').Length != 4 || !IPAddress.TryParse(ip, out var address) || address.AddressFamily != AddressFamily.InterNetwork)
                result.AddError("CommunicationIPAddress", "Enter the IP address as four numbers from 0 to 255, e.g. 192.168.1.20.");
            if (terminal.CommunicationIPPortNumber < 1 || terminal.CommunicationIPPortNumber > 65535)
                result.AddError("CommunicationIPPortNumber", "Enter a port number from 1 to 65535.");
            return result;
        }
    }
}
