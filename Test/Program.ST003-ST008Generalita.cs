/*
 * Six private static methods of Program each send one Client request, ST003 through ST008, with a
 * Generalita describing a person, and then read the typed response. Each method builds its own
 * Client from the class-level URL and two fixed strings. It fills a Generalita with cognome, nome,
 * sesso, a birth date string and a birth comune, then calls the matching client method inside a
 * try block. Six exception types are caught, and each handler reads Message and carries on, so a
 * failed call leaves result null and the method returns without touching it. When result is
 * non-null, its string members and AsDate() conversions are copied into locals.
 */
using System;
using GalmeNo;

namespace Test
{
    partial class Program
    {
        /// <summary>
        /// Builds the request, sends it through ST003 and, on success, reads the RespST003 members.
        /// This is the only method here that reads the two numbered citizenship blocks,
        /// cittadinanza1 and cittadinanza2.
        /// </summary>
        private static void TestST003Generalita()
        {
            // The second argument is the same "040007" literal that is passed again as the third
            // argument of ST003 below. They are separate literals, so editing one leaves the other
            // unchanged.
            Client client = new Client(URL, "040007", "INIZIALE");

            // The chained assignments below write straight into nominativo, dataNascita,
            // luogoNascita and luogoNascita.comune. They therefore rely on new Generalita() having
            // created those nested objects. A null at any level would throw NullReferenceException
            // here, before the try block, and none of the handlers would catch it.
            Generalita gen = new Generalita();
            gen.nominativo.cognome = "Rossi";
            gen.nominativo.nome = "Luigi";
            gen.sesso = "M";
            // The date goes in as a string in year-month-day form: "1990-03-24" is 24 March 1990,
            // not a DateTime. The response exposes both a raw string (nascitaData) and a converted
            // value (nascitaDataAsDate).
            gen.dataNascita.dataEvento = "1990-03-24";
            gen.luogoNascita.comune.nomeComune = "Roma"; // quando si usa l'italia, non è obbligatorio il campo  gen.luogoNascita.comune.siglaProvinciaIstat
            // The province abbreviation is set here and in the next three methods. ST007 and ST008
            // leave it at whatever Generalita holds by default, so between them the methods send
            // the comune both with and without it.
            gen.luogoNascita.comune.siglaProvinciaIstat = "RM";
            // Starting from null lets the check after the try block tell a completed call apart
            // from one that ended in any caught exception.
            RespST003 result = null;

            try
            {
                String idOperatore = "user00001"; // inserire qui un idOperatore di vostra scelta per usufruire dei parametri di configurazione specifici per quell'utenza
                // The office id is a fixed 21, passed as Int32. Together with idOperatore it forms
                // the first two arguments of every STxxx call in this file.
                Int32 idUfficio = 21;
                // The arguments are, in order: operator id, office id, the same code given to the
                // Client constructor, the Generalita, and a free-text string. If the call throws,
                // the assignment never happens and result stays null.
                result = client.ST003(idOperatore, idUfficio, "040007", gen, "Pratica N. 987654321");
            }
            catch (ConnectionException ex)
            {
                // Each handler only copies Message into a local and does not rethrow. Execution
                // falls through to the null check, which then skips the response block.
                string msg = ex.Message;
            }
            catch (ServerException ex)
            {
                string msg = ex.Message;
            }
            catch (AuthenticationException ex)
            {
                string msg = ex.Message;
            }
            catch (PermissionDeniedException ex)
            {
                string msg = ex.Message;
            }
            catch (RequestException ex)
            {
                // RequestException and ANPRException come after the four more specific-looking
                // handlers. Any exception that matches none of the six types is not caught here
                // and propagates to the caller of this method.
                string msg = ex.Message;
            }
            catch (ANPRException ex)
            {
                // C# rejects a catch clause whose type derives from the type of an earlier clause.
                // This order therefore means none of the six types derives from one listed above
                // it. A new, more specific exception type must be placed before its base.
                string msg = ex.Message;
            }

            // Only a call that returned normally reaches this block. Inside it, members and
            // AsDate() results are just assigned to locals; nothing writes back to result or sends
            // another request.
            if (result != null)
            {
                // accedo ai vari elementi del risultato

                // operazione
                string idOperazioneANPR = result.idOperazioneANPR;

                // anagrafici
                string idANPR = result.idANPR;
                // The fiscal-code data comes as several string members: the code itself, then a
                // flag, the flag's description and a date string, each read independently.
                string codiceFiscale = result.codiceFiscale;
                string codiceFiscaleValiditaFlag = result.codiceFiscaleValiditaFlag; // codice fiscale validato dall'agenzia delle entrate
                string codiceFiscaleValiditaFlagDescrizione = result.codiceFiscaleValiditaFlagDescrizione; // descrizione codice fiscale validato dall'agenzia delle entrate
                string codiceFiscaleValidita = result.codiceFiscaleValidita; // se c'è questa data è arrivata dall'agenzia delle entrate
                // Each ...AsDate() method returns a DateTime for its matching string member. What
                // it returns when that string is empty or absent is decided inside RespST003, so
                // do not assume a particular value here.
                DateTime codiceFiscaleValiditaAsDate = result.codiceFiscaleValiditaAsDate();
                string cognome = result.cognome;
                // senzaCognomeFlag and senzaNomeFlag are separate string members next to cognome
                // and nome, read regardless of whether the names are filled.
                string senzaCognomeFlag = result.senzaCognomeFlag;
                string nome = result.nome;
                string senzaNomeFlag = result.senzaNomeFlag;
                string sesso = result.sesso; // M o F
                string nascitaData = result.nascitaData;
                DateTime nascitaDataAsDate = result.nascitaDataAsDate();
                // Alongside the full nascitaData, two more string members are read,
                // nascitaDataSenzaGiorno and nascitaDataSenzaGiornoMese. Neither has an AsDate()
                // conversion here.
                string nascitaDataSenzaGiorno = result.nascitaDataSenzaGiorno;
                string nascitaDataSenzaGiornoMese = result.nascitaDataSenzaGiornoMese;
                string nascitaLuogoEccezionale = result.nascitaLuogoEccezionale;
                // The birth-place members come in two sets, an Italian one (comune, CodiceIstat,
                // provincia, localita) and a foreign one (comune, stato, stato CodiceIstat,
                // provincia), plus nascitaLuogoEccezionale. All are read unconditionally,
                // whichever set the response actually fills.
                string nascitaComuneItaliano = result.nascitaComuneItaliano;
                string nascitaComuneItalianoCodiceIstat = result.nascitaComuneItalianoCodiceIstat;
                string nascitaProvinciaItaliana = result.nascitaProvinciaItaliana;
                string nascitaComuneItalianoLocalita = result.nascitaComuneItalianoLocalita;
                string nascitaComuneEstero = result.nascitaComuneEstero;
                string nascitaStatoEstero = result.nascitaStatoEstero;
                string nascitaStatoEsteroCodiceIstat = result.nascitaStatoEsteroCodiceIstat;
                string nascitaProvinciaEstera = result.nascitaProvinciaEstera;
                // soggettoAIRE and annoEspatrio are plain strings; annoEspatrio has no date
                // conversion.
                string soggettoAIRE = result.soggettoAIRE;
                string annoEspatrio = result.annoEspatrio;
                // The three idScheda members are read as separate strings after the place data.
                string idSchedaSoggettoComuneIstat = result.idSchedaSoggettoComuneIstat;
                string idSchedaSoggettoComune = result.idSchedaSoggettoComune;
                string idSchedaSoggetto = result.idSchedaSoggetto;
                // Each citizenship slot has the same four members (Stato, Istat, Note,
                // DataValidita). Only DataValidita also gets an AsDate() conversion.
                string cittadinanza1Stato = result.cittadinanza1Stato;
                string cittadinanza1Istat = result.cittadinanza1Istat;
                string cittadinanza1Note = result.cittadinanza1Note;
                string cittadinanza1DataValidita = result.cittadinanza1DataValidita;
                DateTime cittadinanza1DataValiditaAsDate = result.cittadinanza1DataValiditaAsDate();
                // The second slot is read exactly like the first, with no check on whether the
                // response filled it.
                string cittadinanza2Stato = result.cittadinanza2Stato;
                string cittadinanza2Istat = result.cittadinanza2Istat;
                string cittadinanza2Note = result.cittadinanza2Note;
                string cittadinanza2DataValidita = result.cittadinanza2DataValidita;
                DateTime cittadinanza2DataValiditaAsDate = result.cittadinanza2DataValiditaAsDate();
                // decesso
                string dataDecesso = result.dataDecesso;
                // dataDecessoAsDate() is called like the other conversions, whether or not
                // dataDecesso holds a value.
                DateTime dataDecessoAsDate = result.dataDecessoAsDate();
            }
        }

