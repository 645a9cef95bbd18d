using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace GalmeNo.Tests
{
    /// <summary>
    /// Starts the gateway stand-in (stubs/Gateway, built with the tests) with its registro.json on
    /// a free loopback port, keeps the lines it prints, and stops it at the end.
    /// </summary>
    public class GatewayFixture : IDisposable
    {
        private readonly Process gateway;
        private readonly List<string> righe = new List<string>();

        public string Url { get; }

        public GatewayFixture()
        {
            Url = "http://127.0.0.1:" + PortaLibera();
            DirectoryInfo uscita = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
            string configurazione = uscita.Parent.Name;
            DirectoryInfo radice = uscita;
            while (!File.Exists(Path.Combine(radice.FullName, "GalmeNo.sln")))
                radice = radice.Parent;
            string dll = Path.Combine(radice.FullName, "stubs", "Gateway", "bin", configurazione, uscita.Name, "Gateway.dll");

            ProcessStartInfo avvio = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true, UseShellExecute = false };
            avvio.ArgumentList.Add(dll);
            avvio.ArgumentList.Add("--urls");
            avvio.ArgumentList.Add(Url);
            gateway = Process.Start(avvio);
            gateway.OutputDataReceived += (s, e) => { if (e.Data != null) lock (righe) righe.Add(e.Data); };
            gateway.BeginOutputReadLine();

            Uri uri = new Uri(Url);
            for (int i = 0; ; i++)
            {
                try
                {
                    using (TcpClient prova = new TcpClient(uri.Host, uri.Port))
                        break;
                }
                catch (SocketException) when (i < 300 && !gateway.HasExited)
                {
                    Thread.Sleep(100);
                }
            }
        }

        /// <summary>
        /// The lines the stand-in printed so far, one a request, once there are at least almeno
        /// of them (or five seconds have passed).
        /// </summary>
        public List<string> Righe(int almeno = 0)
        {
            for (int i = 0; ; i++)
            {
                lock (righe)
                    if (righe.Count >= almeno || i == 50)
                        return new List<string>(righe);
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// How many lines the stand-in has printed, once its output has been still for 300 ms, so
        /// that the lines of requests already answered are all counted.
        /// </summary>
        public int Conta()
        {
            for (int n = -1; ; Thread.Sleep(300))
            {
                lock (righe)
                {
                    if (righe.Count == n)
                        return n;
                    n = righe.Count;
                }
            }
        }

        public static int PortaLibera()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int porta = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return porta;
        }

        public void Dispose()
        {
            gateway.Kill(true);
            gateway.WaitForExit();
        }
    }

    [CollectionDefinition("gateway")]
    public class GatewayCollection : ICollectionFixture<GatewayFixture>
    {
    }
}
