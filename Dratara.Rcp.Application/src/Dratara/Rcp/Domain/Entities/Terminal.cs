/*
 * Terminal settings: name, terminal number, type, and IP or serial communication parameters.
 */
using Dratara.Domain.Core.Entities;

namespace Dratara.Rcp.Domain.Entities
{
    public class Terminal : Entity
    {
        public string Name { get; set; }
        public int TerminalTAID { get; set; }
        public byte TerminalType { get; set; }
        public byte CommunicationType { get; set; }
        public string CommunicationIPAddress { get; set; }
        public int CommunicationIPPortNumber { get; set; }
        public int CommunicationSerialPortNumber { get; set; }
    }
}