        /// <summary>
        /// Sends exactly the same request as TestST003Generalita, but through ST004, and reads a
        /// RespST004. Compared with the first method, it reads no citizenship members and adds
        /// esistenteInVita.
        /// </summary>
        private static void TestST004Generalita()
        {
            // Again a fresh Client with the same three constructor arguments. No Client instance
            // is shared between the methods in this file.
            Client client = new Client(URL, "040007", "INIZIALE");

            // The Generalita is rebuilt field by field rather than shared, so changing the test
            // person means editing each method separately.
            Generalita gen = new Generalita();
            gen.nominativo.cognome = "Rossi";
            gen.nominativo.nome = "Luigi";
            gen.sesso = "M";
            gen.dataNascita.dataEvento = "1990-03-24";
            gen.luogoNascita.comune.nomeComune = "Roma"; // quando si usa l'italia, non è obbligatorio il campo  gen.luogoNascita.comune.siglaProvinciaIstat
            gen.luogoNascita.comune.siglaProvinciaIstat = "RM";
            // Declared as RespST004, so the member list read below differs from ST003's even
            // though the request is identical.
            RespST004 result = null;

            try
            {
                String idOperatore = "user00001"; // inserire qui un idOperatore di vostra scelta per usufruire dei parametri di configurazione specifici per quell'utenza
                Int32 idUfficio = 21;
                // The same five arguments as the ST003 call. Only the method name and the response
                // type change.
                result = client.ST004(idOperatore, idUfficio, "040007", gen, "Pratica N. 987654321");
            }
            catch (ConnectionException ex)
            {
                // String here and string in the first method are the same System.String type; the
                // difference is only spelling.
                String msg = ex.Message;
            }
            catch (ServerException ex)
            {
                String msg = ex.Message;
            }
            catch (AuthenticationException ex)
            {
                String msg = ex.Message;
            }
            catch (PermissionDeniedException ex)
            {
                String msg = ex.Message;
            }
            catch (RequestException ex)
            {
                String msg = ex.Message;
            }
            catch (ANPRException ex)
            {
                String msg = ex.Message;
            }

            // As in every method here, this block runs only if ST004 returned without throwing one
            // of the six caught types.
            if (result != null)
            {
                // accedo ai vari elementi del risultato

                // operazione
                string idOperazioneANPR = result.idOperazioneANPR;

                // anagrafici
                string idANPR = result.idANPR;
                string codiceFiscale = result.codiceFiscale;
                string codiceFiscaleValiditaFlag = result.codiceFiscaleValiditaFlag; // codice fiscale validato dall'agenzia delle entrate
                string codiceFiscaleValiditaFlagDescrizione = result.codiceFiscaleValiditaFlagDescrizione; // descrizione codice fiscale validato dall'agenzia delle entrate
                string codiceFiscaleValidita = result.codiceFiscaleValidita; // se c'è questa data è arrivata dall'agenzia delle entrate
                DateTime codiceFiscaleValiditaAsDate = result.codiceFiscaleValiditaAsDate();
                string cognome = result.cognome;
                string senzaCognomeFlag = result.senzaCognomeFlag;
                string nome = result.nome;
                string senzaNomeFlag = result.senzaNomeFlag;
                string sesso = result.sesso; // M o F
                string nascitaData = result.nascitaData;
                DateTime nascitaDataAsDate = result.nascitaDataAsDate();
                string nascitaDataSenzaGiorno = result.nascitaDataSenzaGiorno;
                string nascitaDataSenzaGiornoMese = result.nascitaDataSenzaGiornoMese;
                string nascitaLuogoEccezionale = result.nascitaLuogoEccezionale;
                string nascitaComuneItaliano = result.nascitaComuneItaliano;
                string nascitaComuneItalianoCodiceIstat = result.nascitaComuneItalianoCodiceIstat;
                string nascitaProvinciaItaliana = result.nascitaProvinciaItaliana;
                string nascitaComuneItalianoLocalita = result.nascitaComuneItalianoLocalita;
                string nascitaComuneEstero = result.nascitaComuneEstero;
                string nascitaStatoEstero = result.nascitaStatoEstero;
                string nascitaStatoEsteroCodiceIstat = result.nascitaStatoEsteroCodiceIstat;
                string nascitaProvinciaEstera = result.nascitaProvinciaEstera;
                string soggettoAIRE = result.soggettoAIRE;
                string annoEspatrio = result.annoEspatrio;
                string idSchedaSoggettoComuneIstat = result.idSchedaSoggettoComuneIstat;
                string idSchedaSoggettoComune = result.idSchedaSoggettoComune;
                // After the shared identity and birth members, RespST004 differs from RespST003:
                // it exposes esistenteInVita instead of the citizenship slots.
                string idSchedaSoggetto = result.idSchedaSoggetto;
                // in vita
                string esistenteInVita = result.esistenteInVita;
                // decesso
                string dataDecesso = result.dataDecesso;
                // The dataDecesso pair closes the block, read the same way as in
                // TestST003Generalita.
                DateTime dataDecessoAsDate = result.dataDecessoAsDate();
            }
        }

