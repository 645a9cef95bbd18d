/*
 * Reads MIT data for one fiscal code from the gateway shared by the "gateway" collection, logged
 * in as office 040099 while naming 040007 in each request.
 */
using Xunit;

namespace GalmeNo.Tests
{
    /// <summary>
    /// MIT jobs against the stand-in: driving licences (ST021) and vehicles (ST022).
    /// </summary>
    [Collection("gateway")]
    public class MitTests
    {
        private readonly GatewayFixture gateway;

        public MitTests(GatewayFixture gateway)
        {
            this.gateway = gateway;
        }

        [Fact]
        public void ST021DaLePatentiDelCodiceFiscale()
        {
            Client client = new Client(gateway.Url, "040099", "COMPLETO");
            RespST021 r = client.ST021_CodiceFiscale("040007", "VRWEIJ99X88E239W");
            // Both licences come back in the reply's order, which the index checks rely on.
            Assert.Equal(2, r.patenti.Length);
            Assert.Equal("A", r.patenti[0].tipo);
            Assert.Equal("TO2233445K", r.patenti[0].numero);
            Assert.Equal("B", r.patenti[1].tipo);
            Assert.Equal("TO2233446K", r.patenti[1].numero);
            // saldoPunti is compared as a number, while the expiry stays a string.
            Assert.Equal(18, r.patenti[1].saldoPunti);
            Assert.Equal("2027-03-15", r.patenti[1].dataScadenza);
        }

        [Fact]
        public void ST022DaVeicoliEUnitaDaDiportoDelCodiceFiscale()
        {
            Client client = new Client(gateway.Url, "040099", "COMPLETO");
            RespST022 r = client.ST022_CodiceFiscale("040007", "VRWEIJ99X88E239W");
            Assert.Equal(new[] { "FX456CD", "EK78912" }, new[] { r.veicoli[0].targa, r.veicoli[1].targa });
            Assert.Equal("GASOLIO", r.veicoli[0].alimentazione);
            // cilindrata compares as a double and antiparticolato as a bool, so these fields are
            // typed in the reply model.
            Assert.Equal(1598.0, r.veicoli[0].cilindrata);
            Assert.True(r.veicoli[0].antiparticolato);
            Assert.Equal("MOTOCICLO", r.veicoli[1].tipo);
            // Pleasure craft come in a separate array from vehicles, and numeroLicenza is numeric
            // too.
            Assert.Single(r.unitaDaDiporto);
            Assert.Equal("LIBECCIO", r.unitaDaDiporto[0].nomeUnita);
            Assert.Equal(4521, r.unitaDaDiporto[0].numeroLicenza);
            Assert.Equal("YM3JH5-118203", r.unitaDaDiporto[0].dettaglioMotori[0].matricola);
        }
    }
}
