/*
 * Calls one GalmeNo.Client service per static method and reads back the typed response. Each
 * method builds its own client from URL and the same two strings, makes one client call inside a
 * try, catches the six GalmeNo exception types, and reads the response fields only when the call
 * returned normally. The ST009, ST010 and ST011 methods send a filled GalmeNo.Generalita. ST001 to
 * ST005 instead send a single identifier string through the _IdANPR variants of the client
 * methods. The methods share no state other than URL, and nothing in them depends on the order in
 * which they are called.
 */
using System;

namespace Test
{
    partial class Program
    {
        /// <summary>
        /// Looks up a subject by a Generalita object rather than by an identifier string. It fills
        /// surname, name, sex, birth date and birth comune, passes the object to client.ST009, and
        /// on success reads the subject fields followed by the Coniuge, morteConiuge and
        /// attoMorteConiuge groups. The client is created before the try, so an exception thrown by
        /// the Client constructor is not handled by the catches below and leaves the method.
        /// </summary>
        static void TestST009Generalita()
        {

            // Istanza client Gateway
            GalmeNo.Client client = new GalmeNo.Client(URL, "040007", "PASSWORD_PLACEHOLDER");

            // Istanza della classe per la generalita
            GalmeNo.Generalita generalita = new GalmeNo.Generalita();
            
            // These assignments go through nested members (nominativo, dataNascita,
            // luogoNascita.comune) without creating them, so they depend on the Generalita
            // constructor having set those objects. If any of them were null, a
            // NullReferenceException would be thrown here, outside the try, and no request would
            // be sent.
            generalita.nominativo.cognome = "Secondo";
            generalita.nominativo.nome = "Soggetto";
            generalita.sesso = "M";
            // The birth date is a string in year-month-day order, not a DateTime. The 1990-03-24
            // used in the next two methods confirms the order, since 24 can only be a day. So
            // 1990-01-01 here is the first of January 1990.
            generalita.dataNascita.dataEvento = "1990-01-01";
            // Only the comune name is set for the birthplace here. The ST010 and ST011 methods set
            // the same comune name and also set siglaProvinciaIstat.
            generalita.luogoNascita.comune.nomeComune = "Roma";
            
            // istanza della risposta
            GalmeNo.RespST009 respST009 = null;

            // chiamata alla funzione ST009
            try
            {
                // These two locals are declared inside the try, so they exist only for the call.
                // Every method in this file passes the same operator string and the office number
                // 21.
                string idOperatore = "user00001";
                int idUfficio = 21;
                // The arguments go in this order: operator id, office id, the same code string
                // passed to the Client constructor, the filled Generalita, and a final free
                // string. The other samples pass them in the same order.
                respST009 = client.ST009(idOperatore, idUfficio, "040007", generalita, "Pratica N. 987654321");
            }
            catch (GalmeNo.ConnectionException error)
            {
                // Catch clauses are tried from top to bottom, and C# rejects a clause whose type
                // an earlier clause already covers. So none of these six types derives from a type
                // listed above it. Any reordering must keep a derived type above its base, or the
                // method stops compiling.
                string message = error.Message;
            }
            catch (GalmeNo.ServerException error)
            {
                // Each handler only copies error.Message into a local and nothing is rethrown.
                // Control then falls through to the null check with respST009 still null, so the
                // field reads below are skipped.
                string message = error.Message;
            }
            catch (GalmeNo.AuthenticationException error)
            {
                // Authentication and permission failures arrive as their own types, separate from
                // ServerException and RequestException. A caller that needs to react differently
                // to them can do so in these two blocks without inspecting the message text.
                string message = error.Message;
            }
            catch (GalmeNo.PermissionDeniedException error)
            {
                string message = error.Message;
            }
            catch (GalmeNo.RequestException error)
            {
                // An exception of any type outside these six, for example a
                // System.InvalidOperationException, is not caught by this try. It propagates out
                // of the method to whoever called it.
                string message = error.Message;
            }
            catch (GalmeNo.ANPRException error)
            {
                // ANPRException is the last clause, so it only receives exceptions that matched
                // none of the five types above it.
                string message = error.Message;
            }

            // eventuale utilizzo dei valori restituiti dalla risposta
            if (respST009 != null)
            {
                // stringhe di risposta servizio ST009
                string idOperazioneANPR = respST009.idOperazioneANPR;
                // The fields from idOperazioneANPR down to idSchedaSoggetto, plus dataDecesso, are
                // read under the same names from all eight response types in this file. Only the
                // fields between idSchedaSoggetto and dataDecesso, and those after dataDecesso,
                // differ from service to service.
                string idANPR = respST009.idANPR;
                string codiceFiscale = respST009.codiceFiscale;
                string codiceFiscaleValiditaFlag = respST009.codiceFiscaleValiditaFlag;
                string codiceFiscaleValiditaFlagDescrizione = respST009.codiceFiscaleValiditaFlagDescrizione;
                string codiceFiscaleValidita = respST009.codiceFiscaleValidita;
                // The AsDate methods return System.DateTime, a value type, so a missing date
                // cannot come back as null. The whole read block sits outside the try, so an
                // exception raised by one of these conversions is not caught by the handlers
                // above.
                System.DateTime codiceFiscaleValiditaAsDate = respST009.codiceFiscaleValiditaAsDate();
                string cognome = respST009.cognome;
                string senzaCognomeFlag = respST009.senzaCognomeFlag;
                string nome = respST009.nome;
                string senzaNomeFlag = respST009.senzaNomeFlag;
                string sesso = respST009.sesso;
                string nascitaData = respST009.nascitaData;
                System.DateTime nascitaDataAsDate = respST009.nascitaDataAsDate();
                // nascitaDataSenzaGiorno and nascitaDataSenzaGiornoMese are read as separate
                // strings next to nascitaData. No AsDate call is made for them anywhere in this
                // file.
                string nascitaDataSenzaGiorno = respST009.nascitaDataSenzaGiorno;
                string nascitaDataSenzaGiornoMese = respST009.nascitaDataSenzaGiornoMese;
                string nascitaLuogoEccezionale = respST009.nascitaLuogoEccezionale;
                // The birthplace arrives as two parallel groups. The Italiano group carries the
                // comune, its ISTAT code, the province and the località. The Estero group carries
                // the comune, the state with its ISTAT code and the province. Both groups are read
                // unconditionally, with no check of which one holds values.
                string nascitaComuneItaliano = respST009.nascitaComuneItaliano;
                string nascitaComuneItalianoCodiceIstat = respST009.nascitaComuneItalianoCodiceIstat;
                string nascitaProvinciaItaliana = respST009.nascitaProvinciaItaliana;
                string nascitaComuneItalianoLocalita = respST009.nascitaComuneItalianoLocalita;
                string nascitaComuneEstero = respST009.nascitaComuneEstero;
                string nascitaStatoEstero = respST009.nascitaStatoEstero;
                string nascitaStatoEsteroCodiceIstat = respST009.nascitaStatoEsteroCodiceIstat;
                string nascitaProvinciaEstera = respST009.nascitaProvinciaEstera;
                string soggettoAIRE = respST009.soggettoAIRE;
                string annoEspatrio = respST009.annoEspatrio;
                // These three idScheda values are read in this order here. The same triple appears
                // again, with a Coniuge, Padre or Madre suffix, for the related person in ST009,
                // ST010 and ST011.
                string idSchedaSoggettoComuneIstat = respST009.idSchedaSoggettoComuneIstat;
                string idSchedaSoggettoComune = respST009.idSchedaSoggettoComune;
                string idSchedaSoggetto = respST009.idSchedaSoggetto;
                // These four statoCivile fields carry the same names that RespST002 exposes as its
                // only service-specific group. In RespST009 they sit between idSchedaSoggetto and
                // dataDecesso.
                string statoCivile = respST009.statoCivile;
                string statoCivileDescr = respST009.statoCivileDescr;
                string noteStatoCivile = respST009.noteStatoCivile;
                string statoCivileNonDisponibile = respST009.statoCivileNonDisponibile;
                // dataDecesso is read both as the raw string and through dataDecessoAsDate. Every
                // response type in this file exposes this pair.
                string dataDecesso = respST009.dataDecesso;
                System.DateTime dataDecessoAsDate = respST009.dataDecessoAsDate();
                // From here every field carries the Coniuge suffix and mirrors the subject's own
                // list from idANPR through idSchedaSoggetto. No statoCivile or dataDecesso fields
                // are read for the Coniuge.
                string idANPRConiuge = respST009.idANPRConiuge;
                string codiceFiscaleConiuge = respST009.codiceFiscaleConiuge;
                string codiceFiscaleValiditaFlagConiuge = respST009.codiceFiscaleValiditaFlagConiuge;
                string codiceFiscaleValiditaFlagDescrizioneConiuge = respST009.codiceFiscaleValiditaFlagDescrizioneConiuge;
                string codiceFiscaleValiditaConiuge = respST009.codiceFiscaleValiditaConiuge;
                // As with the subject, the Coniuge validity date is read twice, once as a string
                // and once converted to a DateTime.
                System.DateTime codiceFiscaleValiditaConiugeAsDate = respST009.codiceFiscaleValiditaConiugeAsDate();
                string cognomeConiuge = respST009.cognomeConiuge;
                string senzaCognomeFlagConiuge = respST009.senzaCognomeFlagConiuge;
                string nomeConiuge = respST009.nomeConiuge;
                string senzaNomeFlagConiuge = respST009.senzaNomeFlagConiuge;
                string sessoConiuge = respST009.sessoConiuge;
                string nascitaDataConiuge = respST009.nascitaDataConiuge;
                System.DateTime nascitaDataConiugeAsDate = respST009.nascitaDataConiugeAsDate();
                string nascitaDataSenzaGiornoConiuge = respST009.nascitaDataSenzaGiornoConiuge;
                string nascitaDataSenzaGiornoMeseConiuge = respST009.nascitaDataSenzaGiornoMeseConiuge;
                string nascitaLuogoEccezionaleConiuge = respST009.nascitaLuogoEccezionaleConiuge;
                string nascitaComuneItalianoConiuge = respST009.nascitaComuneItalianoConiuge;
                string nascitaComuneItalianoCodiceIstatConiuge = respST009.nascitaComuneItalianoCodiceIstatConiuge;
                string nascitaProvinciaItalianaConiuge = respST009.nascitaProvinciaItalianaConiuge;
                string nascitaComuneItalianoLocalitaConiuge = respST009.nascitaComuneItalianoLocalitaConiuge;
                string nascitaComuneEsteroConiuge = respST009.nascitaComuneEsteroConiuge;
                string nascitaStatoEsteroConiuge = respST009.nascitaStatoEsteroConiuge;
                string nascitaStatoEsteroCodiceIstatConiuge = respST009.nascitaStatoEsteroCodiceIstatConiuge;
                string nascitaProvinciaEsteraConiuge = respST009.nascitaProvinciaEsteraConiuge;
                string soggettoAIREConiuge = respST009.soggettoAIREConiuge;
                string annoEspatrioConiuge = respST009.annoEspatrioConiuge;
                string idSchedaSoggettoComuneIstatConiuge = respST009.idSchedaSoggettoComuneIstatConiuge;
                string idSchedaSoggettoComuneConiuge = respST009.idSchedaSoggettoComuneConiuge;
                string idSchedaSoggettoConiuge = respST009.idSchedaSoggettoConiuge;
                // The morteConiuge fields follow the same shape as the birth fields. They start
                // with a date string and its AsDate form, then the SenzaGiorno and SenzaGiornoMese
                // variants and a LuogoEccezionale string. Italian and foreign location groups
                // follow, laid out like the birthplace.
                string morteConiugeData = respST009.morteConiugeData;
                System.DateTime morteConiugeDataAsDate = respST009.morteConiugeDataAsDate();
                string morteConiugeDataSenzaGiorno = respST009.morteConiugeDataSenzaGiorno;
                string morteConiugeDataSenzaGiornoMese = respST009.morteConiugeDataSenzaGiornoMese;
                string morteConiugeLuogoEccezionale = respST009.morteConiugeLuogoEccezionale;
                string morteConiugeComuneItaliano = respST009.morteConiugeComuneItaliano;
                string morteConiugeComuneItalianoCodiceIstat = respST009.morteConiugeComuneItalianoCodiceIstat;
                string morteConiugeProvinciaItaliana = respST009.morteConiugeProvinciaItaliana;
                string morteConiugeComuneItalianoLocalita = respST009.morteConiugeComuneItalianoLocalita;
                string morteConiugeComuneEstero = respST009.morteConiugeComuneEstero;
                string morteConiugeStatoEstero = respST009.morteConiugeStatoEstero;
                string morteConiugeStatoEsteroCodiceIstat = respST009.morteConiugeStatoEsteroCodiceIstat;
                string morteConiugeProvinciaEstera = respST009.morteConiugeProvinciaEstera;
                // The attoMorteConiuge group differs from the morteConiuge group: it has an
                // Italian location group only and no Estero fields. The location is followed by
                // ufficio, anno, parte, serie, numero and volume strings, a date with its AsDate
                // form, and a trascritto string.
                string attoMorteConiugeComuneItaliano = respST009.attoMorteConiugeComuneItaliano;
                string attoMorteConiugeComuneItalianoCodiceIstat = respST009.attoMorteConiugeComuneItalianoCodiceIstat;
                string attoMorteConiugeProvinciaItaliana = respST009.attoMorteConiugeProvinciaItaliana;
                string attoMorteConiugeComuneItalianoLocalita = respST009.attoMorteConiugeComuneItalianoLocalita;
                string attoMorteConiugeUfficio = respST009.attoMorteConiugeUfficio;
                string attoMorteConiugeAnno = respST009.attoMorteConiugeAnno;
                string attoMorteConiugeParte = respST009.attoMorteConiugeParte;
                string attoMorteConiugeSerie = respST009.attoMorteConiugeSerie;
                string attoMorteConiugeNumero = respST009.attoMorteConiugeNumero;
                string attoMorteConiugeVolume = respST009.attoMorteConiugeVolume;
                string attoMorteConiugeData = respST009.attoMorteConiugeData;
                // attoMorteConiugeData is the fourth date in the Coniuge part that is also
                // converted to a DateTime.
                System.DateTime attoMorteConiugeDataAsDate = respST009.attoMorteConiugeDataAsDate();
                string attoMorteConiugeTrascritto = respST009.attoMorteConiugeTrascritto;
                // ordineMatrimonioPrecedente is read last. It is the only field after the
                // subject's dataDecesso whose name carries no Coniuge suffix.
                string ordineMatrimonioPrecedente = respST009.ordineMatrimonioPrecedente;
            }
        }
        
