using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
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
        private readonly HttpClient http = new HttpClient();
        private int segni;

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
            gateway.OutputDataReceived += (s, e) =>
            {
                if (e.Data != null)
                    lock (righe)
                    {
                        righe.Add(e.Data);
                        Monitor.PulseAll(righe);
                    }
            };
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
        /// The lines the stand-in printed for the requests that azione makes, one a request, in
        /// order. A mark, a post to a service the stand-in does not know, is waited for before and
        /// after azione: the stand-in prints each line before it replies, so the lines between the
        /// two marks are exactly those of azione's requests.
        /// </summary>
        public List<string> Richieste(Action azione)
        {
            int da = Segna() + 1;
            azione();
            int a = Segna();
            lock (righe)
                return righe.GetRange(da, a - da);
        }

        /// <summary>
        /// Posts the next mark and waits until its line has arrived; hands back that line's index.
        /// The minute is only a guard against a hang.
        /// </summary>
        private int Segna()
        {
            string segno = "SEGNO" + ++segni;
            using (HttpResponseMessage risposta = http.PostAsync(Url + "/" + segno, new StringContent("")).Result)
                Assert.Equal(HttpStatusCode.NotFound, risposta.StatusCode);
            Stopwatch tempo = Stopwatch.StartNew();
            lock (righe)
            {
                for (; ; )
                {
                    int i = righe.IndexOf(segno + " - 404");
                    if (i >= 0)
                        return i;
                    TimeSpan resta = TimeSpan.FromMinutes(1) - tempo.Elapsed;
                    if (resta <= TimeSpan.Zero)
                        throw new TimeoutException("the stand-in's line " + segno + " did not arrive");
                    Monitor.Wait(righe, resta);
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
            http.Dispose();
            gateway.Kill(true);
            gateway.WaitForExit();
        }
    }

    [CollectionDefinition("gateway")]
    public class GatewayCollection : ICollectionFixture<GatewayFixture>
    {
    }
}