        /// <summary>
        /// Same request again, sent through ST005. RespST005 shares the identity and birth members
        /// and adds statoLibero where ST004 had esistenteInVita.
        /// </summary>
        private static void TestST005Generalita()
        {
            Client client = new Client(URL, "040007", "INIZIALE");

            Generalita gen = new Generalita();
            gen.nominativo.cognome = "Rossi";
            gen.nominativo.nome = "Luigi";
            gen.sesso = "M";
            gen.dataNascita.dataEvento = "1990-03-24";
            gen.luogoNascita.comune.nomeComune = "Roma"; // quando si usa l'italia, non è obbligatorio il campo  gen.luogoNascita.comune.siglaProvinciaIstat
            gen.luogoNascita.comune.siglaProvinciaIstat = "RM";
            // The response type decides which members the block below can read. Swapping the STxxx
            // call without changing this type would not compile, because the client method returns
            // its own Resp type.
            RespST005 result = null;

            try
            {
                String idOperatore = "user00001"; // inserire qui un idOperatore di vostra scelta per usufruire dei parametri di configurazione specifici per quell'utenza
                Int32 idUfficio = 21;
                // The literals match the earlier calls, so ST003, ST004 and ST005 are all asked
                // about the same person data.
                result = client.ST005(idOperatore, idUfficio, "040007", gen, "Pratica N. 987654321");
            }
            catch (ConnectionException ex)
            {
                String msg = ex.Message;
            }
            catch (ServerException ex)
            {
                String msg = ex.Message;
            }
            catch (AuthenticationException ex)
            {
                String msg = ex.Message;
            }
            catch (PermissionDeniedException ex)
            {
                String msg = ex.Message;
            }
            catch (RequestException ex)
            {
                String msg = ex.Message;
            }
            catch (ANPRException ex)
            {
                String msg = ex.Message;
            }

            // A null result means one of the six handlers ran. Apart from the local assigned in
            // that handler, nothing records which one.
            if (result != null)
            {
                // accedo ai vari elementi del risultato

                // operazione
                string idOperazioneANPR = result.idOperazioneANPR;

                // anagrafici
                string idANPR = result.idANPR;
                string codiceFiscale = result.codiceFiscale;
                string codiceFiscaleValiditaFlag = result.codiceFiscaleValiditaFlag; // codice fiscale validato dall'agenzia delle entrate
                string codiceFiscaleValiditaFlagDescrizione = result.codiceFiscaleValiditaFlagDescrizione; // descrizione codice fiscale validato dall'agenzia delle entrate
                string codiceFiscaleValidita = result.codiceFiscaleValidita; // se c'è questa data è arrivata dall'agenzia delle entrate
                DateTime codiceFiscaleValiditaAsDate = result.codiceFiscaleValiditaAsDate();
                string cognome = result.cognome;
                string senzaCognomeFlag = result.senzaCognomeFlag;
                string nome = result.nome;
                string senzaNomeFlag = result.senzaNomeFlag;
                string sesso = result.sesso; // M o F
                string nascitaData = result.nascitaData;
                DateTime nascitaDataAsDate = result.nascitaDataAsDate();
                string nascitaDataSenzaGiorno = result.nascitaDataSenzaGiorno;
                string nascitaDataSenzaGiornoMese = result.nascitaDataSenzaGiornoMese;
                string nascitaLuogoEccezionale = result.nascitaLuogoEccezionale;
                string nascitaComuneItaliano = result.nascitaComuneItaliano;
                string nascitaComuneItalianoCodiceIstat = result.nascitaComuneItalianoCodiceIstat;
                string nascitaProvinciaItaliana = result.nascitaProvinciaItaliana;
                string nascitaComuneItalianoLocalita = result.nascitaComuneItalianoLocalita;
                string nascitaComuneEstero = result.nascitaComuneEstero;
                string nascitaStatoEstero = result.nascitaStatoEstero;
                string nascitaStatoEsteroCodiceIstat = result.nascitaStatoEsteroCodiceIstat;
                string nascitaProvinciaEstera = result.nascitaProvinciaEstera;
                string soggettoAIRE = result.soggettoAIRE;
                string annoEspatrio = result.annoEspatrio;
                string idSchedaSoggettoComuneIstat = result.idSchedaSoggettoComuneIstat;
                string idSchedaSoggettoComune = result.idSchedaSoggettoComune;
                string idSchedaSoggetto = result.idSchedaSoggetto;
                // libero
                string statoLibero = result.statoLibero;
                // decesso
                string dataDecesso = result.dataDecesso;
                // As in the methods above, the conversion runs with no prior check on whether
                // dataDecesso is set.
                DateTime dataDecessoAsDate = result.dataDecessoAsDate();
            }
        }