        /// <summary>
        /// Follows the same flow as TestST009Generalita but calls client.ST010 and reads a
        /// RespST010, whose extra block carries Padre fields. The Generalita here also fills
        /// siglaProvinciaIstat for the birth comune, so the request carries the province code as
        /// well as the comune name.
        /// </summary>
        static void TestST010Generalita()
        {

            // Istanza client Gateway
            GalmeNo.Client client = new GalmeNo.Client(URL, "040007", "PASSWORD_PLACEHOLDER");

            // Istanza della classe per la generalita
            GalmeNo.Generalita generalita = new GalmeNo.Generalita();

            // These nested-member assignments depend on the Generalita constructor in the same way
            // as in TestST009Generalita. A null sub-object would throw here, before the try.
            generalita.nominativo.cognome = "Rossi";
            generalita.nominativo.nome = "Luigi";
            generalita.sesso = "M";
            generalita.dataNascita.dataEvento = "1990-03-24";
            generalita.luogoNascita.comune.nomeComune = "Roma";
            // siglaProvinciaIstat is set to RM in this method and in TestST011Generalita.
            // TestST009Generalita leaves it at whatever value the constructor gave it.
            generalita.luogoNascita.comune.siglaProvinciaIstat = "RM";

            // istanza della risposta
            GalmeNo.RespST010 respST010 = null;

            // chiamata alla funzione ST010
            try
            {
                string idOperatore = "user00001";
                int idUfficio = 21;
                // The returned RespST010 is assigned inside the try, so respST010 changes from
                // null only when client.ST010 returns without throwing.
                respST010 = client.ST010(idOperatore, idUfficio, "040007", generalita, "Pratica N. 987654321");
            }
            catch (GalmeNo.ConnectionException error)
            {
                // As in the ST009 method, a caught exception leaves respST010 null. The method
                // then reaches the null check and skips every field read.
                string message = error.Message;
            }
            catch (GalmeNo.ServerException error)
            {
                string message = error.Message;
            }
            catch (GalmeNo.AuthenticationException error)
            {
                string message = error.Message;
            }
            catch (GalmeNo.PermissionDeniedException error)
            {
                string message = error.Message;
            }
            catch (GalmeNo.RequestException error)
            {
                // RequestException and the other five types are each handled by their own clause.
                // Any type outside the list still leaves the method uncaught.
                string message = error.Message;
            }
            catch (GalmeNo.ANPRException error)
            {
                string message = error.Message;
            }

            // eventuale utilizzo dei valori restituiti dalla risposta
            if (respST010 != null)
            {
                // stringhe di risposta servizio ST010
                string idOperazioneANPR = respST010.idOperazioneANPR;
                // The leading subject fields match RespST009 name for name, starting at idANPR.
                string idANPR = respST010.idANPR;
                string codiceFiscale = respST010.codiceFiscale;
                string codiceFiscaleValiditaFlag = respST010.codiceFiscaleValiditaFlag;
                string codiceFiscaleValiditaFlagDescrizione = respST010.codiceFiscaleValiditaFlagDescrizione;
                string codiceFiscaleValidita = respST010.codiceFiscaleValidita;
                System.DateTime codiceFiscaleValiditaAsDate = respST010.codiceFiscaleValiditaAsDate();
                string cognome = respST010.cognome;
                string senzaCognomeFlag = respST010.senzaCognomeFlag;
                string nome = respST010.nome;
                string senzaNomeFlag = respST010.senzaNomeFlag;
                string sesso = respST010.sesso;
                string nascitaData = respST010.nascitaData;
                System.DateTime nascitaDataAsDate = respST010.nascitaDataAsDate();
                string nascitaDataSenzaGiorno = respST010.nascitaDataSenzaGiorno;
                string nascitaDataSenzaGiornoMese = respST010.nascitaDataSenzaGiornoMese;
                string nascitaLuogoEccezionale = respST010.nascitaLuogoEccezionale;
                string nascitaComuneItaliano = respST010.nascitaComuneItaliano;
                string nascitaComuneItalianoCodiceIstat = respST010.nascitaComuneItalianoCodiceIstat;
                string nascitaProvinciaItaliana = respST010.nascitaProvinciaItaliana;
                string nascitaComuneItalianoLocalita = respST010.nascitaComuneItalianoLocalita;
                string nascitaComuneEstero = respST010.nascitaComuneEstero;
                string nascitaStatoEstero = respST010.nascitaStatoEstero;
                string nascitaStatoEsteroCodiceIstat = respST010.nascitaStatoEsteroCodiceIstat;
                string nascitaProvinciaEstera = respST010.nascitaProvinciaEstera;
                string soggettoAIRE = respST010.soggettoAIRE;
                string annoEspatrio = respST010.annoEspatrio;
                string idSchedaSoggettoComuneIstat = respST010.idSchedaSoggettoComuneIstat;
                string idSchedaSoggettoComune = respST010.idSchedaSoggettoComune;
                string idSchedaSoggetto = respST010.idSchedaSoggetto;
                // No statoCivile fields are read for RespST010, so dataDecesso follows
                // idSchedaSoggetto directly.
                string dataDecesso = respST010.dataDecesso;
                System.DateTime dataDecessoAsDate = respST010.dataDecessoAsDate();
                // The Padre block mirrors the subject's fields from codiceFiscale through
                // idSchedaSoggetto. It has no idANPRPadre, unlike the ST009 Coniuge block, which
                // starts with idANPRConiuge.
                string codiceFiscalePadre = respST010.codiceFiscalePadre;
                string codiceFiscaleValiditaFlagPadre = respST010.codiceFiscaleValiditaFlagPadre;
                string codiceFiscaleValiditaFlagDescrizionePadre = respST010.codiceFiscaleValiditaFlagDescrizionePadre;
                string codiceFiscaleValiditaPadre = respST010.codiceFiscaleValiditaPadre;
                // The Padre validity date, like the subject's, is read both as a string and as a
                // DateTime.
                System.DateTime codiceFiscaleValiditaPadreAsDate = respST010.codiceFiscaleValiditaPadreAsDate();
                string cognomePadre = respST010.cognomePadre;
                string senzaCognomeFlagPadre = respST010.senzaCognomeFlagPadre;
                string nomePadre = respST010.nomePadre;
                string senzaNomeFlagPadre = respST010.senzaNomeFlagPadre;
                string sessoPadre = respST010.sessoPadre;
                string nascitaDataPadre = respST010.nascitaDataPadre;
                // nascitaDataPadreAsDate is the second and last DateTime conversion in the Padre
                // block.
                System.DateTime nascitaDataPadreAsDate = respST010.nascitaDataPadreAsDate();
                string nascitaDataSenzaGiornoPadre = respST010.nascitaDataSenzaGiornoPadre;
                string nascitaDataSenzaGiornoMesePadre = respST010.nascitaDataSenzaGiornoMesePadre;
                string nascitaLuogoEccezionalePadre = respST010.nascitaLuogoEccezionalePadre;
                string nascitaComuneItalianoPadre = respST010.nascitaComuneItalianoPadre;
                string nascitaComuneItalianoCodiceIstatPadre = respST010.nascitaComuneItalianoCodiceIstatPadre;
                string nascitaProvinciaItalianaPadre = respST010.nascitaProvinciaItalianaPadre;
                string nascitaComuneItalianoLocalitaPadre = respST010.nascitaComuneItalianoLocalitaPadre;
                string nascitaComuneEsteroPadre = respST010.nascitaComuneEsteroPadre;
                string nascitaStatoEsteroPadre = respST010.nascitaStatoEsteroPadre;
                string nascitaStatoEsteroCodiceIstatPadre = respST010.nascitaStatoEsteroCodiceIstatPadre;
                string nascitaProvinciaEsteraPadre = respST010.nascitaProvinciaEsteraPadre;
                string soggettoAIREPadre = respST010.soggettoAIREPadre;
                string annoEspatrioPadre = respST010.annoEspatrioPadre;
                string idSchedaSoggettoComuneIstatPadre = respST010.idSchedaSoggettoComuneIstatPadre;
                string idSchedaSoggettoComunePadre = respST010.idSchedaSoggettoComunePadre;
                // The Padre block ends at idSchedaSoggettoPadre. No death date is read for the
                // Padre, only the subject's dataDecesso above.
                string idSchedaSoggettoPadre = respST010.idSchedaSoggettoPadre;
            }
        }
        
