/*
 * Uses the gateway shared by the "gateway" collection. ST012 answers one fiscal code in a single
 * call. ST029 takes two steps: it submits codes to get a request id, then fetches results by that
 * id, and it also returns results stored under a fixed id.
 */
using System;
using Xunit;

namespace GalmeNo.Tests
{
    /// <summary>
    /// INAD jobs against the stand-in: the digital domicile (ST012) and the bulk request (ST029).
    /// </summary>
    [Collection("gateway")]
    public class InadTests
    {
        private readonly GatewayFixture gateway;

        public InadTests(GatewayFixture gateway)
        {
            this.gateway = gateway;
        }

        [Fact]
        public void ST012DaIDomiciliDigitaliDelCodiceFiscale()
        {
            Client client = new Client(gateway.Url, "040007", "INIZIALE");
            RespST012 r = client.ST012("040007", "VRZGXI88C82R639A", "Pratica N. 1");
            Assert.Equal("VRZGXI88C82R639A", r.codiceFiscale);
            // The second entry carries an end of validity and a reason for cessation; only that
            // entry is checked for them.
            Assert.Equal(2, r.indirizziDigitali.Length);
            Assert.Equal("mario.verdi@pec.it", r.indirizziDigitali[0].indirizzoDigitale);
            Assert.Equal("INGEGNERE", r.indirizziDigitali[0].professione);
            Assert.Equal("m.verdi@postecert.it", r.indirizziDigitali[1].indirizzoDigitale);
            Assert.Equal("2022-12-31T23:59:59Z", r.indirizziDigitali[1].dataFineValidita);
            Assert.Equal("CESSAZIONE_VOLONTARIA", r.indirizziDigitali[1].motivazioneCessazione);
        }

        [Fact]
        public void ST029RecuperaIDomiciliDellaRichiestaMassiva()
        {
            Client client = new Client(gateway.Url, "000000", "PASSWORD_PLACEHOLDER");
            string id = client.ST029_Richiesta("000000", new[] { "BNCLRA85M41F205X", "VRZGXI88C82R639A" }, "Pratica N. 1").idRichiesta;
            Assert.False(string.IsNullOrEmpty(id));

            // One second of slack below, in case the extraction time is kept only to whole
            // seconds: 10:00:00.7 stored as 10:00:00 would fall before a bound of 10:00:00.5.
            DateTime prima = DateTime.UtcNow.AddSeconds(-1);
            RespST029 r = client.ST029_RecuperoDati("000000", id);
            // The parsed time is marked UTC, so it compares directly with DateTime.UtcNow.
            DateTime estratta = r.soggetti[0].dataEstrazioneAsDate();
            Assert.Equal(DateTimeKind.Utc, estratta.Kind);
            Assert.InRange(estratta, prima, DateTime.UtcNow);
            Assert.Equal(id, r.idRichiesta);
            // Subjects come back in the order their codes were submitted.
            Assert.Equal(new[] { "BNCLRA85M41F205X", "VRZGXI88C82R639A" }, new[] { r.soggetti[0].codiceFiscale, r.soggetti[1].codiceFiscale });
            Assert.Equal("laura.bianchi@legalmail.it", r.soggetti[0].indirizziDigitali[0].indirizzoDigitale);
            Assert.Equal("AVVOCATO", r.soggetti[0].indirizziDigitali[0].professione);
            Assert.Equal("mario.verdi@pec.it", r.soggetti[1].indirizziDigitali[0].indirizzoDigitale);

            // This id was not created by this test; the gateway already holds it, with three
            // subjects.
            RespST029 memorizzata = client.ST029_RecuperoDati("000000", "3ca94104-d198-4840-800e-efc860b4e3d3");
            Assert.Equal(3, memorizzata.soggetti.Length);
            Assert.Equal("RSSMRA80A01H501U", memorizzata.soggetti[0].codiceFiscale);
            Assert.Equal("rossi.mario@pec.it", memorizzata.soggetti[0].indirizziDigitali[0].indirizzoDigitale);
            Assert.Equal("VRDGPP70C15L219K", memorizzata.soggetti[2].codiceFiscale);
            Assert.Equal("giuseppe.verdi@pec.it", memorizzata.soggetti[2].indirizziDigitali[0].indirizzoDigitale);
        }
    }
}
