/*
 * Runs each INPS call against the gateway shared by the "gateway" collection and checks chosen
 * fields of each reply. Several calls reach one record by different keys: ST013 by fiscal code,
 * DSU protocol or sender protocol, and ST015 by beneficiary code or by protocol before or from
 * 2015. The tests tie these keys together through the values that come back. The two upload tests
 * send a hand-built flow and read, through the fixture's Richieste, the lines the gateway printed
 * for the call.
 */
using Xunit;

namespace GalmeNo.Tests
{
    /// <summary>
    /// INPS jobs against the stand-in: ISEE certificate and indicators, SIUSS lookups and flow uploads.
    /// </summary>
    [Collection("gateway")]
    public class InpsTests
    {
        private readonly GatewayFixture gateway;

        public InpsTests(GatewayFixture gateway)
        {
            this.gateway = gateway;
        }

        [Fact]
        public void ST013DaLAttestazionePerCodiceFiscaleProtocolloDSUEProtocolloMittente()
        {
            // ST013 and ST014 run under office 040007; the other tests in this class use office
            // 040099.
            Client client = new Client(gateway.Url, "040007", "INIZIALE");

            RespST013 perCf = client.ST013_CodiceFiscale("017029", "RSWGHZ06Y29J294M", "2020-12-31", "A1.01", "ABCD-1234-ZQ2", "Da Erogare", "user00001", "21");
            Assert.Equal("INPS-ISEE-2020-00123456A-00", perCf.NumeroProtocolloDSU);
            Assert.Equal("11764.71", perCf.OrdinarioISEEOrdinarioValoriISEE);
            // Components come back in order, with the queried code first.
            Assert.Equal(new[] { "RSWGHZ06Y29J294M", "GLLLNE72B50H501G", "RSSMRC05M10C573L" },
                new[] { perCf.OrdinarioNucleoFamiliareComponente[0].CodiceFiscale, perCf.OrdinarioNucleoFamiliareComponente[1].CodiceFiscale, perCf.OrdinarioNucleoFamiliareComponente[2].CodiceFiscale });

            // By DSU protocol, the reply also names the declarant and the sender protocol that
            // identifies this record.
            RespST013 perDsu = client.ST013_ProtDSU("017029", "INPS-ISEE-2023-00987654B-00", "BNNDIS02P76V757L", "A1.01", "ABCD-1234-ZQ2", "Da Erogare", "user00001", "21");
            Assert.Equal("BNNDIS02P76V757L", perDsu.CodiceFiscaleDichiarante);
            Assert.Equal("CAF00034-2023-0001234", perDsu.ProtocolloMittente);
            Assert.Equal("11900.00", perDsu.OrdinarioISEEOrdinarioValoriISEE);

            // The sender protocol leads back to the same DSU protocol as the fiscal-code lookup
            // above, so both keys reach one record.
            RespST013 perMittente = client.ST013_ProtMittente("017029", "CAF00012-2020-0004567", "RSWGHZ06Y29J294M", "A1.01", "ABCD-1234-ZQ2", "Da Erogare", "user00001", "21");
            Assert.Equal("RSWGHZ06Y29J294M", perMittente.CodiceFiscaleDichiarante);
            Assert.Equal("INPS-ISEE-2020-00123456A-00", perMittente.NumeroProtocolloDSU);
            Assert.Equal("2020-03-12", perMittente.OrdinarioISEEOrdinarioDataRilascio);
        }

        [Fact]
        public void ST014DaLIndicatoreDelTipoRichiesto()
        {
            Client client = new Client(gateway.Url, "040007", "INIZIALE");
            // The indicator type is passed second to last and echoed in TipoIndicatore; amounts
            // stay as decimal text.
            RespST014 r = client.ST014_CodiceFiscale("017029", "RSWGHZ06Y29J294M", "2020-12-31", "A1.01", "ABCD-1234-ZQ2", "Da Erogare", "Minorenni", "user00001", "21");
            Assert.Equal("Minorenni", r.TipoIndicatore);
            Assert.Equal("11764.71", r.ISEE);
            Assert.Equal("2.04", r.ScalaEquivalenza);
            Assert.Equal("INPS-ISEE-2020-00123456A-00", r.ProtocolloDSU);
            Assert.Equal("2020-03-10", r.DataPresentazione);
        }

        [Fact]
        public void ST028DaLIndicatoreDelTipoRichiesto()
        {
            Client client = new Client(gateway.Url, "040099", "COMPLETO");
            // The call has the same shape as ST014, with ISR also read from the reply.
            RespST028 r = client.ST028_CodiceFiscale("017029", "BNNDIS02P76V757L", "2023-12-31", "A1.04", "ABCD-1234-ZQ3", "Da Erogare", "Ordinario", "user00001", "21");
            Assert.Equal("Ordinario", r.TipoIndicatore);
            Assert.Equal("11900.00", r.ISEE);
            Assert.Equal("9500.00", r.ISR);
            Assert.Equal("INPS-ISEE-2023-00987654B-00", r.ProtocolloDSU);
            Assert.Equal("2023-01-20", r.DataPresentazione);
        }