        /// <summary>
        /// Sends the same Generalita values as TestST010Generalita, with identical surname, name,
        /// sex, date, comune and province. It calls client.ST011 instead and reads the Madre block
        /// of a RespST011.
        /// </summary>
        static void TestST011Generalita()
        {

            // Istanza client Gateway
            GalmeNo.Client client = new GalmeNo.Client(URL, "040007", "PASSWORD_PLACEHOLDER");

            // Istanza della classe per la generalita
            GalmeNo.Generalita generalita = new GalmeNo.Generalita();

            // The same nested-member dependency applies here: these writes need nominativo,
            // dataNascita and luogoNascita.comune to exist already.
            generalita.nominativo.cognome = "Rossi";
            generalita.nominativo.nome = "Luigi";
            generalita.sesso = "M";
            generalita.dataNascita.dataEvento = "1990-03-24";
            generalita.luogoNascita.comune.nomeComune = "Roma";
            generalita.luogoNascita.comune.siglaProvinciaIstat = "RM";

            // istanza della risposta
            GalmeNo.RespST011 respST011 = null;

            // chiamata alla funzione ST011
            try
            {
                string idOperatore = "user00001";
                int idUfficio = 21;
                // The result reaches respST011 only when client.ST011 returns normally; on any
                // exception the variable keeps its initial null.
                respST011 = client.ST011(idOperatore, idUfficio, "040007", generalita, "Pratica N. 987654321");
            
            }
            catch (GalmeNo.ConnectionException error)
            {
                // From this method on, the catch locals are named Message instead of message. Each
                // name is scoped to its own catch block, so the change has no effect on behaviour.
                string Message = error.Message;
            }
            catch (GalmeNo.ServerException error)
            {
                string Message = error.Message;
            }
            catch (GalmeNo.AuthenticationException error)
            {
                string Message = error.Message;
            }
            catch (GalmeNo.PermissionDeniedException error)
            {
                string Message = error.Message;
            }
            catch (GalmeNo.RequestException error)
            {
                string Message = error.Message;
            }
            catch (GalmeNo.ANPRException error)
            {
                // After this last handler, control reaches the null check exactly as it would
                // after a successful call, with respST011 deciding whether the read block runs.
                string Message = error.Message;
            }

            // eventuale utilizzo dei valori restituiti dalla risposta
            if (respST011 != null)
            {
                // stringhe di risposta servizio ST011
                string idOperazioneANPR = respST011.idOperazioneANPR;
                // The subject fields match RespST010 one for one, including the lack of any
                // statoCivile group before dataDecesso.
                string idANPR = respST011.idANPR;
                string codiceFiscale = respST011.codiceFiscale;
                string codiceFiscaleValiditaFlag = respST011.codiceFiscaleValiditaFlag;
                string codiceFiscaleValiditaFlagDescrizione = respST011.codiceFiscaleValiditaFlagDescrizione;
                string codiceFiscaleValidita = respST011.codiceFiscaleValidita;
                System.DateTime codiceFiscaleValiditaAsDate = respST011.codiceFiscaleValiditaAsDate();
                string cognome = respST011.cognome;
                string senzaCognomeFlag = respST011.senzaCognomeFlag;
                string nome = respST011.nome;
                string senzaNomeFlag = respST011.senzaNomeFlag;
                string sesso = respST011.sesso;
                string nascitaData = respST011.nascitaData;
                System.DateTime nascitaDataAsDate = respST011.nascitaDataAsDate();
                string nascitaDataSenzaGiorno = respST011.nascitaDataSenzaGiorno;
                string nascitaDataSenzaGiornoMese = respST011.nascitaDataSenzaGiornoMese;
                string nascitaLuogoEccezionale = respST011.nascitaLuogoEccezionale;
                string nascitaComuneItaliano = respST011.nascitaComuneItaliano;
                string nascitaComuneItalianoCodiceIstat = respST011.nascitaComuneItalianoCodiceIstat;
                string nascitaProvinciaItaliana = respST011.nascitaProvinciaItaliana;
                string nascitaComuneItalianoLocalita = respST011.nascitaComuneItalianoLocalita;
                string nascitaComuneEstero = respST011.nascitaComuneEstero;
                string nascitaStatoEstero = respST011.nascitaStatoEstero;
                string nascitaStatoEsteroCodiceIstat = respST011.nascitaStatoEsteroCodiceIstat;
                string nascitaProvinciaEstera = respST011.nascitaProvinciaEstera;
                string soggettoAIRE = respST011.soggettoAIRE;
                string annoEspatrio = respST011.annoEspatrio;
                string idSchedaSoggettoComuneIstat = respST011.idSchedaSoggettoComuneIstat;
                string idSchedaSoggettoComune = respST011.idSchedaSoggettoComune;
                string idSchedaSoggetto = respST011.idSchedaSoggetto;
                string dataDecesso = respST011.dataDecesso;
                System.DateTime dataDecessoAsDate = respST011.dataDecessoAsDate();
                // The Madre block has the same shape as the Padre block of RespST010. It starts at
                // codiceFiscale, has no idANPR, and ends at idSchedaSoggetto.
                string codiceFiscaleMadre = respST011.codiceFiscaleMadre;
                string codiceFiscaleValiditaFlagMadre = respST011.codiceFiscaleValiditaFlagMadre;
                string codiceFiscaleValiditaFlagDescrizioneMadre = respST011.codiceFiscaleValiditaFlagDescrizioneMadre;
                string codiceFiscaleValiditaMadre = respST011.codiceFiscaleValiditaMadre;
                // The Madre validity date is read as a string and as a DateTime, just like the
                // Padre and Coniuge ones.
                System.DateTime codiceFiscaleValiditaMadreAsDate = respST011.codiceFiscaleValiditaMadreAsDate();
                string cognomeMadre = respST011.cognomeMadre;
                string senzaCognomeFlagMadre = respST011.senzaCognomeFlagMadre;
                string nomeMadre = respST011.nomeMadre;
                string senzaNomeFlagMadre = respST011.senzaNomeFlagMadre;
                string sessoMadre = respST011.sessoMadre;
                string nascitaDataMadre = respST011.nascitaDataMadre;
                // nascitaDataMadreAsDate is the second date converted in the Madre block.
                System.DateTime nascitaDataMadreAsDate = respST011.nascitaDataMadreAsDate();
                string nascitaDataSenzaGiornoMadre = respST011.nascitaDataSenzaGiornoMadre;
                string nascitaDataSenzaGiornoMeseMadre = respST011.nascitaDataSenzaGiornoMeseMadre;
                string nascitaLuogoEccezionaleMadre = respST011.nascitaLuogoEccezionaleMadre;
                string nascitaComuneItalianoMadre = respST011.nascitaComuneItalianoMadre;
                string nascitaComuneItalianoCodiceIstatMadre = respST011.nascitaComuneItalianoCodiceIstatMadre;
                string nascitaProvinciaItalianaMadre = respST011.nascitaProvinciaItalianaMadre;
                string nascitaComuneItalianoLocalitaMadre = respST011.nascitaComuneItalianoLocalitaMadre;
                string nascitaComuneEsteroMadre = respST011.nascitaComuneEsteroMadre;
                string nascitaStatoEsteroMadre = respST011.nascitaStatoEsteroMadre;
                string nascitaStatoEsteroCodiceIstatMadre = respST011.nascitaStatoEsteroCodiceIstatMadre;
                string nascitaProvinciaEsteraMadre = respST011.nascitaProvinciaEsteraMadre;
                string soggettoAIREMadre = respST011.soggettoAIREMadre;
                string annoEspatrioMadre = respST011.annoEspatrioMadre;
                string idSchedaSoggettoComuneIstatMadre = respST011.idSchedaSoggettoComuneIstatMadre;
                string idSchedaSoggettoComuneMadre = respST011.idSchedaSoggettoComuneMadre;
                // This is the last Madre field. As with Padre, no death date is read for the
                // related person.
                string idSchedaSoggettoMadre = respST011.idSchedaSoggettoMadre;
            }
        }
        
