/*
 * Calls seven lookup operations on a GalmeNo.Client and reads back the fields of each typed
 * response. Each static method builds its own client from the shared URL member and makes one call
 * with fixed operator, office, municipality and reason values. It then reads every field of the
 * response into a local, and does so only when the call returned normally. Six exception types
 * from the client are caught, so a failed call leaves resp null and skips the reading block. No
 * state passes between the methods apart from URL, so they can run in any order or alone.
 */
using System;
using GalmeNo;

namespace Test
{
    partial class Program
    {
        /// <summary>
        /// Queries ST006 by idANPR and reads its response, the only one here with a repeated part:
        /// an array of soggetto records, each with its own copy of the person fields. Afterwards it
        /// also reads the top-level relationship dates and dataDecesso.
        /// </summary>
        static void TestST006IdANPR()
        {
            // Crea il client per interfacciarsi ai servizi resi disponibili da galmeno
            GalmeNo.Client WS = new Client(endpoint: URL, codiceComune: "040007", autoCode: "INIZIALE");

            // Effettua una richiesta al servizio ST0006
            RespST006 resp = null;
            // resp is assigned only if ST006_IdANPR returns, so any of the six caught exceptions
            // leaves it null and the block below is skipped. An exception of any other type leaves
            // the method. C# rejects a catch clause placed after one for its own base type, so if
            // these types share a base, a catch for that base must come last.
            try
            {
                // idOperatore and idUfficio are scoped to the try block, so they cannot be read
                // after a failed call.
                string idOperatore = "user00001";
                // idUfficio is an int, while the other identifying values are strings, so the
                // client signature fixes the type of this argument.
                int idUfficio = 21;
                // idOperatore and idUfficio bind by position and must stay first; the other three
                // bind by name, so their order can change freely. codiceComuneRichiesta repeats
                // the literal given to the Client constructor, and editing one does not update the
                // other.
                resp = WS.ST006_IdANPR(idOperatore, idUfficio, codiceComuneRichiesta: "040007", idANPR: "TR76929XO", causale: "Pratica N. 987654321");
            }
            catch (ConnectionException ex) { string errMessage = ex.Message; }
            catch (ServerException ex) { string errMessage = ex.Message; }
            catch (AuthenticationException ex) { string errMessage = ex.Message; }
            catch (PermissionDeniedException ex) { string errMessage = ex.Message; }
            catch (RequestException ex) { string errMessage = ex.Message; }
            catch (ANPRException ex) { string errMessage = ex.Message; }

            // Analizza la risposta
            if (resp != null)
            {
                // Valori semplici
                string idOperazioneANPR = resp.idOperazioneANPR;
                // idANPR is read from the response, not copied from the request literal, so it
                // holds whatever the service returned. This block from idANPR to idSchedaSoggetto
                // is read the same way, field for field, in all six idANPR methods of this class.
                string idANPR = resp.idANPR;
                string codiceFiscale = resp.codiceFiscale;
                string codiceFiscaleValiditaFlag = resp.codiceFiscaleValiditaFlag;
                string codiceFiscaleValiditaFlagDescrizione = resp.codiceFiscaleValiditaFlagDescrizione;
                string codiceFiscaleValidita = resp.codiceFiscaleValidita;
                // Each ...AsDate() call returns a DateTime, a value type that cannot be null, next
                // to the raw string just above it. The conversion runs at this point, inside the
                // null check on resp, so it never runs when the request failed.
                DateTime codiceFiscaleValiditaAsDate = resp.codiceFiscaleValiditaAsDate();
                string cognome = resp.cognome;
                string senzaCognomeFlag = resp.senzaCognomeFlag;
                string nome = resp.nome;
                string senzaNomeFlag = resp.senzaNomeFlag;
                string sesso = resp.sesso;
                // The birth date comes as the string nascitaData plus the converted
                // nascitaDataAsDate on the next line; keep both reads together if either is
                // renamed.
                string nascitaData = resp.nascitaData;
                DateTime nascitaDataAsDate = resp.nascitaDataAsDate();
                // The two reduced birth-date forms, without day and without day and month, are
                // separate strings with no AsDate() counterpart, so no DateTime is produced for
                // them.
                string nascitaDataSenzaGiorno = resp.nascitaDataSenzaGiorno;
                string nascitaDataSenzaGiornoMese = resp.nascitaDataSenzaGiornoMese;
                string nascitaLuogoEccezionale = resp.nascitaLuogoEccezionale;
                // The birthplace is read as two groups: Italian municipality, ISTAT code, province
                // and locality first, then foreign municipality, state, state ISTAT code and
                // province. Both groups are read whether or not they are filled.
                string nascitaComuneItaliano = resp.nascitaComuneItaliano;
                string nascitaComuneItalianoCodiceIstat = resp.nascitaComuneItalianoCodiceIstat;
                string nascitaProvinciaItaliana = resp.nascitaProvinciaItaliana;
                string nascitaComuneItalianoLocalita = resp.nascitaComuneItalianoLocalita;
                string nascitaComuneEstero = resp.nascitaComuneEstero;
                string nascitaStatoEstero = resp.nascitaStatoEstero;
                string nascitaStatoEsteroCodiceIstat = resp.nascitaStatoEsteroCodiceIstat;
                string nascitaProvinciaEstera = resp.nascitaProvinciaEstera;
                // soggettoAIRE and annoEspatrio are plain strings; no conversion is applied to the
                // year.
                string soggettoAIRE = resp.soggettoAIRE;
                string annoEspatrio = resp.annoEspatrio;
                // The three idScheda fields end the block shared by every idANPR method; what
                // follows in each method is specific to its response type.
                string idSchedaSoggettoComuneIstat = resp.idSchedaSoggettoComuneIstat;
                string idSchedaSoggettoComune = resp.idSchedaSoggettoComune;
                string idSchedaSoggetto = resp.idSchedaSoggetto;
                // From here the ST006 response carries the subject's relationship within the
                // family or cohabitation: type and code, each with a description string, the
                // member progressive and two effective dates.
                string tipoLegameSoggetto = resp.tipoLegameSoggetto;
                string tipoLegameSoggettoDescr = resp.tipoLegameSoggettoDescr;
                // Like the other dates, each relationship date is read twice, as a string and
                // through its AsDate() method on the following line.
                string dataDecorrenzaFamigliaConvivenzaSoggetto = resp.dataDecorrenzaFamigliaConvivenzaSoggetto;
                DateTime dataDecorrenzaFamigliaConvivenzaSoggettoAsDate = resp.dataDecorrenzaFamigliaConvivenzaSoggettoAsDate();
                string codiceLegameSoggetto = resp.codiceLegameSoggetto;
                string codiceLegameSoggettoDescr = resp.codiceLegameSoggettoDescr;
                // progressivoComponenteSoggetto is kept as a string, like the other
                // numeric-looking fields in these responses.
                string progressivoComponenteSoggetto = resp.progressivoComponenteSoggetto;
                string dataDecorrenzaLegameSoggetto = resp.dataDecorrenzaLegameSoggetto;
                DateTime dataDecorrenzaLegameSoggettoAsDate = resp.dataDecorrenzaLegameSoggettoAsDate();
                // dataDecesso is read only at the top level of the ST006 response; the soggetto
                // elements read in the loop below have no such field.
                string dataDecesso = resp.dataDecesso;
                DateTime dataDecessoAsDate = resp.dataDecessoAsDate();

                // Iterabile
                for (int i = 0; i < resp.soggetto.Length; i++)
                {
                    // Valori semplici
                    string idANPR_i = resp.soggetto[i].idANPR;
                    // The loop reads resp.soggetto.Length on every pass, so soggetto must hold an
                    // array whenever resp is non-null; an empty array skips the body. The _i
                    // suffix is needed because C# forbids a local in a nested block from reusing
                    // the name of an enclosing local such as idANPR.
                    string codiceFiscale_i = resp.soggetto[i].codiceFiscale;
                    string codiceFiscaleValiditaFlag_i = resp.soggetto[i].codiceFiscaleValiditaFlag;
                    string codiceFiscaleValiditaFlagDescrizione_i = resp.soggetto[i].codiceFiscaleValiditaFlagDescrizione;
                    string codiceFiscaleValidita_i = resp.soggetto[i].codiceFiscaleValidita;
                    // Each element converts its own codiceFiscaleValidita; with three elements
                    // this line runs three times, once per index 0, 1 and 2.
                    DateTime codiceFiscaleValiditaAsDate_i = resp.soggetto[i].codiceFiscaleValiditaAsDate();
                    string cognome_i = resp.soggetto[i].cognome;
                    string senzaCognomeFlag_i = resp.soggetto[i].senzaCognomeFlag;
                    string nome_i = resp.soggetto[i].nome;
                    string senzaNomeFlag_i = resp.soggetto[i].senzaNomeFlag;
                    string sesso_i = resp.soggetto[i].sesso;
                    string nascitaData_i = resp.soggetto[i].nascitaData;
                    // The element's birth date is converted on each pass through that element's
                    // own nascitaDataAsDate(), not the top-level one.
                    DateTime nascitaDataAsDate_i = resp.soggetto[i].nascitaDataAsDate();
                    string nascitaDataSenzaGiorno_i = resp.soggetto[i].nascitaDataSenzaGiorno;
                    string nascitaDataSenzaGiornoMese_i = resp.soggetto[i].nascitaDataSenzaGiornoMese;
                    string nascitaLuogoEccezionale_i = resp.soggetto[i].nascitaLuogoEccezionale;
                    // The element's birthplace fields follow the same Italian-then-foreign order
                    // as the top-level block, so a field added to one list can be mirrored in the
                    // other at the same position.
                    string nascitaComuneItaliano_i = resp.soggetto[i].nascitaComuneItaliano;
                    string nascitaComuneItalianoCodiceIstat_i = resp.soggetto[i].nascitaComuneItalianoCodiceIstat;
                    string nascitaProvinciaItaliana_i = resp.soggetto[i].nascitaProvinciaItaliana;
                    string nascitaComuneItalianoLocalita_i = resp.soggetto[i].nascitaComuneItalianoLocalita;
                    string nascitaComuneEstero_i = resp.soggetto[i].nascitaComuneEstero;
                    string nascitaStatoEstero_i = resp.soggetto[i].nascitaStatoEstero;
                    string nascitaStatoEsteroCodiceIstat_i = resp.soggetto[i].nascitaStatoEsteroCodiceIstat;
                    string nascitaProvinciaEstera_i = resp.soggetto[i].nascitaProvinciaEstera;
                    // soggettoAIRE_i and the three idScheda fields after it are read from the same
                    // element as the names above, all indexed with the same i.
                    string soggettoAIRE_i = resp.soggetto[i].soggettoAIRE;
                    string annoEspatrio_i = resp.soggetto[i].annoEspatrio;
                    string idSchedaSoggettoComuneIstat_i = resp.soggetto[i].idSchedaSoggettoComuneIstat;
                    string idSchedaSoggettoComune_i = resp.soggetto[i].idSchedaSoggettoComune;
                    string idSchedaSoggetto_i = resp.soggetto[i].idSchedaSoggetto;
                    // Each element carries its own relationship type and code with descriptions,
                    // matching the top-level fields but read per member.
                    string tipoLegameSoggetto_i = resp.soggetto[i].tipoLegameSoggetto;
                    string tipoLegameSoggettoDescr_i = resp.soggetto[i].tipoLegameSoggettoDescr;
                    string dataDecorrenzaFamigliaConvivenzaSoggetto_i = resp.soggetto[i].dataDecorrenzaFamigliaConvivenzaSoggetto;
                    DateTime dataDecorrenzaFamigliaConvivenzaSoggettoAsDate_i = resp.soggetto[i].dataDecorrenzaFamigliaConvivenzaSoggettoAsDate();
                    string codiceLegameSoggetto_i = resp.soggetto[i].codiceLegameSoggetto;
                    string codiceLegameSoggettoDescr_i = resp.soggetto[i].codiceLegameSoggettoDescr;
                    string progressivoComponenteSoggetto_i = resp.soggetto[i].progressivoComponenteSoggetto;
                    string dataDecorrenzaLegameSoggetto_i = resp.soggetto[i].dataDecorrenzaLegameSoggetto;
                    // The last read in each pass; unlike the top level, nothing about death is
                    // read for an element.
                    DateTime dataDecorrenzaLegameSoggettoAsDate_i = resp.soggetto[i].dataDecorrenzaLegameSoggettoAsDate();
                }
            }
        }


