/*
 * Runs a fixed series of calls against a gateway through the GalmeNo Client and reads back every
 * field of each response. Main can replace the static URL with its first command-line argument,
 * which is used exactly as given; any further arguments are ignored. Main then calls each test in
 * a set order, passing request ids from each Richiesta call to the matching cancel or retrieval.
 * Each test builds a Client from URL, CODICE_COMUNE and PASSWORD and calls one ST method with an
 * operator, an office, a comune code, a codice fiscale and a reference text. It catches six
 * gateway exception types and, only when a response came back, copies its fields into locals.
 */
using System;

using GalmeNo;

namespace Test
{
  partial class Program
  {
    /// <summary>
    /// Every Client takes URL, and those built in ST001 to ST007 also take the other two values, so
    /// a change here reaches all of them at once.
    /// </summary>
    private static string URL = "http://203.0.113.10";
    /// <summary>
    /// As a const, this value is fixed when the program is built, so it cannot be overridden from
    /// the command line the way URL can. It reaches only the Client constructors.
    /// </summary>
    private const string CODICE_COMUNE = "040007";
    /// <summary>
    /// Also a const, passed unchanged to every Client constructor alongside CODICE_COMUNE. Changing
    /// it means rebuilding the program.
    /// </summary>
    private const string PASSWORD = "PASSWORD_PLACEHOLDER";

    /// <summary>
    /// The tests run one after another on a single thread. Each test catches six gateway
    /// exception types. Any other exception leaves Main, and the tests listed after it do not run.
    /// </summary>
    static void Main(string[] args)
    {
      // The first argument, when given, is the gateway address for every Client built below.
      if (args.Length > 0)
        URL = args[0];
      // These three calls take no arguments, so Main passes them nothing. Any link between them
      // and later tests could only come through static state or through the gateway itself.
      TestST039();
      // The Generalita variant runs between the plain and IdANPR variants. The ST037 group below
      // follows the same three-step layout.
      TestST039Generalita();
      TestST039IdANPR();
      // The ST038 id gets its own variable. ST034 to ST036 share idRichiesta, which works only
      // because each Richiesta call assigns it again before the matching cancel or retrieval.
      string idRichiestaST038 = TestST038_Richiesta();
      // The cancel gets exactly the id that the request on the line above returned. The variable
      // is then overwritten, so that id is not read again.
      TestST038_AnnullamentoRichiesta(idRichiestaST038);
      // The cancelled request is never retrieved. A second request is submitted, and only its id
      // is passed to RecuperoDati, so this must stay between the cancel and the retrieval.
      idRichiestaST038 = TestST038_Richiesta();
      // Tracing the sequence: request A is submitted and cancelled, then request B is submitted,
      // and B's id is what reaches RecuperoDati. A never reaches the retrieval.
      TestST038_RecuperoDati(idRichiestaST038);
      // Like the ST039 group, this runs plain, Generalita and IdANPR in a row with no arguments.
      // It sits after the ST038 sequence, so a throw that escapes from ST038 stops it from
      // running.
      TestST037();
      TestST037Generalita();
      TestST037IdANPR();
      // idRichiesta is assigned six times in all, twice for each of ST034, ST035 and ST036. Each
      // assignment is read by exactly one call before the next assignment replaces it.
      string idRichiesta = TestST034_Richiesta();
      TestST034_AnnullamentoRichiesta(idRichiesta);
      // As with ST038, retrieval gets a new request, not the id cancelled just above.
      idRichiesta = TestST034_Richiesta();
      TestST034_RecuperoDati(idRichiesta);
      // ST034_RecuperoDati has already used the previous value, so overwriting idRichiesta here
      // loses nothing. The four-step ST034 pattern repeats for ST035.
      idRichiesta = TestST035_Richiesta();
      TestST035_AnnullamentoRichiesta(idRichiesta);
      idRichiesta = TestST035_Richiesta();
      TestST035_RecuperoDati(idRichiesta);
      // This is the same four steps again for ST036. After the retrieval two lines below, Main
      // does not read idRichiesta again.
      idRichiesta = TestST036_Richiesta();
      TestST036_AnnullamentoRichiesta(idRichiesta);
      idRichiesta = TestST036_Richiesta();
      TestST036_RecuperoDati(idRichiesta);
      // ST030 to ST033 take no id and are not tied to any request, so they run as four plain
      // calls.
      TestST030();
      TestST031();
      TestST032();
      TestST033();
      // ST029 retrieval takes no id, so it has no link to the request's return value. The two are
      // tied only by running in this order.
      TestST029_Richiesta();
      // Swapping these two lines would ask for the retrieval before this run has submitted any
      // ST029 request.
      TestST029_RecuperoDati();
      // This run does not follow numeric order: ST027 comes before ST025 and ST026, and ST013 and
      // ST014 come before ST020. Check the position of any new call against this sequence rather
      // than assuming an order by number.
      TestST027();
      TestST025();
      TestST026();
      TestST013();
      TestST014();
      TestST020();
      TestST020Generalita();
      // Three passes follow over the same numbers: the IdANPR variants first, then Generalita,
      // then the plain variants. An exception that escapes from an earlier pass stops every later
      // pass.
      TestST001IdANPR();
      TestST002IdANPR();
      TestST003IdANPR();
      TestST004IdANPR();
      TestST005IdANPR();
      TestST006IdANPR();
      TestST007IdANPR();
      TestST008IdANPR();
      TestST009IdANPR();
      TestST010IdANPR();
      TestST011IdANPR();
      // The Generalita pass covers ST001 to ST011, eleven calls, the same range as the IdANPR pass
      // above.
      TestST001Generalita();
      TestST002Generalita();
      TestST003Generalita();
      TestST004Generalita();
      TestST005Generalita();
      TestST006Generalita();
      TestST007Generalita();
      TestST008Generalita();
      TestST009Generalita();
      TestST010Generalita();
      TestST011Generalita();
      // The plain pass has twelve calls, because it goes one number further to ST012. The two
      // passes above stop at ST011.
      TestST001();
      TestST002();
      TestST003();
      TestST004();
      TestST005();
      TestST006();
      TestST007();
      TestST008();
      TestST009();
      TestST010();
      TestST011();
      TestST012();
    }