        /// <summary>
        /// The first of the identifier-based methods: no Generalita is built. The subject is named
        /// by the string passed as the fourth argument to client.ST001_IdANPR. The reply is a
        /// RespST001 whose extra block holds the residenza fields, read between idSchedaSoggetto
        /// and dataDecesso.
        /// </summary>
        static void TestST001IdANPR()
        {
            // Istanza client Gateway
            GalmeNo.Client client = new GalmeNo.Client(URL, "040007", "PASSWORD_PLACEHOLDER");            
			
            // istanza della risposta
            GalmeNo.RespST001 respST001 = null;

            // chiamata alla funzione ST001
            try
            {
                string idOperatore = "user00001";
                int idUfficio = 21;
                // The fourth argument takes the place of the Generalita used by the ST009 to ST011
                // methods. ST002 to ST005 pass the same string, so all five send the same
                // identifier.
                respST001 = client.ST001_IdANPR(idOperatore, idUfficio, "040007", "TR76929XO", "Pratica N. 987654321");
            
            }
            catch (GalmeNo.ConnectionException error)
            {
                // A caught exception leaves respST001 null, and the residenza reads below are
                // skipped.
                string Message = error.Message;
            }
            catch (GalmeNo.ServerException error)
            {
                string Message = error.Message;
            }
            catch (GalmeNo.AuthenticationException error)
            {
                string Message = error.Message;
            }
            catch (GalmeNo.PermissionDeniedException error)
            {
                string Message = error.Message;
            }
            catch (GalmeNo.RequestException error)
            {
                string Message = error.Message;
            }
            catch (GalmeNo.ANPRException error)
            {
                // As in the other methods, ANPRException is handled last, after the five more
                // specific clauses.
                string Message = error.Message;
            }

            // eventuale utilizzo dei valori restituiti dalla risposta
            if (respST001 != null)
            {
                // stringhe di risposta servizio ST001
                string idOperazioneANPR = respST001.idOperazioneANPR;
                // The subject fields up to idSchedaSoggetto match those read from the
                // Generalita-based responses.
                string idANPR = respST001.idANPR;
                string codiceFiscale = respST001.codiceFiscale;
                string codiceFiscaleValiditaFlag = respST001.codiceFiscaleValiditaFlag;
                string codiceFiscaleValiditaFlagDescrizione = respST001.codiceFiscaleValiditaFlagDescrizione;
                string codiceFiscaleValidita = respST001.codiceFiscaleValidita;
                System.DateTime codiceFiscaleValiditaAsDate = respST001.codiceFiscaleValiditaAsDate();
                string cognome = respST001.cognome;
                string senzaCognomeFlag = respST001.senzaCognomeFlag;
                string nome = respST001.nome;
                string senzaNomeFlag = respST001.senzaNomeFlag;
                string sesso = respST001.sesso;
                string nascitaData = respST001.nascitaData;
                System.DateTime nascitaDataAsDate = respST001.nascitaDataAsDate();
                string nascitaDataSenzaGiorno = respST001.nascitaDataSenzaGiorno;
                string nascitaDataSenzaGiornoMese = respST001.nascitaDataSenzaGiornoMese;
                string nascitaLuogoEccezionale = respST001.nascitaLuogoEccezionale;
                string nascitaComuneItaliano = respST001.nascitaComuneItaliano;
                string nascitaComuneItalianoCodiceIstat = respST001.nascitaComuneItalianoCodiceIstat;
                string nascitaProvinciaItaliana = respST001.nascitaProvinciaItaliana;
                string nascitaComuneItalianoLocalita = respST001.nascitaComuneItalianoLocalita;
                string nascitaComuneEstero = respST001.nascitaComuneEstero;
                string nascitaStatoEstero = respST001.nascitaStatoEstero;
                string nascitaStatoEsteroCodiceIstat = respST001.nascitaStatoEsteroCodiceIstat;
                string nascitaProvinciaEstera = respST001.nascitaProvinciaEstera;
                string soggettoAIRE = respST001.soggettoAIRE;
                string annoEspatrio = respST001.annoEspatrio;
                string idSchedaSoggettoComuneIstat = respST001.idSchedaSoggettoComuneIstat;
                string idSchedaSoggettoComune = respST001.idSchedaSoggettoComune;
                string idSchedaSoggetto = respST001.idSchedaSoggetto;
                // residenzaTipoIndirizzo comes with a Descrizione string, the same
                // code-plus-description pairing used for codiceFiscaleValiditaFlag.
                string residenzaTipoIndirizzo = respST001.residenzaTipoIndirizzo;
                string residenzaTipoIndirizzoDescrizione = respST001.residenzaTipoIndirizzoDescrizione;
                string residenzaToponimo = respST001.residenzaToponimo;
                string residenzaNumeroCivico = respST001.residenzaNumeroCivico;
                string residenzaPresso = respST001.residenzaPresso;
                string residenzaDataDecorrenza = respST001.residenzaDataDecorrenza;
                // residenzaDataDecorrenza is the only residenza value that is also converted to a
                // DateTime.
                System.DateTime residenzaDataDecorrenzaAsDate = respST001.residenzaDataDecorrenzaAsDate();
                // As with the birthplace, the address comes back as an Italian group and a foreign
                // group, and both are read. The Italian group holds CAP, comune with ISTAT code,
                // province, località and frazione. The foreign group holds CAP, comune, state with
                // ISTAT code and province.
                string residenzaCAPItaliano = respST001.residenzaCAPItaliano;
                string residenzaComuneItaliano = respST001.residenzaComuneItaliano;
                string residenzaComuneItalianoCodiceIstat = respST001.residenzaComuneItalianoCodiceIstat;
                string residenzaProvinciaItaliana = respST001.residenzaProvinciaItaliana;
                string residenzaLocalitaItaliana = respST001.residenzaLocalitaItaliana;
                string residenzaFrazioneItaliana = respST001.residenzaFrazioneItaliana;
                string residenzaCAPEstero = respST001.residenzaCAPEstero;
                string residenzaComuneEstero = respST001.residenzaComuneEstero;
                string residenzaStatoEstero = respST001.residenzaStatoEstero;
                string residenzaStatoEsteroCodiceIstat = respST001.residenzaStatoEsteroCodiceIstat;
                string residenzaProvinciaEstera = respST001.residenzaProvinciaEstera;
                // residenzaConsolato and residenzaConsolatoCodice are read after the foreign
                // address group, as a name and code pair.
                string residenzaConsolato = respST001.residenzaConsolato;
                string residenzaConsolatoCodice = respST001.residenzaConsolatoCodice;
                // dataDecesso closes the RespST001 reads, after the residenza block.
                string dataDecesso = respST001.dataDecesso;
                System.DateTime dataDecessoAsDate = respST001.dataDecessoAsDate();
            }
        }
        