        /// <summary>
        /// Queries ST007 by idANPR and reads the shared person block, then the cancellation reason,
        /// the date and place of death and the details of the death record. The request pattern is
        /// the same as in TestST006IdANPR.
        /// </summary>
        static void TestST007IdANPR()
        {
            // Crea il client per interfacciarsi ai servizi resi disponibili da galmeno
            GalmeNo.Client WS = new Client(endpoint: URL, codiceComune: "040007", autoCode: "INIZIALE");

            // Effettua una richiesta al servizio ST0007
            RespST007 resp = null;
            // The same six catch clauses guard the call; only a normal return sets resp and lets
            // the reading block run.
            try
            {
                // idOperatore and idUfficio keep the same values in all seven methods.
                string idOperatore = "user00001";
                int idUfficio = 21;
                // This idANPR literal differs from the one sent by TestST006IdANPR,
                // TestST010IdANPR and TestST011IdANPR, so the methods do not all query the same
                // subject.
                resp = WS.ST007_IdANPR(idOperatore, idUfficio, codiceComuneRichiesta: "040007", idANPR: "SQ53851E5", causale: "Pratica N. 987654321");
            }
            catch (ConnectionException ex) { string errMessage = ex.Message; }
            catch (ServerException ex) { string errMessage = ex.Message; }
            catch (AuthenticationException ex) { string errMessage = ex.Message; }
            catch (PermissionDeniedException ex) { string errMessage = ex.Message; }
            catch (RequestException ex) { string errMessage = ex.Message; }
            catch (ANPRException ex) { string errMessage = ex.Message; }

            // Analizza la risposta
            if (resp != null)
            {
                // Valori semplici
                string idOperazioneANPR = resp.idOperazioneANPR;
                // The shared person block starts here with idANPR and runs to idSchedaSoggetto,
                // identical to TestST006IdANPR.
                string idANPR = resp.idANPR;
                string codiceFiscale = resp.codiceFiscale;
                string codiceFiscaleValiditaFlag = resp.codiceFiscaleValiditaFlag;
                string codiceFiscaleValiditaFlagDescrizione = resp.codiceFiscaleValiditaFlagDescrizione;
                string codiceFiscaleValidita = resp.codiceFiscaleValidita;
                DateTime codiceFiscaleValiditaAsDate = resp.codiceFiscaleValiditaAsDate();
                string cognome = resp.cognome;
                string senzaCognomeFlag = resp.senzaCognomeFlag;
                string nome = resp.nome;
                string senzaNomeFlag = resp.senzaNomeFlag;
                string sesso = resp.sesso;
                string nascitaData = resp.nascitaData;
                DateTime nascitaDataAsDate = resp.nascitaDataAsDate();
                string nascitaDataSenzaGiorno = resp.nascitaDataSenzaGiorno;
                string nascitaDataSenzaGiornoMese = resp.nascitaDataSenzaGiornoMese;
                string nascitaLuogoEccezionale = resp.nascitaLuogoEccezionale;
                string nascitaComuneItaliano = resp.nascitaComuneItaliano;
                string nascitaComuneItalianoCodiceIstat = resp.nascitaComuneItalianoCodiceIstat;
                string nascitaProvinciaItaliana = resp.nascitaProvinciaItaliana;
                string nascitaComuneItalianoLocalita = resp.nascitaComuneItalianoLocalita;
                string nascitaComuneEstero = resp.nascitaComuneEstero;
                string nascitaStatoEstero = resp.nascitaStatoEstero;
                string nascitaStatoEsteroCodiceIstat = resp.nascitaStatoEsteroCodiceIstat;
                string nascitaProvinciaEstera = resp.nascitaProvinciaEstera;
                string soggettoAIRE = resp.soggettoAIRE;
                string annoEspatrio = resp.annoEspatrio;
                string idSchedaSoggettoComuneIstat = resp.idSchedaSoggettoComuneIstat;
                string idSchedaSoggettoComune = resp.idSchedaSoggettoComune;
                string idSchedaSoggetto = resp.idSchedaSoggetto;
                // The ST007-specific part begins: a cancellation reason code with its description
                // string.
                string motivoCancellazione = resp.motivoCancellazione;
                string motivoCancellazioneDescr = resp.motivoCancellazioneDescr;
                // The date of death comes as a string, its DateTime conversion and two reduced
                // forms without day and without day and month; only the full form has an AsDate()
                // method.
                string morteData = resp.morteData;
                DateTime morteDataAsDate = resp.morteDataAsDate();
                string morteDataSenzaGiorno = resp.morteDataSenzaGiorno;
                string morteDataSenzaGiornoMese = resp.morteDataSenzaGiornoMese;
                string morteLuogoEccezionale = resp.morteLuogoEccezionale;
                // The place of death uses the same Italian group, then foreign group, as the
                // birthplace fields above.
                string morteComuneItaliano = resp.morteComuneItaliano;
                string morteComuneItalianoCodiceIstat = resp.morteComuneItalianoCodiceIstat;
                string morteProvinciaItaliana = resp.morteProvinciaItaliana;
                string morteComuneItalianoLocalita = resp.morteComuneItalianoLocalita;
                string morteComuneEstero = resp.morteComuneEstero;
                string morteStatoEstero = resp.morteStatoEstero;
                string morteStatoEsteroCodiceIstat = resp.morteStatoEsteroCodiceIstat;
                string morteProvinciaEstera = resp.morteProvinciaEstera;
                // The death record is located by municipality, ISTAT code, province and locality,
                // then by office, year, part, series, number and volume, all read as strings.
                string attoMorteComuneItaliano = resp.attoMorteComuneItaliano;
                string attoMorteComuneItalianoCodiceIstat = resp.attoMorteComuneItalianoCodiceIstat;
                string attoMorteProvinciaItaliana = resp.attoMorteProvinciaItaliana;
                string attoMorteComuneItalianoLocalita = resp.attoMorteComuneItalianoLocalita;
                string attoMorteUfficio = resp.attoMorteUfficio;
                string attoMorteAnno = resp.attoMorteAnno;
                string attoMorteParte = resp.attoMorteParte;
                string attoMorteSerie = resp.attoMorteSerie;
                string attoMorteNumero = resp.attoMorteNumero;
                string attoMorteVolume = resp.attoMorteVolume;
                // attoMorteData is the only record field with a DateTime conversion, read on the
                // next line.
                string attoMorteData = resp.attoMorteData;
                DateTime attoMorteDataAsDate = resp.attoMorteDataAsDate();
                // attoMorteTrascritto is the last ST007 field read and is kept as a string.
                string attoMorteTrascritto = resp.attoMorteTrascritto;
            }
        }


