/*
 * Exercises the gateway Client against two service families, ST038 and ST039, by building a
 * request, sending it and reading the response into locals. The ST038 methods form a chain:
 * TestST038_Richiesta returns the idOperazioneANPR from its response, and that value is meant to
 * be passed to TestST038_AnnullamentoRichiesta or TestST038_RecuperoDati, so Richiesta must run
 * first and its non-null result fed forward. The ST039 methods look up one subject three ways
 * (fiscal code, personal details, idANPR) and read the same RespST039 fields each time. Every
 * method builds its own Client from the shared URL member of Program, and each catches the same
 * six gateway exception types. None of these methods writes anything back to Program.
 */
using System;
using GalmeNo;

namespace Test {
    partial class Program {
        /// <summary>
        /// Sends an ST038 request for three fiscal codes at once and returns the operation id the
        /// gateway assigns to it. It returns null when the call throws one of the caught exception
        /// types, or when the call returns null, so callers must check for null before chaining
        /// into the cancel or retrieve methods.
        /// </summary>
        static String TestST038_Richiesta() {
            // A fresh Client is built in each method with the same URL and the same two strings,
            // so no connection or session state is carried from one test method to the next.
            Client gatewayClient = new Client(URL, "040007", "INIZIALE");
            RespST038 resp = null;
            try {
                // idOperatore and idUfficio are scoped inside the try, so the catch blocks and the
                // code after them cannot see these values.
                String idOperatore = "user00001";
                int idUfficio = 21;
                // The fourth argument repeats the same "040007" code that was given to the Client
                // constructor, and the array holds the fiscal codes covered by the one request.
                // The closing string is a free-text reference, and the same text is passed in the
                // ST039 calls below.
                resp = gatewayClient.ST038_Richiesta(idOperatore, idUfficio, "040007", new String[] { "QRTSGT90A01H501B", "TTVSGT90A01H501H", "SGGSTM60A01H501J" }, "Pratica N. 987654321");
            }
            catch(GalmeNo.ConnectionException excCon) {
                // Each catch copies the exception message into a local that is not used again, so
                // a failure only leaves resp at null. An exception of any type outside these six
                // is not caught here and propagates to the caller.
                String errore = excCon.Message;
            }
            catch(GalmeNo.ServerException excSrv) {
                String errore = excSrv.Message;
            }
            catch(GalmeNo.AuthenticationException excAuth) {
                String errore = excAuth.Message;
            }
            catch(GalmeNo.PermissionDeniedException excPerm) {
                String errore = excPerm.Message;
            }
            catch(GalmeNo.RequestException excReq) {
                String errore = excReq.Message;
            }
            catch(GalmeNo.ANPRException excANPR) {
                String errore = excANPR.Message;
            }
            // resp is still null if any caught exception fired, so this check is the single point
            // that separates success from failure. Without it the field read below would throw
            // NullReferenceException.
            if (resp != null) {
                // This id is the handle that links the later cancel and retrieve calls to this
                // specific request.
                String idOperazioneANPR = resp.idOperazioneANPR;
                return idOperazioneANPR;
            }
            // Null covers both a caught exception and a null response from the gateway; the caller
            // cannot tell these two cases apart.
            return null;
        }

        /// <summary>
        /// Cancels a previous ST038 request that is identified by the idOperazioneANPR value
        /// TestST038_Richiesta returned. The parameter is forwarded to the gateway unchanged, with
        /// no check for null or empty beforehand. The response type is the same RespST038 type the
        /// request call uses.
        /// </summary>
        static void TestST038_AnnullamentoRichiesta(String idOperazioneANPR) {
            Client gatewayClient = new Client(URL, "040007", "INIZIALE");
            RespST038 resp = null;
            try {
                String idOperatore = "user00001";
                int idUfficio = 21;
                // Uses the same operator, office and code values as the request call, so the
                // cancellation is sent under the same identity that created the operation.
                resp = gatewayClient.ST038_AnnullaRichiesta(idOperatore, idUfficio, "040007", idOperazioneANPR);
            }
            catch(GalmeNo.ConnectionException excCon) {
                String errore = excCon.Message;
            }
            catch(GalmeNo.ServerException excSrv) {
                String errore = excSrv.Message;
            }
            catch(GalmeNo.AuthenticationException excAuth) {
                String errore = excAuth.Message;
            }
            catch(GalmeNo.PermissionDeniedException excPerm) {
                String errore = excPerm.Message;
            }
            catch(GalmeNo.RequestException excReq) {
                String errore = excReq.Message;
            }
            catch(GalmeNo.ANPRException excANPR) {
                String errore = excANPR.Message;
            }
            if (resp != null) {
            }
        }