        /// <summary>
        /// Makes the same identifier-based call as TestST001IdANPR, through client.ST002_IdANPR.
        /// Its RespST002 adds only the four statoCivile fields, the same names RespST009 reads for
        /// its subject.
        /// </summary>
        static void TestST002IdANPR()
        {
            // Istanza client Gateway
            GalmeNo.Client client = new GalmeNo.Client(URL, "040007", "PASSWORD_PLACEHOLDER");
            
            // istanza della risposta
            GalmeNo.RespST002 respST002 = null;

            // chiamata alla funzione ST002
            try
            {
                string idOperatore = "user00001";
                int idUfficio = 21;
                // The same identifier string as in ST001 is passed, and only the method name and
                // the returned type change.
                respST002 = client.ST002_IdANPR(idOperatore, idUfficio, "040007", "TR76929XO", "Pratica N. 987654321");
            
            }
            catch (GalmeNo.ConnectionException error)
            {
                // On any of the six exception types, respST002 stays null and none of the
                // statoCivile fields are read.
                string Message = error.Message;
            }
            catch (GalmeNo.ServerException error)
            {
                string Message = error.Message;
            }
            catch (GalmeNo.AuthenticationException error)
            {
                string Message = error.Message;
            }
            catch (GalmeNo.PermissionDeniedException error)
            {
                string Message = error.Message;
            }
            catch (GalmeNo.RequestException error)
            {
                string Message = error.Message;
            }
            catch (GalmeNo.ANPRException error)
            {
                string Message = error.Message;
            }

            // eventuale utilizzo dei valori restituiti dalla risposta
            if (respST002 != null)
            {
                // stringhe di risposta servizio ST002
                string idOperazioneANPR = respST002.idOperazioneANPR;
                // The leading subject fields are identical to those of RespST001.
                string idANPR = respST002.idANPR;
                string codiceFiscale = respST002.codiceFiscale;
                string codiceFiscaleValiditaFlag = respST002.codiceFiscaleValiditaFlag;
                string codiceFiscaleValiditaFlagDescrizione = respST002.codiceFiscaleValiditaFlagDescrizione;
                string codiceFiscaleValidita = respST002.codiceFiscaleValidita;
                System.DateTime codiceFiscaleValiditaAsDate = respST002.codiceFiscaleValiditaAsDate();
                string cognome = respST002.cognome;
                string senzaCognomeFlag = respST002.senzaCognomeFlag;
                string nome = respST002.nome;
                string senzaNomeFlag = respST002.senzaNomeFlag;
                string sesso = respST002.sesso;
                string nascitaData = respST002.nascitaData;
                System.DateTime nascitaDataAsDate = respST002.nascitaDataAsDate();
                string nascitaDataSenzaGiorno = respST002.nascitaDataSenzaGiorno;
                string nascitaDataSenzaGiornoMese = respST002.nascitaDataSenzaGiornoMese;
                string nascitaLuogoEccezionale = respST002.nascitaLuogoEccezionale;
                string nascitaComuneItaliano = respST002.nascitaComuneItaliano;
                string nascitaComuneItalianoCodiceIstat = respST002.nascitaComuneItalianoCodiceIstat;
                string nascitaProvinciaItaliana = respST002.nascitaProvinciaItaliana;
                string nascitaComuneItalianoLocalita = respST002.nascitaComuneItalianoLocalita;
                string nascitaComuneEstero = respST002.nascitaComuneEstero;
                string nascitaStatoEstero = respST002.nascitaStatoEstero;
                string nascitaStatoEsteroCodiceIstat = respST002.nascitaStatoEsteroCodiceIstat;
                string nascitaProvinciaEstera = respST002.nascitaProvinciaEstera;
                string soggettoAIRE = respST002.soggettoAIRE;
                string annoEspatrio = respST002.annoEspatrio;
                string idSchedaSoggettoComuneIstat = respST002.idSchedaSoggettoComuneIstat;
                string idSchedaSoggettoComune = respST002.idSchedaSoggettoComune;
                string idSchedaSoggetto = respST002.idSchedaSoggetto;
                // statoCivile and statoCivileDescr form a code-and-description pair.
                // noteStatoCivile and statoCivileNonDisponibile are read as separate strings.
                string statoCivile = respST002.statoCivile;
                string statoCivileDescr = respST002.statoCivileDescr;
                string noteStatoCivile = respST002.noteStatoCivile;
                string statoCivileNonDisponibile = respST002.statoCivileNonDisponibile;
                string dataDecesso = respST002.dataDecesso;
                // dataDecesso and its DateTime form are read last, as in RespST009 after the same
                // statoCivile group.
                System.DateTime dataDecessoAsDate = respST002.dataDecessoAsDate();
            }
        }
        