        /// <summary>
        /// Same request through ST006. Besides the person's own members, RespST006 carries legame
        /// members and a soggetto array. Each element of that array repeats both the person and
        /// legame members, and each is read in the loop at the end.
        /// </summary>
        private static void TestST006Generalita()
        {
            Client client = new Client(URL, "040007", "INIZIALE");

            Generalita gen = new Generalita();
            gen.nominativo.cognome = "Rossi";
            gen.nominativo.nome = "Luigi";
            gen.sesso = "M";
            gen.dataNascita.dataEvento = "1990-03-24";
            gen.luogoNascita.comune.nomeComune = "Roma"; // quando si usa l'italia, non è obbligatorio il campo  gen.luogoNascita.comune.siglaProvinciaIstat
            gen.luogoNascita.comune.siglaProvinciaIstat = "RM";
            // Declared as RespST006, whose soggetto member is indexed and has a Length, so it is
            // an array.
            RespST006 result = null;

            try
            {
                String idOperatore = "user00001"; // inserire qui un idOperatore di vostra scelta per usufruire dei parametri di configurazione specifici per quell'utenza
                Int32 idUfficio = 21;
                // The call shape is identical to the earlier ones; only the response differs.
                result = client.ST006(idOperatore, idUfficio, "040007", gen, "Pratica N. 987654321");
            }
            catch (ConnectionException ex)
            {
                String msg = ex.Message;
            }
            catch (ServerException ex)
            {
                String msg = ex.Message;
            }
            catch (AuthenticationException ex)
            {
                String msg = ex.Message;
            }
            catch (PermissionDeniedException ex)
            {
                String msg = ex.Message;
            }
            catch (RequestException ex)
            {
                String msg = ex.Message;
            }
            catch (ANPRException ex)
            {
                String msg = ex.Message;
            }

            if (result != null)
            {
                // accedo ai vari elementi del risultato

                // operazione
                string idOperazioneANPR = result.idOperazioneANPR;

                // anagrafici
                string idANPR = result.idANPR;
                string codiceFiscale = result.codiceFiscale;
                string codiceFiscaleValiditaFlag = result.codiceFiscaleValiditaFlag; // codice fiscale validato dall'agenzia delle entrate
                string codiceFiscaleValiditaFlagDescrizione = result.codiceFiscaleValiditaFlagDescrizione; // descrizione codice fiscale validato dall'agenzia delle entrate
                string codiceFiscaleValidita = result.codiceFiscaleValidita; // se c'è questa data è arrivata dall'agenzia delle entrate
                DateTime codiceFiscaleValiditaAsDate = result.codiceFiscaleValiditaAsDate();
                string cognome = result.cognome;
                string senzaCognomeFlag = result.senzaCognomeFlag;
                string nome = result.nome;
                string senzaNomeFlag = result.senzaNomeFlag;
                string sesso = result.sesso; // M o F
                string nascitaData = result.nascitaData;
                DateTime nascitaDataAsDate = result.nascitaDataAsDate();
                string nascitaDataSenzaGiorno = result.nascitaDataSenzaGiorno;
                string nascitaDataSenzaGiornoMese = result.nascitaDataSenzaGiornoMese;
                string nascitaLuogoEccezionale = result.nascitaLuogoEccezionale;
                string nascitaComuneItaliano = result.nascitaComuneItaliano;
                string nascitaComuneItalianoCodiceIstat = result.nascitaComuneItalianoCodiceIstat;
                string nascitaProvinciaItaliana = result.nascitaProvinciaItaliana;
                string nascitaComuneItalianoLocalita = result.nascitaComuneItalianoLocalita;
                string nascitaComuneEstero = result.nascitaComuneEstero;
                string nascitaStatoEstero = result.nascitaStatoEstero;
                string nascitaStatoEsteroCodiceIstat = result.nascitaStatoEsteroCodiceIstat;
                string nascitaProvinciaEstera = result.nascitaProvinciaEstera;
                string soggettoAIRE = result.soggettoAIRE;
                string annoEspatrio = result.annoEspatrio;
                string idSchedaSoggettoComuneIstat = result.idSchedaSoggettoComuneIstat;
                string idSchedaSoggettoComune = result.idSchedaSoggettoComune;
                string idSchedaSoggetto = result.idSchedaSoggetto;
                // ricerca soggetto famigliare/convivente/tutore/curatore/affido/kafalah
                string tipoLegameSoggetto = result.tipoLegameSoggetto;
                // The legame group is read as pairs of code and description (tipoLegameSoggetto
                // with ...Descr, codiceLegameSoggetto with ...Descr), plus
                // progressivoComponenteSoggetto as a string.
                string tipoLegameSoggettoDescr = result.tipoLegameSoggettoDescr;
                string dataDecorrenzaFamigliaConvivenzaSoggetto = result.dataDecorrenzaFamigliaConvivenzaSoggetto;
                // Two dates in this group, dataDecorrenzaFamigliaConvivenzaSoggetto and
                // dataDecorrenzaLegameSoggetto, each have a string member and an AsDate()
                // conversion.
                DateTime dataDecorrenzaFamigliaConvivenzaSoggettoAsDate = result.dataDecorrenzaFamigliaConvivenzaSoggettoAsDate();
                string codiceLegameSoggetto = result.codiceLegameSoggetto;
                string codiceLegameSoggettoDescr = result.codiceLegameSoggettoDescr;
                string progressivoComponenteSoggetto = result.progressivoComponenteSoggetto;
                string dataDecorrenzaLegameSoggetto = result.dataDecorrenzaLegameSoggetto;
                DateTime dataDecorrenzaLegameSoggettoAsDate = result.dataDecorrenzaLegameSoggettoAsDate();
                // decesso
                string dataDecesso = result.dataDecesso;
                DateTime dataDecessoAsDate = result.dataDecessoAsDate();

                // idx is declared outside the for statement, so it stays in scope after the loop.
                // It then equals soggetto.Length; for example, with two elements the body runs for
                // idx 0 and 1, and the loop exits with idx 2.
                int idx;
                // Reading Length requires soggetto to be a non-null array whenever result is
                // non-null. An empty array skips the body entirely.
                for (idx = 0; idx < result.soggetto.Length; idx++)
                {
                    // anagrafici
                    string soggettoidANPR = result.soggetto[idx].idANPR;
                    // Each element is indexed afresh on every line rather than held in a local,
                    // and exposes the same members as the top-level response.
                    string soggettocodiceFiscale = result.soggetto[idx].codiceFiscale;
                    string soggettocodiceFiscaleValiditaFlag = result.soggetto[idx].codiceFiscaleValiditaFlag;
                    string soggettocodiceFiscaleValiditaFlagDescrizione = result.soggetto[idx].codiceFiscaleValiditaFlagDescrizione;
                    string soggettocodiceFiscaleValidita = result.soggetto[idx].codiceFiscaleValidita;
                    // Element conversions follow the same rule as the top-level ones: the DateTime
                    // comes from that element's own AsDate() method.
                    DateTime soggettocodiceFiscaleValiditaAsDate = result.soggetto[idx].codiceFiscaleValiditaAsDate();
                    string soggettocognome = result.soggetto[idx].cognome;
                    string soggettosenzaCognomeFlag = result.soggetto[idx].senzaCognomeFlag;
                    string soggettonome = result.soggetto[idx].nome;
                    string soggettosenzaNomeFlag = result.soggetto[idx].senzaNomeFlag;
                    string soggettosesso = result.soggetto[idx].sesso;
                    string soggettonascitaData = result.soggetto[idx].nascitaData;
                    DateTime soggettonascitaDataAsDate = result.soggetto[idx].nascitaDataAsDate();
                    string soggettonascitaDataSenzaGiorno = result.soggetto[idx].nascitaDataSenzaGiorno;
                    string soggettonascitaDataSenzaGiornoMese = result.soggetto[idx].nascitaDataSenzaGiornoMese;
                    string soggettonascitaLuogoEccezionale = result.soggetto[idx].nascitaLuogoEccezionale;
                    string soggettonascitaComuneItaliano = result.soggetto[idx].nascitaComuneItaliano;
                    string soggettonascitaComuneItalianoCodiceIstat = result.soggetto[idx].nascitaComuneItalianoCodiceIstat;
                    string soggettonascitaProvinciaItaliana = result.soggetto[idx].nascitaProvinciaItaliana;
                    string soggettonascitaComuneItalianoLocalita = result.soggetto[idx].nascitaComuneItalianoLocalita;
                    string soggettonascitaComuneEstero = result.soggetto[idx].nascitaComuneEstero;
                    string soggettonascitaStatoEstero = result.soggetto[idx].nascitaStatoEstero;
                    string soggettonascitaStatoEsteroCodiceIstat = result.soggetto[idx].nascitaStatoEsteroCodiceIstat;
                    string soggettonascitaProvinciaEstera = result.soggetto[idx].nascitaProvinciaEstera;
                    string soggettosoggettoAIRE = result.soggetto[idx].soggettoAIRE;
                    string soggettoannoEspatrio = result.soggetto[idx].annoEspatrio;
                    string soggettoidSchedaSoggettoComuneIstat = result.soggetto[idx].idSchedaSoggettoComuneIstat;
                    string soggettoidSchedaSoggettoComune = result.soggetto[idx].idSchedaSoggettoComune;
                    string soggettoidSchedaSoggetto = result.soggetto[idx].idSchedaSoggetto;
                    // ricerca soggetto famigliare/convivente/tutore/curatore/affido/kafalah
                    string soggettotipoLegameSoggetto = result.soggetto[idx].tipoLegameSoggetto;
                    // The per-element legame members mirror those read before the loop, so each
                    // related soggetto carries its own code, description and dates.
                    string soggettotipoLegameSoggettoDescr = result.soggetto[idx].tipoLegameSoggettoDescr;
                    string soggettodataDecorrenzaFamigliaConvivenzaSoggetto = result.soggetto[idx].dataDecorrenzaFamigliaConvivenzaSoggetto;
                    DateTime soggettodataDecorrenzaFamigliaConvivenzaSoggettoAsDate = result.soggetto[idx].dataDecorrenzaFamigliaConvivenzaSoggettoAsDate();
                    string soggettocodiceLegameSoggetto = result.soggetto[idx].codiceLegameSoggetto;
                    string soggettocodiceLegameSoggettoDescr = result.soggetto[idx].codiceLegameSoggettoDescr;
                    string soggettoprogressivoComponenteSoggetto = result.soggetto[idx].progressivoComponenteSoggetto;
                    string soggettodataDecorrenzaLegameSoggetto = result.soggetto[idx].dataDecorrenzaLegameSoggetto;
                    // This is the last read per element. Nothing from one iteration is carried
                    // into the next.
                    DateTime soggettodataDecorrenzaLegameSoggettoAsDate = result.soggetto[idx].dataDecorrenzaLegameSoggettoAsDate();
                }
            }
        }