        /// <summary>
        /// Fetches the results of a previous ST038 request by its operation id and walks through
        /// the per-subject entries in the response. Like the cancel method, it relies on an id
        /// produced earlier by TestST038_Richiesta.
        /// </summary>
        static void TestST038_RecuperoDati(String idOperazioneANPR) {
            Client gatewayClient = new Client(URL, "040007", "INIZIALE");
            RespST038 resp = null;
            try {
                String idOperatore = "user00001";
                int idUfficio = 21;
                // The call returns a RespST038, the same type as the request call, but this method
                // also reads the soggetti collection from it.
                resp = gatewayClient.ST038_RecuperoDati(idOperatore, idUfficio, "040007", idOperazioneANPR);
            }
            catch(GalmeNo.ConnectionException excCon) {
                String errore = excCon.Message;
            }
            catch(GalmeNo.ServerException excSrv) {
                String errore = excSrv.Message;
            }
            catch(GalmeNo.AuthenticationException excAuth) {
                String errore = excAuth.Message;
            }
            catch(GalmeNo.PermissionDeniedException excPerm) {
                String errore = excPerm.Message;
            }
            catch(GalmeNo.RequestException excReq) {
                String errore = excReq.Message;
            }
            catch(GalmeNo.ANPRException excANPR) {
                String errore = excANPR.Message;
            }
            if (resp != null) {
                // The response carries its own idOperazioneANPR, separate from the parameter
                // passed in, and it is kept in a differently named local so that the two values
                // can be compared.
                String idOperazioneANPRRisposta = resp.idOperazioneANPR;
                // The foreach runs only after resp has passed the null check, but it also needs
                // resp.soggetti to be non-null, or the loop throws NullReferenceException. An
                // empty collection simply produces no iterations.
                foreach(GalmeNo.ANPR.CodiceFiscaleIdANPR codiceFiscaleIdANPR in resp.soggetti) {
                    String codiceFiscale = codiceFiscaleIdANPR.codiceFiscale;
                    String idANPR = codiceFiscaleIdANPR.idANPR;
                    // Each entry pairs a fiscal code with an idANPR and has its own
                    // idOperazioneANPR, distinct from the response-level id read above.
                    String idOperazioneANPRSoggetto = codiceFiscaleIdANPR.idOperazioneANPR;
                }
            }
        }