        /// <summary>
        /// Calls client.ST003_IdANPR with the shared identifier. Its RespST003 adds two numbered
        /// citizenship entries between idSchedaSoggetto and dataDecesso.
        /// </summary>
        static void TestST003IdANPR()
        {
            // Istanza client Gateway
            GalmeNo.Client client = new GalmeNo.Client(URL, "040007", "PASSWORD_PLACEHOLDER");
            
            // istanza della risposta
            GalmeNo.RespST003 respST003 = null;

            // chiamata alla funzione ST003
            try
            {
                string idOperatore = "user00001";
                int idUfficio = 21;
                // The argument list is the same as in the other four _IdANPR calls.
                respST003 = client.ST003_IdANPR(idOperatore, idUfficio, "040007", "TR76929XO", "Pratica N. 987654321");
            
            }
            catch (GalmeNo.ConnectionException error)
            {
                // A caught exception leaves respST003 null, so neither citizenship entry is read.
                string Message = error.Message;
            }
            catch (GalmeNo.ServerException error)
            {
                string Message = error.Message;
            }
            catch (GalmeNo.AuthenticationException error)
            {
                string Message = error.Message;
            }
            catch (GalmeNo.PermissionDeniedException error)
            {
                string Message = error.Message;
            }
            catch (GalmeNo.RequestException error)
            {
                string Message = error.Message;
            }
            catch (GalmeNo.ANPRException error)
            {
                string Message = error.Message;
            }

            // eventuale utilizzo dei valori restituiti dalla risposta
            if (respST003 != null)
            {
                // stringhe di risposta servizio ST003
                string idOperazioneANPR = respST003.idOperazioneANPR;
                // The subject block matches the other responses up to idSchedaSoggetto.
                string idANPR = respST003.idANPR;
                string codiceFiscale = respST003.codiceFiscale;
                string codiceFiscaleValiditaFlag = respST003.codiceFiscaleValiditaFlag;
                string codiceFiscaleValiditaFlagDescrizione = respST003.codiceFiscaleValiditaFlagDescrizione;
                string codiceFiscaleValidita = respST003.codiceFiscaleValidita;
                System.DateTime codiceFiscaleValiditaAsDate = respST003.codiceFiscaleValiditaAsDate();
                string cognome = respST003.cognome;
                string senzaCognomeFlag = respST003.senzaCognomeFlag;
                string nome = respST003.nome;
                string senzaNomeFlag = respST003.senzaNomeFlag;
                string sesso = respST003.sesso;
                string nascitaData = respST003.nascitaData;
                System.DateTime nascitaDataAsDate = respST003.nascitaDataAsDate();
                string nascitaDataSenzaGiorno = respST003.nascitaDataSenzaGiorno;
                string nascitaDataSenzaGiornoMese = respST003.nascitaDataSenzaGiornoMese;
                string nascitaLuogoEccezionale = respST003.nascitaLuogoEccezionale;
                string nascitaComuneItaliano = respST003.nascitaComuneItaliano;
                string nascitaComuneItalianoCodiceIstat = respST003.nascitaComuneItalianoCodiceIstat;
                string nascitaProvinciaItaliana = respST003.nascitaProvinciaItaliana;
                string nascitaComuneItalianoLocalita = respST003.nascitaComuneItalianoLocalita;
                string nascitaComuneEstero = respST003.nascitaComuneEstero;
                string nascitaStatoEstero = respST003.nascitaStatoEstero;
                string nascitaStatoEsteroCodiceIstat = respST003.nascitaStatoEsteroCodiceIstat;
                string nascitaProvinciaEstera = respST003.nascitaProvinciaEstera;
                string soggettoAIRE = respST003.soggettoAIRE;
                string annoEspatrio = respST003.annoEspatrio;
                string idSchedaSoggettoComuneIstat = respST003.idSchedaSoggettoComuneIstat;
                string idSchedaSoggettoComune = respST003.idSchedaSoggettoComune;
                string idSchedaSoggetto = respST003.idSchedaSoggetto;
                // The citizenship entries come back as fixed numbered fields, cittadinanza1 and
                // cittadinanza2, rather than as a collection. Each entry has a state, an ISTAT
                // code, a note and a validity date.
                string cittadinanza1Stato = respST003.cittadinanza1Stato;
                string cittadinanza1Istat = respST003.cittadinanza1Istat;
                string cittadinanza1Note = respST003.cittadinanza1Note;
                string cittadinanza1DataValidita = respST003.cittadinanza1DataValidita;
                // Each entry's validity date is read both as a string and through its own AsDate
                // method.
                System.DateTime cittadinanza1DataValiditaAsDate = respST003.cittadinanza1DataValiditaAsDate();
                // The second entry repeats the first entry's four fields and date conversion, with
                // the index changed to 2. It is read unconditionally, just like the first.
                string cittadinanza2Stato = respST003.cittadinanza2Stato;
                string cittadinanza2Istat = respST003.cittadinanza2Istat;
                string cittadinanza2Note = respST003.cittadinanza2Note;
                string cittadinanza2DataValidita = respST003.cittadinanza2DataValidita;
                System.DateTime cittadinanza2DataValiditaAsDate = respST003.cittadinanza2DataValiditaAsDate();
                // dataDecesso follows the two citizenship entries.
                string dataDecesso = respST003.dataDecesso;
                System.DateTime dataDecessoAsDate = respST003.dataDecessoAsDate();
            }
        }
        