    /// <summary>
    /// Queries residence for one person and reads every field of RespST001. The code has no return
    /// value or assertions, so the only outcome is whether the call throws.
    /// </summary>
    private static void TestST001()
    {
      // Each test builds its own Client, so no state carries from one test to the next through the
      // client object.
      Client client = new Client(URL, CODICE_COMUNE, PASSWORD);
      // The null start is needed for two reasons. C# requires risposta to be definitely assigned
      // before the check after the try, and the assignment inside the try may never complete. The
      // null also lets that check tell a returned response apart from a caught failure.
      RespST001 risposta = null;

      // If any of the caught types derives from another, the derived one must stay above its base.
      // C# rejects a catch clause that an earlier clause already covers.
      try
      {
        // Every test passes the same operator id.
        string idOperatore = "user00001";
        // Every test passes office 21. A different office has to be set in each method.
        int idUfficio = 21;

        // The literal "040007" matches CODICE_COMUNE but is written out, so editing the constant
        // leaves this argument unchanged.
        risposta = client.ST001(idOperatore, idUfficio,
                                          "040007", "RSSLGU90C24H501L",
                                          "Pratica N. 987654321");
      }
      catch (ConnectionException e)
      {
        // Each catch ends the exception here. The message is copied into a local scoped to this
        // block, and control continues past the finally to the null check.
        string message = e.Message;
      }
      catch (ServerException e)
      {
        // ServerException has its own clause, separate from ConnectionException, so the two
        // failures are told apart by type even though both blocks do the same thing.
        string message = e.Message;
      }
      catch (AuthenticationException e)
      {
        // AuthenticationException and PermissionDeniedException below are caught separately, so a
        // maintainer can handle a rejected login differently from a denied operation.
        string message = e.Message;
      }
      catch (PermissionDeniedException e)
      {
        string message = e.Message;
      }
      catch (RequestException e)
      {
        // RequestException is the fifth clause. Clauses are tried in order, so it sees only what
        // the four above did not match.
        string message = e.Message;
      }
      catch (ANPRException e)
      {
        // ANPRException is tried last, so it receives only exceptions that none of the five
        // clauses above matched. Exceptions of any other type pass through this try and leave the
        // test.
        string message = e.Message;
      }
      finally
      {
      }

      // After any caught exception, risposta is still null, and none of the fields are read. A
      // call that returns null is skipped the same way.
      if (risposta != null)
      {
        // segue un esempio di recupero delle informazioni contenute
        string idOperazioneANPR = risposta.idOperazioneANPR;

        // idOperazioneANPR, read above, belongs to this call and is outside the block shared with
        // ST002 to ST007. The shared block starts here.
        string idANPR = risposta.idANPR;

        // The block from idANPR through idSchedaSoggetto is the same in ST001 to ST007. A change
        // to these shared fields has to be made in every test.
        string codiceFiscale = risposta.codiceFiscale;
        // The validity flag, its description and the validity value all come back as strings. Only
        // codiceFiscaleValidita also gets a DateTime form, from the method two lines below.
        string codiceFiscaleValiditaFlag = risposta.codiceFiscaleValiditaFlag;
        string codiceFiscaleValiditaFlagDescrizione = risposta.codiceFiscaleValiditaFlagDescrizione;
        string codiceFiscaleValidita = risposta.codiceFiscaleValidita;
        // Each AsDate method returns a DateTime, which is a value type, so the local always holds
        // a value and can never be null. What it holds when the string has no date depends on
        // RespST001.
        DateTime codiceFiscaleValiditaAsDate = risposta.codiceFiscaleValiditaAsDate();

        string cognome = risposta.cognome;
        string senzaCognomeFlag = risposta.senzaCognomeFlag;
        string nome = risposta.nome;
        string senzaNomeFlag = risposta.senzaNomeFlag;
        string sesso = risposta.sesso;
        // nascitaData is the only one of the three birth-date strings with a DateTime form.
        // nascitaDataSenzaGiorno and nascitaDataSenzaGiornoMese are read as strings only.
        string nascitaData = risposta.nascitaData;
        DateTime nascitaDataAsDate = risposta.nascitaDataAsDate();
        string nascitaDataSenzaGiorno = risposta.nascitaDataSenzaGiorno;
        string nascitaDataSenzaGiornoMese = risposta.nascitaDataSenzaGiornoMese;
        string nascitaLuogoEccezionale = risposta.nascitaLuogoEccezionale;
        // The Italian birthplace fields and the foreign ones that follow are all read, with no
        // check of which kind applies. This matches how the residence group is handled below.
        string nascitaComuneItaliano = risposta.nascitaComuneItaliano;
        string nascitaComuneItalianoCodiceIstat = risposta.nascitaComuneItalianoCodiceIstat;
        string nascitaProvinciaItaliana = risposta.nascitaProvinciaItaliana;
        string nascitaComuneItalianoLocalita = risposta.nascitaComuneItalianoLocalita;
        string nascitaComuneEstero = risposta.nascitaComuneEstero;
        string nascitaStatoEstero = risposta.nascitaStatoEstero;
        string nascitaStatoEsteroCodiceIstat = risposta.nascitaStatoEsteroCodiceIstat;
        string nascitaProvinciaEstera = risposta.nascitaProvinciaEstera;
        string soggettoAIRE = risposta.soggettoAIRE;
        string annoEspatrio = risposta.annoEspatrio;

        // The three idScheda values close the shared block. What follows differs from test to
        // test.
        string idSchedaSoggettoComuneIstat = risposta.idSchedaSoggettoComuneIstat;
        string idSchedaSoggettoComune = risposta.idSchedaSoggettoComune;
        string idSchedaSoggetto = risposta.idSchedaSoggetto;

        // Italian and foreign address fields are read together, without first checking
        // residenzaTipoIndirizzo.
        string residenzaTipoIndirizzo = risposta.residenzaTipoIndirizzo;
        string residenzaTipoIndirizzoDescrizione = risposta.residenzaTipoIndirizzoDescrizione;
        string residenzaToponimo = risposta.residenzaToponimo;
        string residenzaNumeroCivico = risposta.residenzaNumeroCivico;
        string residenzaPresso = risposta.residenzaPresso;
        string residenzaDataDecorrenza = risposta.residenzaDataDecorrenza;
        // residenzaDataDecorrenza is the only field in the residence group that also gets a
        // DateTime form.
        DateTime residenzaDataDecorrenzaAsDate = risposta.residenzaDataDecorrenzaAsDate();
        string residenzaCAPItaliano = risposta.residenzaCAPItaliano;
        string residenzaComuneItaliano = risposta.residenzaComuneItaliano;
        string residenzaComuneItalianoCodiceIstat = risposta.residenzaComuneItalianoCodiceIstat;
        string residenzaProvinciaItaliana = risposta.residenzaProvinciaItaliana;
        string residenzaLocalitaItaliana = risposta.residenzaLocalitaItaliana;
        string residenzaFrazioneItaliana = risposta.residenzaFrazioneItaliana;
        // The foreign address fields start here. Like the Italian ones above, they are read
        // whatever residenzaTipoIndirizzo says.
        string residenzaCAPEstero = risposta.residenzaCAPEstero;
        string residenzaComuneEstero = risposta.residenzaComuneEstero;
        string residenzaStatoEstero = risposta.residenzaStatoEstero;
        string residenzaStatoEsteroCodiceIstat = risposta.residenzaStatoEsteroCodiceIstat;
        string residenzaProvinciaEstera = risposta.residenzaProvinciaEstera;
        string residenzaConsolato = risposta.residenzaConsolato;
        string residenzaConsolatoCodice = risposta.residenzaConsolatoCodice;

        // The death date is read after the residence group, and its DateTime form is requested
        // without first checking what dataDecesso holds.
        string dataDecesso = risposta.dataDecesso;
        DateTime dataDecessoAsDate = risposta.dataDecessoAsDate();
      }
    }

