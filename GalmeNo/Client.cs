/*
 * Wraps a JSON-over-HTTP gateway whose services are grouped below as ANPR, INAD, INPS, MIT, UC,
 * ANNCSU and ANIST. Each public method picks a service code such as "ST001", builds that service's
 * request object and passes it to one of three Invia overloads. The overloads taking idOperatore
 * and idUfficio attach an access-restriction block and then fall through to the core Invia, which
 * adds the client's credentials, serializes, posts synchronously and deserializes the reply into
 * an envelope type T. Transport, HTTP-status and parse failures surface as ConnectionException or
 * ServerException, and a reply flagged as an error becomes the exception chosen by its tipoErrore.
 * On success, every method except ST018 and ST019 unwraps the envelope's response member.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;

namespace GalmeNo
{
    /// <summary>
    /// Client of the gateway. Every method builds its request, sets the credentials given here and
    /// its restrictions, posts it as JSON to {endpoint}/STnnn and hands back the reply's payload.
    /// A reply that marks an error becomes the exception that its tipoErrore names.
    /// </summary>
    public class Client
    {
        /// <summary>
        /// Static, so every Client instance and every call in the process shares one HttpClient and
        /// its connection pool. Settings such as the timeout therefore apply to all clients at
        /// once. Reusing one instance avoids opening new sockets for each request.
        /// </summary>
        private static readonly HttpClient http = new HttpClient();

        private readonly string endpoint;
        /// <summary>
        /// Sent, together with autoCode, in the credentials that the core Invia attaches to every
        /// request, whichever service is called.
        /// </summary>
        private readonly string codiceComune;
        private readonly string autoCode;

        public Client(string endpoint, string codiceComune, string autoCode)
        {
            // TrimEnd removes every trailing slash, so "base//" becomes "base" and the later URL
            // is "base/ST001". A null endpoint throws NullReferenceException here, at construction
            // rather than at the first call.
            this.endpoint = endpoint.TrimEnd('/');
            this.codiceComune = codiceComune;
            this.autoCode = autoCode;
        }

        // ANPR

        public RespST001 ST001(string idOperatore, int idUfficio, string codiceComuneRichiesta, string codiceFiscale, string causale)
        {
            return Invia<RespST001Inner>("ST001", new ReqST001_CodiceFiscale(codiceComuneRichiesta, codiceFiscale), idOperatore, idUfficio, causale).response;
        }

        public RespST001 ST001(string idOperatore, int idUfficio, string codiceComuneRichiesta, Generalita generalita, string causale)
        {
            // Same service and reply type as the codice fiscale overload. Only the request class
            // differs, so the gateway receives a Generalita block instead of a single code.
            return Invia<RespST001Inner>("ST001", new ReqST001_Generalita(codiceComuneRichiesta, generalita), idOperatore, idUfficio, causale).response;
        }

        public RespST001 ST001_IdANPR(string idOperatore, int idUfficio, string codiceComuneRichiesta, string idANPR, string causale)
        {
            return Invia<RespST001Inner>("ST001", new ReqST001_IdANPR(codiceComuneRichiesta, idANPR), idOperatore, idUfficio, causale).response;
        }

        public RespST002 ST002(string idOperatore, int idUfficio, string codiceComuneRichiesta, string codiceFiscale, string causale)
        {
            // Every service from here to ST039 repeats the ST001 pattern: the code string, the
            // request class and the Inner envelope type must all carry the same number. A mismatch
            // would post to one service and parse the reply as another.
            return Invia<RespST002Inner>("ST002", new ReqST002_CodiceFiscale(codiceComuneRichiesta, codiceFiscale), idOperatore, idUfficio, causale).response;
        }

        public RespST002 ST002(string idOperatore, int idUfficio, string codiceComuneRichiesta, Generalita generalita, string causale)
        {
            return Invia<RespST002Inner>("ST002", new ReqST002_Generalita(codiceComuneRichiesta, generalita), idOperatore, idUfficio, causale).response;
        }

        public RespST002 ST002_IdANPR(string idOperatore, int idUfficio, string codiceComuneRichiesta, string idANPR, string causale)
        {
            return Invia<RespST002Inner>("ST002", new ReqST002_IdANPR(codiceComuneRichiesta, idANPR), idOperatore, idUfficio, causale).response;
        }

        public RespST003 ST003(string idOperatore, int idUfficio, string codiceComuneRichiesta, string codiceFiscale, string causale)
        {
            return Invia<RespST003Inner>("ST003", new ReqST003_CodiceFiscale(codiceComuneRichiesta, codiceFiscale), idOperatore, idUfficio, causale).response;
        }

        public RespST003 ST003(string idOperatore, int idUfficio, string codiceComuneRichiesta, Generalita generalita, string causale)
        {
            return Invia<RespST003Inner>("ST003", new ReqST003_Generalita(codiceComuneRichiesta, generalita), idOperatore, idUfficio, causale).response;
        }

        public RespST003 ST003_IdANPR(string idOperatore, int idUfficio, string codiceComuneRichiesta, string idANPR, string causale)
        {
            return Invia<RespST003Inner>("ST003", new ReqST003_IdANPR(codiceComuneRichiesta, idANPR), idOperatore, idUfficio, causale).response;
        }

        public RespST004 ST004(string idOperatore, int idUfficio, string codiceComuneRichiesta, string codiceFiscale, string causale)
        {
            return Invia<RespST004Inner>("ST004", new ReqST004_CodiceFiscale(codiceComuneRichiesta, codiceFiscale), idOperatore, idUfficio, causale).response;
        }

        public RespST004 ST004(string idOperatore, int idUfficio, string codiceComuneRichiesta, Generalita generalita, string causale)
        {
            return Invia<RespST004Inner>("ST004", new ReqST004_Generalita(codiceComuneRichiesta, generalita), idOperatore, idUfficio, causale).response;
        }

        public RespST004 ST004_IdANPR(string idOperatore, int idUfficio, string codiceComuneRichiesta, string idANPR, string causale)
        {
            return Invia<RespST004Inner>("ST004", new ReqST004_IdANPR(codiceComuneRichiesta, idANPR), idOperatore, idUfficio, causale).response;
        }

        public RespST005 ST005(string idOperatore, int idUfficio, string codiceComuneRichiesta, string codiceFiscale, string causale)
        {
            return Invia<RespST005Inner>("ST005", new ReqST005_CodiceFiscale(codiceComuneRichiesta, codiceFiscale), idOperatore, idUfficio, causale).response;
        }

        public RespST005 ST005(string idOperatore, int idUfficio, string codiceComuneRichiesta, Generalita generalita, string causale)
        {
            return Invia<RespST005Inner>("ST005", new ReqST005_Generalita(codiceComuneRichiesta, generalita), idOperatore, idUfficio, causale).response;
        }

        public RespST005 ST005_IdANPR(string idOperatore, int idUfficio, string codiceComuneRichiesta, string idANPR, string causale)
        {
            return Invia<RespST005Inner>("ST005", new ReqST005_IdANPR(codiceComuneRichiesta, idANPR), idOperatore, idUfficio, causale).response;
        }

        public RespST006 ST006(string idOperatore, int idUfficio, string codiceComuneRichiesta, string codiceFiscale, string causale)
        {
            return Invia<RespST006Inner>("ST006", new ReqST006_CodiceFiscale(codiceComuneRichiesta, codiceFiscale), idOperatore, idUfficio, causale).response;
        }

        public RespST006 ST006(string idOperatore, int idUfficio, string codiceComuneRichiesta, Generalita generalita, string causale)
        {
            return Invia<RespST006Inner>("ST006", new ReqST006_Generalita(codiceComuneRichiesta, generalita), idOperatore, idUfficio, causale).response;
        }

        public RespST006 ST006_IdANPR(string idOperatore, int idUfficio, string codiceComuneRichiesta, string idANPR, string causale)
        {
            return Invia<RespST006Inner>("ST006", new ReqST006_IdANPR(codiceComuneRichiesta, idANPR), idOperatore, idUfficio, causale).response;
        }

        public RespST007 ST007(string idOperatore, int idUfficio, string codiceComuneRichiesta, string codiceFiscale, string causale)
        {
            return Invia<RespST007Inner>("ST007", new ReqST007_CodiceFiscale(codiceComuneRichiesta, codiceFiscale), idOperatore, idUfficio, causale).response;
        }

        public RespST007 ST007(string idOperatore, int idUfficio, string codiceComuneRichiesta, Generalita generalita, string causale)
        {
            return Invia<RespST007Inner>("ST007", new ReqST007_Generalita(codiceComuneRichiesta, generalita), idOperatore, idUfficio, causale).response;
        }

        public RespST007 ST007_IdANPR(string idOperatore, int idUfficio, string codiceComuneRichiesta, string idANPR, string causale)
        {
            return Invia<RespST007Inner>("ST007", new ReqST007_IdANPR(codiceComuneRichiesta, idANPR), idOperatore, idUfficio, causale).response;
        }

        public RespST008 ST008(string idOperatore, int idUfficio, string codiceComuneRichiesta, string codiceFiscale, string causale)
        {
            return Invia<RespST008Inner>("ST008", new ReqST008_CodiceFiscale(codiceComuneRichiesta, codiceFiscale), idOperatore, idUfficio, causale).response;
        }

        public RespST008 ST008(string idOperatore, int idUfficio, string codiceComuneRichiesta, Generalita generalita, string causale)
        {
            return Invia<RespST008Inner>("ST008", new ReqST008_Generalita(codiceComuneRichiesta, generalita), idOperatore, idUfficio, causale).response;
        }

        public RespST008 ST008_IdANPR(string idOperatore, int idUfficio, string codiceComuneRichiesta, string idANPR, string causale)
        {
            return Invia<RespST008Inner>("ST008", new ReqST008_IdANPR(codiceComuneRichiesta, idANPR), idOperatore, idUfficio, causale).response;
        }

        public RespST009 ST009(string idOperatore, int idUfficio, string codiceComuneRichiesta, string codiceFiscale, string causale)
        {
            return Invia<RespST009Inner>("ST009", new ReqST009_CodiceFiscale(codiceComuneRichiesta, codiceFiscale), idOperatore, idUfficio, causale).response;
        }

        public RespST009 ST009(string idOperatore, int idUfficio, string codiceComuneRichiesta, Generalita generalita, string causale)
        {
            return Invia<RespST009Inner>("ST009", new ReqST009_Generalita(codiceComuneRichiesta, generalita), idOperatore, idUfficio, causale).response;
        }

        public RespST009 ST009_IdANPR(string idOperatore, int idUfficio, string codiceComuneRichiesta, string idANPR, string causale)
        {
            return Invia<RespST009Inner>("ST009", new ReqST009_IdANPR(codiceComuneRichiesta, idANPR), idOperatore, idUfficio, causale).response;
        }

        public RespST010 ST010(string idOperatore, int idUfficio, string codiceComuneRichiesta, string codiceFiscale, string causale)
        {
            return Invia<RespST010Inner>("ST010", new ReqST010_CodiceFiscale(codiceComuneRichiesta, codiceFiscale), idOperatore, idUfficio, causale).response;
        }

        public RespST010 ST010(string idOperatore, int idUfficio, string codiceComuneRichiesta, Generalita generalita, string causale)
        {
            return Invia<RespST010Inner>("ST010", new ReqST010_Generalita(codiceComuneRichiesta, generalita), idOperatore, idUfficio, causale).response;
        }

        public RespST010 ST010_IdANPR(string idOperatore, int idUfficio, string codiceComuneRichiesta, string idANPR, string causale)
        {
            return Invia<RespST010Inner>("ST010", new ReqST010_IdANPR(codiceComuneRichiesta, idANPR), idOperatore, idUfficio, causale).response;
        }

        public RespST011 ST011(string idOperatore, int idUfficio, string codiceComuneRichiesta, string codiceFiscale, string causale)
        {
            return Invia<RespST011Inner>("ST011", new ReqST011_CodiceFiscale(codiceComuneRichiesta, codiceFiscale), idOperatore, idUfficio, causale).response;
        }

        public RespST011 ST011(string idOperatore, int idUfficio, string codiceComuneRichiesta, Generalita generalita, string causale)
        {
            return Invia<RespST011Inner>("ST011", new ReqST011_Generalita(codiceComuneRichiesta, generalita), idOperatore, idUfficio, causale).response;
        }

        public RespST011 ST011_IdANPR(string idOperatore, int idUfficio, string codiceComuneRichiesta, string idANPR, string causale)
        {
            return Invia<RespST011Inner>("ST011", new ReqST011_IdANPR(codiceComuneRichiesta, idANPR), idOperatore, idUfficio, causale).response;
        }

        public RespST020 ST020(string idOperatore, int idUfficio, string codiceComuneRichiesta, string codiceFiscale, string causale)
        {
            // ST020 has only the codice fiscale and Generalita forms. The reply type is still read
            // through the same envelope and .response unwrap.
            return Invia<RespST020Inner>("ST020", new ReqST020_CodiceFiscale(codiceComuneRichiesta, codiceFiscale), idOperatore, idUfficio, causale).response;
        }

        public RespST020 ST020(string idOperatore, int idUfficio, string codiceComuneRichiesta, Generalita generalita, string causale)
        {
            return Invia<RespST020Inner>("ST020", new ReqST020_Generalita(codiceComuneRichiesta, generalita), idOperatore, idUfficio, causale).response;
        }

        public RespST037 ST037(string idOperatore, int idUfficio, string codiceComuneRichiesta, string codiceFiscale, string causale)
        {
            return Invia<RespST037Inner>("ST037", new ReqST037_CodiceFiscale(codiceComuneRichiesta, codiceFiscale), idOperatore, idUfficio, causale).response;
        }

        public RespST037 ST037(string idOperatore, int idUfficio, string codiceComuneRichiesta, Generalita generalita, string causale)
        {
            return Invia<RespST037Inner>("ST037", new ReqST037_Generalita(codiceComuneRichiesta, generalita), idOperatore, idUfficio, causale).response;
        }

        public RespST037 ST037_IdANPR(string idOperatore, int idUfficio, string codiceComuneRichiesta, string idANPR, string causale)
        {
            return Invia<RespST037Inner>("ST037", new ReqST037_IdANPR(codiceComuneRichiesta, idANPR), idOperatore, idUfficio, causale).response;
        }

        public RespST038 ST038_Richiesta(string idOperatore, int idUfficio, string codiceComuneRichiesta, string[] codiciFiscali, string causale)
        {
            // ST038 uses one request class for three modes. A new request carries the list of
            // codici fiscali and no operation id, with the flag false.
            return Invia<RespST038Inner>("ST038", new ReqST038(codiceComuneRichiesta, codiciFiscali, null, false), idOperatore, idUfficio, causale).response;
        }

        public RespST038 ST038_AnnullaRichiesta(string idOperatore, int idUfficio, string codiceComuneRichiesta, string idOperazioneANPR)
        {
            // A cancellation names an earlier operation by idOperazioneANPR and sets the flag to
            // true. Causale is passed as null, so the restrictions block is built with a null
            // causale.
            return Invia<RespST038Inner>("ST038", new ReqST038(codiceComuneRichiesta, null, idOperazioneANPR, true), idOperatore, idUfficio, null).response;
        }

        public RespST038 ST038_RecuperoDati(string idOperatore, int idUfficio, string codiceComuneRichiesta, string idOperazioneANPR)
        {
            // Retrieval uses the same id as cancellation, but the flag is false and the list is
            // null. Only the flag tells this request apart from the cancellation.
            return Invia<RespST038Inner>("ST038", new ReqST038(codiceComuneRichiesta, null, idOperazioneANPR, false), idOperatore, idUfficio, null).response;
        }

        public RespST039 ST039(string idOperatore, int idUfficio, string codiceComuneRichiesta, string codiceFiscale, string causale)
        {
            return Invia<RespST039Inner>("ST039", new ReqST039_CodiceFiscale(codiceComuneRichiesta, codiceFiscale), idOperatore, idUfficio, causale).response;
        }

        public RespST039 ST039(string idOperatore, int idUfficio, string codiceComuneRichiesta, Generalita generalita, string causale)
        {
            return Invia<RespST039Inner>("ST039", new ReqST039_Generalita(codiceComuneRichiesta, generalita), idOperatore, idUfficio, causale).response;
        }

        public RespST039 ST039_IdANPR(string idOperatore, int idUfficio, string codiceComuneRichiesta, string idANPR, string causale)
        {
            return Invia<RespST039Inner>("ST039", new ReqST039_IdANPR(codiceComuneRichiesta, idANPR), idOperatore, idUfficio, causale).response;
        }

        // INAD

        public RespST012 ST012(string codiceComuneRichiesta, string codiceFiscale, string causale)
        {
            // INAD calls do not use the operator and office overloads. The restriction block,
            // built from causale alone, is set in the object initializer, and the request then
            // goes straight to the core Invia, which adds only credentials.
            return Invia<RespST012Inner>("ST012", new ReqST012_CodiceFiscale(codiceComuneRichiesta, codiceFiscale) { restrizioniAccesso = new ReqRestrizioniAccesso3(causale) }).response;
        }

        public RespST029 ST029_Richiesta(string codiceComuneRichiesta, string[] codiciFiscali, string causale)
        {
            return Invia<RespST029Inner>("ST029", new ReqST029_CodiceFiscaleMassivo(codiceComuneRichiesta, codiciFiscali) { restrizioniAccesso = new ReqRestrizioniAccesso3(causale) }).response;
        }

        public RespST029 ST029_RecuperoDati(string codiceComuneRichiesta, string idRichiesta)
        {
            return Invia<RespST029Inner>("ST029", new ReqST029_IdRichiestaMassivo(codiceComuneRichiesta, idRichiesta)).response;
        }

        // INPS

        public RespST013 ST013_CodiceFiscale(string comuneIstat, string codiceFiscale, string dataValidita, string prestazioneDaErogare, string protocolloDomandaEnteErogatore, string statodomandaPrestazione, string idOperatore, string idUfficio)
        {
            return Invia<RespST013Inner>("ST013", new ReqST013_CodiceFiscale(comuneIstat, codiceFiscale, dataValidita, prestazioneDaErogare, protocolloDomandaEnteErogatore, statodomandaPrestazione), idOperatore, idUfficio).response;
        }

        public RespST013 ST013_ProtDSU(string comuneIstat, string protocolloDSU, string codiceFiscaleBeneficiario, string prestazioneDaErogare, string protocolloDomandaEnteErogatore, string statodomandaPrestazione, string idOperatore, string idUfficio)
        {
            // Same service as ST013_CodiceFiscale, but the subject is identified by a DSU protocol
            // plus the beneficiary's codice fiscale. The reply type is shared, so callers handle
            // all three lookups alike.
            return Invia<RespST013Inner>("ST013", new ReqST013_ProtDSU(comuneIstat, protocolloDSU, codiceFiscaleBeneficiario, prestazioneDaErogare, protocolloDomandaEnteErogatore, statodomandaPrestazione), idOperatore, idUfficio).response;
        }

        public RespST013 ST013_ProtMittente(string comuneIstat, string protocolloMittente, string codiceFiscaleBeneficiario, string prestazioneDaErogare, string protocolloDomandaEnteErogatore, string statodomandaPrestazione, string idOperatore, string idUfficio)
        {
            return Invia<RespST013Inner>("ST013", new ReqST013_ProtMittente(comuneIstat, protocolloMittente, codiceFiscaleBeneficiario, prestazioneDaErogare, protocolloDomandaEnteErogatore, statodomandaPrestazione), idOperatore, idUfficio).response;
        }

        public RespST014 ST014_CodiceFiscale(string comuneIstat, string codiceFiscale, string dataValidita, string prestazioneDaErogare, string protocolloDomandaEnteErogatore, string statodomandaPrestazione, string tipoIndicatore, string idOperatore, string idUfficio)
        {
            return Invia<RespST014Inner>("ST014", new ReqST014_CodiceFiscale(comuneIstat, codiceFiscale, dataValidita, prestazioneDaErogare, protocolloDomandaEnteErogatore, statodomandaPrestazione, tipoIndicatore), idOperatore, idUfficio).response;
        }

        public RespST015 ST015_CodiceFiscaleBeneficiario(string comuneIstat, string codiceFiscaleBeneficiario, string idOperatore, string idUfficio)
        {
            return Invia<RespST015Inner>("ST015", new ReqST015_CodiceFiscaleBeneficiario(comuneIstat, codiceFiscaleBeneficiario), idOperatore, idUfficio).response;
        }

        public RespST015 ST015_ProtDSUAnte2015(string comuneIstat, string anno, string numero, string idOperatore, string idUfficio)
        {
            return Invia<RespST015Inner>("ST015", new ReqST015_ProtDSUAnte2015(comuneIstat, anno, numero), idOperatore, idUfficio).response;
        }

        public RespST015 ST015_ProtDSUDal2015(string comuneIstat, string protocolloDSUDal2015, string idOperatore, string idUfficio)
        {
            return Invia<RespST015Inner>("ST015", new ReqST015_ProtDSUDal2015(comuneIstat, protocolloDSUDal2015), idOperatore, idUfficio).response;
        }

        public RespST016 ST016_CodiceAnonimoBeneficiario(string comuneIstat, string codiceAnonimoBeneficiario, string idOperatore, string idUfficio)
        {
            return Invia<RespST016Inner>("ST016", new ReqST016_CodiceAnonimoBeneficiario(comuneIstat, codiceAnonimoBeneficiario), idOperatore, idUfficio).response;
        }

        public RespST017 ST017_CodiceFiscale(string comuneIstat, string codiceFiscale, string anno, string idOperatore, string idUfficio)
        {
            return Invia<RespST017Inner>("ST017", new ReqST017_CodiceFiscale(comuneIstat, codiceFiscale, anno), idOperatore, idUfficio).response;
        }

        public RespST018 ST018_Flusso(string comuneIstat, GalmeNo.SIUSSPsPsaSina.Resp flusso, string idOperatore, string idUfficio)
        {
            // The reply is parsed only so that the core Invia can check it for errors. Its payload
            // is discarded, and on success the caller gets a newly constructed RespST018, not the
            // gateway's data. A failure still arrives as an exception.
            Invia<RespST018Inner>("ST018", new ReqST018_Flusso(comuneIstat, flusso), idOperatore, idUfficio);
            return new RespST018();
        }

        public RespST019 ST019_Flusso(string comuneIstat, GalmeNo.SIUSSSinba.Resp flusso, string idOperatore, string idUfficio)
        {
            // Same pattern as ST018: only success or an exception reaches the caller, and the
            // returned RespST019 is freshly constructed.
            Invia<RespST019Inner>("ST019", new ReqST019_Flusso(comuneIstat, flusso), idOperatore, idUfficio);
            return new RespST019();
        }

        public RespST028 ST028_CodiceFiscale(string comuneIstat, string codiceFiscale, string dataValidita, string prestazioneDaErogare, string protocolloDomandaEnteErogatore, string statodomandaPrestazione, string tipoIndicatore, string idOperatore, string idUfficio)
        {
            return Invia<RespST028Inner>("ST028", new ReqST028_CodiceFiscale(comuneIstat, codiceFiscale, dataValidita, prestazioneDaErogare, protocolloDomandaEnteErogatore, statodomandaPrestazione, tipoIndicatore), idOperatore, idUfficio).response;
        }

        // MIT

        public RespST021 ST021_CodiceFiscale(string comuneIstat, string codiceFiscale)
        {
            // MIT and UC calls set no restriction block. The request carries only the comune code,
            // the lookup key and the credentials that the core Invia adds.
            return Invia<RespST021Inner>("ST021", new ReqST021_CodiceFiscale(comuneIstat, codiceFiscale)).response;
        }

        public RespST022 ST022_CodiceFiscale(string comuneIstat, string codiceFiscale)
        {
            return Invia<RespST022Inner>("ST022", new ReqST022_CodiceFiscale(comuneIstat, codiceFiscale)).response;
        }

        // UC

        public RespST025 ST025_CodiceFiscale(string comuneIstat, string codiceFiscale)
        {
            return Invia<RespST025Inner>("ST025", new ReqST025_CodiceFiscale(comuneIstat, codiceFiscale)).response;
        }

        public RespST025 ST025_Denominazione(string comuneIstat, string denominazione, string provincia)
        {
            return Invia<RespST025Inner>("ST025", new ReqST025_Denominazione(comuneIstat, denominazione, provincia)).response;
        }

        public RespST025 ST025_NumeroRea(string comuneIstat, string numeroRea, string provincia)
        {
            return Invia<RespST025Inner>("ST025", new ReqST025_NumeroRea(comuneIstat, numeroRea, provincia)).response;
        }

        public RespST026 ST026_CodiceFiscale(string comuneIstat, string codiceFiscale)
        {
            return Invia<RespST026Inner>("ST026", new ReqST026_CodiceFiscale(comuneIstat, codiceFiscale)).response;
        }

        public RespST026 ST026_NumeroRea(string comuneIstat, string numeroRea, string provincia)
        {
            return Invia<RespST026Inner>("ST026", new ReqST026_NumeroRea(comuneIstat, numeroRea, provincia)).response;
        }

        // ANNCSU

        public RespST027 ST027(string comuneIstat, string progressivoAccesso, string coordinataX, string coordinataY, string coordinataZ, string metodoRilevazione, string idOperatore)
        {
            // ANNCSU restrictions are built from idOperatore alone, through ReqRestrizioniAccesso4
            // in the initializer. The four access coordinates are passed as strings, and no
            // numeric format is checked here.
            return Invia<RespST027Inner>("ST027", new ReqST027(comuneIstat, progressivoAccesso, coordinataX, coordinataY, coordinataZ, metodoRilevazione) { restrizioniAccesso = new ReqRestrizioniAccesso4(idOperatore) }).response;
        }

        // ANIST

        public RespST030 ST030(string comuneIstat, string codiceFiscale, string idANPR, string annoCorso)
        {
            // ANIST calls pass both codiceFiscale and idANPR, with no restriction block. Which of
            // the two the gateway uses is decided by the request class, not here.
            return Invia<RespST030Inner>("ST030", new ReqST030(comuneIstat, codiceFiscale, idANPR, annoCorso)).response;
        }

        public RespST031 ST031(string comuneIstat, string codiceFiscale, string idANPR, string codiceMeccanografico, string codiceFiscaleIts, string annoCorso)
        {
            return Invia<RespST031Inner>("ST031", new ReqST031(comuneIstat, codiceFiscale, idANPR, codiceMeccanografico, codiceFiscaleIts, annoCorso)).response;
        }

        public RespST032 ST032(string comuneIstat, string codiceFiscale, string idANPR)
        {
            return Invia<RespST032Inner>("ST032", new ReqST032(comuneIstat, codiceFiscale, idANPR)).response;
        }

        public RespST033 ST033(string comuneIstat, string codiceFiscale, string idANPR, string codiceMeccanografico, string codiceFiscaleIts)
        {
            return Invia<RespST033Inner>("ST033", new ReqST033(comuneIstat, codiceFiscale, idANPR, codiceMeccanografico, codiceFiscaleIts)).response;
        }

        public RespST034 ST034_Richiesta(string comuneIstat, string idClient, string[] codiciFiscali)
        {
            // ST034, ST035 and ST036 share the three-mode pattern of ST038, keyed by idRichiesta.
            // A new request sends idClient and the list with a null id and flag false.
            // Cancellation sends only the id with flag true. Retrieval sends only the id with flag
            // false.
            return Invia<RespST034Inner>("ST034", new ReqST034(comuneIstat, idClient, codiciFiscali, null, false)).response;
        }

        public RespST034 ST034_AnnullaRichiesta(string comuneIstat, string idRichiesta)
        {
            // idClient and the list are null here, so only idRichiesta and the true flag mark this
            // as a cancellation.
            return Invia<RespST034Inner>("ST034", new ReqST034(comuneIstat, null, null, idRichiesta, true)).response;
        }

        public RespST034 ST034_RecuperoDati(string comuneIstat, string idRichiesta)
        {
            return Invia<RespST034Inner>("ST034", new ReqST034(comuneIstat, null, null, idRichiesta, false)).response;
        }

        public RespST035 ST035_Richiesta(string comuneIstat, string idClient, string[] codiciFiscali)
        {
            return Invia<RespST035Inner>("ST035", new ReqST035(comuneIstat, idClient, codiciFiscali, null, false)).response;
        }

        public RespST035 ST035_AnnullaRichiesta(string comuneIstat, string idRichiesta)
        {
            return Invia<RespST035Inner>("ST035", new ReqST035(comuneIstat, null, null, idRichiesta, true)).response;
        }

        public RespST035 ST035_RecuperoDati(string comuneIstat, string idRichiesta)
        {
            return Invia<RespST035Inner>("ST035", new ReqST035(comuneIstat, null, null, idRichiesta, false)).response;
        }

        public RespST036 ST036_Richiesta(string comuneIstat, string idClient, string[] codiciFiscali)
        {
            return Invia<RespST036Inner>("ST036", new ReqST036(comuneIstat, idClient, codiciFiscali, null, false)).response;
        }

        public RespST036 ST036_AnnullaRichiesta(string comuneIstat, string idRichiesta)
        {
            return Invia<RespST036Inner>("ST036", new ReqST036(comuneIstat, null, null, idRichiesta, true)).response;
        }

        public RespST036 ST036_RecuperoDati(string comuneIstat, string idRichiesta)
        {
            return Invia<RespST036Inner>("ST036", new ReqST036(comuneIstat, null, null, idRichiesta, false)).response;
        }

        /// <summary>
        /// Any restriction block already on the request is replaced, never merged. The block is set
        /// before delegating because the core Invia serializes the object, and a value assigned
        /// after that would not reach the JSON.
        /// </summary>
        private T Invia<T>(string servizio, ReqBaseRestrictions richiesta, string idOperatore, int idUfficio, string causale) where T : RespBase
        {
            richiesta.restrizioniAccesso = new ReqRestrizioniAccesso(idOperatore, idUfficio, causale);
            return Invia<T>(servizio, richiesta);
        }

        private T Invia<T>(string servizio, ReqBaseRestrictions2 richiesta, string idOperatore, string idUfficio) where T : RespBase
        {
            richiesta.restrizioniAccesso = new ReqRestrizioniAccesso2(idOperatore, idUfficio);
            return Invia<T>(servizio, richiesta);
        }

        /// <summary>
        /// The one send routine: posts the request, reads the envelope and turns a reported error
        /// into the exception its tipoErrore names.
        /// </summary>
        private T Invia<T>(string servizio, ReqBase richiesta) where T : RespBase
        {
            // Credentials are assigned on every call, so a request object that is sent twice, or
            // built elsewhere, always carries this client's codiceComune and autoCode.
            richiesta.credenzialiAccesso = new ReqCredenziali(codiceComune, autoCode);
            // Serializing with the runtime type writes the fields of the concrete request class.
            // Serializing as the declared ReqBase would emit only the base-class properties and
            // drop the service-specific payload.
            string json = JsonSerializer.Serialize(richiesta, richiesta.GetType());
            // Every service uses POST, and the URL is the trimmed endpoint plus "/" plus the code,
            // for example "base/ST027".
            HttpRequestMessage messaggio = new HttpRequestMessage(HttpMethod.Post, endpoint + "/" + servizio)
            {
                Content = new StringContent(json, Encoding.UTF8, "application/json")
            };

            string corpo;
            try
            {
                // Send is the synchronous HttpClient call, so each method blocks its calling
                // thread until the reply is complete. The using block disposes the response, which
                // returns its connection to the pool.
                using (HttpResponseMessage risposta = http.Send(messaggio))
                {
                    // A non-success status is reported without reading the body. For example, a
                    // 500 reply gives "ST001: HTTP 500 Internal Server Error".
                    if (!risposta.IsSuccessStatusCode)
                        throw new ServerException(servizio + ": HTTP " + (int)risposta.StatusCode + " " + risposta.ReasonPhrase);
                    // The whole body is read into a string before parsing. StreamReader assumes
                    // UTF-8 unless the stream begins with a byte-order mark.
                    using (StreamReader lettore = new StreamReader(risposta.Content.ReadAsStream()))
                        corpo = lettore.ReadToEnd();
                }
            }
            catch (HttpRequestException e)
            {
                // Network failures become ConnectionException, prefixed with the service code.
                // Only the message is kept; the original exception is not attached as an inner
                // exception.
                throw new ConnectionException(servizio + ": " + e.Message);
            }
            catch (TaskCanceledException e)
            {
                // HttpClient throws TaskCanceledException when its timeout expires, so a timeout
                // is reported to callers the same way as a failed connection.
                throw new ConnectionException(servizio + ": " + e.Message);
            }

            T inner;
            try
            {
                // The default options are used, so JSON property names must match the envelope's
                // C# property names exactly, including case. A key spelled with different case is
                // left unset instead of raising an error.
                inner = JsonSerializer.Deserialize<T>(corpo);
            }
            catch (JsonException e)
            {
                // Malformed or empty bodies throw JsonException here. That is treated as a server
                // fault, so callers see ServerException instead of a parser exception.
                throw new ServerException(servizio + ": " + e.Message);
            }
            // A body of "null" gives a null result, and a JSON object without an errore key leaves
            // errore null. Both are rejected here, so the flag check below never sees a null
            // errore.
            if (inner == null || inner.errore == null)
                throw new ServerException(servizio + ": the reply is not the gateway's envelope");
            // Only an explicit false flag counts as success. The whole envelope is returned, and
            // the public methods then read its response member.
            if (!inner.errore.errore)
                return inner;

            string m = inner.errore.messaggio;
            // The tipoErrore text is matched exactly and with case, so "anpr" or a null value
            // falls to the default branch. Each exception carries only the server's message,
            // without the service code prefix used elsewhere.
            switch (inner.errore.tipoErrore)
            {
                // The first three cases describe the caller's request: credentials, permissions,
                // or the request itself. The cases after them name the upstream service that
                // reported the failure.
                case "AUTENTICAZIONE": throw new AuthenticationException(m);
                case "PERMESSO": throw new PermissionDeniedException(m);
                case "RICHIESTA": throw new RequestException(m);
                case "ANPR": throw new ANPRException(m);
                case "INAD": throw new INADException(m);
                case "INPS": throw new INPSException(m);
                case "MIT": throw new MITException(m);
                case "UC": throw new UCException(m);
                case "ADE": throw new ADEException(m);
                case "ANIST": throw new ANISTException(m);
                // Any tipoErrore not listed here, including a missing one, is reported as
                // ServerException with the server's message.
                default: throw new ServerException(m);
            }
        }
    }
}