        /// <summary>
        /// Looks up one subject by fiscal code through ST039 and reads every field of the RespST039
        /// result into locals. TestST039Generalita and TestST039IdANPR read the same field list in
        /// the same order; only the lookup key differs.
        /// </summary>
        static void TestST039() {
            Client gatewayClient = new Client(URL, "040007", "INIZIALE");
            RespST039 resp = null;
            try {
                String idOperatore = "user00001";
                int idUfficio = 21;
                // This ST039 overload takes a single fiscal code string where ST038_Richiesta
                // takes an array, followed by the same reference text.
                resp = gatewayClient.ST039(idOperatore, idUfficio, "040007", "SCNSGT90A01H501Y", "Pratica N. 987654321");
            }
            catch(GalmeNo.ConnectionException excCon) {
                String errore = excCon.Message;
            }
            catch(GalmeNo.ServerException excSrv) {
                String errore = excSrv.Message;
            }
            catch(GalmeNo.AuthenticationException excAuth) {
                String errore = excAuth.Message;
            }
            catch(GalmeNo.PermissionDeniedException excPerm) {
                String errore = excPerm.Message;
            }
            catch(GalmeNo.RequestException excReq) {
                String errore = excReq.Message;
            }
            catch(GalmeNo.ANPRException excANPR) {
                String errore = excANPR.Message;
            }
            // All field reads depend on this null check, because any caught exception leaves resp
            // null.
            if (resp != null) {
                String idOperazioneANPR = resp.idOperazioneANPR;
                String idANPR = resp.idANPR;
                String codiceFiscale = resp.codiceFiscale;
                String codiceFiscaleValiditaFlag = resp.codiceFiscaleValiditaFlag;
                String codiceFiscaleValiditaFlagDescrizione = resp.codiceFiscaleValiditaFlagDescrizione;
                String codiceFiscaleValidita = resp.codiceFiscaleValidita;
                // Several fields come in two forms, the raw string and a DateTime produced by a
                // matching AsDate() method. Both are read here, so a change to either form on
                // RespST039 affects this method.
                DateTime codiceFiscaleValiditaAsDate = resp.codiceFiscaleValiditaAsDate();
                String cognome = resp.cognome;
                String senzaCognomeFlag = resp.senzaCognomeFlag;
                String nome = resp.nome;
                String senzaNomeFlag = resp.senzaNomeFlag;
                String sesso = resp.sesso;
                String nascitaData = resp.nascitaData;
                // The day-less and day-and-month-less variants of the birth date that follow are
                // read only as strings; no AsDate() method is called for them.
                DateTime nascitaDataAsDate = resp.nascitaDataAsDate();
                String nascitaDataSenzaGiorno = resp.nascitaDataSenzaGiorno;
                String nascitaDataSenzaGiornoMese = resp.nascitaDataSenzaGiornoMese;
                String nascitaLuogoEccezionale = resp.nascitaLuogoEccezionale;
                String nascitaComuneItaliano = resp.nascitaComuneItaliano;
                String nascitaComuneItalianoCodiceIstat = resp.nascitaComuneItalianoCodiceIstat;
                String nascitaProvinciaItaliana = resp.nascitaProvinciaItaliana;
                String nascitaComuneItalianoLocalita = resp.nascitaComuneItalianoLocalita;
                String nascitaComuneEstero = resp.nascitaComuneEstero;
                String nascitaStatoEstero = resp.nascitaStatoEstero;
                String nascitaStatoEsteroCodiceIstat = resp.nascitaStatoEsteroCodiceIstat;
                String nascitaProvinciaEstera = resp.nascitaProvinciaEstera;
                String soggettoAIRE = resp.soggettoAIRE;
                String annoEspatrio = resp.annoEspatrio;
                String idSchedaSoggettoComuneIstat = resp.idSchedaSoggettoComuneIstat;
                String idSchedaSoggettoComune = resp.idSchedaSoggettoComune;
                String idSchedaSoggetto = resp.idSchedaSoggetto;
                String residenzaTipoIndirizzo = resp.residenzaTipoIndirizzo;
                String residenzaTipoIndirizzoDescrizione = resp.residenzaTipoIndirizzoDescrizione;
                String residenzaToponimo = resp.residenzaToponimo;
                String residenzaNumeroCivico = resp.residenzaNumeroCivico;
                String residenzaPresso = resp.residenzaPresso;
                String residenzaDataDecorrenza = resp.residenzaDataDecorrenza;
                // This is the third AsDate() conversion and dataDecesso further down is the
                // fourth; these are the only fields read in both string and DateTime form.
                DateTime residenzaDataDecorrenzaAsDate = resp.residenzaDataDecorrenzaAsDate();
                String residenzaCAPItaliano = resp.residenzaCAPItaliano;
                String residenzaComuneItaliano = resp.residenzaComuneItaliano;
                String residenzaComuneItalianoCodiceIstat = resp.residenzaComuneItalianoCodiceIstat;
                String residenzaProvinciaItaliana = resp.residenzaProvinciaItaliana;
                String residenzaLocalitaItaliana = resp.residenzaLocalitaItaliana;
                String residenzaFrazioneItaliana = resp.residenzaFrazioneItaliana;
                String residenzaCAPEstero = resp.residenzaCAPEstero;
                String residenzaComuneEstero = resp.residenzaComuneEstero;
                String residenzaStatoEstero = resp.residenzaStatoEstero;
                String residenzaStatoEsteroCodiceIstat = resp.residenzaStatoEsteroCodiceIstat;
                String residenzaProvinciaEstera = resp.residenzaProvinciaEstera;
                String residenzaConsolato = resp.residenzaConsolato;
                String residenzaConsolatoCodice = resp.residenzaConsolatoCodice;
                String dataDecesso = resp.dataDecesso;
                DateTime dataDecessoAsDate = resp.dataDecessoAsDate();
                // rispostaANPR is read last and, like the other fields here, is kept only as a
                // String.
                String rispostaANPR = resp.rispostaANPR;
            }
        }