    /// <summary>
    /// Queries marital status. It differs from ST001 only in the statoCivile group read at the end.
    /// </summary>
    private static void TestST002()
    {
      // This call has the same constructor arguments as TestST001, so all seven tests here use one
      // gateway and one set of credentials, whichever URL Main chose.
      Client client = new Client(URL, CODICE_COMUNE, PASSWORD);
      RespST002 risposta = null;

      try
      {
        string idOperatore = "user00001";
        int idUfficio = 21;

        // The arguments match TestST001 exactly: the same operator, office, comune literal, codice
        // fiscale and reference text. Only the method and the response type change.
        risposta = client.ST002(idOperatore, idUfficio, "040007", "RSSLGU90C24H501L",
                                          "Pratica N. 987654321");
      }
      catch (ConnectionException e)
      {
        string message = e.Message;
      }
      catch (ServerException e)
      {
        string message = e.Message;
      }
      catch (AuthenticationException e)
      {
        string message = e.Message;
      }
      catch (PermissionDeniedException e)
      {
        string message = e.Message;
      }
      catch (RequestException e)
      {
        string message = e.Message;
      }
      catch (ANPRException e)
      {
        string message = e.Message;
      }
      finally
      {
      }

      // As in TestST001, a caught exception or a null return skips every read below.
      if (risposta != null)
      {
        // segue un esempio di recupero delle informazioni contenute
        string idOperazioneANPR = risposta.idOperazioneANPR;

        string idANPR = risposta.idANPR;

        string codiceFiscale = risposta.codiceFiscale;
        string codiceFiscaleValiditaFlag = risposta.codiceFiscaleValiditaFlag;
        string codiceFiscaleValiditaFlagDescrizione = risposta.codiceFiscaleValiditaFlagDescrizione;
        string codiceFiscaleValidita = risposta.codiceFiscaleValidita;
        DateTime codiceFiscaleValiditaAsDate = risposta.codiceFiscaleValiditaAsDate();

        string cognome = risposta.cognome;
        string senzaCognomeFlag = risposta.senzaCognomeFlag;
        string nome = risposta.nome;
        string senzaNomeFlag = risposta.senzaNomeFlag;
        string sesso = risposta.sesso;
        string nascitaData = risposta.nascitaData;
        DateTime nascitaDataAsDate = risposta.nascitaDataAsDate();
        string nascitaDataSenzaGiorno = risposta.nascitaDataSenzaGiorno;
        string nascitaDataSenzaGiornoMese = risposta.nascitaDataSenzaGiornoMese;
        string nascitaLuogoEccezionale = risposta.nascitaLuogoEccezionale;
        string nascitaComuneItaliano = risposta.nascitaComuneItaliano;
        string nascitaComuneItalianoCodiceIstat = risposta.nascitaComuneItalianoCodiceIstat;
        string nascitaProvinciaItaliana = risposta.nascitaProvinciaItaliana;
        string nascitaComuneItalianoLocalita = risposta.nascitaComuneItalianoLocalita;
        string nascitaComuneEstero = risposta.nascitaComuneEstero;
        string nascitaStatoEstero = risposta.nascitaStatoEstero;
        string nascitaStatoEsteroCodiceIstat = risposta.nascitaStatoEsteroCodiceIstat;
        string nascitaProvinciaEstera = risposta.nascitaProvinciaEstera;
        string soggettoAIRE = risposta.soggettoAIRE;
        string annoEspatrio = risposta.annoEspatrio;

        string idSchedaSoggettoComuneIstat = risposta.idSchedaSoggettoComuneIstat;
        string idSchedaSoggettoComune = risposta.idSchedaSoggettoComune;
        string idSchedaSoggetto = risposta.idSchedaSoggetto;

        // The civil status group replaces the residence block of ST001. The death date is still
        // read after it.
        string statoCivile = risposta.statoCivile;
        // The four statoCivile fields are all strings. None of them has an AsDate form, so this
        // group adds no DateTime conversion.
        string statoCivileDescr = risposta.statoCivileDescr;
        string noteStatoCivile = risposta.noteStatoCivile;
        string statoCivileNonDisponibile = risposta.statoCivileNonDisponibile;

        // dataDecesso keeps the same position at the end of the reads that it has in TestST001.
        string dataDecesso = risposta.dataDecesso;
        DateTime dataDecessoAsDate = risposta.dataDecessoAsDate();
      }
    }

