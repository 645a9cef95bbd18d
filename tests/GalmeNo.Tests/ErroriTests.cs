/*
 * Checks, against the gateway shared by the "gateway" collection, which exception type each
 * failing call raises and that its message carries the value behind the failure. Every test builds
 * its own Client from an office code and a credential string. The last two tests reach past the
 * shared gateway: a released port covers connection failures, and the other test covers replies
 * that are not the expected envelope.
 */
using System;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace GalmeNo.Tests
{
    /// <summary>
    /// The paths every job rests on: the gateway's errors reaching the caller as their exception
    /// types with the gateway's message, and the failures of the connection and of the reply.
    /// </summary>
    [Collection("gateway")]
    public class ErroriTests
    {
        private readonly GatewayFixture gateway;

        public ErroriTests(GatewayFixture gateway)
        {
            this.gateway = gateway;
        }

        [Fact]
        public void CredenzialiSbagliateDannoAuthenticationException()
        {
            // A wrong credential for a known code; the message must name that code.
            Client client = new Client(gateway.Url, "040007", "SBAGLIATA");
            AuthenticationException e = Assert.Throws<AuthenticationException>(() => client.ST001("user00001", 21, "040007", "RSSLGU90C24H501L", "Pratica N. 1"));
            Assert.Contains("040007", e.Message);
        }

        [Fact]
        public void ServizioNonConcessoDaPermissionDeniedException()
        {
            Client client = new Client(gateway.Url, "040008", "LIMITATO");
            // This call succeeding shows that login works, so the ST002 failure below concerns
            // that service alone.
            Assert.NotNull(client.ST001("user00001", 21, "040007", "RSSLGU90C24H501L", "Pratica N. 1"));
            PermissionDeniedException e = Assert.Throws<PermissionDeniedException>(() => client.ST002("user00001", 21, "040007", "RSSLGU90C24H501L", "Pratica N. 1"));
            Assert.Contains("ST002", e.Message);
        }

        [Fact]
        public void RestrizioneMancanteDaRequestException()
        {
            Client client = new Client(gateway.Url, "040007", "INIZIALE");
            // Whitespace counts as missing: a blank last argument fails just like the empty
            // arguments in the next calls.
            Assert.Throws<RequestException>(() => client.ST001("user00001", 21, "040007", "RSSLGU90C24H501L", " "));
            Assert.Throws<RequestException>(() => client.ST001("", 21, "040007", "RSSLGU90C24H501L", "Pratica N. 1"));
            Assert.Throws<RequestException>(() => client.ST014_CodiceFiscale("017029", "RSWGHZ06Y29J294M", "2020-12-31", "A1.01", "ABCD-1234-ZQ2", "Da Erogare", "Ordinario", "user00001", ""));
            Assert.Throws<RequestException>(() => client.ST012("040007", "", "Pratica N. 1"));
        }

        [Fact]
        public void ChiaveAssenteDaLEccezioneDelRegistroCheLaNomina()
        {
            Client client = new Client(gateway.Url, "040099", "COMPLETO");
            // No registry knows this code; each service must report it through its own registry's
            // exception, echoing the key.
            const string cf = "ZZZZZZ99Z99Z999Z";
            Assert.Contains(cf, Assert.Throws<ANPRException>(() => client.ST001("user00001", 21, "040007", cf, "Pratica N. 1")).Message);
            Assert.Contains(cf, Assert.Throws<INADException>(() => client.ST012("040007", cf, "Pratica N. 1")).Message);
            Assert.Contains(cf, Assert.Throws<INPSException>(() => client.ST017_CodiceFiscale("040007", cf, "2023", "user00001", "21")).Message);
            Assert.Contains(cf, Assert.Throws<MITException>(() => client.ST021_CodiceFiscale("040007", cf)).Message);
            Assert.Contains(cf, Assert.Throws<UCException>(() => client.ST026_CodiceFiscale("040007", cf)).Message);
            // ST027 is keyed by its second argument, not a fiscal code, so that value is the one
            // echoed.
            Assert.Contains("999999", Assert.Throws<ADEException>(() => client.ST027("040007", "999999", "1", "2", "3", "GPS", "user00001")).Message);
            Assert.Contains(cf, Assert.Throws<ANISTException>(() => client.ST032("000000", cf, "")).Message);
        }

        [Fact]
        public void RecuperoDiUnaRichiestaAnnullataOIgnotaDaLErroreDelRegistro()
        {
            Client client = new Client(gateway.Url, "000000", "PASSWORD_PLACEHOLDER");
            string id = client.ST034_Richiesta("000000", "test-client", new[] { "PRXYWT19T51K152J" }).idRichiesta;
            // After cancelling, the id no longer yields data, and the error must name it.
            client.ST034_AnnullaRichiesta("000000", id);
            Assert.Contains(id, Assert.Throws<ANISTException>(() => client.ST034_RecuperoDati("000000", id)).Message);
            Assert.Contains("ignota", Assert.Throws<INADException>(() => client.ST029_RecuperoDati("000000", "ignota")).Message);
        }

        [Fact]
        public void NessunoInAscoltoDaConnectionException()
        {
            // PortaLibera frees the port it found, so nothing listens there and the call must end
            // in ConnectionException.
            Client client = new Client("http://127.0.0.1:" + GatewayFixture.PortaLibera(), "040007", "INIZIALE");
            Assert.Throws<ConnectionException>(() => client.ST021_CodiceFiscale("040007", "RSWGHZ06Y29J294M"));
        }

        [Fact]
        public async Task UnaRispostaCheNonELaBustaDaServerException()
        {
            // This is the live gateway with an extra path, so its reply is not the one the client
            // expects.
            Client sbagliato = new Client(gateway.Url + "/altro", "040007", "INIZIALE");
            Assert.Throws<ServerException>(() => sbagliato.ST021_CodiceFiscale("040007", "RSWGHZ06Y29J294M"));

            string url = "http://127.0.0.1:" + GatewayFixture.PortaLibera() + "/";
            // A one-shot server answers with the default status 200 and an HTML body, so the
            // status is successful but the body is still no envelope.
            using (HttpListener server = new HttpListener())
            {
                server.Prefixes.Add(url);
                server.Start();
                // GetContext blocks until a request arrives, so it runs on its own task while this
                // thread makes the call.
                Task risposta = Task.Run(() =>
                {
                    HttpListenerContext c = server.GetContext();
                    byte[] corpo = Encoding.UTF8.GetBytes("<html>non una busta</html>");
                    c.Response.OutputStream.Write(corpo, 0, corpo.Length);
                    c.Response.Close();
                });
                Client client = new Client(url, "040007", "INIZIALE");
                Assert.Throws<ServerException>(() => client.ST021_CodiceFiscale("040007", "RSWGHZ06Y29J294M"));
                // Awaiting the task surfaces any error raised while serving, before the using
                // block stops the listener.
                await risposta;
            }
        }
    }
}
