/*
 * Runs the ANIST calls of Client against the shared gateway. ST030 to ST033 are single-student
 * lookups, each checked on a few fields of one student. ST034 to ST036 all follow one bulk
 * pattern: submit two fiscal codes, cancel that request, submit again, then retrieve by the new
 * id. The results must come back in the order the codes were sent. Every test makes its own Client
 * from the fixture's URL, so no client state carries between tests.
 */
using System.Linq;
using Xunit;

namespace GalmeNo.Tests
{
    /// <summary>
    /// ANIST jobs against the stand-in: attendance (ST030, ST031), qualifications (ST032, ST033)
    /// and the bulk attendance requests (ST034..ST036: request, cancel, request again, retrieve).
    /// </summary>
    [Collection("gateway")]
    public class AnistTests
    {
        /// <summary>
        /// Every bulk request sends these codes in this order. The retrieval checks compare results
        /// to this array by position, so reordering it also changes the expected outcome lists.
        /// </summary>
        private static readonly string[] codiciFiscali = { "PRJBQI75V64W292L", "PRFTST80A12H501Z" };

        private readonly GatewayFixture gateway;

        public AnistTests(GatewayFixture gateway)
        {
            this.gateway = gateway;
        }

        /// <summary>
        /// The code given to the client here is the same one passed as the first argument of every
        /// call in this class.
        /// </summary>
        private Client NuovoClient()
        {
            return new Client(gateway.Url, "000000", "PASSWORD_PLACEHOLDER");
        }

        [Fact]
        public void ST030DaLaFrequenzaDelloStudente()
        {
            RespST030 r = NuovoClient().ST030("000000", "PRJBQI75V64W292L", "", "");
            Assert.True(r.frequentante);
            Assert.Equal("BSIS024009", r.codiceIstitutoPrincipale);
            Assert.Equal("BSTD024018", r.codiceMeccanografico);
            Assert.Equal(2, r.annoCorso);
            Assert.Equal("AMMINISTRAZIONE, FINANZA E MARKETING", r.percorsoStudi);
            Assert.Equal(1, r.esitoFrequenza);
        }

        [Fact]
        public void ST031DaLaFrequenzaNellIstitutoIndicato()
        {
            Client client = NuovoClient();
            RespST031 r = client.ST031("000000", "PRJBQI75V64W292L", "", "BSTD024018", "", "");
            Assert.True(r.frequentante);
            Assert.Equal("ITC ABBA-BALLINI", r.denominazionePlesso);
            Assert.Equal(2, r.annoCorso);

            // The same student at another institute code must come back as not attending, so the
            // answer depends on the institute and not only on the fiscal code.
            Assert.False(client.ST031("000000", "PRJBQI75V64W292L", "", "VTMM82502C", "", "").frequentante);
        }

        [Fact]
        public void ST032DaITitoliDelloStudente()
        {
            // This fiscal code is not in codiciFiscali. It names the subject whose single
            // qualification is checked below.
            RespST032 r = NuovoClient().ST032("000000", "PROZND64G93U034V", "");
            Assert.True(r.presenzaTitoli);
            GalmeNo.ANIST.TitoloStudenteDettaglio t = Assert.Single(r.listaTitoli);
            Assert.Equal("ITE", t.codiceTitolo);
            Assert.Equal("RMIS01200T", t.codiceIstitutoPrincipale);
            Assert.Equal(1999, t.annoConseguimentoTitolo);
            Assert.Equal(100, t.votoFinale);
            Assert.Equal("S", t.flagLode);
        }

        [Fact]
        public void ST033DaITitoliConseguitiNellIstitutoIndicato()
        {
            Client client = NuovoClient();
            RespST033 r = client.ST033("000000", "PRJBQI75V64W292L", "", "VTMM82502C", "");
            Assert.True(r.presenzaTitoli);
            GalmeNo.ANIST.TitoloStudenteDettaglioIstituto t = Assert.Single(r.listaTitoli);
            Assert.Equal("LIC1", t.codiceTitolo);
            Assert.Equal("SCUOLA SECONDARIA DI PRIMO GRADO ELLERA", t.denominazionePlesso);
            Assert.Equal(9, t.votoFinale);

            // This reverses the ST031 case: at the institute the student attends, no qualification
            // is recorded for them, so presenzaTitoli is false.
            Assert.False(client.ST033("000000", "PRJBQI75V64W292L", "", "BSTD024018", "").presenzaTitoli);
        }