    /// <summary>
    /// Queries citizenship. The response carries two citizenship slots with the same four fields
    /// each.
    /// </summary>
    private static void TestST003()
    {
      Client client = new Client(URL, CODICE_COMUNE, PASSWORD);
      RespST003 risposta = null;

      try
      {
        string idOperatore = "user00001";
        int idUfficio = 21;

        // The arguments are the same as in TestST001. Only the method name and the response type
        // differ.
        risposta = client.ST003(idOperatore, idUfficio,
                                          "040007", "RSSLGU90C24H501L",
                                          "Pratica N. 987654321");
      }
      catch (ConnectionException e)
      {
        string message = e.Message;
      }
      catch (ServerException e)
      {
        string message = e.Message;
      }
      catch (AuthenticationException e)
      {
        string message = e.Message;
      }
      catch (PermissionDeniedException e)
      {
        string message = e.Message;
      }
      catch (RequestException e)
      {
        string message = e.Message;
      }
      catch (ANPRException e)
      {
        string message = e.Message;
      }
      finally
      {
      }

      if (risposta != null)
      {
        // segue un esempio di recupero delle informazioni contenute
        string idOperazioneANPR = risposta.idOperazioneANPR;

        string idANPR = risposta.idANPR;

        string codiceFiscale = risposta.codiceFiscale;
        string codiceFiscaleValiditaFlag = risposta.codiceFiscaleValiditaFlag;
        string codiceFiscaleValiditaFlagDescrizione = risposta.codiceFiscaleValiditaFlagDescrizione;
        string codiceFiscaleValidita = risposta.codiceFiscaleValidita;
        DateTime codiceFiscaleValiditaAsDate = risposta.codiceFiscaleValiditaAsDate();

        string cognome = risposta.cognome;
        string senzaCognomeFlag = risposta.senzaCognomeFlag;
        string nome = risposta.nome;
        string senzaNomeFlag = risposta.senzaNomeFlag;
        string sesso = risposta.sesso;
        string nascitaData = risposta.nascitaData;
        DateTime nascitaDataAsDate = risposta.nascitaDataAsDate();
        string nascitaDataSenzaGiorno = risposta.nascitaDataSenzaGiorno;
        string nascitaDataSenzaGiornoMese = risposta.nascitaDataSenzaGiornoMese;
        string nascitaLuogoEccezionale = risposta.nascitaLuogoEccezionale;
        string nascitaComuneItaliano = risposta.nascitaComuneItaliano;
        string nascitaComuneItalianoCodiceIstat = risposta.nascitaComuneItalianoCodiceIstat;
        string nascitaProvinciaItaliana = risposta.nascitaProvinciaItaliana;
        string nascitaComuneItalianoLocalita = risposta.nascitaComuneItalianoLocalita;
        string nascitaComuneEstero = risposta.nascitaComuneEstero;
        string nascitaStatoEstero = risposta.nascitaStatoEstero;
        string nascitaStatoEsteroCodiceIstat = risposta.nascitaStatoEsteroCodiceIstat;
        string nascitaProvinciaEstera = risposta.nascitaProvinciaEstera;
        string soggettoAIRE = risposta.soggettoAIRE;
        string annoEspatrio = risposta.annoEspatrio;

        string idSchedaSoggettoComuneIstat = risposta.idSchedaSoggettoComuneIstat;
        string idSchedaSoggettoComune = risposta.idSchedaSoggettoComune;
        string idSchedaSoggetto = risposta.idSchedaSoggetto;

        // Both citizenship slots are read unconditionally, each with its own validity date string
        // and its DateTime form.
        string cittadinanza1Stato = risposta.cittadinanza1Stato;
        // Each citizenship slot has a state name, an Istat code string, a note and a validity
        // date. The second slot repeats the first field for field.
        string cittadinanza1Istat = risposta.cittadinanza1Istat;
        string cittadinanza1Note = risposta.cittadinanza1Note;
        string cittadinanza1DataValidita = risposta.cittadinanza1DataValidita;
        DateTime cittadinanza1DataValiditaAsDate = risposta.cittadinanza1DataValiditaAsDate();

        string cittadinanza2Stato = risposta.cittadinanza2Stato;
        string cittadinanza2Istat = risposta.cittadinanza2Istat;
        string cittadinanza2Note = risposta.cittadinanza2Note;
        string cittadinanza2DataValidita = risposta.cittadinanza2DataValidita;
        // The second slot's DateTime is requested even when the first slot holds the only
        // citizenship. Its result therefore depends on how RespST003 handles an unfilled slot.
        DateTime cittadinanza2DataValiditaAsDate = risposta.cittadinanza2DataValiditaAsDate();

        string dataDecesso = risposta.dataDecesso;
        DateTime dataDecessoAsDate = risposta.dataDecessoAsDate();
      }
    }

