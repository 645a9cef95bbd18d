/*
 * Calls the GalmeNo Client lookups ST008, ST009, ST010, ST011, ST012, ST001 and ST002 against the
 * endpoint held in the class's URL member, one test method per lookup. Each method builds its own
 * Client and fills the request arguments with fixed sample values inside a try block. It then
 * sends exactly one request. Each listed GalmeNo exception is caught and its message copied into a
 * local that is never read, so a failed call leaves the response variable null and the method ends
 * without further work. When a response arrives, every field and date accessor the method lists is
 * read into a local in turn, exercising that call's whole response surface without returning or
 * printing anything.
 */
using GalmeNo;
using System;

namespace Test {
  partial class Program
  {
    /// <summary>
    /// Sends one ST008 request for a single codice fiscale and reads back the subject block, a
    /// civil-status group, a parallel block of fields suffixed Coniuge, and the marriage, cessation
    /// and annulment groups. The locals only exist to touch each field and are dropped when the
    /// method returns.
    /// </summary>
    private static void TestST008()
    {
      // A fresh Client is built in each test method, so no client object is shared or carried over
      // between the tests in this class.
      Client anpr = new Client(URL, "040007", "INIZIALE");

      // Set to null before the try so the variable is definitely assigned after it; it keeps that
      // null whenever a caught exception interrupts the call, which is what the check after the
      // catch list depends on.
      RespST008 res = null;

      try
      {
        // Verifica in ANPR con chiamata funzione ST008
        string idOperatore = "user00001";
        // idUfficio is the only integer argument; every other request value in this call is a
        // string.
        int idUfficio = 21;
        string codiceComune = "040007";
        // Sample codice fiscale identifying the subject to look up; it is the only argument that
        // differs between the ST008 and ST009 tests.
        string codiceFiscale = "QRTSGT90A01H501B";
        // Free-text practice label sent with the request; every test in this class sends the same
        // text.
        string numeroPratica = "Pratica N. 987654321";

        // Argument order is operator, office, municipality, codice fiscale, practice; ST009, ST010
        // and ST011 take the same five arguments in the same order, so only the method called and
        // the response type change between those tests.
        res = anpr.ST008(idOperatore, idUfficio, codiceComune, codiceFiscale, numeroPratica);
      }
	  catch (ConnectionException e)
      {
        // Each catch copies the message into a local and discards it, so the failure is absorbed,
        // res stays null and execution falls through to the null check.
        string msg = e.Message;
      }
      catch (ServerException e) 
	  {
        // ServerException gets the same treatment as every other caught type; no catch retries the
        // call or rethrows.
        string msg = e.Message;
      }
      catch (AuthenticationException e) 
	  {
        string msg = e.Message;
      }
      catch (PermissionDeniedException e) 
	  {
        string msg = e.Message;
      }
      catch (RequestException e) 
	  {
        // C# rejects a catch clause placed after one for its base type, so any reordering of this
        // list has to keep derived exception types ahead of their bases.
        string msg = e.Message;
      }
      catch (ANPRException e) 
	  {
        // Exceptions of any type not named in this list are not caught here and propagate out of
        // the method.
        string msg = e.Message;
      }

      // A null res means the call either threw one of the caught exceptions or returned null
      // itself; in both cases no field is read.
      if (res != null)
        {
          // idOperazioneANPR and idANPR open every ANPR response read in this class, followed
          // directly by the codice fiscale and its validity fields.
          string idOperazioneANPR = res.idOperazioneANPR;
          string idANPR = res.idANPR;
          // The response's codice fiscale is stored as codiceFiscaleANPR, keeping it apart by name
          // from the request value of the same name sent in the try block.
          string codiceFiscaleANPR = res.codiceFiscale;
          string codiceFiscaleValiditaFlag = res.codiceFiscaleValiditaFlag;
          string codiceFiscaleValiditaFlagDescrizione = res.codiceFiscaleValiditaFlagDescrizione;
          string codiceFiscaleValidita = res.codiceFiscaleValidita;
          // Each string date has a matching AsDate method returning a DateTime; reading both side
          // by side exercises the raw and converted form of every date the response carries.
          DateTime codiceFiscaleValiditaAsDate = res.codiceFiscaleValiditaAsDate();
          string cognome = res.cognome;
          string senzaCognomeFlag = res.senzaCognomeFlag;
          string nome = res.nome;
          string senzaNomeFlag = res.senzaNomeFlag;
          string sesso = res.sesso;
          string nascitaData = res.nascitaData;
          DateTime nascitaDataAsDate = res.nascitaDataAsDate();
          // The two partial-date strings for birth have no AsDate counterpart and are read only as
          // strings.
          string nascitaDataSenzaGiorno = res.nascitaDataSenzaGiorno;
          string nascitaDataSenzaGiornoMese = res.nascitaDataSenzaGiornoMese;
          string nascitaLuogoEccezionale = res.nascitaLuogoEccezionale;
          // Italian-birth fields (municipality, ISTAT code, province, locality) are followed by
          // foreign-birth fields; both groups are read whichever of them the response actually
          // fills.
          string nascitaComuneItaliano = res.nascitaComuneItaliano;
          string nascitaComuneItalianoCodiceIstat = res.nascitaComuneItalianoCodiceIstat;
          string nascitaProvinciaItaliana = res.nascitaProvinciaItaliana;
          string nascitaComuneItalianoLocalita = res.nascitaComuneItalianoLocalita;
          string nascitaComuneEstero = res.nascitaComuneEstero;
          string nascitaStatoEstero = res.nascitaStatoEstero;
          string nascitaStatoEsteroCodiceIstat = res.nascitaStatoEsteroCodiceIstat;
          string nascitaProvinciaEstera = res.nascitaProvinciaEstera;
          // soggettoAIRE and annoEspatrio come as strings; nothing here converts the year to a
          // number.
          string soggettoAIRE = res.soggettoAIRE;
          string annoEspatrio = res.annoEspatrio;
          // The three idScheda fields close the subject's identity block in every ANPR test in
          // this class.
          string idSchedaSoggettoComuneIstat = res.idSchedaSoggettoComuneIstat;
          string idSchedaSoggettoComune = res.idSchedaSoggettoComune;
          string idSchedaSoggetto = res.idSchedaSoggetto;
          // This four-field civil-status group is read in the ST008, ST009 and ST002 tests and not
          // in the ST010, ST011 or ST001 tests.
          string statoCivile = res.statoCivile;
          string statoCivileDescr = res.statoCivileDescr;
          string noteStatoCivile = res.noteStatoCivile;
          string statoCivileNonDisponibile = res.statoCivileNonDisponibile;
          // The death date and its DateTime form follow the civil-status group here.
          string dataDecesso = res.dataDecesso;
          DateTime dataDecessoAsDate = res.dataDecessoAsDate();
          // From here the subject's identity and birth fields repeat with a Coniuge suffix,
          // starting with idANPRConiuge and ending with idSchedaSoggettoConiuge.
          string idANPRConiuge = res.idANPRConiuge;
          string codiceFiscaleConiuge = res.codiceFiscaleConiuge;
          string codiceFiscaleValiditaFlagConiuge = res.codiceFiscaleValiditaFlagConiuge;
          string codiceFiscaleValiditaFlagDescrizioneConiuge = res.codiceFiscaleValiditaFlagDescrizioneConiuge;
          string codiceFiscaleValiditaConiuge = res.codiceFiscaleValiditaConiuge;
          // Same date pattern as the subject's: the validity string is read first, then its
          // converted form.
          DateTime codiceFiscaleValiditaConiugeAsDate = res.codiceFiscaleValiditaConiugeAsDate();
          string cognomeConiuge = res.cognomeConiuge;
          string senzaCognomeFlagConiuge = res.senzaCognomeFlagConiuge;
          string nomeConiuge = res.nomeConiuge;
          string senzaNomeFlagConiuge = res.senzaNomeFlagConiuge;
          string sessoConiuge = res.sessoConiuge;
          string nascitaDataConiuge = res.nascitaDataConiuge;
          DateTime nascitaDataConiugeAsDate = res.nascitaDataConiugeAsDate();
          string nascitaDataSenzaGiornoConiuge = res.nascitaDataSenzaGiornoConiuge;
          string nascitaDataSenzaGiornoMeseConiuge = res.nascitaDataSenzaGiornoMeseConiuge;
          string nascitaLuogoEccezionaleConiuge = res.nascitaLuogoEccezionaleConiuge;
          string nascitaComuneItalianoConiuge = res.nascitaComuneItalianoConiuge;
          string nascitaComuneItalianoCodiceIstatConiuge = res.nascitaComuneItalianoCodiceIstatConiuge;
          string nascitaProvinciaItalianaConiuge = res.nascitaProvinciaItalianaConiuge;
          string nascitaComuneItalianoLocalitaConiuge = res.nascitaComuneItalianoLocalitaConiuge;
          string nascitaComuneEsteroConiuge = res.nascitaComuneEsteroConiuge;
          string nascitaStatoEsteroConiuge = res.nascitaStatoEsteroConiuge;
          string nascitaStatoEsteroCodiceIstatConiuge = res.nascitaStatoEsteroCodiceIstatConiuge;
          string nascitaProvinciaEsteraConiuge = res.nascitaProvinciaEsteraConiuge;
          string soggettoAIREConiuge = res.soggettoAIREConiuge;
          string annoEspatrioConiuge = res.annoEspatrioConiuge;
          string idSchedaSoggettoComuneIstatConiuge = res.idSchedaSoggettoComuneIstatConiuge;
          string idSchedaSoggettoComuneConiuge = res.idSchedaSoggettoComuneConiuge;
          string idSchedaSoggettoConiuge = res.idSchedaSoggettoConiuge;
          // The four citizenship fields, read only with the Coniuge suffix, are the only
          // citizenship fields read by any test in this class.
          string cittadinanzaStatoConiuge = res.cittadinanzaStatoConiuge;
          string cittadinanzaIstatConiuge = res.cittadinanzaIstatConiuge;
          string cittadinanzaNoteConiuge = res.cittadinanzaNoteConiuge;
          string cittadinanzaDataValiditaConiuge = res.cittadinanzaDataValiditaConiuge;
          DateTime cittadinanzaDataValiditaConiugeAsDate = res.cittadinanzaDataValiditaConiugeAsDate();
          // ordineMatrimonio is read as a string ahead of the marriage date, its DateTime form and
          // the two partial-date strings.
          string ordineMatrimonio = res.ordineMatrimonio;
          string matrimonioData = res.matrimonioData;
          DateTime matrimonioDataAsDate = res.matrimonioDataAsDate();
          string matrimonioDataSenzaGiorno = res.matrimonioDataSenzaGiorno;
          string matrimonioDataSenzaGiornoMese = res.matrimonioDataSenzaGiornoMese;
          string matrimonioLuogoEccezionale = res.matrimonioLuogoEccezionale;
          // Registration fields of the marriage record: place, office, year, part, series, number,
          // volume, date and the trascritto marker, all strings apart from the date's converted
          // form.
          string attoMatrimonioComuneItaliano = res.attoMatrimonioComuneItaliano;
          string attoMatrimonioComuneItalianoCodiceIstat = res.attoMatrimonioComuneItalianoCodiceIstat;
          string attoMatrimonioProvinciaItaliana = res.attoMatrimonioProvinciaItaliana;
          string attoMatrimonioComuneItalianoLocalita = res.attoMatrimonioComuneItalianoLocalita;
          string attoMatrimonioUfficio = res.attoMatrimonioUfficio;
          string attoMatrimonioAnno = res.attoMatrimonioAnno;
          string attoMatrimonioParte = res.attoMatrimonioParte;
          string attoMatrimonioSerie = res.attoMatrimonioSerie;
          string attoMatrimonioNumero = res.attoMatrimonioNumero;
          string attoMatrimonioVolume = res.attoMatrimonioVolume;
          string attoMatrimonioData = res.attoMatrimonioData;
          DateTime attoMatrimonioDataAsDate = res.attoMatrimonioDataAsDate();
          string attoMatrimonioTrascritto = res.attoMatrimonioTrascritto;
          // Cessation or annulment group: a type code with its description, then the sentence
          // date, number, court, authority and validity date, each date paired with its AsDate
          // value.
          string tipoCessazioneAnnullamentoMatrimonio = res.tipoCessazioneAnnullamentoMatrimonio;
          string cessazioneAnnullamentoMatrimonioDescr = res.cessazioneAnnullamentoMatrimonioDescr;
          string dataSentenzaCessazioneAnnullamentoMatrimonio = res.dataSentenzaCessazioneAnnullamentoMatrimonio;
          DateTime dataSentenzaCessazioneAnnullamentoMatrimonioAsDate = res.dataSentenzaCessazioneAnnullamentoMatrimonioAsDate();
          string numeroSentenzaCessazioneAnnullamentoMatrimonio = res.numeroSentenzaCessazioneAnnullamentoMatrimonio;
          string tipoTribunaleSentenzaCessazioneAnnullamentoMatrimonio = res.tipoTribunaleSentenzaCessazioneAnnullamentoMatrimonio;
          string tribunaleSentenzaCessazioneAnnullamentoMatrimonioDescr = res.tribunaleSentenzaCessazioneAnnullamentoMatrimonioDescr;
          string autoritaSentenzaCessazioneAnnullamentoMatrimonio = res.autoritaSentenzaCessazioneAnnullamentoMatrimonio;
          string dataValiditaSentenzaCessazioneAnnullamentoMatrimonio = res.dataValiditaSentenzaCessazioneAnnullamentoMatrimonio;
          DateTime dataValiditaSentenzaCessazioneAnnullamentoMatrimonioAsDate = res.dataValiditaSentenzaCessazioneAnnullamentoMatrimonioAsDate();
          // The registration fields of the cessation record mirror the marriage record's fields
          // one for one, from ComuneItaliano through Trascritto.
          string attoCessazioneAnnullamentoMatrimonioComuneItaliano = res.attoCessazioneAnnullamentoMatrimonioComuneItaliano;
          string attoCessazioneAnnullamentoMatrimonioComuneItalianoCodiceIstat = res.attoCessazioneAnnullamentoMatrimonioComuneItalianoCodiceIstat;
          string attoCessazioneAnnullamentoMatrimonioProvinciaItaliana = res.attoCessazioneAnnullamentoMatrimonioProvinciaItaliana;
          string attoCessazioneAnnullamentoMatrimonioComuneItalianoLocalita = res.attoCessazioneAnnullamentoMatrimonioComuneItalianoLocalita;
          string attoCessazioneAnnullamentoMatrimonioUfficio = res.attoCessazioneAnnullamentoMatrimonioUfficio;
          string attoCessazioneAnnullamentoMatrimonioAnno = res.attoCessazioneAnnullamentoMatrimonioAnno;
          string attoCessazioneAnnullamentoMatrimonioParte = res.attoCessazioneAnnullamentoMatrimonioParte;
          string attoCessazioneAnnullamentoMatrimonioSerie = res.attoCessazioneAnnullamentoMatrimonioSerie;
          string attoCessazioneAnnullamentoMatrimonioNumero = res.attoCessazioneAnnullamentoMatrimonioNumero;
          string attoCessazioneAnnullamentoMatrimonioVolume = res.attoCessazioneAnnullamentoMatrimonioVolume;
          string attoCessazioneAnnullamentoMatrimonioData = res.attoCessazioneAnnullamentoMatrimonioData;
          DateTime attoCessazioneAnnullamentoMatrimonioDataAsDate = res.attoCessazioneAnnullamentoMatrimonioDataAsDate();
          // Last read in this method; like every other local here it goes unused once the block
          // ends.
          string attoCessazioneAnnullamentoMatrimonioTrascritto = res.attoCessazioneAnnullamentoMatrimonioTrascritto;
        }
    }
    /// <summary>
    /// Same request shape as TestST008 with a different sample codice fiscale. The response shares
    /// the subject, civil-status and Coniuge blocks but replaces the marriage groups with the
    /// spouse's death details and the order of the previous marriage.
    /// </summary>
    private static void TestST009()
    {
      // Same constructor arguments as the other tests in this class.
      Client anpr = new Client(URL, "040007", "INIZIALE");

      RespST009 res = null;

      try
      {
        // Verifica in ANPR con chiamata funzione ST009
        string idOperatore = "user00001";
        int idUfficio = 21;
        string codiceComune = "040007";
        string codiceFiscale = "SCNSGT90A01H501Y";
        string numeroPratica = "Pratica N. 987654321";

        // ST009 returns RespST009, so although the argument list matches ST008, the response types
        // are distinct and cannot be swapped between the two calls.
        res = anpr.ST009(idOperatore, idUfficio, codiceComune, codiceFiscale, numeroPratica);
      }
	  catch (ConnectionException e)
      {
        // A caught failure leaves res null, which skips the field block below.
        string msg = e.Message;
      }
      catch (ServerException e) 
	  {
        string msg = e.Message;
      }
      catch (AuthenticationException e) 
	  {
        string msg = e.Message;
      }
      catch (PermissionDeniedException e) 
	  {
        string msg = e.Message;
      }
      catch (RequestException e) 
	  {
        string msg = e.Message;
      }
      catch (ANPRException e) 
	  {
        string msg = e.Message;
      }

      // Field reads run only when a response object exists.
      if (res != null)
        {
          string idOperazioneANPR = res.idOperazioneANPR;
          string idANPR = res.idANPR;
          string codiceFiscaleANPR = res.codiceFiscale;
          string codiceFiscaleValiditaFlag = res.codiceFiscaleValiditaFlag;
          string codiceFiscaleValiditaFlagDescrizione = res.codiceFiscaleValiditaFlagDescrizione;
          string codiceFiscaleValidita = res.codiceFiscaleValidita;
          DateTime codiceFiscaleValiditaAsDate = res.codiceFiscaleValiditaAsDate();
          string cognome = res.cognome;
          string senzaCognomeFlag = res.senzaCognomeFlag;
          string nome = res.nome;
          string senzaNomeFlag = res.senzaNomeFlag;
          string sesso = res.sesso;
          string nascitaData = res.nascitaData;
          DateTime nascitaDataAsDate = res.nascitaDataAsDate();
          string nascitaDataSenzaGiorno = res.nascitaDataSenzaGiorno;
          string nascitaDataSenzaGiornoMese = res.nascitaDataSenzaGiornoMese;
          string nascitaLuogoEccezionale = res.nascitaLuogoEccezionale;
          string nascitaComuneItaliano = res.nascitaComuneItaliano;
          string nascitaComuneItalianoCodiceIstat = res.nascitaComuneItalianoCodiceIstat;
          string nascitaProvinciaItaliana = res.nascitaProvinciaItaliana;
          string nascitaComuneItalianoLocalita = res.nascitaComuneItalianoLocalita;
          string nascitaComuneEstero = res.nascitaComuneEstero;
          string nascitaStatoEstero = res.nascitaStatoEstero;
          string nascitaStatoEsteroCodiceIstat = res.nascitaStatoEsteroCodiceIstat;
          string nascitaProvinciaEstera = res.nascitaProvinciaEstera;
          string soggettoAIRE = res.soggettoAIRE;
          string annoEspatrio = res.annoEspatrio;
          string idSchedaSoggettoComuneIstat = res.idSchedaSoggettoComuneIstat;
          string idSchedaSoggettoComune = res.idSchedaSoggettoComune;
          string idSchedaSoggetto = res.idSchedaSoggetto;
          string statoCivile = res.statoCivile;
          string statoCivileDescr = res.statoCivileDescr;
          string noteStatoCivile = res.noteStatoCivile;
          string statoCivileNonDisponibile = res.statoCivileNonDisponibile;
          string dataDecesso = res.dataDecesso;
          DateTime dataDecessoAsDate = res.dataDecessoAsDate();
          // The Coniuge block matches the one read in TestST008 field for field, from
          // idANPRConiuge to idSchedaSoggettoConiuge.
          string idANPRConiuge = res.idANPRConiuge;
          string codiceFiscaleConiuge = res.codiceFiscaleConiuge;
          string codiceFiscaleValiditaFlagConiuge = res.codiceFiscaleValiditaFlagConiuge;
          string codiceFiscaleValiditaFlagDescrizioneConiuge = res.codiceFiscaleValiditaFlagDescrizioneConiuge;
          string codiceFiscaleValiditaConiuge = res.codiceFiscaleValiditaConiuge;
          DateTime codiceFiscaleValiditaConiugeAsDate = res.codiceFiscaleValiditaConiugeAsDate();
          string cognomeConiuge = res.cognomeConiuge;
          string senzaCognomeFlagConiuge = res.senzaCognomeFlagConiuge;
          string nomeConiuge = res.nomeConiuge;
          string senzaNomeFlagConiuge = res.senzaNomeFlagConiuge;
          string sessoConiuge = res.sessoConiuge;
          string nascitaDataConiuge = res.nascitaDataConiuge;
          DateTime nascitaDataConiugeAsDate = res.nascitaDataConiugeAsDate();
          string nascitaDataSenzaGiornoConiuge = res.nascitaDataSenzaGiornoConiuge;
          string nascitaDataSenzaGiornoMeseConiuge = res.nascitaDataSenzaGiornoMeseConiuge;
          string nascitaLuogoEccezionaleConiuge = res.nascitaLuogoEccezionaleConiuge;
          string nascitaComuneItalianoConiuge = res.nascitaComuneItalianoConiuge;
          string nascitaComuneItalianoCodiceIstatConiuge = res.nascitaComuneItalianoCodiceIstatConiuge;
          string nascitaProvinciaItalianaConiuge = res.nascitaProvinciaItalianaConiuge;
          string nascitaComuneItalianoLocalitaConiuge = res.nascitaComuneItalianoLocalitaConiuge;
          string nascitaComuneEsteroConiuge = res.nascitaComuneEsteroConiuge;
          string nascitaStatoEsteroConiuge = res.nascitaStatoEsteroConiuge;
          string nascitaStatoEsteroCodiceIstatConiuge = res.nascitaStatoEsteroCodiceIstatConiuge;
          string nascitaProvinciaEsteraConiuge = res.nascitaProvinciaEsteraConiuge;
          string soggettoAIREConiuge = res.soggettoAIREConiuge;
          string annoEspatrioConiuge = res.annoEspatrioConiuge;
          string idSchedaSoggettoComuneIstatConiuge = res.idSchedaSoggettoComuneIstatConiuge;
          string idSchedaSoggettoComuneConiuge = res.idSchedaSoggettoComuneConiuge;
          string idSchedaSoggettoConiuge = res.idSchedaSoggettoConiuge;
          // Spouse death group: date with its DateTime form, the two partial-date strings, an
          // exceptional-place string, then Italian and foreign place fields in the same layout as
          // the birth fields.
          string morteConiugeData = res.morteConiugeData;
          DateTime morteConiugeDataAsDate = res.morteConiugeDataAsDate();
          string morteConiugeDataSenzaGiorno = res.morteConiugeDataSenzaGiorno;
          string morteConiugeDataSenzaGiornoMese = res.morteConiugeDataSenzaGiornoMese;
          string morteConiugeLuogoEccezionale = res.morteConiugeLuogoEccezionale;
          string morteConiugeComuneItaliano = res.morteConiugeComuneItaliano;
          string morteConiugeComuneItalianoCodiceIstat = res.morteConiugeComuneItalianoCodiceIstat;
          string morteConiugeProvinciaItaliana = res.morteConiugeProvinciaItaliana;
          string morteConiugeComuneItalianoLocalita = res.morteConiugeComuneItalianoLocalita;
          string morteConiugeComuneEstero = res.morteConiugeComuneEstero;
          string morteConiugeStatoEstero = res.morteConiugeStatoEstero;
          string morteConiugeStatoEsteroCodiceIstat = res.morteConiugeStatoEsteroCodiceIstat;
          string morteConiugeProvinciaEstera = res.morteConiugeProvinciaEstera;
          // Registration fields of the spouse's death record use the same field set as the
          // marriage record in TestST008, ending with the trascritto marker.
          string attoMorteConiugeComuneItaliano = res.attoMorteConiugeComuneItaliano;
          string attoMorteConiugeComuneItalianoCodiceIstat = res.attoMorteConiugeComuneItalianoCodiceIstat;
          string attoMorteConiugeProvinciaItaliana = res.attoMorteConiugeProvinciaItaliana;
          string attoMorteConiugeComuneItalianoLocalita = res.attoMorteConiugeComuneItalianoLocalita;
          string attoMorteConiugeUfficio = res.attoMorteConiugeUfficio;
          string attoMorteConiugeAnno = res.attoMorteConiugeAnno;
          string attoMorteConiugeParte = res.attoMorteConiugeParte;
          string attoMorteConiugeSerie = res.attoMorteConiugeSerie;
          string attoMorteConiugeNumero = res.attoMorteConiugeNumero;
          string attoMorteConiugeVolume = res.attoMorteConiugeVolume;
          string attoMorteConiugeData = res.attoMorteConiugeData;
          DateTime attoMorteConiugeDataAsDate = res.attoMorteConiugeDataAsDate();
          string attoMorteConiugeTrascritto = res.attoMorteConiugeTrascritto;
          // ordineMatrimonioPrecedente is the last value read from RespST009.
          string ordineMatrimonioPrecedente = res.ordineMatrimonioPrecedente;
        }
    }
    /// <summary>
    /// Looks up one subject with ST010 and reads the subject block followed by a parallel block of
    /// fields suffixed Padre; no civil-status group is read in this method.
    /// </summary>
    private static void TestST010()
    {
      Client anpr = new Client(URL, "040007", "INIZIALE");

      RespST010 res = null;
      
      try
      {
        // Verifica in ANPR con chiamata funzione ST010
        string idOperatore = "user00001";
        int idUfficio = 21;
        string codiceComune = "040007";
        // ST010 and ST011 are sent the same sample codice fiscale, so the two tests query the same
        // subject and differ only in the call made and in the suffix of the related-person fields.
        string codiceFiscale = "RSSLGU90C24H501L";
        string numeroPratica = "Pratica N. 987654321";

        // Same five arguments and order as ST008; the result is a RespST010.
        res = anpr.ST010(idOperatore, idUfficio, codiceComune, codiceFiscale, numeroPratica);
      }
      catch(ConnectionException e)
      {
        // The message is read and discarded, leaving res null.
        string msg = e.Message;
      }
      catch(ServerException e)
      {
        string msg = e.Message;
      }
      catch(AuthenticationException e)
      {
        string msg = e.Message;
      }
      catch(PermissionDeniedException e)
      {
        string msg = e.Message;
      }
      catch(RequestException e)
      {
        string msg = e.Message;
      }
      catch(ANPRException e)
      {
        string msg = e.Message;
      }
      
      // Field reads run only when ST010 produced a response.
      if(res != null)
      {
        string idOperazioneANPR = res.idOperazioneANPR;
        string idANPR = res.idANPR;
        string codiceFiscaleANPR = res.codiceFiscale;
        string codiceFiscaleValiditaFlag = res.codiceFiscaleValiditaFlag;
        string codiceFiscaleValiditaFlagDescrizione = res.codiceFiscaleValiditaFlagDescrizione;
        string codiceFiscaleValidita = res.codiceFiscaleValidita;
        DateTime codiceFiscaleValiditaAsDate = res.codiceFiscaleValiditaAsDate();
        string cognome = res.cognome;
        string senzaCognomeFlag = res.senzaCognomeFlag;
        string nome = res.nome;
        string senzaNomeFlag = res.senzaNomeFlag;
        string sesso = res.sesso;
        string nascitaData = res.nascitaData;
        DateTime nascitaDataAsDate = res.nascitaDataAsDate();
        string nascitaDataSenzaGiorno = res.nascitaDataSenzaGiorno;
        string nascitaDataSenzaGiornoMese = res.nascitaDataSenzaGiornoMese;
        string nascitaLuogoEccezionale = res.nascitaLuogoEccezionale;
        string nascitaComuneItaliano = res.nascitaComuneItaliano;
        string nascitaComuneItalianoCodiceIstat = res.nascitaComuneItalianoCodiceIstat;
        string nascitaProvinciaItaliana = res.nascitaProvinciaItaliana;
        string nascitaComuneItalianoLocalita = res.nascitaComuneItalianoLocalita;
        string nascitaComuneEstero = res.nascitaComuneEstero;
        string nascitaStatoEstero = res.nascitaStatoEstero;
        string nascitaStatoEsteroCodiceIstat = res.nascitaStatoEsteroCodiceIstat;
        string nascitaProvinciaEstera = res.nascitaProvinciaEstera;
        string soggettoAIRE = res.soggettoAIRE;
        string annoEspatrio = res.annoEspatrio;
        string idSchedaSoggettoComuneIstat = res.idSchedaSoggettoComuneIstat;
        string idSchedaSoggettoComune = res.idSchedaSoggettoComune;
        string idSchedaSoggetto = res.idSchedaSoggetto;
        // With no civil-status group in this response, dataDecesso follows idSchedaSoggetto
        // directly.
        string dataDecesso = res.dataDecesso;
        DateTime dataDecessoAsDate = res.dataDecessoAsDate();
        // The Padre block starts at the codice fiscale and has no idANPR field, unlike the Coniuge
        // block, which opens with idANPRConiuge.
        string codiceFiscalePadre = res.codiceFiscalePadre;
        string codiceFiscaleValiditaFlagPadre = res.codiceFiscaleValiditaFlagPadre;
        string codiceFiscaleValiditaFlagDescrizionePadre = res.codiceFiscaleValiditaFlagDescrizionePadre;
        string codiceFiscaleValiditaPadre = res.codiceFiscaleValiditaPadre;
        DateTime codiceFiscaleValiditaPadreAsDate = res.codiceFiscaleValiditaPadreAsDate();
        string cognomePadre = res.cognomePadre;
        string senzaCognomeFlagPadre = res.senzaCognomeFlagPadre;
        string nomePadre = res.nomePadre;
        string senzaNomeFlagPadre = res.senzaNomeFlagPadre;
        string sessoPadre = res.sessoPadre;
        // Birth date with its DateTime form and the two partial-date strings, as in the subject
        // block.
        string nascitaDataPadre = res.nascitaDataPadre;
        DateTime nascitaDataPadreAsDate = res.nascitaDataPadreAsDate();
        string nascitaDataSenzaGiornoPadre = res.nascitaDataSenzaGiornoPadre;
        string nascitaDataSenzaGiornoMesePadre = res.nascitaDataSenzaGiornoMesePadre;
        string nascitaLuogoEccezionalePadre = res.nascitaLuogoEccezionalePadre;
        string nascitaComuneItalianoPadre = res.nascitaComuneItalianoPadre;
        string nascitaComuneItalianoCodiceIstatPadre = res.nascitaComuneItalianoCodiceIstatPadre;
        string nascitaProvinciaItalianaPadre = res.nascitaProvinciaItalianaPadre;
        string nascitaComuneItalianoLocalitaPadre = res.nascitaComuneItalianoLocalitaPadre;
        // Foreign-birth fields follow the Italian ones, as in the subject block.
        string nascitaComuneEsteroPadre = res.nascitaComuneEsteroPadre;
        string nascitaStatoEsteroPadre = res.nascitaStatoEsteroPadre;
        string nascitaStatoEsteroCodiceIstatPadre = res.nascitaStatoEsteroCodiceIstatPadre;
        string nascitaProvinciaEsteraPadre = res.nascitaProvinciaEsteraPadre;
        string soggettoAIREPadre = res.soggettoAIREPadre;
        string annoEspatrioPadre = res.annoEspatrioPadre;
        string idSchedaSoggettoComuneIstatPadre = res.idSchedaSoggettoComuneIstatPadre;
        string idSchedaSoggettoComunePadre = res.idSchedaSoggettoComunePadre;
        // Last read in this method; the Padre block ends at its idScheda fields with no death
        // date.
        string idSchedaSoggettoPadre = res.idSchedaSoggettoPadre;
      }
    }
    /// <summary>
    /// Mirror of TestST010 that calls ST011 and reads fields suffixed Madre in place of Padre, in
    /// the same order.
    /// </summary>
    private static void TestST011()
    {
      Client anpr = new Client(URL, "040007", "INIZIALE");

      RespST011 res = null;
      
      try
      {
        // Verifica in ANPR con chiamata funzione ST011
        string idOperatore = "user00001";
        int idUfficio = 21;
        string codiceComune = "040007";
        // Same sample codice fiscale as TestST010.
        string codiceFiscale = "RSSLGU90C24H501L";
        string numeroPratica = "Pratica N. 987654321";

        // The result is a RespST011; arguments match the other codice fiscale lookups.
        res = anpr.ST011(idOperatore, idUfficio, codiceComune, codiceFiscale, numeroPratica);
      }
      catch(ConnectionException e)
      {
        // Same swallow-and-continue handling as the other tests.
        string msg = e.Message;
      }
      catch(ServerException e)
      {
        string msg = e.Message;
      }
      catch(AuthenticationException e)
      {
        string msg = e.Message;
      }
      catch(PermissionDeniedException e)
      {
        string msg = e.Message;
      }
      catch(RequestException e)
      {
        string msg = e.Message;
      }
      catch(ANPRException e)
      {
        string msg = e.Message;
      }
      
      // Field reads run only when ST011 produced a response.
      if(res != null)
      {
        string idOperazioneANPR = res.idOperazioneANPR;
        string idANPR = res.idANPR;
        string codiceFiscaleANPR = res.codiceFiscale;
        string codiceFiscaleValiditaFlag = res.codiceFiscaleValiditaFlag;
        string codiceFiscaleValiditaFlagDescrizione = res.codiceFiscaleValiditaFlagDescrizione;
        string codiceFiscaleValidita = res.codiceFiscaleValidita;
        DateTime codiceFiscaleValiditaAsDate = res.codiceFiscaleValiditaAsDate();
        string cognome = res.cognome;
        string senzaCognomeFlag = res.senzaCognomeFlag;
        string nome = res.nome;
        string senzaNomeFlag = res.senzaNomeFlag;
        string sesso = res.sesso;
        string nascitaData = res.nascitaData;
        DateTime nascitaDataAsDate = res.nascitaDataAsDate();
        string nascitaDataSenzaGiorno = res.nascitaDataSenzaGiorno;
        string nascitaDataSenzaGiornoMese = res.nascitaDataSenzaGiornoMese;
        string nascitaLuogoEccezionale = res.nascitaLuogoEccezionale;
        string nascitaComuneItaliano = res.nascitaComuneItaliano;
        string nascitaComuneItalianoCodiceIstat = res.nascitaComuneItalianoCodiceIstat;
        string nascitaProvinciaItaliana = res.nascitaProvinciaItaliana;
        string nascitaComuneItalianoLocalita = res.nascitaComuneItalianoLocalita;
        string nascitaComuneEstero = res.nascitaComuneEstero;
        string nascitaStatoEstero = res.nascitaStatoEstero;
        string nascitaStatoEsteroCodiceIstat = res.nascitaStatoEsteroCodiceIstat;
        string nascitaProvinciaEstera = res.nascitaProvinciaEstera;
        string soggettoAIRE = res.soggettoAIRE;
        string annoEspatrio = res.annoEspatrio;
        string idSchedaSoggettoComuneIstat = res.idSchedaSoggettoComuneIstat;
        string idSchedaSoggettoComune = res.idSchedaSoggettoComune;
        string idSchedaSoggetto = res.idSchedaSoggetto;
        string dataDecesso = res.dataDecesso;
        DateTime dataDecessoAsDate = res.dataDecessoAsDate();
        // The Madre block, like the Padre block, starts at the codice fiscale with no idANPR
        // field.
        string codiceFiscaleMadre = res.codiceFiscaleMadre;
        string codiceFiscaleValiditaFlagMadre = res.codiceFiscaleValiditaFlagMadre;
        string codiceFiscaleValiditaFlagDescrizioneMadre = res.codiceFiscaleValiditaFlagDescrizioneMadre;
        string codiceFiscaleValiditaMadre = res.codiceFiscaleValiditaMadre;
        DateTime codiceFiscaleValiditaMadreAsDate = res.codiceFiscaleValiditaMadreAsDate();
        string cognomeMadre = res.cognomeMadre;
        string senzaCognomeFlagMadre = res.senzaCognomeFlagMadre;
        string nomeMadre = res.nomeMadre;
        string senzaNomeFlagMadre = res.senzaNomeFlagMadre;
        string sessoMadre = res.sessoMadre;
        string nascitaDataMadre = res.nascitaDataMadre;
        // The mother's birth date is read both as a string and through its AsDate method.
        DateTime nascitaDataMadreAsDate = res.nascitaDataMadreAsDate();
        string nascitaDataSenzaGiornoMadre = res.nascitaDataSenzaGiornoMadre;
        string nascitaDataSenzaGiornoMeseMadre = res.nascitaDataSenzaGiornoMeseMadre;
        string nascitaLuogoEccezionaleMadre = res.nascitaLuogoEccezionaleMadre;
        string nascitaComuneItalianoMadre = res.nascitaComuneItalianoMadre;
        string nascitaComuneItalianoCodiceIstatMadre = res.nascitaComuneItalianoCodiceIstatMadre;
        string nascitaProvinciaItalianaMadre = res.nascitaProvinciaItalianaMadre;
        string nascitaComuneItalianoLocalitaMadre = res.nascitaComuneItalianoLocalitaMadre;
        string nascitaComuneEsteroMadre = res.nascitaComuneEsteroMadre;
        string nascitaStatoEsteroMadre = res.nascitaStatoEsteroMadre;
        string nascitaStatoEsteroCodiceIstatMadre = res.nascitaStatoEsteroCodiceIstatMadre;
        string nascitaProvinciaEsteraMadre = res.nascitaProvinciaEsteraMadre;
        string soggettoAIREMadre = res.soggettoAIREMadre;
        string annoEspatrioMadre = res.annoEspatrioMadre;
        string idSchedaSoggettoComuneIstatMadre = res.idSchedaSoggettoComuneIstatMadre;
        string idSchedaSoggettoComuneMadre = res.idSchedaSoggettoComuneMadre;
        // Last read; the Madre block ends at its idScheda fields, like the Padre block.
        string idSchedaSoggettoMadre = res.idSchedaSoggettoMadre;
      }
    }