        /// <summary>
        /// Queries ST008 by idANPR and reads the shared person block, then marital status and date
        /// of death, the spouse's person and citizenship fields, the marriage and its record, and
        /// the fields on ending or annulment of the marriage with their record.
        /// </summary>
        static void TestST008IdANPR()
        {
            // Crea il client per interfacciarsi ai servizi resi disponibili da galmeno
            GalmeNo.Client WS = new Client(endpoint: URL, codiceComune: "040007", autoCode: "INIZIALE");

            // Effettua una richiesta al servizio ST0008
            RespST008 resp = null;
            try
            {
                string idOperatore = "user00001";
                int idUfficio = 21;
                // Only the method called, the response type and the idANPR literal differ from the
                // preceding methods; the client arguments and the other request values are the
                // same.
                resp = WS.ST008_IdANPR(idOperatore, idUfficio, codiceComuneRichiesta: "040007", idANPR: "ZR13449T3", causale: "Pratica N. 987654321");
            }
            catch (ConnectionException ex) { string errMessage = ex.Message; }
            catch (ServerException ex) { string errMessage = ex.Message; }
            catch (AuthenticationException ex) { string errMessage = ex.Message; }
            catch (PermissionDeniedException ex) { string errMessage = ex.Message; }
            catch (RequestException ex) { string errMessage = ex.Message; }
            catch (ANPRException ex) { string errMessage = ex.Message; }

            // Analizza la risposta
            if (resp != null)
            {
                // Valori semplici
                string idOperazioneANPR = resp.idOperazioneANPR;
                // The shared person block, idANPR through idSchedaSoggetto, is read here as in
                // every idANPR method.
                string idANPR = resp.idANPR;
                string codiceFiscale = resp.codiceFiscale;
                string codiceFiscaleValiditaFlag = resp.codiceFiscaleValiditaFlag;
                string codiceFiscaleValiditaFlagDescrizione = resp.codiceFiscaleValiditaFlagDescrizione;
                string codiceFiscaleValidita = resp.codiceFiscaleValidita;
                DateTime codiceFiscaleValiditaAsDate = resp.codiceFiscaleValiditaAsDate();
                string cognome = resp.cognome;
                string senzaCognomeFlag = resp.senzaCognomeFlag;
                string nome = resp.nome;
                string senzaNomeFlag = resp.senzaNomeFlag;
                string sesso = resp.sesso;
                string nascitaData = resp.nascitaData;
                DateTime nascitaDataAsDate = resp.nascitaDataAsDate();
                string nascitaDataSenzaGiorno = resp.nascitaDataSenzaGiorno;
                string nascitaDataSenzaGiornoMese = resp.nascitaDataSenzaGiornoMese;
                string nascitaLuogoEccezionale = resp.nascitaLuogoEccezionale;
                string nascitaComuneItaliano = resp.nascitaComuneItaliano;
                string nascitaComuneItalianoCodiceIstat = resp.nascitaComuneItalianoCodiceIstat;
                string nascitaProvinciaItaliana = resp.nascitaProvinciaItaliana;
                string nascitaComuneItalianoLocalita = resp.nascitaComuneItalianoLocalita;
                string nascitaComuneEstero = resp.nascitaComuneEstero;
                string nascitaStatoEstero = resp.nascitaStatoEstero;
                string nascitaStatoEsteroCodiceIstat = resp.nascitaStatoEsteroCodiceIstat;
                string nascitaProvinciaEstera = resp.nascitaProvinciaEstera;
                string soggettoAIRE = resp.soggettoAIRE;
                string annoEspatrio = resp.annoEspatrio;
                string idSchedaSoggettoComuneIstat = resp.idSchedaSoggettoComuneIstat;
                string idSchedaSoggettoComune = resp.idSchedaSoggettoComune;
                string idSchedaSoggetto = resp.idSchedaSoggetto;
                // Marital status comes as a code, a description, a note and a separate
                // not-available string; none of them is converted.
                string statoCivile = resp.statoCivile;
                string statoCivileDescr = resp.statoCivileDescr;
                string noteStatoCivile = resp.noteStatoCivile;
                string statoCivileNonDisponibile = resp.statoCivileNonDisponibile;
                // dataDecesso sits between the marital status and the spouse fields in this
                // response, with its AsDate() conversion on the next line.
                string dataDecesso = resp.dataDecesso;
                DateTime dataDecessoAsDate = resp.dataDecessoAsDate();
                // Every spouse field carries the Coniuge suffix and mirrors a field of the shared
                // person block, starting with idANPRConiuge; the father and mother blocks of the
                // later methods start at codice fiscale instead.
                string idANPRConiuge = resp.idANPRConiuge;
                string codiceFiscaleConiuge = resp.codiceFiscaleConiuge;
                string codiceFiscaleValiditaFlagConiuge = resp.codiceFiscaleValiditaFlagConiuge;
                string codiceFiscaleValiditaFlagDescrizioneConiuge = resp.codiceFiscaleValiditaFlagDescrizioneConiuge;
                string codiceFiscaleValiditaConiuge = resp.codiceFiscaleValiditaConiuge;
                // The spouse's date conversions put AsDate after the Coniuge suffix, as in
                // codiceFiscaleValiditaConiugeAsDate, so each name follows the raw field it
                // converts.
                DateTime codiceFiscaleValiditaConiugeAsDate = resp.codiceFiscaleValiditaConiugeAsDate();
                string cognomeConiuge = resp.cognomeConiuge;
                string senzaCognomeFlagConiuge = resp.senzaCognomeFlagConiuge;
                string nomeConiuge = resp.nomeConiuge;
                string senzaNomeFlagConiuge = resp.senzaNomeFlagConiuge;
                string sessoConiuge = resp.sessoConiuge;
                string nascitaDataConiuge = resp.nascitaDataConiuge;
                DateTime nascitaDataConiugeAsDate = resp.nascitaDataConiugeAsDate();
                string nascitaDataSenzaGiornoConiuge = resp.nascitaDataSenzaGiornoConiuge;
                string nascitaDataSenzaGiornoMeseConiuge = resp.nascitaDataSenzaGiornoMeseConiuge;
                string nascitaLuogoEccezionaleConiuge = resp.nascitaLuogoEccezionaleConiuge;
                string nascitaComuneItalianoConiuge = resp.nascitaComuneItalianoConiuge;
                string nascitaComuneItalianoCodiceIstatConiuge = resp.nascitaComuneItalianoCodiceIstatConiuge;
                string nascitaProvinciaItalianaConiuge = resp.nascitaProvinciaItalianaConiuge;
                string nascitaComuneItalianoLocalitaConiuge = resp.nascitaComuneItalianoLocalitaConiuge;
                string nascitaComuneEsteroConiuge = resp.nascitaComuneEsteroConiuge;
                string nascitaStatoEsteroConiuge = resp.nascitaStatoEsteroConiuge;
                string nascitaStatoEsteroCodiceIstatConiuge = resp.nascitaStatoEsteroCodiceIstatConiuge;
                string nascitaProvinciaEsteraConiuge = resp.nascitaProvinciaEsteraConiuge;
                // The spouse's AIRE and idScheda fields close the part that mirrors the person
                // block.
                string soggettoAIREConiuge = resp.soggettoAIREConiuge;
                string annoEspatrioConiuge = resp.annoEspatrioConiuge;
                string idSchedaSoggettoComuneIstatConiuge = resp.idSchedaSoggettoComuneIstatConiuge;
                string idSchedaSoggettoComuneConiuge = resp.idSchedaSoggettoComuneConiuge;
                string idSchedaSoggettoConiuge = resp.idSchedaSoggettoConiuge;
                // Spouse citizenship is read as state, ISTAT code, notes and a validity date with
                // its DateTime conversion.
                string cittadinanzaStatoConiuge = resp.cittadinanzaStatoConiuge;
                string cittadinanzaIstatConiuge = resp.cittadinanzaIstatConiuge;
                string cittadinanzaNoteConiuge = resp.cittadinanzaNoteConiuge;
                string cittadinanzaDataValiditaConiuge = resp.cittadinanzaDataValiditaConiuge;
                DateTime cittadinanzaDataValiditaConiugeAsDate = resp.cittadinanzaDataValiditaConiugeAsDate();
                // ordineMatrimonio is read as a string before the marriage date fields.
                string ordineMatrimonio = resp.ordineMatrimonio;
                // The marriage date follows the pattern of the other event dates: full string,
                // DateTime, and the two reduced forms that have no conversion.
                string matrimonioData = resp.matrimonioData;
                DateTime matrimonioDataAsDate = resp.matrimonioDataAsDate();
                string matrimonioDataSenzaGiorno = resp.matrimonioDataSenzaGiorno;
                string matrimonioDataSenzaGiornoMese = resp.matrimonioDataSenzaGiornoMese;
                string matrimonioLuogoEccezionale = resp.matrimonioLuogoEccezionale;
                // The marriage record is located by the same municipality, office, year, part,
                // series, number and volume fields as the death record in ST007, prefixed with
                // attoMatrimonio.
                string attoMatrimonioComuneItaliano = resp.attoMatrimonioComuneItaliano;
                string attoMatrimonioComuneItalianoCodiceIstat = resp.attoMatrimonioComuneItalianoCodiceIstat;
                string attoMatrimonioProvinciaItaliana = resp.attoMatrimonioProvinciaItaliana;
                string attoMatrimonioComuneItalianoLocalita = resp.attoMatrimonioComuneItalianoLocalita;
                string attoMatrimonioUfficio = resp.attoMatrimonioUfficio;
                string attoMatrimonioAnno = resp.attoMatrimonioAnno;
                string attoMatrimonioParte = resp.attoMatrimonioParte;
                string attoMatrimonioSerie = resp.attoMatrimonioSerie;
                string attoMatrimonioNumero = resp.attoMatrimonioNumero;
                string attoMatrimonioVolume = resp.attoMatrimonioVolume;
                string attoMatrimonioData = resp.attoMatrimonioData;
                DateTime attoMatrimonioDataAsDate = resp.attoMatrimonioDataAsDate();
                string attoMatrimonioTrascritto = resp.attoMatrimonioTrascritto;
                // The ending or annulment of the marriage is read as a type code with its
                // description, then the judgment: date with conversion, number, court type with
                // description, authority and validity date with conversion.
                string tipoCessazioneAnnullamentoMatrimonio = resp.tipoCessazioneAnnullamentoMatrimonio;
                string cessazioneAnnullamentoMatrimonioDescr = resp.cessazioneAnnullamentoMatrimonioDescr;
                string dataSentenzaCessazioneAnnullamentoMatrimonio = resp.dataSentenzaCessazioneAnnullamentoMatrimonio;
                DateTime dataSentenzaCessazioneAnnullamentoMatrimonioAsDate = resp.dataSentenzaCessazioneAnnullamentoMatrimonioAsDate();
                string numeroSentenzaCessazioneAnnullamentoMatrimonio = resp.numeroSentenzaCessazioneAnnullamentoMatrimonio;
                string tipoTribunaleSentenzaCessazioneAnnullamentoMatrimonio = resp.tipoTribunaleSentenzaCessazioneAnnullamentoMatrimonio;
                string tribunaleSentenzaCessazioneAnnullamentoMatrimonioDescr = resp.tribunaleSentenzaCessazioneAnnullamentoMatrimonioDescr;
                string autoritaSentenzaCessazioneAnnullamentoMatrimonio = resp.autoritaSentenzaCessazioneAnnullamentoMatrimonio;
                string dataValiditaSentenzaCessazioneAnnullamentoMatrimonio = resp.dataValiditaSentenzaCessazioneAnnullamentoMatrimonio;
                DateTime dataValiditaSentenzaCessazioneAnnullamentoMatrimonioAsDate = resp.dataValiditaSentenzaCessazioneAnnullamentoMatrimonioAsDate();
                // The record of the ending or annulment repeats the record layout once more, with
                // its own date conversion and transcription flag.
                string attoCessazioneAnnullamentoMatrimonioComuneItaliano = resp.attoCessazioneAnnullamentoMatrimonioComuneItaliano;
                string attoCessazioneAnnullamentoMatrimonioComuneItalianoCodiceIstat = resp.attoCessazioneAnnullamentoMatrimonioComuneItalianoCodiceIstat;
                string attoCessazioneAnnullamentoMatrimonioProvinciaItaliana = resp.attoCessazioneAnnullamentoMatrimonioProvinciaItaliana;
                string attoCessazioneAnnullamentoMatrimonioComuneItalianoLocalita = resp.attoCessazioneAnnullamentoMatrimonioComuneItalianoLocalita;
                string attoCessazioneAnnullamentoMatrimonioUfficio = resp.attoCessazioneAnnullamentoMatrimonioUfficio;
                string attoCessazioneAnnullamentoMatrimonioAnno = resp.attoCessazioneAnnullamentoMatrimonioAnno;
                string attoCessazioneAnnullamentoMatrimonioParte = resp.attoCessazioneAnnullamentoMatrimonioParte;
                string attoCessazioneAnnullamentoMatrimonioSerie = resp.attoCessazioneAnnullamentoMatrimonioSerie;
                string attoCessazioneAnnullamentoMatrimonioNumero = resp.attoCessazioneAnnullamentoMatrimonioNumero;
                string attoCessazioneAnnullamentoMatrimonioVolume = resp.attoCessazioneAnnullamentoMatrimonioVolume;
                string attoCessazioneAnnullamentoMatrimonioData = resp.attoCessazioneAnnullamentoMatrimonioData;
                DateTime attoCessazioneAnnullamentoMatrimonioDataAsDate = resp.attoCessazioneAnnullamentoMatrimonioDataAsDate();
                // This transcription flag is the last ST008 field read.
                string attoCessazioneAnnullamentoMatrimonioTrascritto = resp.attoCessazioneAnnullamentoMatrimonioTrascritto;
            }
        }