        /// <summary>
        /// Runs the ST039 lookup using personal details instead of a fiscal code, so it exercises
        /// the Generalita overload of ST039 while reading the same response fields as TestST039.
        /// </summary>
        static void TestST039Generalita() {
            Client gatewayClient = new Client(URL, "040007", "INIZIALE");
            // Members of nominativo, dataNascita and luogoNascita.comune are assigned straight
            // after construction, so this code requires the Generalita constructor to create those
            // nested objects. Otherwise the first assignment throws NullReferenceException.
            Generalita generalita = new Generalita();
            generalita.nominativo.cognome = "SECONDO";
            generalita.nominativo.nome = "SOGGETTO";
            generalita.sesso = "M";
            // The date is written as year-month-day text, for example "1990-01-01", and is stored
            // as a string with no DateTime conversion on the request side.
            generalita.dataNascita.dataEvento = "1990-01-01";
            generalita.luogoNascita.comune.nomeComune = "ROMA";
            // The place of birth is given by town name plus province abbreviation, not by a
            // numeric code.
            generalita.luogoNascita.comune.siglaProvinciaIstat = "RM";
            RespST039 resp = null;
            try {
                String idOperatore = "user00001";
                int idUfficio = 21;
                // Only the subject argument changes compared with TestST039: the Generalita object
                // replaces the fiscal code string, while the operator, office, code and reference
                // text stay the same.
                resp = gatewayClient.ST039(idOperatore, idUfficio, "040007", generalita, "Pratica N. 987654321");
            }
            catch(GalmeNo.ConnectionException excCon) {
                String errore = excCon.Message;
            }
            catch(GalmeNo.ServerException excSrv) {
                String errore = excSrv.Message;
            }
            catch(GalmeNo.AuthenticationException excAuth) {
                String errore = excAuth.Message;
            }
            catch(GalmeNo.PermissionDeniedException excPerm) {
                String errore = excPerm.Message;
            }
            catch(GalmeNo.RequestException excReq) {
                String errore = excReq.Message;
            }
            catch(GalmeNo.ANPRException excANPR) {
                String errore = excANPR.Message;
            }
            // The field list below is identical to the one in TestST039, so any field added to or
            // removed from RespST039 needs the same edit in all three ST039 methods.
            if (resp != null) {
                String idOperazioneANPR = resp.idOperazioneANPR;
                String idANPR = resp.idANPR;
                String codiceFiscale = resp.codiceFiscale;
                String codiceFiscaleValiditaFlag = resp.codiceFiscaleValiditaFlag;
                String codiceFiscaleValiditaFlagDescrizione = resp.codiceFiscaleValiditaFlagDescrizione;
                String codiceFiscaleValidita = resp.codiceFiscaleValidita;
                DateTime codiceFiscaleValiditaAsDate = resp.codiceFiscaleValiditaAsDate();
                String cognome = resp.cognome;
                String senzaCognomeFlag = resp.senzaCognomeFlag;
                String nome = resp.nome;
                String senzaNomeFlag = resp.senzaNomeFlag;
                String sesso = resp.sesso;
                String nascitaData = resp.nascitaData;
                DateTime nascitaDataAsDate = resp.nascitaDataAsDate();
                String nascitaDataSenzaGiorno = resp.nascitaDataSenzaGiorno;
                String nascitaDataSenzaGiornoMese = resp.nascitaDataSenzaGiornoMese;
                String nascitaLuogoEccezionale = resp.nascitaLuogoEccezionale;
                String nascitaComuneItaliano = resp.nascitaComuneItaliano;
                String nascitaComuneItalianoCodiceIstat = resp.nascitaComuneItalianoCodiceIstat;
                String nascitaProvinciaItaliana = resp.nascitaProvinciaItaliana;
                String nascitaComuneItalianoLocalita = resp.nascitaComuneItalianoLocalita;
                String nascitaComuneEstero = resp.nascitaComuneEstero;
                String nascitaStatoEstero = resp.nascitaStatoEstero;
                String nascitaStatoEsteroCodiceIstat = resp.nascitaStatoEsteroCodiceIstat;
                String nascitaProvinciaEstera = resp.nascitaProvinciaEstera;
                String soggettoAIRE = resp.soggettoAIRE;
                String annoEspatrio = resp.annoEspatrio;
                String idSchedaSoggettoComuneIstat = resp.idSchedaSoggettoComuneIstat;
                String idSchedaSoggettoComune = resp.idSchedaSoggettoComune;
                String idSchedaSoggetto = resp.idSchedaSoggetto;
                String residenzaTipoIndirizzo = resp.residenzaTipoIndirizzo;
                String residenzaTipoIndirizzoDescrizione = resp.residenzaTipoIndirizzoDescrizione;
                String residenzaToponimo = resp.residenzaToponimo;
                String residenzaNumeroCivico = resp.residenzaNumeroCivico;
                String residenzaPresso = resp.residenzaPresso;
                String residenzaDataDecorrenza = resp.residenzaDataDecorrenza;
                DateTime residenzaDataDecorrenzaAsDate = resp.residenzaDataDecorrenzaAsDate();
                String residenzaCAPItaliano = resp.residenzaCAPItaliano;
                String residenzaComuneItaliano = resp.residenzaComuneItaliano;
                String residenzaComuneItalianoCodiceIstat = resp.residenzaComuneItalianoCodiceIstat;
                String residenzaProvinciaItaliana = resp.residenzaProvinciaItaliana;
                String residenzaLocalitaItaliana = resp.residenzaLocalitaItaliana;
                String residenzaFrazioneItaliana = resp.residenzaFrazioneItaliana;
                String residenzaCAPEstero = resp.residenzaCAPEstero;
                String residenzaComuneEstero = resp.residenzaComuneEstero;
                String residenzaStatoEstero = resp.residenzaStatoEstero;
                String residenzaStatoEsteroCodiceIstat = resp.residenzaStatoEsteroCodiceIstat;
                String residenzaProvinciaEstera = resp.residenzaProvinciaEstera;
                String residenzaConsolato = resp.residenzaConsolato;
                String residenzaConsolatoCodice = resp.residenzaConsolatoCodice;
                String dataDecesso = resp.dataDecesso;
                DateTime dataDecessoAsDate = resp.dataDecessoAsDate();
                String rispostaANPR = resp.rispostaANPR;
            }
        }