        [Fact]
        public void ST015DaLePrestazioniPerCodiceFiscaleEProtocolliDSU()
        {
            Client client = new Client(gateway.Url, "040099", "COMPLETO");

            RespST015 perCf = client.ST015_CodiceFiscaleBeneficiario("040007", "RSWGHZ06Y29J294M", "user00001", "21");
            Assert.Equal("PSPSASINA-040007-2023-01", perCf.IdentificazioneFlussoNome);
            // Assert.Single checks that there is exactly one beneficiary and hands it back for the
            // field checks.
            GalmeNo.SIUSSPsPsaSina.Beneficiario rossi = Assert.Single(perCf.Beneficiario);
            Assert.Equal("ROSSI", rossi.AnagraficaCognome);
            Assert.Equal("A1.01", rossi.PrestazioniSociali[0].CodicePrestazione);

            // Before 2015 the protocol goes as a year and a number; from 2015 it is one string, as
            // in ST013.
            RespST015 ante2015 = client.ST015_ProtDSUAnte2015("040007", "2014", "000123456", "user00001", "21");
            GalmeNo.SIUSSPsPsaSina.Beneficiario bianchi = Assert.Single(ante2015.Beneficiario);
            Assert.Equal("BNNDIS02P76V757L", bianchi.CodiceFiscale);
            Assert.Equal("A1.04", bianchi.PrestazioniSociali[0].CodicePrestazione);

            // This protocol is the one ST013 returned for the same fiscal code, and the
            // beneficiary found matches it.
            RespST015 dal2015 = client.ST015_ProtDSUDal2015("040007", "INPS-ISEE-2020-00123456A-00", "user00001", "21");
            GalmeNo.SIUSSPsPsaSina.Beneficiario perProtocollo = Assert.Single(dal2015.Beneficiario);
            Assert.Equal("RSWGHZ06Y29J294M", perProtocollo.CodiceFiscale);
            Assert.Equal("1800.00", perProtocollo.PrestazioniSociali[0].ImportoPrestazione);
        }

        [Fact]
        public void ST016DaLaPrestazioneSinbaDelCodiceAnonimo()
        {
            Client client = new Client(gateway.Url, "040099", "COMPLETO");
            // Keyed by an anonymous code instead of a fiscal code; the reply echoes it as
            // IDBeneficiario.
            RespST016 r = client.ST016_CodiceAnonimoBeneficiario("040007", "Z9E3O9B6U4O0A7Y7", "user00001", "21");
            Assert.Equal("SINBA-040007-2023-01", r.IdentificazioneFlussoNome);
            GalmeNo.SIUSSSinba.SINBA s = Assert.Single(r.SINBA);
            Assert.Equal("Z9E3O9B6U4O0A7Y7", s.IDBeneficiario);
            Assert.Equal("IN AFFIDO", s.CondizioneMinoreDescr);
            Assert.Equal(new[] { "B1.03" }, s.PrestazioniCodicePrestazione);
        }

        [Fact]
        public void ST017DaLeDomandeRdCPdCDelCodiceFiscaleNellAnno()
        {
            Client client = new Client(gateway.Url, "040099", "COMPLETO");
            // The year, like the last argument, goes as a string.
            RespST017 r = client.ST017_CodiceFiscale("040007", "RSWGHZ06Y29J294M", "2020", "user00001", "21");
            // There is exactly one application for that year, and its subjects' codes match the
            // household components that ST013 lists after the declarant.
            GalmeNo.SIUSSRdcPdc.Domanda d = Assert.Single(r.listaDomande);
            Assert.Equal("INPS-RDC-2020-1234567", d.protocolloDomandaRDC);
            Assert.Equal("7200.00", d.sommaImportiErogati);
            Assert.Equal(new[] { "GLLLNE72B50H501G", "RSSMRC05M10C573L" }, new[] { d.listaSoggetti[0].codiceFiscale, d.listaSoggetti[1].codiceFiscale });
        }

        [Fact]
        public void ST018InviaIlFlussoPsPsaSina()
        {
            Client client = new Client(gateway.Url, "040099", "COMPLETO");
            // A minimal flow: one beneficiary with one benefit, and only the fields set here.
            GalmeNo.SIUSSPsPsaSina.Resp flusso = new GalmeNo.SIUSSPsPsaSina.Resp
            {
                IdentificazioneFlussoEnteCodice = "040007",
                IdentificazioneFlussoNome = "PSPSASINA-040007-2024-01",
                Beneficiario = new[]
                {
                    new GalmeNo.SIUSSPsPsaSina.Beneficiario
                    {
                        CodiceFiscale = "RSWGHZ06Y29J294M",
                        PrestazioniSociali = new[] { new GalmeNo.SIUSSPsPsaSina.PrestazioniSociali { CodicePrestazione = "A1.01", ImportoPrestazione = "1800.00" } }
                    }
                }
            };
            // Richieste brackets the call between two marks, so the list holds only this upload's
            // lines; a single line means one request, served ok under service ST018 and office
            // 040099.
            Assert.Equal(new[] { "ST018 040099 ok" }, gateway.Richieste(() => Assert.NotNull(client.ST018_Flusso("040007", flusso, "user00001", "21"))));
        }

        [Fact]
        public void ST019InviaIlFlussoSinba()
        {
            Client client = new Client(gateway.Url, "040099", "COMPLETO");
            GalmeNo.SIUSSSinba.Resp flusso = new GalmeNo.SIUSSSinba.Resp
            {
                IdentificazioneFlussoEnteCodice = "040007",
                IdentificazioneFlussoNome = "SINBA-040007-2024-01",
                SINBA = new[] { new GalmeNo.SIUSSSinba.SINBA { IDBeneficiario = "A1B2C3D4E5F6G7H8", PrestazioniCodicePrestazione = new[] { "A2.02" } } }
            };
            // The SINBA flow must likewise make exactly one request, logged under ST019.
            Assert.Equal(new[] { "ST019 040099 ok" }, gateway.Richieste(() => Assert.NotNull(client.ST019_Flusso("040007", flusso, "user00001", "21"))));
        }
    }
}
