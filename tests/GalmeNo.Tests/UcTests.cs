/*
 * Looks up companies from the gateway shared by the "gateway" collection, logged in as office
 * 040007. ST025 searches and returns an array of matches, and each test expects exactly one. ST026
 * returns one record with nested person and activity lists.
 */
using Xunit;

namespace GalmeNo.Tests
{
    /// <summary>
    /// UC jobs against the stand-in: the company search (ST025) and the company record (ST026).
    /// </summary>
    [Collection("gateway")]
    public class UcTests
    {
        private readonly GatewayFixture gateway;

        public UcTests(GatewayFixture gateway)
        {
            this.gateway = gateway;
        }

        [Fact]
        public void ST025TrovaLImpresaPerCodiceFiscaleDenominazioneENumeroRea()
        {
            Client client = new Client(gateway.Url, "040007", "INIZIALE");

            GalmeNo.UC.Impresa perCf = Assert.Single(client.ST025_CodiceFiscale("040007", "01234560407").imprese);
            Assert.Equal("ROSSI COSTRUZIONI S.R.L.", perCf.Denominazione);
            Assert.Equal("123456", perCf.NumeroREA);
            Assert.Equal("rossicostruzioni@pec.it", perCf.PEC);

            // A name search also takes a province code; it finds the same company that the REA
            // search below reaches.
            GalmeNo.UC.Impresa perDenominazione = Assert.Single(client.ST025_Denominazione("040007", "BIANCHI ALIMENTARI", "FC").imprese);
            Assert.Equal("02345670408", perDenominazione.CodiceFiscale);
            Assert.Equal("SN", perDenominazione.NaturaGiuridicaCodice);
            Assert.Equal("FORLI'", perDenominazione.IndirizzoSedeLegaleComune);

            // REA numbers go with a province code, as in ST026 below.
            GalmeNo.UC.Impresa perRea = Assert.Single(client.ST025_NumeroRea("040007", "234567", "FC").imprese);
            Assert.Equal("02345670408", perRea.CodiceFiscale);
            Assert.Equal("DELLA REPUBBLICA", perRea.IndirizzoSedeLegaleVia);
        }

        [Fact]
        public void ST026DaLaVisuraPerCodiceFiscaleENumeroRea()
        {
            Client client = new Client(gateway.Url, "040007", "INIZIALE");

            RespST026 perCf = client.ST026_CodiceFiscale("040007", "02345670408");
            Assert.Equal("BIANCHI ALIMENTARI S.N.C. DI BIANCHI ANNA E C.", perCf.DatiIdentificativi_Denominazione);
            Assert.Equal("BNCNNA64E50H501B", perCf.PersonaSede[0].PersonaFisica_CodiceFiscale);
            // Ateco codes nest twice: groups of classifications, each with its own list.
            Assert.Equal("47.11.40", perCf.InfoAttivita_ClassificazioniAteco[0].ClassificazioneAteco[0].CodiceAttivita);

            // REA 123456 leads back to the fiscal code searched first in ST025, whose reply gave
            // that same REA.
            RespST026 perRea = client.ST026_NumeroRea("040007", "123456", "FC");
            Assert.Equal("01234560407", perRea.DatiIdentificativi_CodiceFiscale);
            Assert.Equal("ROSSI", perRea.PersonaSede[0].PersonaFisica_Cognome);
            Assert.Equal("10000.00", perRea.InfoPatrimonialiFinanziarie_CapitaleSociale_Ammontare);
        }
    }
}
