/*
 * Runs a minimal SMTP server on a loopback port chosen by the system, so mail tests can send to it
 * and then read what arrived in Mensagens. The constructor starts the listener and a background
 * thread that serves one connection at a time. Dispose stops the listener, which ends that thread.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Tests
{
    /// <summary>A small SMTP sink on a free local port for the mail tests: it takes the messages sent and keeps their text.</summary>
    internal sealed class CaixaSmtp : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system pick a free port; the real number is only known after Start, so
        /// Porta is read in the constructor.
        /// </summary>
        private readonly TcpListener escuta = new TcpListener(IPAddress.Loopback, 0);
        private readonly Thread linha;
        public int Porta { get; private set; }
        public readonly System.Collections.Concurrent.ConcurrentQueue<string> Mensagens = new System.Collections.Concurrent.ConcurrentQueue<string>();

        public CaixaSmtp()
        {
            escuta.Start();
            Porta = ((IPEndPoint)escuta.LocalEndpoint).Port;
            // Background, so a thread blocked in AcceptTcpClient never keeps the test process
            // alive.
            linha = new Thread(Atende) { IsBackground = true };
            linha.Start();
        }

        private void Atende()
        {
            try
            {
                while (true)
                using (TcpClient cliente = escuta.AcceptTcpClient())
                using (NetworkStream fluxo = cliente.GetStream())
                {
                    var leitor = new StreamReader(fluxo, Encoding.ASCII);
                    var escritor = new StreamWriter(fluxo, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                    escritor.WriteLine("220 localhost");
                    string linhaLida;
                    while ((linhaLida = leitor.ReadLine()) != null)
                    {
                        // Matched case-insensitively; any other command, such as HELO, MAIL or
                        // RCPT, just gets 250.
                        string comando = linhaLida.ToUpperInvariant();
                        if (comando.StartsWith("DATA"))
                        {
                            escritor.WriteLine("354 fim com <CRLF>.<CRLF>");
                            var texto = new StringBuilder();
                            // The body ends at a line holding only a dot or at end of stream, and
                            // either way what was read is queued.
                            while ((linhaLida = leitor.ReadLine()) != null && linhaLida != ".")
                                texto.AppendLine(linhaLida);
                            Mensagens.Enqueue(texto.ToString());
                            escritor.WriteLine("250 ok");
                        }
                        else if (comando.StartsWith("QUIT"))
                        {
                            escritor.WriteLine("221 até");
                            break;
                        }
                        else
                            escritor.WriteLine("250 ok");
                    }
                }
            }
            catch (Exception) { }
        }

        public void Dispose()
        {
            escuta.Stop();
        }
    }
}