    /// <summary>
    /// Queries life status. Its only field beyond the shared block is esistenteInVita.
    /// </summary>
    private static void TestST004()
    {
      Client client = new Client(URL, CODICE_COMUNE, PASSWORD);
      RespST004 risposta = null;

      try
      {
        string idOperatore = "user00001";
        int idUfficio = 21;

        // The arguments are the same as in TestST001.
        risposta = client.ST004(idOperatore, idUfficio, "040007", "RSSLGU90C24H501L",
                                          "Pratica N. 987654321");
      }
      catch (ConnectionException e)
      {
        string message = e.Message;
      }
      catch (ServerException e)
      {
        string message = e.Message;
      }
      catch (AuthenticationException e)
      {
        string message = e.Message;
      }
      catch (PermissionDeniedException e)
      {
        string message = e.Message;
      }
      catch (RequestException e)
      {
        string message = e.Message;
      }
      catch (ANPRException e)
      {
        string message = e.Message;
      }
      finally
      {
      }

      if (risposta != null)
      {
        // segue un esempio di recupero delle informazioni contenute
        string idOperazioneANPR = risposta.idOperazioneANPR;

        string idANPR = risposta.idANPR;

        string codiceFiscale = risposta.codiceFiscale;
        string codiceFiscaleValiditaFlag = risposta.codiceFiscaleValiditaFlag;
        string codiceFiscaleValiditaFlagDescrizione = risposta.codiceFiscaleValiditaFlagDescrizione;
        string codiceFiscaleValidita = risposta.codiceFiscaleValidita;
        DateTime codiceFiscaleValiditaAsDate = risposta.codiceFiscaleValiditaAsDate();

        string cognome = risposta.cognome;
        string senzaCognomeFlag = risposta.senzaCognomeFlag;
        string nome = risposta.nome;
        string senzaNomeFlag = risposta.senzaNomeFlag;
        string sesso = risposta.sesso;
        string nascitaData = risposta.nascitaData;
        DateTime nascitaDataAsDate = risposta.nascitaDataAsDate();
        string nascitaDataSenzaGiorno = risposta.nascitaDataSenzaGiorno;
        string nascitaDataSenzaGiornoMese = risposta.nascitaDataSenzaGiornoMese;
        string nascitaLuogoEccezionale = risposta.nascitaLuogoEccezionale;
        string nascitaComuneItaliano = risposta.nascitaComuneItaliano;
        string nascitaComuneItalianoCodiceIstat = risposta.nascitaComuneItalianoCodiceIstat;
        string nascitaProvinciaItaliana = risposta.nascitaProvinciaItaliana;
        string nascitaComuneItalianoLocalita = risposta.nascitaComuneItalianoLocalita;
        string nascitaComuneEstero = risposta.nascitaComuneEstero;
        string nascitaStatoEstero = risposta.nascitaStatoEstero;
        string nascitaStatoEsteroCodiceIstat = risposta.nascitaStatoEsteroCodiceIstat;
        string nascitaProvinciaEstera = risposta.nascitaProvinciaEstera;
        string soggettoAIRE = risposta.soggettoAIRE;
        string annoEspatrio = risposta.annoEspatrio;

        string idSchedaSoggettoComuneIstat = risposta.idSchedaSoggettoComuneIstat;
        string idSchedaSoggettoComune = risposta.idSchedaSoggettoComune;
        string idSchedaSoggetto = risposta.idSchedaSoggetto;

        // esistenteInVita is read as a string, not as a bool. Its values are whatever the response
        // carries, and this code does not interpret them.
        string esistenteInVita = risposta.esistenteInVita;
        string dataDecesso = risposta.dataDecesso;
        DateTime dataDecessoAsDate = risposta.dataDecessoAsDate();
      }
    }

    /// <summary>
    /// Queries free status. Its only field beyond the shared block is statoLibero.
    /// </summary>
    private static void TestST005()
    {
      Client client = new Client(URL, CODICE_COMUNE, PASSWORD);
      RespST005 risposta = null;

      try
      {
        string idOperatore = "user00001";
        int idUfficio = 21;

        // The arguments are the same as in TestST001.
        risposta = client.ST005(idOperatore, idUfficio, "040007", "RSSLGU90C24H501L",
                                          "Pratica N. 987654321");
      }
      catch (ConnectionException e)
      {
        string message = e.Message;
      }
      catch (ServerException e)
      {
        string message = e.Message;
      }
      catch (AuthenticationException e)
      {
        string message = e.Message;
      }
      catch (PermissionDeniedException e)
      {
        string message = e.Message;
      }
      catch (RequestException e)
      {
        string message = e.Message;
      }
      catch (ANPRException e)
      {
        string message = e.Message;
      }
      finally
      {
      }

      if (risposta != null)
      {
        // segue un esempio di recupero delle informazioni contenute
        string idOperazioneANPR = risposta.idOperazioneANPR;

        string idANPR = risposta.idANPR;

        string codiceFiscale = risposta.codiceFiscale;
        string codiceFiscaleValiditaFlag = risposta.codiceFiscaleValiditaFlag;
        string codiceFiscaleValiditaFlagDescrizione = risposta.codiceFiscaleValiditaFlagDescrizione;
        string codiceFiscaleValidita = risposta.codiceFiscaleValidita;
        DateTime codiceFiscaleValiditaAsDate = risposta.codiceFiscaleValiditaAsDate();

        string cognome = risposta.cognome;
        string senzaCognomeFlag = risposta.senzaCognomeFlag;
        string nome = risposta.nome;
        string senzaNomeFlag = risposta.senzaNomeFlag;
        string sesso = risposta.sesso;
        string nascitaData = risposta.nascitaData;
        DateTime nascitaDataAsDate = risposta.nascitaDataAsDate();
        string nascitaDataSenzaGiorno = risposta.nascitaDataSenzaGiorno;
        string nascitaDataSenzaGiornoMese = risposta.nascitaDataSenzaGiornoMese;
        string nascitaLuogoEccezionale = risposta.nascitaLuogoEccezionale;
        string nascitaComuneItaliano = risposta.nascitaComuneItaliano;
        string nascitaComuneItalianoCodiceIstat = risposta.nascitaComuneItalianoCodiceIstat;
        string nascitaProvinciaItaliana = risposta.nascitaProvinciaItaliana;
        string nascitaComuneItalianoLocalita = risposta.nascitaComuneItalianoLocalita;
        string nascitaComuneEstero = risposta.nascitaComuneEstero;
        string nascitaStatoEstero = risposta.nascitaStatoEstero;
        string nascitaStatoEsteroCodiceIstat = risposta.nascitaStatoEsteroCodiceIstat;
        string nascitaProvinciaEstera = risposta.nascitaProvinciaEstera;
        string soggettoAIRE = risposta.soggettoAIRE;
        string annoEspatrio = risposta.annoEspatrio;

        string idSchedaSoggettoComuneIstat = risposta.idSchedaSoggettoComuneIstat;
        string idSchedaSoggettoComune = risposta.idSchedaSoggettoComune;
        string idSchedaSoggetto = risposta.idSchedaSoggetto;

        // statoLibero is a string like esistenteInVita in TestST004. No conversion is applied.
        string statoLibero = risposta.statoLibero;
        string dataDecesso = risposta.dataDecesso;
        DateTime dataDecessoAsDate = risposta.dataDecessoAsDate();
      }
    }