    /// <summary>
    /// Queries INAD through ST012 for one codice fiscale and walks the list of digital addresses in
    /// the response. It builds the same Client type with the same constructor arguments as the
    /// registry tests, but its catch list ends with INADException instead of ANPRException.
    /// </summary>
    private static void TestST012()
    {
      // Same Client class and constructor arguments as the other tests, only held in a variable
      // with a different name.
      Client inad = new Client(URL, "040007", "INIZIALE");

      // Null until ST012 returns; it stays null if a caught exception interrupts the call.
      RespST012 res = null;

      try
      {
        // Verifica in INAD con chiamata funzione ST012
        string codiceComune = "040007";
        string codiceFiscale = "VRDMRA73H02L259X";
        // Same practice label text as every other test here.
        string numeroPratica = "Pratica N. 987654321";

        // Unlike the registry calls, ST012 takes no operator or office id, only the municipality,
        // the codice fiscale and the practice number.
        res = inad.ST012(codiceComune, codiceFiscale, numeroPratica);
      }
      catch (ConnectionException e)
      {
        // Messages are copied and discarded as in the other tests.
        string msg = e.Message;
      }
      catch (ServerException e)
      {
        string msg = e.Message;
      }
      catch (AuthenticationException e)
      {
        string msg = e.Message;
      }
      catch (PermissionDeniedException e)
      {
        string msg = e.Message;
      }
      catch (RequestException e)
      {
        string msg = e.Message;
      }
      catch (INADException e)
      {
        // INADException is the last catch here; this method has no catch for ANPRException.
        string msg = e.Message;
      }

      // Field reads run only when ST012 produced a response.
      if (res != null)
      {
        // The response carries a codice fiscale, an extraction date and the indirizziDigitali
        // array, read in that order.
        string codiceFiscaleINAD = res.codiceFiscale;
        string dataEstrazione = res.dataEstrazione;
        // The extraction date is read both as a string and through its AsDate method.
        DateTime dataEstrazioneAsDate = res.dataEstrazioneAsDate();
        // Entries are read by position; an empty array gives zero passes, so only the three
        // top-level values are read. With two entries, i takes 0 and 1, then stops when it reaches
        // Length 2.
        for (int i=0;i<res.indirizziDigitali.Length;i++)
        {
          // Each entry exposes indirizzoDigitale, professione, dataFineValidita with its DateTime
          // form, and motivazioneCessazione.
          string indirizzoDigitale = res.indirizziDigitali[i].indirizzoDigitale;
          string professione = res.indirizziDigitali[i].professione;
          string dataFineValidita = res.indirizziDigitali[i].dataFineValidita;
          // The end-of-validity date is converted per entry, in the same pass that reads its
          // string.
          DateTime dataFineValiditaAsDate = res.indirizziDigitali[i].dataFineValiditaAsDate();
          string motivazioneCessazione = res.indirizziDigitali[i].motivazioneCessazione;
        }
      }
    }