        /// <summary>
        /// Queries ST009 by idANPR and reads the shared person block, marital status and date of
        /// death, the spouse's person fields, the spouse's date and place of death and death
        /// record, and ordineMatrimonioPrecedente.
        /// </summary>
        static void TestST009IdANPR()
        {
            // Crea il client per interfacciarsi ai servizi resi disponibili da galmeno
            GalmeNo.Client WS = new Client(endpoint: URL, codiceComune: "040007", autoCode: "INIZIALE");

            // Effettua una richiesta al servizio ST0009
            RespST009 resp = null;
            // As in the other methods, a caught exception leaves resp null and the reading block
            // is skipped.
            try
            {
                string idOperatore = "user00001";
                int idUfficio = 21;
                // ST009 is called with its own idANPR literal; the causale and municipality values
                // match the other calls.
                resp = WS.ST009_IdANPR(idOperatore, idUfficio, codiceComuneRichiesta: "040007", idANPR: "LU59009GY", causale: "Pratica N. 987654321");
            }
            catch (ConnectionException ex) { string errMessage = ex.Message; }
            catch (ServerException ex) { string errMessage = ex.Message; }
            catch (AuthenticationException ex) { string errMessage = ex.Message; }
            catch (PermissionDeniedException ex) { string errMessage = ex.Message; }
            catch (RequestException ex) { string errMessage = ex.Message; }
            catch (ANPRException ex) { string errMessage = ex.Message; }

            // Analizza la risposta
            if (resp != null)
            {
                // Valori semplici
                string idOperazioneANPR = resp.idOperazioneANPR;
                // The shared person block from idANPR to idSchedaSoggetto is read here.
                string idANPR = resp.idANPR;
                string codiceFiscale = resp.codiceFiscale;
                string codiceFiscaleValiditaFlag = resp.codiceFiscaleValiditaFlag;
                string codiceFiscaleValiditaFlagDescrizione = resp.codiceFiscaleValiditaFlagDescrizione;
                string codiceFiscaleValidita = resp.codiceFiscaleValidita;
                DateTime codiceFiscaleValiditaAsDate = resp.codiceFiscaleValiditaAsDate();
                string cognome = resp.cognome;
                string senzaCognomeFlag = resp.senzaCognomeFlag;
                string nome = resp.nome;
                string senzaNomeFlag = resp.senzaNomeFlag;
                string sesso = resp.sesso;
                string nascitaData = resp.nascitaData;
                DateTime nascitaDataAsDate = resp.nascitaDataAsDate();
                string nascitaDataSenzaGiorno = resp.nascitaDataSenzaGiorno;
                string nascitaDataSenzaGiornoMese = resp.nascitaDataSenzaGiornoMese;
                string nascitaLuogoEccezionale = resp.nascitaLuogoEccezionale;
                string nascitaComuneItaliano = resp.nascitaComuneItaliano;
                string nascitaComuneItalianoCodiceIstat = resp.nascitaComuneItalianoCodiceIstat;
                string nascitaProvinciaItaliana = resp.nascitaProvinciaItaliana;
                string nascitaComuneItalianoLocalita = resp.nascitaComuneItalianoLocalita;
                string nascitaComuneEstero = resp.nascitaComuneEstero;
                string nascitaStatoEstero = resp.nascitaStatoEstero;
                string nascitaStatoEsteroCodiceIstat = resp.nascitaStatoEsteroCodiceIstat;
                string nascitaProvinciaEstera = resp.nascitaProvinciaEstera;
                string soggettoAIRE = resp.soggettoAIRE;
                string annoEspatrio = resp.annoEspatrio;
                string idSchedaSoggettoComuneIstat = resp.idSchedaSoggettoComuneIstat;
                string idSchedaSoggettoComune = resp.idSchedaSoggettoComune;
                string idSchedaSoggetto = resp.idSchedaSoggetto;
                // Marital status and date of death are read with the same names as in
                // TestST008IdANPR.
                string statoCivile = resp.statoCivile;
                string statoCivileDescr = resp.statoCivileDescr;
                string noteStatoCivile = resp.noteStatoCivile;
                string statoCivileNonDisponibile = resp.statoCivileNonDisponibile;
                string dataDecesso = resp.dataDecesso;
                DateTime dataDecessoAsDate = resp.dataDecessoAsDate();
                // The spouse's person fields, from idANPRConiuge to idSchedaSoggettoConiuge, are
                // the same list as in TestST008IdANPR; the spouse citizenship and marriage fields
                // read there are not read here.
                string idANPRConiuge = resp.idANPRConiuge;
                string codiceFiscaleConiuge = resp.codiceFiscaleConiuge;
                string codiceFiscaleValiditaFlagConiuge = resp.codiceFiscaleValiditaFlagConiuge;
                string codiceFiscaleValiditaFlagDescrizioneConiuge = resp.codiceFiscaleValiditaFlagDescrizioneConiuge;
                string codiceFiscaleValiditaConiuge = resp.codiceFiscaleValiditaConiuge;
                DateTime codiceFiscaleValiditaConiugeAsDate = resp.codiceFiscaleValiditaConiugeAsDate();
                string cognomeConiuge = resp.cognomeConiuge;
                string senzaCognomeFlagConiuge = resp.senzaCognomeFlagConiuge;
                string nomeConiuge = resp.nomeConiuge;
                string senzaNomeFlagConiuge = resp.senzaNomeFlagConiuge;
                string sessoConiuge = resp.sessoConiuge;
                string nascitaDataConiuge = resp.nascitaDataConiuge;
                DateTime nascitaDataConiugeAsDate = resp.nascitaDataConiugeAsDate();
                string nascitaDataSenzaGiornoConiuge = resp.nascitaDataSenzaGiornoConiuge;
                string nascitaDataSenzaGiornoMeseConiuge = resp.nascitaDataSenzaGiornoMeseConiuge;
                string nascitaLuogoEccezionaleConiuge = resp.nascitaLuogoEccezionaleConiuge;
                string nascitaComuneItalianoConiuge = resp.nascitaComuneItalianoConiuge;
                string nascitaComuneItalianoCodiceIstatConiuge = resp.nascitaComuneItalianoCodiceIstatConiuge;
                string nascitaProvinciaItalianaConiuge = resp.nascitaProvinciaItalianaConiuge;
                string nascitaComuneItalianoLocalitaConiuge = resp.nascitaComuneItalianoLocalitaConiuge;
                string nascitaComuneEsteroConiuge = resp.nascitaComuneEsteroConiuge;
                string nascitaStatoEsteroConiuge = resp.nascitaStatoEsteroConiuge;
                string nascitaStatoEsteroCodiceIstatConiuge = resp.nascitaStatoEsteroCodiceIstatConiuge;
                string nascitaProvinciaEsteraConiuge = resp.nascitaProvinciaEsteraConiuge;
                string soggettoAIREConiuge = resp.soggettoAIREConiuge;
                string annoEspatrioConiuge = resp.annoEspatrioConiuge;
                string idSchedaSoggettoComuneIstatConiuge = resp.idSchedaSoggettoComuneIstatConiuge;
                string idSchedaSoggettoComuneConiuge = resp.idSchedaSoggettoComuneConiuge;
                string idSchedaSoggettoConiuge = resp.idSchedaSoggettoConiuge;
                // The spouse's death date uses the same four forms as the subject's death date in
                // ST007, with Coniuge placed after morte in each name.
                string morteConiugeData = resp.morteConiugeData;
                DateTime morteConiugeDataAsDate = resp.morteConiugeDataAsDate();
                string morteConiugeDataSenzaGiorno = resp.morteConiugeDataSenzaGiorno;
                string morteConiugeDataSenzaGiornoMese = resp.morteConiugeDataSenzaGiornoMese;
                string morteConiugeLuogoEccezionale = resp.morteConiugeLuogoEccezionale;
                // The spouse's place of death lists the Italian group, then the foreign group.
                string morteConiugeComuneItaliano = resp.morteConiugeComuneItaliano;
                string morteConiugeComuneItalianoCodiceIstat = resp.morteConiugeComuneItalianoCodiceIstat;
                string morteConiugeProvinciaItaliana = resp.morteConiugeProvinciaItaliana;
                string morteConiugeComuneItalianoLocalita = resp.morteConiugeComuneItalianoLocalita;
                string morteConiugeComuneEstero = resp.morteConiugeComuneEstero;
                string morteConiugeStatoEstero = resp.morteConiugeStatoEstero;
                string morteConiugeStatoEsteroCodiceIstat = resp.morteConiugeStatoEsteroCodiceIstat;
                string morteConiugeProvinciaEstera = resp.morteConiugeProvinciaEstera;
                // The spouse's death record fields follow the same layout as attoMorte in ST007,
                // again with Coniuge placed after attoMorte.
                string attoMorteConiugeComuneItaliano = resp.attoMorteConiugeComuneItaliano;
                string attoMorteConiugeComuneItalianoCodiceIstat = resp.attoMorteConiugeComuneItalianoCodiceIstat;
                string attoMorteConiugeProvinciaItaliana = resp.attoMorteConiugeProvinciaItaliana;
                string attoMorteConiugeComuneItalianoLocalita = resp.attoMorteConiugeComuneItalianoLocalita;
                string attoMorteConiugeUfficio = resp.attoMorteConiugeUfficio;
                string attoMorteConiugeAnno = resp.attoMorteConiugeAnno;
                string attoMorteConiugeParte = resp.attoMorteConiugeParte;
                string attoMorteConiugeSerie = resp.attoMorteConiugeSerie;
                string attoMorteConiugeNumero = resp.attoMorteConiugeNumero;
                string attoMorteConiugeVolume = resp.attoMorteConiugeVolume;
                string attoMorteConiugeData = resp.attoMorteConiugeData;
                // attoMorteConiugeDataAsDate is the only record field here converted to DateTime.
                DateTime attoMorteConiugeDataAsDate = resp.attoMorteConiugeDataAsDate();
                string attoMorteConiugeTrascritto = resp.attoMorteConiugeTrascritto;
                // ordineMatrimonioPrecedente is the last value this record exposes.
                string ordineMatrimonioPrecedente = resp.ordineMatrimonioPrecedente;
            }
        }