        /// <summary>
        /// Calls client.ST004_IdANPR with the shared identifier. Its RespST004 adds a single
        /// service-specific string, esistenteInVita, just before dataDecesso.
        /// </summary>
        static void TestST004IdANPR()
        {
            // Istanza client Gateway
            GalmeNo.Client client = new GalmeNo.Client(URL, "040007", "PASSWORD_PLACEHOLDER");
            
            // istanza della risposta
            GalmeNo.RespST004 respST004 = null;

            // chiamata alla funzione ST004
            try
            {
                string idOperatore = "user00001";
                int idUfficio = 21;
                // Only the method name differs from the ST001 to ST003 calls.
                respST004 = client.ST004_IdANPR(idOperatore, idUfficio, "040007", "TR76929XO", "Pratica N. 987654321");
            
            }
            catch (GalmeNo.ConnectionException error)
            {
                // As elsewhere, each handler copies the message and lets control reach the null
                // check with respST004 still null.
                string Message = error.Message;
            }
            catch (GalmeNo.ServerException error)
            {
                string Message = error.Message;
            }
            catch (GalmeNo.AuthenticationException error)
            {
                string Message = error.Message;
            }
            catch (GalmeNo.PermissionDeniedException error)
            {
                string Message = error.Message;
            }
            catch (GalmeNo.RequestException error)
            {
                string Message = error.Message;
            }
            catch (GalmeNo.ANPRException error)
            {
                string Message = error.Message;
            }

            // eventuale utilizzo dei valori restituiti dalla risposta
            if (respST004 != null)
            {
                // stringhe di risposta servizio ST004
                string idOperazioneANPR = respST004.idOperazioneANPR;
                // The subject fields up to idSchedaSoggetto are read exactly as for the other
                // identifier-based responses.
                string idANPR = respST004.idANPR;
                string codiceFiscale = respST004.codiceFiscale;
                string codiceFiscaleValiditaFlag = respST004.codiceFiscaleValiditaFlag;
                string codiceFiscaleValiditaFlagDescrizione = respST004.codiceFiscaleValiditaFlagDescrizione;
                string codiceFiscaleValidita = respST004.codiceFiscaleValidita;
                System.DateTime codiceFiscaleValiditaAsDate = respST004.codiceFiscaleValiditaAsDate();
                string cognome = respST004.cognome;
                string senzaCognomeFlag = respST004.senzaCognomeFlag;
                string nome = respST004.nome;
                string senzaNomeFlag = respST004.senzaNomeFlag;
                string sesso = respST004.sesso;
                string nascitaData = respST004.nascitaData;
                System.DateTime nascitaDataAsDate = respST004.nascitaDataAsDate();
                string nascitaDataSenzaGiorno = respST004.nascitaDataSenzaGiorno;
                string nascitaDataSenzaGiornoMese = respST004.nascitaDataSenzaGiornoMese;
                string nascitaLuogoEccezionale = respST004.nascitaLuogoEccezionale;
                string nascitaComuneItaliano = respST004.nascitaComuneItaliano;
                string nascitaComuneItalianoCodiceIstat = respST004.nascitaComuneItalianoCodiceIstat;
                string nascitaProvinciaItaliana = respST004.nascitaProvinciaItaliana;
                string nascitaComuneItalianoLocalita = respST004.nascitaComuneItalianoLocalita;
                string nascitaComuneEstero = respST004.nascitaComuneEstero;
                string nascitaStatoEstero = respST004.nascitaStatoEstero;
                string nascitaStatoEsteroCodiceIstat = respST004.nascitaStatoEsteroCodiceIstat;
                string nascitaProvinciaEstera = respST004.nascitaProvinciaEstera;
                string soggettoAIRE = respST004.soggettoAIRE;
                string annoEspatrio = respST004.annoEspatrio;
                string idSchedaSoggettoComuneIstat = respST004.idSchedaSoggettoComuneIstat;
                string idSchedaSoggettoComune = respST004.idSchedaSoggettoComune;
                string idSchedaSoggetto = respST004.idSchedaSoggetto;
                // esistenteInVita is read as a string and not converted to another type. It is the
                // only field that sets RespST004 apart in this file.
                string esistenteInVita = respST004.esistenteInVita;
                string dataDecesso = respST004.dataDecesso;
                // The death date is also converted to a DateTime, as in every response type here.
                System.DateTime dataDecessoAsDate = respST004.dataDecessoAsDate();
            }
        }
        