    /// <summary>
    /// Queries family composition. The person's own family-link fields come first, then the same
    /// fields for each entry in soggetto.
    /// </summary>
    private static void TestST006()
    {
      Client client = new Client(URL, CODICE_COMUNE, PASSWORD);
      RespST006 risposta = null;

      try
      {
        string idOperatore = "user00001";
        int idUfficio = 21;

        // The arguments are the same as in TestST001. The family members reached through soggetto
        // all come from this one response.
        risposta = client.ST006(idOperatore, idUfficio, "040007", "RSSLGU90C24H501L",
                                                "Pratica N. 987654321");
      }
      catch (ConnectionException e)
      {
        string message = e.Message;
      }
      catch (ServerException e)
      {
        string message = e.Message;
      }
      catch (AuthenticationException e)
      {
        string message = e.Message;
      }
      catch (PermissionDeniedException e)
      {
        string message = e.Message;
      }
      catch (RequestException e)
      {
        string message = e.Message;
      }
      catch (ANPRException e)
      {
        string message = e.Message;
      }
      finally
      {
      }

      if (risposta != null)
      {
        // segue un esempio di recupero delle informazioni contenute
        string idOperazioneANPR = risposta.idOperazioneANPR;

        string idANPR = risposta.idANPR;

        string codiceFiscale = risposta.codiceFiscale;
        string codiceFiscaleValiditaFlag = risposta.codiceFiscaleValiditaFlag;
        string codiceFiscaleValiditaFlagDescrizione = risposta.codiceFiscaleValiditaFlagDescrizione;
        string codiceFiscaleValidita = risposta.codiceFiscaleValidita;
        DateTime codiceFiscaleValiditaAsDate = risposta.codiceFiscaleValiditaAsDate();

        string cognome = risposta.cognome;
        string senzaCognomeFlag = risposta.senzaCognomeFlag;
        string nome = risposta.nome;
        string senzaNomeFlag = risposta.senzaNomeFlag;
        string sesso = risposta.sesso;
        string nascitaData = risposta.nascitaData;
        DateTime nascitaDataAsDate = risposta.nascitaDataAsDate();
        string nascitaDataSenzaGiorno = risposta.nascitaDataSenzaGiorno;
        string nascitaDataSenzaGiornoMese = risposta.nascitaDataSenzaGiornoMese;
        string nascitaLuogoEccezionale = risposta.nascitaLuogoEccezionale;
        string nascitaComuneItaliano = risposta.nascitaComuneItaliano;
        string nascitaComuneItalianoCodiceIstat = risposta.nascitaComuneItalianoCodiceIstat;
        string nascitaProvinciaItaliana = risposta.nascitaProvinciaItaliana;
        string nascitaComuneItalianoLocalita = risposta.nascitaComuneItalianoLocalita;
        string nascitaComuneEstero = risposta.nascitaComuneEstero;
        string nascitaStatoEstero = risposta.nascitaStatoEstero;
        string nascitaStatoEsteroCodiceIstat = risposta.nascitaStatoEsteroCodiceIstat;
        string nascitaProvinciaEstera = risposta.nascitaProvinciaEstera;
        string soggettoAIRE = risposta.soggettoAIRE;
        string annoEspatrio = risposta.annoEspatrio;

        string idSchedaSoggettoComuneIstat = risposta.idSchedaSoggettoComuneIstat;
        string idSchedaSoggettoComune = risposta.idSchedaSoggettoComune;
        string idSchedaSoggetto = risposta.idSchedaSoggetto;

        // These link fields describe the queried person. The loop below reads the same names for
        // each family member.
        string tipoLegameSoggetto = risposta.tipoLegameSoggetto;
        string tipoLegameSoggettoDescr = risposta.tipoLegameSoggettoDescr;
        string dataDecorrenzaFamigliaConvivenzaSoggetto = risposta.dataDecorrenzaFamigliaConvivenzaSoggetto;
        // Two of the queried person's link dates get DateTime forms: this one and
        // dataDecorrenzaLegameSoggettoAsDate below.
        DateTime dataDecorrenzaFamigliaConvivenzaSoggettoAsDate = risposta.dataDecorrenzaFamigliaConvivenzaSoggettoAsDate();
        string codiceLegameSoggetto = risposta.codiceLegameSoggetto;
        string codiceLegameSoggettoDescr = risposta.codiceLegameSoggettoDescr;
        // progressivoComponenteSoggetto is read as a string, with no numeric parsing.
        string progressivoComponenteSoggetto = risposta.progressivoComponenteSoggetto;
        string dataDecorrenzaLegameSoggetto = risposta.dataDecorrenzaLegameSoggetto;
        DateTime dataDecorrenzaLegameSoggettoAsDate = risposta.dataDecorrenzaLegameSoggettoAsDate();

        string dataDecesso = risposta.dataDecesso;
        // dataDecesso is read for the queried person only. The loop below reads no death date for
        // family members, and no idOperazioneANPR either.
        DateTime dataDecessoAsDate = risposta.dataDecessoAsDate();

        // soggetto must be non-null here, because the check above covers only risposta. An empty
        // array gives zero iterations and no error.
        for (int i = 0; i < risposta.soggetto.Length; i++)
        {
          // The soggetto prefix is needed because the enclosing block already declares locals such
          // as idANPR and codiceFiscale. C# does not allow a nested local to reuse those names.
          string soggettoidANPR = risposta.soggetto[i].idANPR;
          // Each member's fields are read through risposta.soggetto[i], so a null element would
          // throw at the idANPR line above. That exception is outside the six caught types and
          // would leave Main.
          string soggettocodiceFiscale = risposta.soggetto[i].codiceFiscale;
          string soggettocodiceFiscaleValiditaFlag = risposta.soggetto[i].codiceFiscaleValiditaFlag;
          string soggettocodiceFiscaleValiditaFlagDescrizione = risposta.soggetto[i].codiceFiscaleValiditaFlagDescrizione;
          string soggettocodiceFiscaleValidita = risposta.soggetto[i].codiceFiscaleValidita;
          // Members get the same DateTime conversions as the queried person: the codice fiscale
          // validity, the birth date and the two link dates.
          DateTime soggettocodiceFiscaleValiditaAsDate = risposta.soggetto[i].codiceFiscaleValiditaAsDate();

          string soggettocognome = risposta.soggetto[i].cognome;
          string soggettosenzaCognomeFlag = risposta.soggetto[i].senzaCognomeFlag;
          string soggettonome = risposta.soggetto[i].nome;
          string soggettosenzaNomeFlag = risposta.soggetto[i].senzaNomeFlag;
          string soggettosesso = risposta.soggetto[i].sesso;
          string soggettonascitaData = risposta.soggetto[i].nascitaData;
          DateTime soggettonascitaDataAsDate = risposta.soggetto[i].nascitaDataAsDate();
          string soggettonascitaDataSenzaGiorno = risposta.soggetto[i].nascitaDataSenzaGiorno;
          string soggettonascitaDataSenzaGiornoMese = risposta.soggetto[i].nascitaDataSenzaGiornoMese;
          string soggettonascitaLuogoEccezionale = risposta.soggetto[i].nascitaLuogoEccezionale;
          string soggettonascitaComuneItaliano = risposta.soggetto[i].nascitaComuneItaliano;
          string soggettonascitaComuneItalianoCodiceIstat = risposta.soggetto[i].nascitaComuneItalianoCodiceIstat;
          string soggettonascitaProvinciaItaliana = risposta.soggetto[i].nascitaProvinciaItaliana;
          string soggettonascitaComuneItalianoLocalita = risposta.soggetto[i].nascitaComuneItalianoLocalita;
          string soggettonascitaComuneEstero = risposta.soggetto[i].nascitaComuneEstero;
          string soggettonascitaStatoEstero = risposta.soggetto[i].nascitaStatoEstero;
          string soggettonascitaStatoEsteroCodiceIstat = risposta.soggetto[i].nascitaStatoEsteroCodiceIstat;
          string soggettonascitaProvinciaEstera = risposta.soggetto[i].nascitaProvinciaEstera;
          string soggettosoggettoAIRE = risposta.soggetto[i].soggettoAIRE;
          string soggettoannoEspatrio = risposta.soggetto[i].annoEspatrio;

          string soggettoidSchedaSoggettoComuneIstat = risposta.soggetto[i].idSchedaSoggettoComuneIstat;
          string soggettoidSchedaSoggettoComune = risposta.soggetto[i].idSchedaSoggettoComune;
          string soggettoidSchedaSoggetto = risposta.soggetto[i].idSchedaSoggetto;

          string soggettotipoLegameSoggetto = risposta.soggetto[i].tipoLegameSoggetto;
          string soggettotipoLegameSoggettoDescr = risposta.soggetto[i].tipoLegameSoggettoDescr;
          string soggettodataDecorrenzaFamigliaConvivenzaSoggetto = risposta.soggetto[i].dataDecorrenzaFamigliaConvivenzaSoggetto;
          DateTime soggettodataDecorrenzaFamigliaConvivenzaSoggettoAsDate = risposta.soggetto[i].dataDecorrenzaFamigliaConvivenzaSoggettoAsDate();
          string soggettocodiceLegameSoggetto = risposta.soggetto[i].codiceLegameSoggetto;
          string soggettocodiceLegameSoggettoDescr = risposta.soggetto[i].codiceLegameSoggettoDescr;
          string soggettoprogressivoComponenteSoggetto = risposta.soggetto[i].progressivoComponenteSoggetto;
          string soggettodataDecorrenzaLegameSoggetto = risposta.soggetto[i].dataDecorrenzaLegameSoggetto;
          // The last read in the loop body. Nothing collected here survives past the iteration,
          // because each local is scoped to the loop body.
          DateTime soggettodataDecorrenzaLegameSoggettoAsDate = risposta.soggetto[i].dataDecorrenzaLegameSoggettoAsDate();
        }
      }
    }