        /// <summary>
        /// Queries ST010 by idANPR and reads the shared person block, the date of death and the
        /// Padre-suffixed person fields.
        /// </summary>
        static void TestST010IdANPR()
        {
            // Crea il client per interfacciarsi ai servizi resi disponibili da galmeno
            GalmeNo.Client WS = new Client(endpoint: URL, codiceComune: "040007", autoCode: "INIZIALE");

            // Effettua una richiesta al servizio ST0010
            RespST010 resp = null;
            try
            {
                string idOperatore = "user00001";
                int idUfficio = 21;
                // The idANPR literal is the same as in TestST006IdANPR and TestST011IdANPR.
                resp = WS.ST010_IdANPR(idOperatore, idUfficio, codiceComuneRichiesta: "040007", idANPR: "TR76929XO", causale: "Pratica N. 987654321");
            }
            catch (ConnectionException ex) { string errMessage = ex.Message; }
            catch (ServerException ex) { string errMessage = ex.Message; }
            catch (AuthenticationException ex) { string errMessage = ex.Message; }
            catch (PermissionDeniedException ex) { string errMessage = ex.Message; }
            catch (RequestException ex) { string errMessage = ex.Message; }
            catch (ANPRException ex) { string errMessage = ex.Message; }

            // Analizza la risposta
            if (resp != null)
            {
                // Valori semplici
                string idOperazioneANPR = resp.idOperazioneANPR;
                // The shared person block is read from idANPR to idSchedaSoggetto.
                string idANPR = resp.idANPR;
                string codiceFiscale = resp.codiceFiscale;
                string codiceFiscaleValiditaFlag = resp.codiceFiscaleValiditaFlag;
                string codiceFiscaleValiditaFlagDescrizione = resp.codiceFiscaleValiditaFlagDescrizione;
                string codiceFiscaleValidita = resp.codiceFiscaleValidita;
                DateTime codiceFiscaleValiditaAsDate = resp.codiceFiscaleValiditaAsDate();
                string cognome = resp.cognome;
                string senzaCognomeFlag = resp.senzaCognomeFlag;
                string nome = resp.nome;
                string senzaNomeFlag = resp.senzaNomeFlag;
                string sesso = resp.sesso;
                string nascitaData = resp.nascitaData;
                DateTime nascitaDataAsDate = resp.nascitaDataAsDate();
                string nascitaDataSenzaGiorno = resp.nascitaDataSenzaGiorno;
                string nascitaDataSenzaGiornoMese = resp.nascitaDataSenzaGiornoMese;
                string nascitaLuogoEccezionale = resp.nascitaLuogoEccezionale;
                string nascitaComuneItaliano = resp.nascitaComuneItaliano;
                string nascitaComuneItalianoCodiceIstat = resp.nascitaComuneItalianoCodiceIstat;
                string nascitaProvinciaItaliana = resp.nascitaProvinciaItaliana;
                string nascitaComuneItalianoLocalita = resp.nascitaComuneItalianoLocalita;
                string nascitaComuneEstero = resp.nascitaComuneEstero;
                string nascitaStatoEstero = resp.nascitaStatoEstero;
                string nascitaStatoEsteroCodiceIstat = resp.nascitaStatoEsteroCodiceIstat;
                string nascitaProvinciaEstera = resp.nascitaProvinciaEstera;
                string soggettoAIRE = resp.soggettoAIRE;
                string annoEspatrio = resp.annoEspatrio;
                string idSchedaSoggettoComuneIstat = resp.idSchedaSoggettoComuneIstat;
                string idSchedaSoggettoComune = resp.idSchedaSoggettoComune;
                string idSchedaSoggetto = resp.idSchedaSoggetto;
                // dataDecesso is read before the Padre fields, with its conversion on the next
                // line.
                string dataDecesso = resp.dataDecesso;
                DateTime dataDecessoAsDate = resp.dataDecessoAsDate();
                // The Padre block begins at codiceFiscalePadre; no idANPR field is read for the
                // father, whereas the spouse blocks of ST008 and ST009 begin at idANPRConiuge.
                string codiceFiscalePadre = resp.codiceFiscalePadre;
                string codiceFiscaleValiditaFlagPadre = resp.codiceFiscaleValiditaFlagPadre;
                string codiceFiscaleValiditaFlagDescrizionePadre = resp.codiceFiscaleValiditaFlagDescrizionePadre;
                string codiceFiscaleValiditaPadre = resp.codiceFiscaleValiditaPadre;
                // The father's DateTime conversions put AsDate after the Padre suffix, as in
                // codiceFiscaleValiditaPadreAsDate.
                DateTime codiceFiscaleValiditaPadreAsDate = resp.codiceFiscaleValiditaPadreAsDate();
                string cognomePadre = resp.cognomePadre;
                string senzaCognomeFlagPadre = resp.senzaCognomeFlagPadre;
                string nomePadre = resp.nomePadre;
                string senzaNomeFlagPadre = resp.senzaNomeFlagPadre;
                string sessoPadre = resp.sessoPadre;
                // The father's birth date is read as string, DateTime and the two reduced forms,
                // in the same order as the subject's.
                string nascitaDataPadre = resp.nascitaDataPadre;
                DateTime nascitaDataPadreAsDate = resp.nascitaDataPadreAsDate();
                string nascitaDataSenzaGiornoPadre = resp.nascitaDataSenzaGiornoPadre;
                string nascitaDataSenzaGiornoMesePadre = resp.nascitaDataSenzaGiornoMesePadre;
                string nascitaLuogoEccezionalePadre = resp.nascitaLuogoEccezionalePadre;
                // The father's birthplace follows the Italian-then-foreign order of the shared
                // block.
                string nascitaComuneItalianoPadre = resp.nascitaComuneItalianoPadre;
                string nascitaComuneItalianoCodiceIstatPadre = resp.nascitaComuneItalianoCodiceIstatPadre;
                string nascitaProvinciaItalianaPadre = resp.nascitaProvinciaItalianaPadre;
                string nascitaComuneItalianoLocalitaPadre = resp.nascitaComuneItalianoLocalitaPadre;
                string nascitaComuneEsteroPadre = resp.nascitaComuneEsteroPadre;
                string nascitaStatoEsteroPadre = resp.nascitaStatoEsteroPadre;
                string nascitaStatoEsteroCodiceIstatPadre = resp.nascitaStatoEsteroCodiceIstatPadre;
                string nascitaProvinciaEsteraPadre = resp.nascitaProvinciaEsteraPadre;
                // The father's AIRE and idScheda fields follow, as in the shared block.
                string soggettoAIREPadre = resp.soggettoAIREPadre;
                string annoEspatrioPadre = resp.annoEspatrioPadre;
                string idSchedaSoggettoComuneIstatPadre = resp.idSchedaSoggettoComuneIstatPadre;
                string idSchedaSoggettoComunePadre = resp.idSchedaSoggettoComunePadre;
                // idSchedaSoggettoPadre is the last ST010 field read.
                string idSchedaSoggettoPadre = resp.idSchedaSoggettoPadre;
            }
        }