        /// <summary>
        /// Runs the ST039 lookup by idANPR, calling the separately named ST039_IdANPR method rather
        /// than another ST039 overload, and returns the same RespST039 shape as the other two
        /// lookups.
        /// </summary>
        static void TestST039IdANPR() {
            Client gatewayClient = new Client(URL, "040007", "INIZIALE");
            RespST039 resp = null;
            try {
                String idOperatore = "user00001";
                int idUfficio = 21;
                // The fourth argument here is an idANPR value rather than a fiscal code; the rest
                // of the argument list matches the other ST039 calls.
                resp = gatewayClient.ST039_IdANPR(idOperatore, idUfficio, "040007", "LU59009GY", "Pratica N. 987654321");
            }
            catch(GalmeNo.ConnectionException excCon) {
                String errore = excCon.Message;
            }
            catch(GalmeNo.ServerException excSrv) {
                String errore = excSrv.Message;
            }
            catch(GalmeNo.AuthenticationException excAuth) {
                String errore = excAuth.Message;
            }
            catch(GalmeNo.PermissionDeniedException excPerm) {
                String errore = excPerm.Message;
            }
            catch(GalmeNo.RequestException excReq) {
                String errore = excReq.Message;
            }
            catch(GalmeNo.ANPRException excANPR) {
                String errore = excANPR.Message;
            }
            // Again the null check is what stops a failed lookup from reaching the field reads.
            if (resp != null) {
                String idOperazioneANPR = resp.idOperazioneANPR;
                String idANPR = resp.idANPR;
                String codiceFiscale = resp.codiceFiscale;
                String codiceFiscaleValiditaFlag = resp.codiceFiscaleValiditaFlag;
                String codiceFiscaleValiditaFlagDescrizione = resp.codiceFiscaleValiditaFlagDescrizione;
                String codiceFiscaleValidita = resp.codiceFiscaleValidita;
                DateTime codiceFiscaleValiditaAsDate = resp.codiceFiscaleValiditaAsDate();
                String cognome = resp.cognome;
                String senzaCognomeFlag = resp.senzaCognomeFlag;
                String nome = resp.nome;
                String senzaNomeFlag = resp.senzaNomeFlag;
                String sesso = resp.sesso;
                String nascitaData = resp.nascitaData;
                DateTime nascitaDataAsDate = resp.nascitaDataAsDate();
                String nascitaDataSenzaGiorno = resp.nascitaDataSenzaGiorno;
                String nascitaDataSenzaGiornoMese = resp.nascitaDataSenzaGiornoMese;
                String nascitaLuogoEccezionale = resp.nascitaLuogoEccezionale;
                String nascitaComuneItaliano = resp.nascitaComuneItaliano;
                String nascitaComuneItalianoCodiceIstat = resp.nascitaComuneItalianoCodiceIstat;
                String nascitaProvinciaItaliana = resp.nascitaProvinciaItaliana;
                String nascitaComuneItalianoLocalita = resp.nascitaComuneItalianoLocalita;
                String nascitaComuneEstero = resp.nascitaComuneEstero;
                String nascitaStatoEstero = resp.nascitaStatoEstero;
                String nascitaStatoEsteroCodiceIstat = resp.nascitaStatoEsteroCodiceIstat;
                String nascitaProvinciaEstera = resp.nascitaProvinciaEstera;
                String soggettoAIRE = resp.soggettoAIRE;
                String annoEspatrio = resp.annoEspatrio;
                String idSchedaSoggettoComuneIstat = resp.idSchedaSoggettoComuneIstat;
                String idSchedaSoggettoComune = resp.idSchedaSoggettoComune;
                String idSchedaSoggetto = resp.idSchedaSoggetto;
                String residenzaTipoIndirizzo = resp.residenzaTipoIndirizzo;
                String residenzaTipoIndirizzoDescrizione = resp.residenzaTipoIndirizzoDescrizione;
                String residenzaToponimo = resp.residenzaToponimo;
                String residenzaNumeroCivico = resp.residenzaNumeroCivico;
                String residenzaPresso = resp.residenzaPresso;
                String residenzaDataDecorrenza = resp.residenzaDataDecorrenza;
                DateTime residenzaDataDecorrenzaAsDate = resp.residenzaDataDecorrenzaAsDate();
                String residenzaCAPItaliano = resp.residenzaCAPItaliano;
                String residenzaComuneItaliano = resp.residenzaComuneItaliano;
                String residenzaComuneItalianoCodiceIstat = resp.residenzaComuneItalianoCodiceIstat;
                String residenzaProvinciaItaliana = resp.residenzaProvinciaItaliana;
                String residenzaLocalitaItaliana = resp.residenzaLocalitaItaliana;
                String residenzaFrazioneItaliana = resp.residenzaFrazioneItaliana;
                String residenzaCAPEstero = resp.residenzaCAPEstero;
                String residenzaComuneEstero = resp.residenzaComuneEstero;
                String residenzaStatoEstero = resp.residenzaStatoEstero;
                String residenzaStatoEsteroCodiceIstat = resp.residenzaStatoEsteroCodiceIstat;
                String residenzaProvinciaEstera = resp.residenzaProvinciaEstera;
                String residenzaConsolato = resp.residenzaConsolato;
                String residenzaConsolatoCodice = resp.residenzaConsolatoCodice;
                String dataDecesso = resp.dataDecesso;
                // As in the other two ST039 methods, dataDecesso is read both as a string and
                // through dataDecessoAsDate().
                DateTime dataDecessoAsDate = resp.dataDecessoAsDate();
                String rispostaANPR = resp.rispostaANPR;
            }
        }
    }
}
