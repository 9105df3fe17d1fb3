// Stand-in for the licensing server. It listens on the loopback address at the port given as its
// argument and answers every request line with a refusal, so no licence is ever granted.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace LicensingServer
{
    public static class Program
    {
        public const string Refusal = "REFUSED This licensing server grants no licences.";

        public static void Main(string[] args)
        {
            var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("Listening on " + listener.LocalEndpoint);
            while (true)
            {
                using (var client = listener.AcceptTcpClient())
                {
                    try
                    {
                        client.ReceiveTimeout = 5000;
                        var stream = client.GetStream();
                        var request = new StreamReader(stream).ReadLine();
                        Console.WriteLine("Refused: " + request);
                        new StreamWriter(stream) { AutoFlush = true }.WriteLine(Refusal);
                    }
                    catch (IOException)
                    {
                    }
                }
            }
        }
    }
}