        /// <summary>
        /// Queries ST011 by idANPR and reads the shared person block, the date of death and the
        /// Madre-suffixed person fields, in the same layout as TestST010IdANPR with Padre replaced
        /// by Madre.
        /// </summary>
        static void TestST011IdANPR()
        {
            // Crea il client per interfacciarsi ai servizi resi disponibili da galmeno
            GalmeNo.Client WS = new Client(endpoint: URL, codiceComune: "040007", autoCode: "INIZIALE");

            // Effettua una richiesta al servizio ST0011
            RespST011 resp = null;
            try
            {
                string idOperatore = "user00001";
                int idUfficio = 21;
                // The same idANPR literal as TestST010IdANPR is sent, and only the method and
                // response type differ.
                resp = WS.ST011_IdANPR(idOperatore, idUfficio, codiceComuneRichiesta: "040007", idANPR: "TR76929XO", causale: "Pratica N. 987654321");
            }
            catch (ConnectionException ex) { string errMessage = ex.Message; }
            catch (ServerException ex) { string errMessage = ex.Message; }
            catch (AuthenticationException ex) { string errMessage = ex.Message; }
            catch (PermissionDeniedException ex) { string errMessage = ex.Message; }
            catch (RequestException ex) { string errMessage = ex.Message; }
            catch (ANPRException ex) { string errMessage = ex.Message; }

            // Analizza la risposta
            if (resp != null)
            {
                // Valori semplici
                string idOperazioneANPR = resp.idOperazioneANPR;
                // The shared person block is read from idANPR to idSchedaSoggetto.
                string idANPR = resp.idANPR;
                string codiceFiscale = resp.codiceFiscale;
                string codiceFiscaleValiditaFlag = resp.codiceFiscaleValiditaFlag;
                string codiceFiscaleValiditaFlagDescrizione = resp.codiceFiscaleValiditaFlagDescrizione;
                string codiceFiscaleValidita = resp.codiceFiscaleValidita;
                DateTime codiceFiscaleValiditaAsDate = resp.codiceFiscaleValiditaAsDate();
                string cognome = resp.cognome;
                string senzaCognomeFlag = resp.senzaCognomeFlag;
                string nome = resp.nome;
                string senzaNomeFlag = resp.senzaNomeFlag;
                string sesso = resp.sesso;
                string nascitaData = resp.nascitaData;
                DateTime nascitaDataAsDate = resp.nascitaDataAsDate();
                string nascitaDataSenzaGiorno = resp.nascitaDataSenzaGiorno;
                string nascitaDataSenzaGiornoMese = resp.nascitaDataSenzaGiornoMese;
                string nascitaLuogoEccezionale = resp.nascitaLuogoEccezionale;
                string nascitaComuneItaliano = resp.nascitaComuneItaliano;
                string nascitaComuneItalianoCodiceIstat = resp.nascitaComuneItalianoCodiceIstat;
                string nascitaProvinciaItaliana = resp.nascitaProvinciaItaliana;
                string nascitaComuneItalianoLocalita = resp.nascitaComuneItalianoLocalita;
                string nascitaComuneEstero = resp.nascitaComuneEstero;
                string nascitaStatoEstero = resp.nascitaStatoEstero;
                string nascitaStatoEsteroCodiceIstat = resp.nascitaStatoEsteroCodiceIstat;
                string nascitaProvinciaEstera = resp.nascitaProvinciaEstera;
                string soggettoAIRE = resp.soggettoAIRE;
                string annoEspatrio = resp.annoEspatrio;
                string idSchedaSoggettoComuneIstat = resp.idSchedaSoggettoComuneIstat;
                string idSchedaSoggettoComune = resp.idSchedaSoggettoComune;
                string idSchedaSoggetto = resp.idSchedaSoggetto;
                // dataDecesso and its conversion come right before the mother's fields, as in
                // ST010.
                string dataDecesso = resp.dataDecesso;
                DateTime dataDecessoAsDate = resp.dataDecessoAsDate();
                // The Madre block also begins at the codice fiscale, with no idANPR field read for
                // the mother.
                string codiceFiscaleMadre = resp.codiceFiscaleMadre;
                string codiceFiscaleValiditaFlagMadre = resp.codiceFiscaleValiditaFlagMadre;
                string codiceFiscaleValiditaFlagDescrizioneMadre = resp.codiceFiscaleValiditaFlagDescrizioneMadre;
                string codiceFiscaleValiditaMadre = resp.codiceFiscaleValiditaMadre;
                DateTime codiceFiscaleValiditaMadreAsDate = resp.codiceFiscaleValiditaMadreAsDate();
                string cognomeMadre = resp.cognomeMadre;
                string senzaCognomeFlagMadre = resp.senzaCognomeFlagMadre;
                string nomeMadre = resp.nomeMadre;
                string senzaNomeFlagMadre = resp.senzaNomeFlagMadre;
                string sessoMadre = resp.sessoMadre;
                string nascitaDataMadre = resp.nascitaDataMadre;
                // The mother's birth date conversion follows the same suffix-then-AsDate naming as
                // the father's.
                DateTime nascitaDataMadreAsDate = resp.nascitaDataMadreAsDate();
                string nascitaDataSenzaGiornoMadre = resp.nascitaDataSenzaGiornoMadre;
                string nascitaDataSenzaGiornoMeseMadre = resp.nascitaDataSenzaGiornoMeseMadre;
                string nascitaLuogoEccezionaleMadre = resp.nascitaLuogoEccezionaleMadre;
                string nascitaComuneItalianoMadre = resp.nascitaComuneItalianoMadre;
                string nascitaComuneItalianoCodiceIstatMadre = resp.nascitaComuneItalianoCodiceIstatMadre;
                string nascitaProvinciaItalianaMadre = resp.nascitaProvinciaItalianaMadre;
                string nascitaComuneItalianoLocalitaMadre = resp.nascitaComuneItalianoLocalitaMadre;
                string nascitaComuneEsteroMadre = resp.nascitaComuneEsteroMadre;
                string nascitaStatoEsteroMadre = resp.nascitaStatoEsteroMadre;
                string nascitaStatoEsteroCodiceIstatMadre = resp.nascitaStatoEsteroCodiceIstatMadre;
                string nascitaProvinciaEsteraMadre = resp.nascitaProvinciaEsteraMadre;
                // The mother's AIRE and idScheda fields close this block.
                string soggettoAIREMadre = resp.soggettoAIREMadre;
                string annoEspatrioMadre = resp.annoEspatrioMadre;
                string idSchedaSoggettoComuneIstatMadre = resp.idSchedaSoggettoComuneIstatMadre;
                string idSchedaSoggettoComuneMadre = resp.idSchedaSoggettoComuneMadre;
                // idSchedaSoggettoMadre is the last ST011 field read.
                string idSchedaSoggettoMadre = resp.idSchedaSoggettoMadre;
            }
        }