        [Fact]
        public void ST034AnnullaEPoiRecuperaLaVerificaDiFrequenza()
        {
            Client client = NuovoClient();
            string annullata = client.ST034_Richiesta("000000", "test-client", codiciFiscali).idRichiesta;
            // Cancelling answers with the cancelled request's own id and with no bulk results.
            RespST034 annullo = client.ST034_AnnullaRichiesta("000000", annullata);
            Assert.Equal(annullata, annullo.idRichiesta);
            Assert.Null(annullo.risposteMassive);
            string id = client.ST034_Richiesta("000000", "test-client", codiciFiscali).idRichiesta;
            // Resubmitting the same codes must yield a new id, so the retrieval below cannot be
            // answered from the cancelled request.
            Assert.NotEqual(annullata, id);

            RespST034 r = client.ST034_RecuperoDati("000000", id);
            Assert.Equal(id, r.idRichiesta);
            // There is one result per fiscal code, in sending order.
            Assert.Equal(codiciFiscali, r.risposteMassive.Select(x => x.cf));
            Assert.Equal(new[] { "FREQUENTANTE", "NON FREQUENTANTE" }, r.risposteMassive.Select(x => x.verificaFrequenza));
        }

        [Fact]
        public void ST035AnnullaEPoiRecuperaLaFrequenzaDellAnnoCorrente()
        {
            Client client = NuovoClient();
            string annullata = client.ST035_Richiesta("000000", "test-client", codiciFiscali).idRichiesta;
            RespST035 annullo = client.ST035_AnnullaRichiesta("000000", annullata);
            Assert.Equal(annullata, annullo.idRichiesta);
            Assert.Null(annullo.risposteMassive);
            string id = client.ST035_Richiesta("000000", "test-client", codiciFiscali).idRichiesta;
            Assert.NotEqual(annullata, id);

            RespST035 r = client.ST035_RecuperoDati("000000", id);
            Assert.Equal(id, r.idRichiesta);
            Assert.Equal(codiciFiscali, r.risposteMassive.Select(x => x.cf));
            // The first code gets 1 and the second 0, the same split as the attending and
            // non-attending text checked in ST034.
            Assert.Equal(new[] { 1, 0 }, r.risposteMassive.Select(x => x.esitoVerificaFrequenza));
            Assert.Equal("BSTD024018", r.risposteMassive[0].codiceMeccanografico);
            Assert.Equal(2, r.risposteMassive[0].annoCorso);
            // The second, non-attending subject has no institute code, so its codiceMeccanografico
            // is null.
            Assert.Null(r.risposteMassive[1].codiceMeccanografico);
        }

        [Fact]
        public void ST036AnnullaEPoiRecuperaLaFrequenzaDellAnnoPrecedente()
        {
            Client client = NuovoClient();
            string annullata = client.ST036_Richiesta("000000", "test-client", codiciFiscali).idRichiesta;
            RespST036 annullo = client.ST036_AnnullaRichiesta("000000", annullata);
            Assert.Equal(annullata, annullo.idRichiesta);
            Assert.Null(annullo.risposteMassive);
            string id = client.ST036_Richiesta("000000", "test-client", codiciFiscali).idRichiesta;
            Assert.NotEqual(annullata, id);

            RespST036 r = client.ST036_RecuperoDati("000000", id);
            Assert.Equal(id, r.idRichiesta);
            Assert.Equal(codiciFiscali, r.risposteMassive.Select(x => x.cf));
            // Each code gets its status for the previous year. Only the first subject has its
            // school name checked as well.
            Assert.Equal(new[] { "AMMESSO", "NON ISCRITTO" }, r.risposteMassive.Select(x => x.codiceStatoAns));
            Assert.Equal("ITC ABBA-BALLINI", r.risposteMassive[0].denominazionePlesso);
        }
    }
}