        /// <summary>
        /// Calls client.ST005_IdANPR with the shared identifier. Its RespST005 adds a single
        /// service-specific string, statoLibero, placed before dataDecesso in the same way as
        /// esistenteInVita in RespST004.
        /// </summary>
        static void TestST005IdANPR()
        {
            // Istanza client Gateway
            GalmeNo.Client client = new GalmeNo.Client(URL, "040007", "PASSWORD_PLACEHOLDER");
            
            // istanza della risposta
            GalmeNo.RespST005 respST005 = null;

            // chiamata alla funzione ST005
            try
            {
                string idOperatore = "user00001";
                int idUfficio = 21;
                // The same operator, office, code and identifier values are used as in the other
                // four _IdANPR methods.
                respST005 = client.ST005_IdANPR(idOperatore, idUfficio, "040007", "TR76929XO", "Pratica N. 987654321");
            
            }
            catch (GalmeNo.ConnectionException error)
            {
                // On any of the six caught types the method skips the reads below and returns
                // normally.
                string Message = error.Message;
            }
            catch (GalmeNo.ServerException error)
            {
                string Message = error.Message;
            }
            catch (GalmeNo.AuthenticationException error)
            {
                string Message = error.Message;
            }
            catch (GalmeNo.PermissionDeniedException error)
            {
                string Message = error.Message;
            }
            catch (GalmeNo.RequestException error)
            {
                string Message = error.Message;
            }
            catch (GalmeNo.ANPRException error)
            {
                string Message = error.Message;
            }

            // eventuale utilizzo dei valori restituiti dalla risposta
            if (respST005 != null)
            {
                // stringhe di risposta servizio ST005
                string idOperazioneANPR = respST005.idOperazioneANPR;
                // The subject fields are the same shared block read from all eight responses.
                string idANPR = respST005.idANPR;
                string codiceFiscale = respST005.codiceFiscale;
                string codiceFiscaleValiditaFlag = respST005.codiceFiscaleValiditaFlag;
                string codiceFiscaleValiditaFlagDescrizione = respST005.codiceFiscaleValiditaFlagDescrizione;
                string codiceFiscaleValidita = respST005.codiceFiscaleValidita;
                System.DateTime codiceFiscaleValiditaAsDate = respST005.codiceFiscaleValiditaAsDate();
                string cognome = respST005.cognome;
                string senzaCognomeFlag = respST005.senzaCognomeFlag;
                string nome = respST005.nome;
                string senzaNomeFlag = respST005.senzaNomeFlag;
                string sesso = respST005.sesso;
                string nascitaData = respST005.nascitaData;
                System.DateTime nascitaDataAsDate = respST005.nascitaDataAsDate();
                string nascitaDataSenzaGiorno = respST005.nascitaDataSenzaGiorno;
                string nascitaDataSenzaGiornoMese = respST005.nascitaDataSenzaGiornoMese;
                string nascitaLuogoEccezionale = respST005.nascitaLuogoEccezionale;
                string nascitaComuneItaliano = respST005.nascitaComuneItaliano;
                string nascitaComuneItalianoCodiceIstat = respST005.nascitaComuneItalianoCodiceIstat;
                string nascitaProvinciaItaliana = respST005.nascitaProvinciaItaliana;
                string nascitaComuneItalianoLocalita = respST005.nascitaComuneItalianoLocalita;
                string nascitaComuneEstero = respST005.nascitaComuneEstero;
                string nascitaStatoEstero = respST005.nascitaStatoEstero;
                string nascitaStatoEsteroCodiceIstat = respST005.nascitaStatoEsteroCodiceIstat;
                string nascitaProvinciaEstera = respST005.nascitaProvinciaEstera;
                string soggettoAIRE = respST005.soggettoAIRE;
                string annoEspatrio = respST005.annoEspatrio;
                string idSchedaSoggettoComuneIstat = respST005.idSchedaSoggettoComuneIstat;
                string idSchedaSoggettoComune = respST005.idSchedaSoggettoComune;
                string idSchedaSoggetto = respST005.idSchedaSoggetto;
                // statoLibero is read as a string, just like esistenteInVita in the ST004 method.
                string statoLibero = respST005.statoLibero;
                string dataDecesso = respST005.dataDecesso;
                // dataDecessoAsDate is the last read in the file. Like every AsDate call here, it
                // runs outside the try.
                System.DateTime dataDecessoAsDate = respST005.dataDecessoAsDate();
            }
        }
        
    }
}