        /// <summary>
        /// Queries ST007 with different person data and no province abbreviation. On success it
        /// reads the motivoCancellazione pair, the morte* place and date members, and the
        /// attoMorte* record members.
        /// </summary>
        private static void TestST007Generalita()
        {
            Client client = new Client(URL, "040007", "INIZIALE");

            Generalita gen = new Generalita();
            // Cognome, nome and birth date differ from ST003–ST006, so this request is about a
            // different person record than those methods.
            gen.nominativo.cognome = "Soggetto";
            gen.nominativo.nome = "Ottavo";
            gen.sesso = "M";
            // The same year-month-day string form as the other methods: "1960-01-01" is 1 January
            // 1960.
            gen.dataNascita.dataEvento = "1960-01-01";
            gen.luogoNascita.comune.nomeComune = "Roma"; // quando si usa l'italia, non è obbligatorio il campo  gen.luogoNascita.comune.siglaProvinciaIstat
            // No siglaProvinciaIstat assignment comes before this line, so the comune is sent with
            // that field left at the Generalita default, as the comment above allows.
            RespST007 result = null;

            try
            {
                String idOperatore = "user00001"; // inserire qui un idOperatore di vostra scelta per usufruire dei parametri di configurazione specifici per quell'utenza
                Int32 idUfficio = 21;
                // The argument order is unchanged; only gen differs from the earlier calls.
                result = client.ST007(idOperatore, idUfficio, "040007", gen, "Pratica N. 987654321");
            }
            catch (ConnectionException ex)
            {
                String msg = ex.Message;
            }
            catch (ServerException ex)
            {
                String msg = ex.Message;
            }
            catch (AuthenticationException ex)
            {
                String msg = ex.Message;
            }
            catch (PermissionDeniedException ex)
            {
                String msg = ex.Message;
            }
            catch (RequestException ex)
            {
                String msg = ex.Message;
            }
            catch (ANPRException ex)
            {
                String msg = ex.Message;
            }

            // The block reads the shared identity members first, then the ST007-specific groups.
            if (result != null)
            {
                // accedo ai vari elementi del risultato

                // operazione
                string idOperazioneANPR = result.idOperazioneANPR;

                // anagrafici
                string idANPR = result.idANPR;
                string codiceFiscale = result.codiceFiscale;
                string codiceFiscaleValiditaFlag = result.codiceFiscaleValiditaFlag; // codice fiscale validato dall'agenzia delle entrate
                string codiceFiscaleValiditaFlagDescrizione = result.codiceFiscaleValiditaFlagDescrizione; // descrizione codice fiscale validato dall'agenzia delle entrate
                string codiceFiscaleValidita = result.codiceFiscaleValidita; // se c'è questa data è arrivata dall'agenzia delle entrate
                DateTime codiceFiscaleValiditaAsDate = result.codiceFiscaleValiditaAsDate();
                string cognome = result.cognome;
                string senzaCognomeFlag = result.senzaCognomeFlag;
                string nome = result.nome;
                string senzaNomeFlag = result.senzaNomeFlag;
                string sesso = result.sesso; // M o F
                string nascitaData = result.nascitaData;
                DateTime nascitaDataAsDate = result.nascitaDataAsDate();
                string nascitaDataSenzaGiorno = result.nascitaDataSenzaGiorno;
                string nascitaDataSenzaGiornoMese = result.nascitaDataSenzaGiornoMese;
                string nascitaLuogoEccezionale = result.nascitaLuogoEccezionale;
                string nascitaComuneItaliano = result.nascitaComuneItaliano;
                string nascitaComuneItalianoCodiceIstat = result.nascitaComuneItalianoCodiceIstat;
                string nascitaProvinciaItaliana = result.nascitaProvinciaItaliana;
                string nascitaComuneItalianoLocalita = result.nascitaComuneItalianoLocalita;
                string nascitaComuneEstero = result.nascitaComuneEstero;
                string nascitaStatoEstero = result.nascitaStatoEstero;
                string nascitaStatoEsteroCodiceIstat = result.nascitaStatoEsteroCodiceIstat;
                string nascitaProvinciaEstera = result.nascitaProvinciaEstera;
                string soggettoAIRE = result.soggettoAIRE;
                string annoEspatrio = result.annoEspatrio;
                string idSchedaSoggettoComuneIstat = result.idSchedaSoggettoComuneIstat;
                string idSchedaSoggettoComune = result.idSchedaSoggettoComune;
                string idSchedaSoggetto = result.idSchedaSoggetto;
                // cancellazione soggetto
                string motivoCancellazione = result.motivoCancellazione;
                // motivoCancellazione comes as a code and a ...Descr text, like the other code and
                // description pairs in this file.
                string motivoCancellazioneDescr = result.motivoCancellazioneDescr;
                // decesso
                string morteData = result.morteData;
                // morteData has an AsDate() conversion; the two partial-date variants that follow
                // are strings only, as with the nascita dates.
                DateTime morteDataAsDate = result.morteDataAsDate();
                string morteDataSenzaGiorno = result.morteDataSenzaGiorno;
                string morteDataSenzaGiornoMese = result.morteDataSenzaGiornoMese;
                string morteLuogoEccezionale = result.morteLuogoEccezionale;
                // The morte place members repeat the nascita layout: an Italian set, a foreign
                // set, and a LuogoEccezionale member.
                string morteComuneItaliano = result.morteComuneItaliano;
                string morteComuneItalianoCodiceIstat = result.morteComuneItalianoCodiceIstat;
                string morteProvinciaItaliana = result.morteProvinciaItaliana;
                string morteComuneItalianoLocalita = result.morteComuneItalianoLocalita;
                string morteComuneEstero = result.morteComuneEstero;
                string morteStatoEstero = result.morteStatoEstero;
                string morteStatoEsteroCodiceIstat = result.morteStatoEsteroCodiceIstat;
                string morteProvinciaEstera = result.morteProvinciaEstera;
                // atto di morte
                string attoMorteComuneItaliano = result.attoMorteComuneItaliano;
                // The attoMorte comune is read as name, CodiceIstat, provincia and localita, with
                // no foreign counterpart in this group.
                string attoMorteComuneItalianoCodiceIstat = result.attoMorteComuneItalianoCodiceIstat;
                string attoMorteProvinciaItaliana = result.attoMorteProvinciaItaliana;
                string attoMorteComuneItalianoLocalita = result.attoMorteComuneItalianoLocalita;
                string attoMorteUfficio = result.attoMorteUfficio;
                // Anno, Parte, Serie, Numero and Volume are all strings, so none is parsed or
                // range-checked here.
                string attoMorteAnno = result.attoMorteAnno;
                string attoMorteParte = result.attoMorteParte;
                string attoMorteSerie = result.attoMorteSerie;
                string attoMorteNumero = result.attoMorteNumero;
                string attoMorteVolume = result.attoMorteVolume;
                string attoMorteData = result.attoMorteData;
                // attoMorteData is the only member of this record with a DateTime conversion.
                DateTime attoMorteDataAsDate = result.attoMorteDataAsDate();
                // attoMorteTrascritto is read last as a plain string flag.
                string attoMorteTrascritto = result.attoMorteTrascritto;
            }
        }

