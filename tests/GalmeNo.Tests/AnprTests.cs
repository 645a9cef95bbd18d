/*
 * Runs the ANPR lookups of Client against the shared gateway. Most tests fetch one subject three
 * ways: by fiscal code, by personal details built with Persona, and by ANPR id. One block of
 * assertions then runs over all three responses, so every route must return the same record. ST020
 * returns the id instead of taking it, and ST037 runs under a client for another municipality
 * code. ST038 follows the bulk pattern: request, cancel, request again, retrieve.
 */
using Xunit;

namespace GalmeNo.Tests
{
    /// <summary>
    /// The ANPR jobs, one test each: every lookup variant reaches the stand-in and brings back the
    /// values of the subject it names in registro.json.
    /// </summary>
    [Collection("gateway")]
    public class AnprTests
    {
        /// <summary>
        /// Operator, office, municipality code and reason are passed unchanged to every call except
        /// ST037, which uses its own municipality code.
        /// </summary>
        private const string Operatore = "user00001";
        private const int Ufficio = 21;
        private const string Comune = "040007";
        private const string Causale = "Pratica N. 1";

        private readonly GatewayFixture gateway;
        /// <summary>
        /// xUnit creates a new instance of the class for each test, so every test gets a fresh
        /// Client even though it is built in the constructor.
        /// </summary>
        private readonly Client client;

        public AnprTests(GatewayFixture gateway)
        {
            this.gateway = gateway;
            // The client logs in with the same municipality code the calls pass, so the gateway
            // sees a matching caller and target.
            client = new Client(gateway.Url, "040007", "INIZIALE");
        }

        /// <summary>
        /// Personal details for a lookup; a null nome searches a subject recorded without one.
        /// </summary>
        private static Generalita Persona(string cognome, string nome, string sesso, string dataNascita)
        {
            // The fields of the nested nominativo and dataNascita objects are set directly, so
            // this relies on a new Generalita creating those objects.
            Generalita g = new Generalita();
            g.nominativo.cognome = cognome;
            g.nominativo.nome = nome;
            // senzaNome follows nome. A null name sets it true, which ST020 uses to reach a
            // subject with no first name, while an empty string leaves it false.
            g.nominativo.senzaNome = nome == null;
            g.sesso = sesso;
            g.dataNascita.dataEvento = dataNascita;
            return g;
        }

        [Fact]
        public void ST001DaLaResidenzaPerCodiceFiscaleGeneralitaEIdANPR()
        {
            // These are the three lookup routes for one subject: the fiscal code, the details and
            // the id must all resolve to the same record.
            RespST001 cf = client.ST001(Operatore, Ufficio, Comune, "RSSLGU90C24H501L", Causale);
            RespST001 gen = client.ST001(Operatore, Ufficio, Comune, Persona("ROSSI", "LUIGI", "M", "1990-03-24"), Causale);
            RespST001 id = client.ST001_IdANPR(Operatore, Ufficio, Comune, "TR76929XO", Causale);
            // Assert.All runs the block on each response in turn and names any that fails, so the
            // checked fields must agree across every route.
            Assert.All(new[] { cf, gen, id }, r =>
            {
                Assert.Equal("ROSSI", r.cognome);
                Assert.Equal("RSSLGU90C24H501L", r.codiceFiscale);
                Assert.Equal("VIA EMILIA", r.residenzaToponimo);
                Assert.Equal("12", r.residenzaNumeroCivico);
            });
        }

        [Fact]
        public void ST002DaLoStatoCivilePerCodiceFiscaleGeneralitaEIdANPR()
        {
            RespST002 cf = client.ST002(Operatore, Ufficio, Comune, "SCNSGT90A01H501Y", Causale);
            RespST002 gen = client.ST002(Operatore, Ufficio, Comune, Persona("SECONDO", "SOGGETTO", "M", "1990-01-01"), Causale);
            RespST002 id = client.ST002_IdANPR(Operatore, Ufficio, Comune, "LU59009GY", Causale);
            Assert.All(new[] { cf, gen, id }, r =>
            {
                Assert.Equal("SCNSGT90A01H501Y", r.codiceFiscale);
                // statoCivile is a code and statoCivileDescr is its text. Both are checked, so a
                // disagreement between them shows up.
                Assert.Equal("3", r.statoCivile);
                Assert.Equal("VEDOVO/VEDOVA", r.statoCivileDescr);
            });
        }