    /// <summary>
    /// Queries death data. The codice fiscale passed here differs from the one used by the other
    /// tests, so keep it when editing their shared inputs.
    /// </summary>
    private static void TestST007()
    {
      // Only the codice fiscale argument differs from the other tests. The Client construction is
      // the same.
      Client client = new Client(URL, CODICE_COMUNE, PASSWORD);
      RespST007 risposta = null;

      try
      {
        string idOperatore = "user00001";
        int idUfficio = 21;

        // The second literal is the codice fiscale that sets this test apart. The comune literal
        // and the reference text match the other tests.
        risposta = client.ST007(idOperatore, idUfficio,
                                                "040007", "SGGTTV60A01H501T",
                                                "Pratica N. 987654321");
      }
      catch (ConnectionException e)
      {
        string message = e.Message;
      }
      catch (ServerException e)
      {
        string message = e.Message;
      }
      catch (AuthenticationException e)
      {
        string message = e.Message;
      }
      catch (PermissionDeniedException e)
      {
        string message = e.Message;
      }
      catch (RequestException e)
      {
        string message = e.Message;
      }
      catch (ANPRException e)
      {
        string message = e.Message;
      }
      finally
      {
      }

      if (risposta != null)
      {
        // segue un esempio di recupero delle informazioni contenute
        string idOperazioneANPR = risposta.idOperazioneANPR;

        string idANPR = risposta.idANPR;

        string codiceFiscale = risposta.codiceFiscale;
        string codiceFiscaleValiditaFlag = risposta.codiceFiscaleValiditaFlag;
        string codiceFiscaleValiditaFlagDescrizione = risposta.codiceFiscaleValiditaFlagDescrizione;
        string codiceFiscaleValidita = risposta.codiceFiscaleValidita;
        DateTime codiceFiscaleValiditaAsDate = risposta.codiceFiscaleValiditaAsDate();

        string cognome = risposta.cognome;
        string senzaCognomeFlag = risposta.senzaCognomeFlag;
        string nome = risposta.nome;
        string senzaNomeFlag = risposta.senzaNomeFlag;
        string sesso = risposta.sesso;
        string nascitaData = risposta.nascitaData;
        DateTime nascitaDataAsDate = risposta.nascitaDataAsDate();
        string nascitaDataSenzaGiorno = risposta.nascitaDataSenzaGiorno;
        string nascitaDataSenzaGiornoMese = risposta.nascitaDataSenzaGiornoMese;
        string nascitaLuogoEccezionale = risposta.nascitaLuogoEccezionale;
        string nascitaComuneItaliano = risposta.nascitaComuneItaliano;
        string nascitaComuneItalianoCodiceIstat = risposta.nascitaComuneItalianoCodiceIstat;
        string nascitaProvinciaItaliana = risposta.nascitaProvinciaItaliana;
        string nascitaComuneItalianoLocalita = risposta.nascitaComuneItalianoLocalita;
        string nascitaComuneEstero = risposta.nascitaComuneEstero;
        string nascitaStatoEstero = risposta.nascitaStatoEstero;
        string nascitaStatoEsteroCodiceIstat = risposta.nascitaStatoEsteroCodiceIstat;
        string nascitaProvinciaEstera = risposta.nascitaProvinciaEstera;
        string soggettoAIRE = risposta.soggettoAIRE;
        string annoEspatrio = risposta.annoEspatrio;

        string idSchedaSoggettoComuneIstat = risposta.idSchedaSoggettoComuneIstat;
        string idSchedaSoggettoComune = risposta.idSchedaSoggettoComune;
        string idSchedaSoggetto = risposta.idSchedaSoggetto;

        // Unlike the other tests, this one reads no dataDecesso. The death date comes from
        // morteData, and the date of the death record comes from attoMorteData.
        string motivoCancellazione = risposta.motivoCancellazione;
        string motivoCancellazioneDescr = risposta.motivoCancellazioneDescr;
        string morteData = risposta.morteData;
        // As with nascitaData, only the full morteData gets a DateTime form. The two SenzaGiorno
        // variants are read as strings.
        DateTime morteDataAsDate = risposta.morteDataAsDate();
        string morteDataSenzaGiorno = risposta.morteDataSenzaGiorno;
        string morteDataSenzaGiornoMese = risposta.morteDataSenzaGiornoMese;
        string morteLuogoEccezionale = risposta.morteLuogoEccezionale;
        // The Italian and foreign place-of-death fields are read together, following the same
        // pattern as the birthplace fields.
        string morteComuneItaliano = risposta.morteComuneItaliano;
        string morteComuneItalianoCodiceIstat = risposta.morteComuneItalianoCodiceIstat;
        string morteProvinciaItaliana = risposta.morteProvinciaItaliana;
        string morteComuneItalianoLocalita = risposta.morteComuneItalianoLocalita;
        string morteComuneEstero = risposta.morteComuneEstero;
        string morteStatoEstero = risposta.morteStatoEstero;
        string morteStatoEsteroCodiceIstat = risposta.morteStatoEsteroCodiceIstat;
        string morteProvinciaEstera = risposta.morteProvinciaEstera;
        // The attoMorte fields describe the death record itself: where it was registered, plus its
        // year, part, series, number and volume. The morte fields above describe the event.
        string attoMorteComuneItaliano = risposta.attoMorteComuneItaliano;
        string attoMorteComuneItalianoCodiceIstat = risposta.attoMorteComuneItalianoCodiceIstat;
        string attoMorteProvinciaItaliana = risposta.attoMorteProvinciaItaliana;
        string attoMorteComuneItalianoLocalita = risposta.attoMorteComuneItalianoLocalita;
        string attoMorteUfficio = risposta.attoMorteUfficio;
        // The year, part, series, number and volume of the record are all strings, so no numeric
        // check is applied to any of them.
        string attoMorteAnno = risposta.attoMorteAnno;
        string attoMorteParte = risposta.attoMorteParte;
        string attoMorteSerie = risposta.attoMorteSerie;
        string attoMorteNumero = risposta.attoMorteNumero;
        string attoMorteVolume = risposta.attoMorteVolume;
        string attoMorteData = risposta.attoMorteData;
        // attoMorteData and morteData are converted separately, so the event date and the record
        // date can differ without conflict.
        DateTime attoMorteDataAsDate = risposta.attoMorteDataAsDate();
        // attoMorteTrascritto is the last field read in this test and is kept as a string.
        string attoMorteTrascritto = risposta.attoMorteTrascritto;
      }
    }
  }
}