        /// <summary>
        /// Queries ST008 with another different person and no province abbreviation. On success it
        /// reads statoCivile, a full set of Coniuge members, and the matrimonio, atto and
        /// cessazione groups.
        /// </summary>
        private static void TestST008Generalita()
        {
            Client client = new Client(URL, "040007", "INIZIALE");

            Generalita gen = new Generalita();
            // Different cognome, nome and birth date again, so ST007 and ST008 are each sent their
            // own person data.
            gen.nominativo.cognome = "Quarto";
            gen.nominativo.nome = "Soggetto";
            gen.sesso = "M";
            gen.dataNascita.dataEvento = "1990-01-01";
            gen.luogoNascita.comune.nomeComune = "Roma"; // quando si usa l'italia, non è obbligatorio il campo  gen.luogoNascita.comune.siglaProvinciaIstat
            // As in ST007, siglaProvinciaIstat is never assigned before the call.
            RespST008 result = null;

            try
            {
                String idOperatore = "user00001"; // inserire qui un idOperatore di vostra scelta per usufruire dei parametri di configurazione specifici per quell'utenza
                Int32 idUfficio = 21;
                // The same five-argument call; RespST008 carries the largest member set read in
                // this file.
                result = client.ST008(idOperatore, idUfficio, "040007", gen, "Pratica N. 987654321");
            }
            catch (ConnectionException ex)
            {
                String msg = ex.Message;
            }
            catch (ServerException ex)
            {
                String msg = ex.Message;
            }
            catch (AuthenticationException ex)
            {
                String msg = ex.Message;
            }
            catch (PermissionDeniedException ex)
            {
                String msg = ex.Message;
            }
            catch (RequestException ex)
            {
                String msg = ex.Message;
            }
            catch (ANPRException ex)
            {
                String msg = ex.Message;
            }

            // The block reads the person's members first, then the Coniuge copies, then the
            // matrimonio history.
            if (result != null)
            {
                // accedo ai vari elementi del risultato

                // operazione
                string idOperazioneANPR = result.idOperazioneANPR;

                // anagrafici
                string idANPR = result.idANPR;
                string codiceFiscale = result.codiceFiscale;
                string codiceFiscaleValiditaFlag = result.codiceFiscaleValiditaFlag; // codice fiscale validato dall'agenzia delle entrate
                string codiceFiscaleValiditaFlagDescrizione = result.codiceFiscaleValiditaFlagDescrizione; // descrizione codice fiscale validato dall'agenzia delle entrate
                string codiceFiscaleValidita = result.codiceFiscaleValidita; // se c'è questa data è arrivata dall'agenzia delle entrate
                DateTime codiceFiscaleValiditaAsDate = result.codiceFiscaleValiditaAsDate();
                string cognome = result.cognome;
                string senzaCognomeFlag = result.senzaCognomeFlag;
                string nome = result.nome;
                string senzaNomeFlag = result.senzaNomeFlag;
                string sesso = result.sesso; // M o F
                string nascitaData = result.nascitaData;
                DateTime nascitaDataAsDate = result.nascitaDataAsDate();
                string nascitaDataSenzaGiorno = result.nascitaDataSenzaGiorno;
                string nascitaDataSenzaGiornoMese = result.nascitaDataSenzaGiornoMese;
                string nascitaLuogoEccezionale = result.nascitaLuogoEccezionale;
                string nascitaComuneItaliano = result.nascitaComuneItaliano;
                string nascitaComuneItalianoCodiceIstat = result.nascitaComuneItalianoCodiceIstat;
                string nascitaProvinciaItaliana = result.nascitaProvinciaItaliana;
                string nascitaComuneItalianoLocalita = result.nascitaComuneItalianoLocalita;
                string nascitaComuneEstero = result.nascitaComuneEstero;
                string nascitaStatoEstero = result.nascitaStatoEstero;
                string nascitaStatoEsteroCodiceIstat = result.nascitaStatoEsteroCodiceIstat;
                string nascitaProvinciaEstera = result.nascitaProvinciaEstera;
                string soggettoAIRE = result.soggettoAIRE;
                string annoEspatrio = result.annoEspatrio;
                string idSchedaSoggettoComuneIstat = result.idSchedaSoggettoComuneIstat;
                string idSchedaSoggettoComune = result.idSchedaSoggettoComune;
                string idSchedaSoggetto = result.idSchedaSoggetto;
                // statoCivile comes with a ...Descr text, a note and a statoCivileNonDisponibile
                // string, all read as separate members.
                string statoCivile = result.statoCivile;
                string statoCivileDescr = result.statoCivileDescr;
                string noteStatoCivile = result.noteStatoCivile;
                string statoCivileNonDisponibile = result.statoCivileNonDisponibile;
                string dataDecesso = result.dataDecesso;
                DateTime dataDecessoAsDate = result.dataDecessoAsDate();
                // Every Coniuge member mirrors a person member read above with the suffix Coniuge
                // appended, including the fiscal-code flag group and the birth-place sets.
                string idANPRConiuge = result.idANPRConiuge;
                string codiceFiscaleConiuge = result.codiceFiscaleConiuge;
                string codiceFiscaleValiditaFlagConiuge = result.codiceFiscaleValiditaFlagConiuge;
                string codiceFiscaleValiditaFlagDescrizioneConiuge = result.codiceFiscaleValiditaFlagDescrizioneConiuge;
                string codiceFiscaleValiditaConiuge = result.codiceFiscaleValiditaConiuge;
                // The Coniuge conversions follow the same naming, with AsDate() after the suffix,
                // as in codiceFiscaleValiditaConiugeAsDate.
                DateTime codiceFiscaleValiditaConiugeAsDate = result.codiceFiscaleValiditaConiugeAsDate();
                string cognomeConiuge = result.cognomeConiuge;
                string senzaCognomeFlagConiuge = result.senzaCognomeFlagConiuge;
                string nomeConiuge = result.nomeConiuge;
                string senzaNomeFlagConiuge = result.senzaNomeFlagConiuge;
                string sessoConiuge = result.sessoConiuge; // M o F
                string nascitaDataConiuge = result.nascitaDataConiuge;
                DateTime nascitaDataConiugeAsDate = result.nascitaDataConiugeAsDate();
                string nascitaDataSenzaGiornoConiuge = result.nascitaDataSenzaGiornoConiuge;
                string nascitaDataSenzaGiornoMeseConiuge = result.nascitaDataSenzaGiornoMeseConiuge;
                string nascitaLuogoEccezionaleConiuge = result.nascitaLuogoEccezionaleConiuge;
                string nascitaComuneItalianoConiuge = result.nascitaComuneItalianoConiuge;
                string nascitaComuneItalianoCodiceIstatConiuge = result.nascitaComuneItalianoCodiceIstatConiuge;
                string nascitaProvinciaItalianaConiuge = result.nascitaProvinciaItalianaConiuge;
                string nascitaComuneItalianoLocalitaConiuge = result.nascitaComuneItalianoLocalitaConiuge;
                string nascitaComuneEsteroConiuge = result.nascitaComuneEsteroConiuge;
                string nascitaStatoEsteroConiuge = result.nascitaStatoEsteroConiuge;
                string nascitaStatoEsteroCodiceIstatConiuge = result.nascitaStatoEsteroCodiceIstatConiuge;
                string nascitaProvinciaEsteraConiuge = result.nascitaProvinciaEsteraConiuge;
                string soggettoAIREConiuge = result.soggettoAIREConiuge;
                string annoEspatrioConiuge = result.annoEspatrioConiuge;
                string idSchedaSoggettoComuneIstatConiuge = result.idSchedaSoggettoComuneIstatConiuge;
                string idSchedaSoggettoComuneConiuge = result.idSchedaSoggettoComuneConiuge;
                string idSchedaSoggettoConiuge = result.idSchedaSoggettoConiuge;
                // The Coniuge side has a single unnumbered citizenship slot (Stato, Istat, Note,
                // DataValidita), unlike the two numbered slots in ST003.
                string cittadinanzaStatoConiuge = result.cittadinanzaStatoConiuge;
                string cittadinanzaIstatConiuge = result.cittadinanzaIstatConiuge;
                string cittadinanzaNoteConiuge = result.cittadinanzaNoteConiuge;
                string cittadinanzaDataValiditaConiuge = result.cittadinanzaDataValiditaConiuge;
                DateTime cittadinanzaDataValiditaConiugeAsDate = result.cittadinanzaDataValiditaConiugeAsDate();
                // matrimonio
                string ordineMatrimonio = result.ordineMatrimonio;
                // matrimonioData has string, DateTime and partial-date forms, plus
                // matrimonioLuogoEccezionale, but no comune or stato members in this group.
                string matrimonioData = result.matrimonioData;
                DateTime matrimonioDataAsDate = result.matrimonioDataAsDate();
                string matrimonioDataSenzaGiorno = result.matrimonioDataSenzaGiorno;
                string matrimonioDataSenzaGiornoMese = result.matrimonioDataSenzaGiornoMese;
                string matrimonioLuogoEccezionale = result.matrimonioLuogoEccezionale;
                // atto di matrimonio
                string attoMatrimonioComuneItaliano = result.attoMatrimonioComuneItaliano;
                // The attoMatrimonio record has the same shape as attoMorte in ST007: comune
                // details, then Ufficio, Anno, Parte, Serie, Numero, Volume, Data and Trascritto.
                string attoMatrimonioComuneItalianoCodiceIstat = result.attoMatrimonioComuneItalianoCodiceIstat;
                string attoMatrimonioProvinciaItaliana = result.attoMatrimonioProvinciaItaliana;
                string attoMatrimonioComuneItalianoLocalita = result.attoMatrimonioComuneItalianoLocalita;
                string attoMatrimonioUfficio = result.attoMatrimonioUfficio;
                string attoMatrimonioAnno = result.attoMatrimonioAnno;
                string attoMatrimonioParte = result.attoMatrimonioParte;
                string attoMatrimonioSerie = result.attoMatrimonioSerie;
                string attoMatrimonioNumero = result.attoMatrimonioNumero;
                string attoMatrimonioVolume = result.attoMatrimonioVolume;
                string attoMatrimonioData = result.attoMatrimonioData;
                DateTime attoMatrimonioDataAsDate = result.attoMatrimonioDataAsDate();
                string attoMatrimonioTrascritto = result.attoMatrimonioTrascritto;
                // cessazione
                string tipoCessazioneAnnullamentoMatrimonio = result.tipoCessazioneAnnullamentoMatrimonio;
                // tipoCessazioneAnnullamentoMatrimonio is a code read next to its ...Descr text.
                string cessazioneAnnullamentoMatrimonioDescr = result.cessazioneAnnullamentoMatrimonioDescr;
                // sentenza cessazione
                string dataSentenzaCessazioneAnnullamentoMatrimonio = result.dataSentenzaCessazioneAnnullamentoMatrimonio;
                // The sentenza group has two dates with AsDate() conversions, the sentenza date
                // and dataValidita. Numero, tribunale and autorita stay strings.
                DateTime dataSentenzaCessazioneAnnullamentoMatrimonioAsDate = result.dataSentenzaCessazioneAnnullamentoMatrimonioAsDate();
                string numeroSentenzaCessazioneAnnullamentoMatrimonio = result.numeroSentenzaCessazioneAnnullamentoMatrimonio;
                string tipoTribunaleSentenzaCessazioneAnnullamentoMatrimonio = result.tipoTribunaleSentenzaCessazioneAnnullamentoMatrimonio;
                string tribunaleSentenzaCessazioneAnnullamentoMatrimonioDescr = result.tribunaleSentenzaCessazioneAnnullamentoMatrimonioDescr;
                string autoritaSentenzaCessazioneAnnullamentoMatrimonio = result.autoritaSentenzaCessazioneAnnullamentoMatrimonio;
                // dataValiditaSentenzaCessazioneAnnullamentoMatrimonio is a different member from
                // the sentenza date read above; each is converted on its own.
                string dataValiditaSentenzaCessazioneAnnullamentoMatrimonio = result.dataValiditaSentenzaCessazioneAnnullamentoMatrimonio;
                DateTime dataValiditaSentenzaCessazioneAnnullamentoMatrimonioAsDate = result.dataValiditaSentenzaCessazioneAnnullamentoMatrimonioAsDate();
                // atto di cessazione
                string attoCessazioneAnnullamentoMatrimonioComuneItaliano = result.attoCessazioneAnnullamentoMatrimonioComuneItaliano;
                // The attoCessazione record repeats the attoMatrimonio layout member for member,
                // under the longer attoCessazioneAnnullamentoMatrimonio prefix.
                string attoCessazioneAnnullamentoMatrimonioComuneItalianoCodiceIstat = result.attoCessazioneAnnullamentoMatrimonioComuneItalianoCodiceIstat;
                string attoCessazioneAnnullamentoMatrimonioProvinciaItaliana = result.attoCessazioneAnnullamentoMatrimonioProvinciaItaliana;
                string attoCessazioneAnnullamentoMatrimonioComuneItalianoLocalita = result.attoCessazioneAnnullamentoMatrimonioComuneItalianoLocalita;
                string attoCessazioneAnnullamentoMatrimonioUfficio = result.attoCessazioneAnnullamentoMatrimonioUfficio;
                string attoCessazioneAnnullamentoMatrimonioAnno = result.attoCessazioneAnnullamentoMatrimonioAnno;
                string attoCessazioneAnnullamentoMatrimonioParte = result.attoCessazioneAnnullamentoMatrimonioParte;
                string attoCessazioneAnnullamentoMatrimonioSerie = result.attoCessazioneAnnullamentoMatrimonioSerie;
                string attoCessazioneAnnullamentoMatrimonioNumero = result.attoCessazioneAnnullamentoMatrimonioNumero;
                string attoCessazioneAnnullamentoMatrimonioVolume = result.attoCessazioneAnnullamentoMatrimonioVolume;
                string attoCessazioneAnnullamentoMatrimonioData = result.attoCessazioneAnnullamentoMatrimonioData;
                DateTime attoCessazioneAnnullamentoMatrimonioDataAsDate = result.attoCessazioneAnnullamentoMatrimonioDataAsDate();
                // This is the last read in the file. After the block, the method returns without
                // using any of the locals.
                string attoCessazioneAnnullamentoMatrimonioTrascritto = result.attoCessazioneAnnullamentoMatrimonioTrascritto;

            }
        }
    }
}