        [Fact]
        public void ST003DaLeCittadinanzePerCodiceFiscaleGeneralitaEIdANPR()
        {
            RespST003 cf = client.ST003(Operatore, Ufficio, Comune, "QNTSGT92B45H501P", Causale);
            RespST003 gen = client.ST003(Operatore, Ufficio, Comune, Persona("QUINTO", "SOGGETTO", "F", "1992-02-05"), Causale);
            RespST003 id = client.ST003_IdANPR(Operatore, Ufficio, Comune, "RD50277HC", Causale);
            Assert.All(new[] { cf, gen, id }, r =>
            {
                Assert.Equal("QNTSGT92B45H501P", r.codiceFiscale);
                Assert.Equal("ITALIA", r.cittadinanza1Stato);
                // The subject has two citizenships, and only the second has its validity date
                // checked here.
                Assert.Equal("FRANCIA", r.cittadinanza2Stato);
                Assert.Equal("2021-04-30", r.cittadinanza2DataValidita);
            });
        }

        [Fact]
        public void ST004DiceSeIlSoggettoEInVitaPerCodiceFiscaleGeneralitaEIdANPR()
        {
            RespST004 cf = client.ST004(Operatore, Ufficio, Comune, "TRZSGT91E52H501L", Causale);
            RespST004 gen = client.ST004(Operatore, Ufficio, Comune, Persona("TERZO", "SOGGETTO", "F", "1991-05-12"), Causale);
            RespST004 id = client.ST004_IdANPR(Operatore, Ufficio, Comune, "GF71934NB", Causale);
            Assert.All(new[] { cf, gen, id }, r =>
            {
                Assert.Equal("TRZSGT91E52H501L", r.codiceFiscale);
                // A subject recorded as not alive must still be found on all three routes, with
                // esistenteInVita returning N.
                Assert.Equal("N", r.esistenteInVita);
            });
        }

        [Fact]
        public void ST005DiceSeIlSoggettoEStatoLiberoPerCodiceFiscaleGeneralitaEIdANPR()
        {
            RespST005 cf = client.ST005(Operatore, Ufficio, Comune, "RSSGNN62D15H501F", Causale);
            RespST005 gen = client.ST005(Operatore, Ufficio, Comune, Persona("ROSSI", "GIOVANNI", "M", "1962-04-15"), Causale);
            RespST005 id = client.ST005_IdANPR(Operatore, Ufficio, Comune, "PX41870KD", Causale);
            Assert.All(new[] { cf, gen, id }, r =>
            {
                Assert.Equal("RSSGNN62D15H501F", r.codiceFiscale);
                Assert.Equal("N", r.statoLibero);
            });
        }

        [Fact]
        public void ST006DaLaFamigliaConIComponentiPerCodiceFiscaleGeneralitaEIdANPR()
        {
            RespST006 cf = client.ST006(Operatore, Ufficio, Comune, "RSSLGU90C24H501L", Causale);
            RespST006 gen = client.ST006(Operatore, Ufficio, Comune, Persona("ROSSI", "LUIGI", "M", "1990-03-24"), Causale);
            RespST006 id = client.ST006_IdANPR(Operatore, Ufficio, Comune, "TR76929XO", Causale);
            Assert.All(new[] { cf, gen, id }, r =>
            {
                Assert.Equal("FIGLIO/FIGLIA", r.codiceLegameSoggettoDescr);
                // Assert.Collection requires exactly two family members, in this order. The
                // looked-up subject's own link is checked separately on the response.
                Assert.Collection(r.soggetto,
                    s => Assert.Equal(("RSSGNN62D15H501F", "GIOVANNI", "INTESTATARIO SCHEDA"), (s.codiceFiscale, s.nome, s.codiceLegameSoggettoDescr)),
                    s => Assert.Equal(("BNCNNA64E50H501B", "ANNA", "MARITO/MOGLIE"), (s.codiceFiscale, s.nome, s.codiceLegameSoggettoDescr)));
            });
        }

        [Fact]
        public void ST007DaIlDecessoPerCodiceFiscaleGeneralitaEIdANPR()
        {
            RespST007 cf = client.ST007(Operatore, Ufficio, Comune, "SGGTTV60A01H501T", Causale);
            RespST007 gen = client.ST007(Operatore, Ufficio, Comune, Persona("SOGGETTO", "OTTAVO", "M", "1960-01-01"), Causale);
            RespST007 id = client.ST007_IdANPR(Operatore, Ufficio, Comune, "SQ53851E5", Causale);
            Assert.All(new[] { cf, gen, id }, r =>
            {
                Assert.Equal("SGGTTV60A01H501T", r.codiceFiscale);
                // Dates come back as year-month-day text and are compared as strings.
                Assert.Equal("2021-11-30", r.morteData);
                Assert.Equal("ROMA", r.morteComuneItaliano);
                Assert.Equal("2315", r.attoMorteNumero);
            });
        }

