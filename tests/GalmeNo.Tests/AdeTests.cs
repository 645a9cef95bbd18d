/*
 * Calls ST027 twice on the same street number through the fixture's gateway, each time with
 * different coordinates and survey method. Each response must hold a single record that carries
 * back the values just sent.
 */
using Xunit;

namespace GalmeNo.Tests
{
    /// <summary>
    /// ADE (ANNCSU) job against the stand-in: the coordinates of a street number (ST027).
    /// </summary>
    [Collection("gateway")]
    public class AdeTests
    {
        private readonly GatewayFixture gateway;

        public AdeTests(GatewayFixture gateway)
        {
            this.gateway = gateway;
        }

        [Fact]
        public void ST027AggiornaLeCoordinateDelCivico()
        {
            Client client = new Client(gateway.Url, "040007", "INIZIALE");

            GalmeNo.ANNCSU.Dati prima = Assert.Single(client.ST027("040007", "1002", "12.2501000", "44.1371000", "42", "GPS", "user00001").Dati);
            Assert.Equal("1002", prima.progressivoCivico);
            Assert.Equal("45", prima.numeroCivico);
            Assert.Equal("B", prima.esponente);
            Assert.Equal(new[] { "12.2501000", "44.1371000", "42", "GPS" }, new[] { prima.coordinataX, prima.coordinataY, prima.coordinataZ, prima.metodoRilevazione });

            // The second call sends new values for the same progressivo. The record must now show
            // only these values, and its municipal civic code is checked as well.
            GalmeNo.ANNCSU.Dati dopo = Assert.Single(client.ST027("040007", "1002", "12.2502000", "44.1372000", "43", "RILIEVO", "user00001").Dati);
            Assert.Equal(new[] { "12.2502000", "44.1372000", "43", "RILIEVO" }, new[] { dopo.coordinataX, dopo.coordinataY, dopo.coordinataZ, dopo.metodoRilevazione });
            Assert.Equal("0004500045", dopo.codiceCivicoComunale);
        }
    }
}
