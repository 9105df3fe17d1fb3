namespace Dratara.Rcp.Domain.Enumerations
{
    /// <summary>How the program reaches a terminal: an IP address and port, or a COM port.</summary>
    public enum CommunicationType : byte
    {
        TcpIp = 0,
        SerialPort = 1
    }
}