        [Fact]
        public void ST008DaIlMatrimonioEIlConiugePerCodiceFiscaleGeneralitaEIdANPR()
        {
            RespST008 cf = client.ST008(Operatore, Ufficio, Comune, "RSSGNN62D15H501F", Causale);
            RespST008 gen = client.ST008(Operatore, Ufficio, Comune, Persona("ROSSI", "GIOVANNI", "M", "1962-04-15"), Causale);
            RespST008 id = client.ST008_IdANPR(Operatore, Ufficio, Comune, "PX41870KD", Causale);
            Assert.All(new[] { cf, gen, id }, r =>
            {
                Assert.Equal("RSSGNN62D15H501F", r.codiceFiscale);
                Assert.Equal("1988-05-07", r.matrimonioData);
                // The spouse fields come from a second subject's record. Its ANPR id and
                // citizenship are checked along with its fiscal code.
                Assert.Equal("BNCNNA64E50H501B", r.codiceFiscaleConiuge);
                Assert.Equal("BIANCHI", r.cognomeConiuge);
                Assert.Equal("MW20583QA", r.idANPRConiuge);
                Assert.Equal("ITALIA", r.cittadinanzaStatoConiuge);
            });
        }

        [Fact]
        public void ST009DaLaVedovanzaEIlConiugeDefuntoPerCodiceFiscaleGeneralitaEIdANPR()
        {
            RespST009 cf = client.ST009(Operatore, Ufficio, Comune, "SCNSGT90A01H501Y", Causale);
            RespST009 gen = client.ST009(Operatore, Ufficio, Comune, Persona("SECONDO", "SOGGETTO", "M", "1990-01-01"), Causale);
            RespST009 id = client.ST009_IdANPR(Operatore, Ufficio, Comune, "LU59009GY", Causale);
            Assert.All(new[] { cf, gen, id }, r =>
            {
                Assert.Equal("SCNSGT90A01H501Y", r.codiceFiscale);
                // The deceased spouse is the subject found not alive in ST004, and that subject's
                // death details must appear here.
                Assert.Equal("TRZSGT91E52H501L", r.codiceFiscaleConiuge);
                Assert.Equal("TERZO", r.cognomeConiuge);
                Assert.Equal("2023-02-14", r.morteConiugeData);
                Assert.Equal("87", r.attoMorteConiugeNumero);
            });
        }

        [Fact]
        public void ST010DaIlPadrePerCodiceFiscaleGeneralitaEIdANPR()
        {
            RespST010 cf = client.ST010(Operatore, Ufficio, Comune, "RSSLGU90C24H501L", Causale);
            RespST010 gen = client.ST010(Operatore, Ufficio, Comune, Persona("ROSSI", "LUIGI", "M", "1990-03-24"), Causale);
            RespST010 id = client.ST010_IdANPR(Operatore, Ufficio, Comune, "TR76929XO", Causale);
            Assert.All(new[] { cf, gen, id }, r =>
            {
                Assert.Equal("RSSLGU90C24H501L", r.codiceFiscale);
                // The father is the subject looked up in ST005 and ST008, so the registry must
                // link the two records.
                Assert.Equal("RSSGNN62D15H501F", r.codiceFiscalePadre);
                Assert.Equal("ROSSI", r.cognomePadre);
                Assert.Equal("GIOVANNI", r.nomePadre);
                Assert.Equal("1962-04-15", r.nascitaDataPadre);
            });
        }

        [Fact]
        public void ST011DaLaMadrePerCodiceFiscaleGeneralitaEIdANPR()
        {
            RespST011 cf = client.ST011(Operatore, Ufficio, Comune, "RSSLGU90C24H501L", Causale);
            RespST011 gen = client.ST011(Operatore, Ufficio, Comune, Persona("ROSSI", "LUIGI", "M", "1990-03-24"), Causale);
            RespST011 id = client.ST011_IdANPR(Operatore, Ufficio, Comune, "TR76929XO", Causale);
            Assert.All(new[] { cf, gen, id }, r =>
            {
                Assert.Equal("RSSLGU90C24H501L", r.codiceFiscale);
                // The mother is the spouse that ST008 returns for the father, so all three records
                // must agree.
                Assert.Equal("BNCNNA64E50H501B", r.codiceFiscaleMadre);
                Assert.Equal("BIANCHI", r.cognomeMadre);
                Assert.Equal("ANNA", r.nomeMadre);
                Assert.Equal("1964-05-10", r.nascitaDataMadre);
            });
        }

