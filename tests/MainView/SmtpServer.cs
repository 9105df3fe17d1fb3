/*
 * Runs a one-connection SMTP responder on a free loopback port. The constructor starts listening
 * and starts a background thread. That thread accepts one client, greets it, records every line it
 * receives in Lines, and answers each command with a fixed reply until QUIT or disconnect. Tests
 * read Port, let the code under test send a message, then inspect Lines. Dispose stops the
 * listener and waits briefly for the thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Dratara.Tests.MainView
{
    /// <summary>A small SMTP server on loopback: answers the dialogue of one message and keeps its lines.</summary>
    public sealed class SmtpServer : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system choose a free port, which Port reads back after Start.
        /// </summary>
        private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly Thread _thread;

        public readonly List<string> Lines = new List<string>();

        public SmtpServer()
        {
            _listener.Start();
            _thread = new Thread(Serve) { IsBackground = true };
            _thread.Start();
        }

        public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;

        private void Serve()
        {
            // Stopping the listener while the accept is pending makes it throw, so the empty catch
            // also ends the thread quietly on Dispose.
            try
            {
                using (var client = _listener.AcceptTcpClient())
                using (var stream = client.GetStream())
                {
                    var reader = new StreamReader(stream);
                    // AutoFlush sends each reply at once so the client is not left waiting, and
                    // SMTP lines end in CRLF.
                    var writer = new StreamWriter(stream) { AutoFlush = true, NewLine = "\r\n" };
                    writer.WriteLine("220 localhost ready");
                    string line;
                    var data = false;
                    while ((line = reader.ReadLine()) != null)
                    {
                        // The test thread may read Lines while this thread adds to it, so readers
                        // should lock it as well.
                        lock (Lines)
                            Lines.Add(line);
                        // Between DATA and the lone dot, every line is only recorded, even one
                        // starting with QUIT.
                        if (data)
                        {
                            if (line == ".")
                            {
                                data = false;
                                writer.WriteLine("250 queued");
                            }
                        }
                        else if (line.StartsWith("DATA"))
                        {
                            data = true;
                            writer.WriteLine("354 go on");
                        }
                        else if (line.StartsWith("QUIT"))
                        {
                            writer.WriteLine("221 bye");
                            return;
                        }
                        else
                            writer.WriteLine("250 ok");
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        public void Dispose()
        {
            _listener.Stop();
            _thread.Join(5000);
        }
    }
}