    /// <summary>
    /// Searches by personal details: a Generalita for a person with a surname only and a foreign
    /// birthplace is sent with ST001, and the reply is read including its residence block.
    /// </summary>
    private static void TestST001Generalita()
    {
      Client anpr = new Client(URL, "040007", "INIZIALE");

      // The assignments below write straight into nominativo, dataNascita and luogoNascita, so
      // they rely on a new Generalita already holding those nested objects.
      Generalita generalita = new Generalita();
      generalita.nominativo.cognome = "Sing";
      // senzaNome is set to true and nome is left unset; the ST002 test does the opposite, setting
      // nome and leaving senzaNome untouched.
      generalita.nominativo.senzaNome = true;
      generalita.sesso = "M";
      // dataEvento is a string in year-month-day order: "2000-10-10" stands for 10 October 2000.
      generalita.dataNascita.dataEvento = "2000-10-10";
      // A foreign birthplace goes through luogoNascita.localita as descriptive state and locality
      // strings, while the ST002 test fills luogoNascita.comune instead.
      generalita.luogoNascita.localita.descrizioneStato = "INDIA";
      generalita.luogoNascita.localita.descrizioneLocalita = "AGRA";

      // Null until ST001 returns; it stays null if a caught exception interrupts the call.
      RespST001 res = null;
      
      try
      {
        // Verifica in ANPR con chiamata funzione ST001
        string idOperatore = "user00001";
        int idUfficio = 21;
        string codiceComune = "040007";
        // No codice fiscale local is declared in this method; the Generalita built above supplies
        // the search criteria.
        string numeroPratica = "Pratica N. 987654321";

        // ST001 and ST002 take a Generalita in place of a codice fiscale. The operator, office,
        // municipality and practice arguments match the ST008 to ST011 calls.
        res = anpr.ST001(idOperatore, idUfficio, codiceComune, generalita, numeroPratica);
      }
      catch(ConnectionException e)
      {
        // Same swallow-and-continue handling as the other tests.
        string msg = e.Message;
      }
      catch(ServerException e)
      {
        string msg = e.Message;
      }
      catch(AuthenticationException e)
      {
        string msg = e.Message;
      }
      catch(PermissionDeniedException e)
      {
        string msg = e.Message;
      }
      catch(RequestException e)
      {
        string msg = e.Message;
      }
      catch(ANPRException e)
      {
        string msg = e.Message;
      }
      
      // Field reads run only when ST001 produced a response.
      if(res != null)
      {
        string idOperazioneANPR = res.idOperazioneANPR;
        string idANPR = res.idANPR;
        // The local can be named plainly codiceFiscale here because no request variable of that
        // name exists in this method.
        string codiceFiscale = res.codiceFiscale;
        string codiceFiscaleValiditaFlag = res.codiceFiscaleValiditaFlag;
        string codiceFiscaleValiditaFlagDescrizione = res.codiceFiscaleValiditaFlagDescrizione;
        string codiceFiscaleValidita = res.codiceFiscaleValidita;
        DateTime codiceFiscaleValiditaAsDate = res.codiceFiscaleValiditaAsDate();
        string cognome = res.cognome;
        string senzaCognomeFlag = res.senzaCognomeFlag;
        string nome = res.nome;
        string senzaNomeFlag = res.senzaNomeFlag;
        string sesso = res.sesso;
        string nascitaData = res.nascitaData;
        DateTime nascitaDataAsDate = res.nascitaDataAsDate();
        string nascitaDataSenzaGiorno = res.nascitaDataSenzaGiorno;
        string nascitaDataSenzaGiornoMese = res.nascitaDataSenzaGiornoMese;
        string nascitaLuogoEccezionale = res.nascitaLuogoEccezionale;
        string nascitaComuneItaliano = res.nascitaComuneItaliano;
        string nascitaComuneItalianoCodiceIstat = res.nascitaComuneItalianoCodiceIstat;
        string nascitaProvinciaItaliana = res.nascitaProvinciaItaliana;
        string nascitaComuneItalianoLocalita = res.nascitaComuneItalianoLocalita;
        string nascitaComuneEstero = res.nascitaComuneEstero;
        string nascitaStatoEstero = res.nascitaStatoEstero;
        string nascitaStatoEsteroCodiceIstat = res.nascitaStatoEsteroCodiceIstat;
        string nascitaProvinciaEstera = res.nascitaProvinciaEstera;
        string soggettoAIRE = res.soggettoAIRE;
        string annoEspatrio = res.annoEspatrio;
        string idSchedaSoggettoComuneIstat = res.idSchedaSoggettoComuneIstat;
        string idSchedaSoggettoComune = res.idSchedaSoggettoComune;
        string idSchedaSoggetto = res.idSchedaSoggetto;
        // Residence block: address type and its description, street, house number, presso and
        // start date with its DateTime form.
        string residenzaTipoIndirizzo = res.residenzaTipoIndirizzo;
        string residenzaTipoIndirizzoDescrizione = res.residenzaTipoIndirizzoDescrizione;
        string residenzaToponimo = res.residenzaToponimo;
        string residenzaNumeroCivico = res.residenzaNumeroCivico;
        string residenzaPresso = res.residenzaPresso;
        string residenzaDataDecorrenza = res.residenzaDataDecorrenza;
        DateTime residenzaDataDecorrenzaAsDate = res.residenzaDataDecorrenzaAsDate();
        // Italian residence fields come first, then foreign ones from residenzaCAPEstero on,
        // closing with the consular name and code.
        string residenzaCAPItaliano = res.residenzaCAPItaliano;
        string residenzaComuneItaliano = res.residenzaComuneItaliano;
        string residenzaComuneItalianoCodiceIstat = res.residenzaComuneItalianoCodiceIstat;
        string residenzaProvinciaItaliana = res.residenzaProvinciaItaliana;
        string residenzaLocalitaItaliana = res.residenzaLocalitaItaliana;
        string residenzaFrazioneItaliana = res.residenzaFrazioneItaliana;
        string residenzaCAPEstero = res.residenzaCAPEstero;
        string residenzaComuneEstero = res.residenzaComuneEstero;
        string residenzaStatoEstero = res.residenzaStatoEstero;
        string residenzaStatoEsteroCodiceIstat = res.residenzaStatoEsteroCodiceIstat;
        string residenzaProvinciaEstera = res.residenzaProvinciaEstera;
        string residenzaConsolato = res.residenzaConsolato;
        string residenzaConsolatoCodice = res.residenzaConsolatoCodice;
        // The death date closes the ST001 response; no civil-status group is read here.
        string dataDecesso = res.dataDecesso;
        DateTime dataDecessoAsDate = res.dataDecessoAsDate();
      }
    }
    /// <summary>
    /// Same Generalita search pattern as TestST001Generalita but through ST002, for a person with
    /// both names set and born in an Italian municipality; the reply carries a civil-status group
    /// instead of a residence block.
    /// </summary>
    private static void TestST002Generalita()
    {
      Client anpr = new Client(URL, "040007", "INIZIALE");

      // As in the ST001 test, the nested objects are written into directly after construction.
      Generalita generalita = new Generalita();
      generalita.nominativo.cognome = "Rossi";
      generalita.nominativo.nome = "Luigi";
      generalita.sesso = "M";
      // Same year-month-day string layout as in the ST001 test.
      generalita.dataNascita.dataEvento = "1990-03-24";
      // An Italian birthplace goes through luogoNascita.comune as a municipality name plus a
      // two-letter province code.
      generalita.luogoNascita.comune.nomeComune = "Roma";
      generalita.luogoNascita.comune.siglaProvinciaIstat = "RM";

      // Null until ST002 returns; it stays null if a caught exception interrupts the call.
      RespST002 res = null;
      
      try
      {
        // Verifica in ANPR con chiamata funzione ST002
        string idOperatore = "user00001";
        int idUfficio = 21;
        string codiceComune = "040007";
        string numeroPratica = "Pratica N. 987654321";

        // The result is a RespST002, distinct from the RespST001 returned by the ST001 call that
        // takes the same argument list.
        res = anpr.ST002(idOperatore, idUfficio, codiceComune, generalita, numeroPratica);
      }
      catch(ConnectionException e)
      {
        // Same swallow-and-continue handling as the other tests.
        string msg = e.Message;
      }
      catch(ServerException e)
      {
        string msg = e.Message;
      }
      catch(AuthenticationException e)
      {
        string msg = e.Message;
      }
      catch(PermissionDeniedException e)
      {
        string msg = e.Message;
      }
      catch(RequestException e)
      {
        string msg = e.Message;
      }
      catch(ANPRException e)
      {
        string msg = e.Message;
      }
      
      // Field reads run only when ST002 produced a response.
      if(res != null)
      {
        string idOperazioneANPR = res.idOperazioneANPR;
        string idANPR = res.idANPR;
        string codiceFiscale = res.codiceFiscale;
        string codiceFiscaleValiditaFlag = res.codiceFiscaleValiditaFlag;
        string codiceFiscaleValiditaFlagDescrizione = res.codiceFiscaleValiditaFlagDescrizione;
        string codiceFiscaleValidita = res.codiceFiscaleValidita;
        DateTime codiceFiscaleValiditaAsDate = res.codiceFiscaleValiditaAsDate();
        string cognome = res.cognome;
        string senzaCognomeFlag = res.senzaCognomeFlag;
        string nome = res.nome;
        string senzaNomeFlag = res.senzaNomeFlag;
        string sesso = res.sesso;
        string nascitaData = res.nascitaData;
        DateTime nascitaDataAsDate = res.nascitaDataAsDate();
        string nascitaDataSenzaGiorno = res.nascitaDataSenzaGiorno;
        string nascitaDataSenzaGiornoMese = res.nascitaDataSenzaGiornoMese;
        string nascitaLuogoEccezionale = res.nascitaLuogoEccezionale;
        string nascitaComuneItaliano = res.nascitaComuneItaliano;
        string nascitaComuneItalianoCodiceIstat = res.nascitaComuneItalianoCodiceIstat;
        string nascitaProvinciaItaliana = res.nascitaProvinciaItaliana;
        string nascitaComuneItalianoLocalita = res.nascitaComuneItalianoLocalita;
        string nascitaComuneEstero = res.nascitaComuneEstero;
        string nascitaStatoEstero = res.nascitaStatoEstero;
        string nascitaStatoEsteroCodiceIstat = res.nascitaStatoEsteroCodiceIstat;
        string nascitaProvinciaEstera = res.nascitaProvinciaEstera;
        string soggettoAIRE = res.soggettoAIRE;
        string annoEspatrio = res.annoEspatrio;
        string idSchedaSoggettoComuneIstat = res.idSchedaSoggettoComuneIstat;
        string idSchedaSoggettoComune = res.idSchedaSoggettoComune;
        string idSchedaSoggetto = res.idSchedaSoggetto;
        // Same four civil-status fields as read in the ST008 and ST009 tests.
        string statoCivile = res.statoCivile;
        string statoCivileDescr = res.statoCivileDescr;
        string noteStatoCivile = res.noteStatoCivile;
        string statoCivileNonDisponibile = res.statoCivileNonDisponibile;
        // The death date is the last value read in this method, after the civil-status group as in
        // ST008 and ST009.
        string dataDecesso = res.dataDecesso;
        DateTime dataDecessoAsDate = res.dataDecessoAsDate();
      }
    }
  }
}