        [Fact]
        public void ST020DaLIdANPRPerCodiceFiscaleEGeneralita()
        {
            RespST020 cf = client.ST020(Operatore, Ufficio, Comune, "XXXYYY90C24H501X", Causale);
            // ST020 takes a fiscal code or details and returns the ANPR id. Only the presence of
            // idOperazioneANPR is checked, not its value.
            Assert.Equal("QC38415MV", cf.idANPR);
            Assert.False(string.IsNullOrEmpty(cf.idOperazioneANPR));

            // A null nome goes through Persona to set senzaNome, which reaches a subject recorded
            // without a first name.
            RespST020 gen = client.ST020(Operatore, Ufficio, Comune, Persona("SING", null, "M", "2000-10-10"), Causale);
            Assert.Equal("HB66120ZT", gen.idANPR);
            Assert.False(string.IsNullOrEmpty(gen.idOperazioneANPR));
        }

        [Fact]
        public void ST037DaLaResidenzaConIlDettaglioDelCivicoPerCodiceFiscaleGeneralitaEIdANPR()
        {
            // ST037 runs under the "000000" code, so it needs a client logged in with that code
            // rather than the shared one.
            Client scuole = new Client(gateway.Url, "000000", "PASSWORD_PLACEHOLDER");
            RespST037 cf = scuole.ST037(Operatore, Ufficio, "000000", "SCNSGT90A01H501Y", Causale);
            RespST037 gen = scuole.ST037(Operatore, Ufficio, "000000", Persona("SECONDO", "SOGGETTO", "M", "1990-01-01"), Causale);
            RespST037 id = scuole.ST037_IdANPR(Operatore, Ufficio, "000000", "LU59009GY", Causale);
            Assert.All(new[] { cf, gen, id }, r =>
            {
                Assert.Equal("SCNSGT90A01H501Y", r.codiceFiscale);
                Assert.Equal("VIA CESARE BATTISTI", r.residenzaToponimo);
                // Unlike ST001, this residence comes with a detailed civic number, including its
                // progressive and the staircase of the internal address.
                Assert.Equal("1002", r.residenzaNumeroCivicoDettaglio.progSNC);
                Assert.Equal("B", r.residenzaNumeroCivicoDettaglio.civicoInterno.scala);
            });
        }

        [Fact]
        public void ST039DaLaResidenzaELaRispostaANPRPerCodiceFiscaleGeneralitaEIdANPR()
        {
            RespST039 cf = client.ST039(Operatore, Ufficio, Comune, "SGGSTM60A01H501J", Causale);
            RespST039 gen = client.ST039(Operatore, Ufficio, Comune, Persona("SOGGETTO", "SETTIMO", "M", "1960-01-01"), Causale);
            RespST039 id = client.ST039_IdANPR(Operatore, Ufficio, Comune, "VN19378AP", Causale);
            Assert.All(new[] { cf, gen, id }, r =>
            {
                Assert.Equal("SGGSTM60A01H501J", r.codiceFiscale);
                Assert.Equal("VIA RAVENNATE", r.residenzaToponimo);
                Assert.Equal("910", r.residenzaNumeroCivico);
                // rispostaANPR only has to contain the street name, not match a whole text.
                Assert.Contains("VIA RAVENNATE", r.rispostaANPR);
            });
        }

        [Fact]
        public void ST038RichiestaAnnullataPoiNuovaRichiestaRecuperaLIdANPRDiOgniCodiceFiscale()
        {
            // The first request carries one code and is cancelled. Cancelling must return the same
            // operation id.
            string annullata = client.ST038_Richiesta(Operatore, Ufficio, Comune, new[] { "QRTSGT90A01H501B" }, Causale).idOperazioneANPR;
            Assert.Equal(annullata, client.ST038_AnnullaRichiesta(Operatore, Ufficio, Comune, annullata).idOperazioneANPR);

            string id = client.ST038_Richiesta(Operatore, Ufficio, Comune, new[] { "QRTSGT90A01H501B", "TTVSGT90A01H501H", "SGGSTM60A01H501J" }, Causale).idOperazioneANPR;
            // The new request must get a different id, so the retrieval reads the second request
            // and not the cancelled one.
            Assert.NotEqual(annullata, id);
            RespST038 dati = client.ST038_RecuperoDati(Operatore, Ufficio, Comune, id);
            Assert.Equal(id, dati.idOperazioneANPR);
            // There is one result per code in sending order, and each carries the operation id
            // used to retrieve it.
            Assert.Collection(dati.soggetti,
                s => Assert.Equal(("QRTSGT90A01H501B", "ZR13449T3", id), (s.codiceFiscale, s.idANPR, s.idOperazioneANPR)),
                s => Assert.Equal(("TTVSGT90A01H501H", "KT84402WE", id), (s.codiceFiscale, s.idANPR, s.idOperazioneANPR)),
                s => Assert.Equal(("SGGSTM60A01H501J", "VN19378AP", id), (s.codiceFiscale, s.idANPR, s.idOperazioneANPR)));
        }
    }
}
