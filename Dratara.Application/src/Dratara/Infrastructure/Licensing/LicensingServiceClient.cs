/*
 * Builds the two request kinds, a licence check and a trial order, each starting with a verb and
 * the product code, and sends them through Ask over TCP. Ask never throws: a bad address, a
 * refused connection, or a wait of more than five seconds while connecting or reading all come
 * back as text for the caller to show.
 */
using System;
using System.IO;
using System.Net.Sockets;

namespace Dratara.Infrastructure.Licensing
{
    /// <summary>
    /// Talks to the licensing server at "host:port": one request line out, one answer line back.
    /// </summary>
    public class LicensingServiceClient
    {
        public const string ProductCode = "RCP";

        public string CheckLicense(string address)
        {
            return Ask(address, "CHECK " + ProductCode);
        }

        public string OrderTrialLicense(string address, string customer, string company, string email)
        {
            // Ask turns newlines in any field into spaces, so the request stays on one line.
            return Ask(address, string.Join("\t", "TRIAL " + ProductCode, customer, company, email));
        }

        /// <summary>
        /// The server's answer (without its REFUSED word), or why it could not be reached.
        /// </summary>
        private static string Ask(string address, string request)
        {
            try
            {
                // The last colon splits host from port, so "srv:7000" gives host "srv" and port
                // 7000; with no colon, colon is -1, Substring(0, -1) throws, and the catch returns
                // the reach message.
                var colon = address.LastIndexOf(':');
                using (var client = new TcpClient())
                {
                    if (!client.ConnectAsync(address.Substring(0, colon), int.Parse(address.Substring(colon + 1))).Wait(5000))
                        throw new TimeoutException("No answer in time.");
                    client.ReceiveTimeout = 5000;
                    var stream = client.GetStream();
                    var writer = new StreamWriter(stream) { AutoFlush = true };
                    writer.WriteLine(request.Replace("\n", " "));
                    var reply = new StreamReader(stream).ReadLine() ?? "The licensing server closed the connection.";
                    // An answer of "REFUSED no slots" is returned as "no slots"; 8 is the length
                    // of "REFUSED ".
                    return reply.StartsWith("REFUSED ") ? reply.Substring(8) : reply;
                }
            }
            catch (Exception e)
            {
                return "The licensing server " + address + " cannot be reached: " + (e.GetBaseException().Message);
            }
        }
    }
}