        /// <summary>
        /// Queries ST020 by codice fiscale instead of idANPR and reads back only idOperazioneANPR
        /// and idANPR.
        /// </summary>
        static void TestST020()
        {
            // Crea il client per interfacciarsi ai servizi resi disponibili da galmeno
            GalmeNo.Client WS = new Client(endpoint: URL, codiceComune: "040007", autoCode: "INIZIALE");

            // Effettua una richiesta al servizio ST0020
            RespST020 resp = null;
            // The same six catch clauses guard the call, so a failed request leaves resp null.
            try
            {
                // The operator and office values match the idANPR methods.
                string idOperatore = "user00001";
                int idUfficio = 21;
                // WS.ST020 has no _IdANPR suffix and takes a codiceFiscale named argument in place
                // of idANPR; the other arguments are passed as in the methods above.
                resp = WS.ST020(idOperatore, idUfficio, codiceComuneRichiesta: "040007", codiceFiscale: "XXXYYY90C24H501X", causale: "Pratica N. 987654321");
            }
            catch (ConnectionException ex) { string errMessage = ex.Message; }
            catch (ServerException ex) { string errMessage = ex.Message; }
            catch (AuthenticationException ex) { string errMessage = ex.Message; }
            catch (PermissionDeniedException ex) { string errMessage = ex.Message; }
            catch (RequestException ex) { string errMessage = ex.Message; }
            catch (ANPRException ex) { string errMessage = ex.Message; }

            // Analizza la risposta
            if (resp != null)
            {
                // Valori semplici
                string idOperazioneANPR = resp.idOperazioneANPR;
                // idANPR is the only subject field read from the ST020 response; the request sends
                // a codiceFiscale, so this value comes back from the service rather than from the
                // call.
                string idANPR = resp.idANPR;
            }
        }
    }
}
