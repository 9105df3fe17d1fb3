using System.Net.Sockets;

namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.Terminal.CommonControls
{
    /// <summary>
    /// A controller's connection back to the IP address search and the buffer its reply is read into.
    /// </summary>
    public class ClientContext
    {
        public TcpClient Client;
        public NetworkStream Stream;
        public byte[] Buffer = new byte[256];
    }
}
