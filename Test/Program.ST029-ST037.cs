/*
 * Exercises a second group of Client services. Each method builds its own client from URL and the
 * same three constructor arguments, makes one call inside a try followed by six catch clauses, and
 * reads response fields only when the result is non-null. Bulk services work in two steps: a
 * Richiesta method submits several codes and gets a request id, which a RecuperoDati method uses
 * to fetch per-subject results and an AnnullamentoRichiesta method uses to cancel. The ST034 to
 * ST036 Richiesta methods return that id so a caller can pass it on. The three ST037 methods fetch
 * one RespST037 by tax code, by personal details or by idANPR.
 */
using GalmeNo;
using GalmeNo.ANIST;
using GalmeNo.ANPR;
using System;

namespace Test
{
    partial class Program
    {
        /// <summary>
        /// Sends one bulk request for three tax codes and reads back only its request id. The id is
        /// not returned, so it never reaches TestST029_RecuperoDati, which uses its own fixed id.
        /// </summary>
        static void TestST029_Richiesta()
        {
            // Every method in this file constructs its own Client with identical arguments, so no
            // Client instance is shared between tests and each can be called on its own.
            Client client = new Client(URL, "000000", "PASSWORD_PLACEHOLDER");
            // Stays null when any caught gateway exception is thrown, so the null check below is
            // the only thing that separates success from a handled failure.
            RespST029 result = null;
            // Catch clauses are matched top to bottom, and the first compatible one handles the
            // exception. C# rejects a clause placed after one for its base type, so this order
            // holds only while none of the later types derives from an earlier one. An exception
            // of any other type is not caught and leaves the method.
            try
            {
                // String here is System.String, the same type as string. The three codes travel in
                // one request, and the per-subject data is not in this response;
                // TestST029_RecuperoDati reads it from a RespST029 of the same type.
                String[] codiciFiscali = { "RSSMRA80A01H501U", "BNCLRA85M41F205X", "VRDGPP70C15L219K" };
                result = client.ST029_Richiesta("000000", codiciFiscali, "Pratica N. 987654321");
            }
            catch(ConnectionException exception)
            {
                string message = exception.Message;
            }
            catch (ServerException exception)
            {
                string message = exception.Message;
            }
            catch (AuthenticationException exception)
            {
                string message = exception.Message;
            }
            catch (PermissionDeniedException exception)
            {
                string message = exception.Message;
            }
            catch (RequestException exception)
            {
                string message = exception.Message;
            }
            catch (INADException exception)
            {
                // INADException closes the chain for both ST029 calls. The ANIST methods end with
                // ANISTException and the ST037 ones with ANPRException.
                string message = exception.Message;
            }

            if(result != null)
            {
                string idRichiesta = result.idRichiesta;
            }
        }

        /// <summary>
        /// Fetches the results of an earlier ST029 request by its id and walks every subject and
        /// every digital address in it.
        /// </summary>
        static void TestST029_RecuperoDati()
        {
            Client client = new Client(URL, "000000", "PASSWORD_PLACEHOLDER");
            RespST029 result = null;
            try
            {
                // The id is a fixed literal, not the value read in TestST029_Richiesta, so the two
                // tests are not linked and changing one leaves the other as it is.
                result = client.ST029_RecuperoDati("000000", "3ca94104-d198-4840-800e-efc860b4e3d3");
            }
            catch (ConnectionException exception)
            {
                string message = exception.Message;
            }
            catch (ServerException exception)
            {
                string message = exception.Message;
            }
            catch (AuthenticationException exception)
            {
                string message = exception.Message;
            }
            catch (PermissionDeniedException exception)
            {
                string message = exception.Message;
            }
            catch (RequestException exception)
            {
                string message = exception.Message;
            }
            catch (INADException exception)
            {
                string message = exception.Message;
            }

            if (result != null)
            {
                // The retrieval response carries the request id again, which gives a value to
                // compare with the literal passed above.
                string idRichiesta = result.idRichiesta;
                // foreach throws if soggetti is null. An empty array just skips the loop.
                foreach (RespSoggettoINAD soggetto in result.soggetti)
                {
                    string cf = soggetto.codiceFiscale;
                    string dataEstrazione = soggetto.dataEstrazione;
                    // dataEstrazioneAsDate parses the same value read as a string on the line
                    // above. This runs outside the try, so a parse failure is not caught by the
                    // gateway handlers.
                    DateTime dataEstrazioneAsDate = soggetto.dataEstrazioneAsDate();
                    // Assumes indirizziDigitali is non-null for every subject. A subject with no
                    // addresses must come back as a zero-length array, or Length throws.
                    for (int i = 0; i < soggetto.indirizziDigitali.Length; i++)
                    {
                        // Each field read indexes indirizziDigitali[i] afresh, so every element
                        // must itself be non-null, or the first of these reads throws.
                        string indirizzoDigitale = soggetto.indirizziDigitali[i].indirizzoDigitale;
                        string professione = soggetto.indirizziDigitali[i].professione;
                        string dataFineValidita = soggetto.indirizziDigitali[i].dataFineValidita;
                        // Parsed outside the try like the extraction date, so a failure here ends
                        // the method.
                        DateTime dataFineValiditaAsDate = soggetto.indirizziDigitali[i].dataFineValiditaAsDate();
                        // The local is named motivoCessazione but holds motivazioneCessazione, the
                        // only field in this loop whose local name differs from the property name.
                        string motivoCessazione = soggetto.indirizziDigitali[i].motivazioneCessazione;
                    }
                }
            }
        }

        /// <summary>
        /// Single lookup by one tax code. The two trailing empty strings are passed as they stand.
        /// </summary>
        static void TestST030()
        {
            Client client = new Client(URL, "000000", "PASSWORD_PLACEHOLDER");
            RespST030 result = null;
            try
            {
                // Unlike the INAD tests, this call and the ST031–ST036 ones sit under the ANIST
                // namespace, so the last catch is ANISTException rather than INADException.
                result = client.ST030("000000", "PRJBQI75V64W292L", "", "");
            }
            catch (ConnectionException exception)
            {
                string message = exception.Message;
            }
            catch (ServerException exception)
            {
                string message = exception.Message;
            }
            catch (AuthenticationException exception)
            {
                string message = exception.Message;
            }
            catch (PermissionDeniedException exception)
            {
                string message = exception.Message;
            }
            catch (RequestException exception)
            {
                string message = exception.Message;
            }
            catch (ANISTException exception)
            {
                string message = exception.Message;
            }

            if (result != null)
            {
                // frequentante is a bool, and annoCorso and esitoFrequenza are ints, so those
                // three reads always produce a value, while each string field may be null.
                bool frequentante = result.frequentante;
                string codiceIstitutoPrincipale = result.codiceIstitutoPrincipale;
                string denoIstitutoPrincipale = result.denoIstitutoPrincipale;
                string denominazionePlesso = result.denominazionePlesso;
                string codiceMeccanografico = result.codiceMeccanografico;
                int annoCorso = result.annoCorso;
                string percorsoStudi = result.percorsoStudi;
                int esitoFrequenza = result.esitoFrequenza;
            }
        }

        /// <summary>
        /// Same reads as TestST030. The extra arguments include one non-empty code, and the other
        /// optional slots are left empty.
        /// </summary>
        static void TestST031()
        {
            Client client = new Client(URL, "000000", "PASSWORD_PLACEHOLDER");
            RespST031 result = null;
            try
            {
                // Takes two more arguments than ST030. After the code and the tax code, the fourth
                // argument is the only non-empty value.
                result = client.ST031("000000", "PRJBQI75V64W292L", "", "BSTD024018", "", "");
            }
            catch (ConnectionException exception)
            {
                string message = exception.Message;
            }
            catch (ServerException exception)
            {
                string message = exception.Message;
            }
            catch (AuthenticationException exception)
            {
                string message = exception.Message;
            }
            catch (PermissionDeniedException exception)
            {
                string message = exception.Message;
            }
            catch (RequestException exception)
            {
                string message = exception.Message;
            }
            catch (ANISTException exception)
            {
                string message = exception.Message;
            }

            if (result != null)
            {
                // Kept identical to the reads in TestST030; when the shared field set changes,
                // both methods need the same edit.
                bool frequentante = result.frequentante;
                string codiceIstitutoPrincipale = result.codiceIstitutoPrincipale;
                string denoIstitutoPrincipale = result.denoIstitutoPrincipale;
                string denominazionePlesso = result.denominazionePlesso;
                string codiceMeccanografico = result.codiceMeccanografico;
                int annoCorso = result.annoCorso;
                string percorsoStudi = result.percorsoStudi;
                int esitoFrequenza = result.esitoFrequenza;
            }
        }

        /// <summary>
        /// Title lookup. presenzaTitoli is read separately from listaTitoli, and the loop assumes
        /// listaTitoli is non-null even when presenzaTitoli is false.
        /// </summary>
        static void TestST032()
        {
            Client client = new Client(URL, "000000", "PASSWORD_PLACEHOLDER");
            RespST032 result = null;
            try
            {
                // Takes three arguments only: the code, the tax code and one empty optional value.
                result = client.ST032("000000", "PRJBQI75V64W292L", "");
            }
            catch (ConnectionException exception)
            {
                string message = exception.Message;
            }
            catch (ServerException exception)
            {
                string message = exception.Message;
            }
            catch (AuthenticationException exception)
            {
                string message = exception.Message;
            }
            catch (PermissionDeniedException exception)
            {
                string message = exception.Message;
            }
            catch (RequestException exception)
            {
                string message = exception.Message;
            }
            catch (ANISTException exception)
            {
                string message = exception.Message;
            }

            if (result != null)
            {
                bool presenzaTitoli = result.presenzaTitoli;
                foreach (TitoloStudenteDettaglio titolo in result.listaTitoli)
                {
                    string denominazioneTitolo = titolo.denominazioneTitolo;
                    string codiceTitolo = titolo.codiceTitolo;
                    string codiceIstitutoPrincipale = titolo.codiceIstitutoPrincipale;
                    string denoIstitutoPrincipale = titolo.denoIstitutoPrincipale;
                    string codiceMeccanografico = titolo.codiceMeccanografico;
                    string denominazionePlesso = titolo.denominazionePlesso;
                    // annoScolastico, annoConseguimentoTitolo and votoFinale are ints, while
                    // flagLode stays a string with no conversion.
                    int annoScolastico = titolo.annoScolastico;
                    int annoConseguimentoTitolo = titolo.annoConseguimentoTitolo;
                    int votoFinale = titolo.votoFinale;
                    string flagLode = titolo.flagLode;
                }
            }
        }

        /// <summary>
        /// Same as TestST032, but the entries are TitoloStudenteDettaglioIstituto and have no
        /// principal-institute fields.
        /// </summary>
        static void TestST033()
        {
            Client client = new Client(URL, "000000", "PASSWORD_PLACEHOLDER");
            RespST033 result = null;
            try
            {
                // As in ST031, the fourth argument is the only non-empty value after the tax code,
                // and the optional slots around it are empty.
                result = client.ST033("000000", "PRJBQI75V64W292L", "", "VTMM82502C", "");
            }
            catch (ConnectionException exception)
            {
                string message = exception.Message;
            }
            catch (ServerException exception)
            {
                string message = exception.Message;
            }
            catch (AuthenticationException exception)
            {
                string message = exception.Message;
            }
            catch (PermissionDeniedException exception)
            {
                string message = exception.Message;
            }
            catch (RequestException exception)
            {
                string message = exception.Message;
            }
            catch (ANISTException exception)
            {
                string message = exception.Message;
            }

            if (result != null)
            {
                bool presenzaTitoli = result.presenzaTitoli;
                // listaTitoli gets the same unchecked foreach as in TestST032, so it must be
                // non-null whenever result is.
                foreach (TitoloStudenteDettaglioIstituto titolo in result.listaTitoli)
                {
                    string denominazioneTitolo = titolo.denominazioneTitolo;
                    string codiceTitolo = titolo.codiceTitolo;
                    string codiceMeccanografico = titolo.codiceMeccanografico;
                    string denominazionePlesso = titolo.denominazionePlesso;
                    int annoScolastico = titolo.annoScolastico;
                    int annoConseguimentoTitolo = titolo.annoConseguimentoTitolo;
                    int votoFinale = titolo.votoFinale;
                    string flagLode = titolo.flagLode;
                }
            }
        }

        /// <summary>
        /// Starts a bulk request and returns its id for use with TestST034_RecuperoDati or
        /// TestST034_AnnullamentoRichiesta. Returns null when the request fails with a caught
        /// exception.
        /// </summary>
        static string TestST034_Richiesta()
        {
            Client client = new Client(URL, "000000", "PASSWORD_PLACEHOLDER");
            RespST034 result = null;
            try
            {
                // The same three codes are sent by TestST035_Richiesta and TestST036_Richiesta.
                String[] codiciFiscali = { "PRJBQI75V64W292L", "PRFTST80A12H501Z", "PRFTST80A18H501N" };
                // Argument order differs from ST029_Richiesta: here a label string comes between
                // the code and the array, and no trailing reference string follows.
                result = client.ST034_Richiesta("000000", "test-client", codiciFiscali);
            }
            catch (ConnectionException exception)
            {
                string message = exception.Message;
            }
            catch (ServerException exception)
            {
                string message = exception.Message;
            }
            catch (AuthenticationException exception)
            {
                string message = exception.Message;
            }
            catch (PermissionDeniedException exception)
            {
                string message = exception.Message;
            }
            catch (RequestException exception)
            {
                string message = exception.Message;
            }
            catch (ANISTException exception)
            {
                string message = exception.Message;
            }

            if (result != null)
            {
                string idRichiesta = result.idRichiesta;
                // Can still be null if the gateway answered without an id. Callers should check it
                // before passing it on.
                return idRichiesta;
            }

            // Reached after every caught exception, since result keeps the null it was given
            // before the try.
            return null;
        }

        /// <summary>
        /// Same contract as TestST034_Richiesta: returns the request id, or null after a caught
        /// failure.
        /// </summary>
        static string TestST035_Richiesta()
        {
            Client client = new Client(URL, "000000", "PASSWORD_PLACEHOLDER");
            RespST035 result = null;
            try
            {
                String[] codiciFiscali = { "PRJBQI75V64W292L", "PRFTST80A12H501Z", "PRFTST80A18H501N" };
                // Only the client method and the response type differ from the ST034 request; the
                // code, label and array are the same.
                result = client.ST035_Richiesta("000000", "test-client", codiciFiscali);
            }
            catch (ConnectionException exception)
            {
                string message = exception.Message;
            }
            catch (ServerException exception)
            {
                string message = exception.Message;
            }
            catch (AuthenticationException exception)
            {
                string message = exception.Message;
            }
            catch (PermissionDeniedException exception)
            {
                string message = exception.Message;
            }
            catch (RequestException exception)
            {
                string message = exception.Message;
            }
            catch (ANISTException exception)
            {
                string message = exception.Message;
            }

            if (result != null)
            {
                string idRichiesta = result.idRichiesta;
                // As with ST034, a returned response without an id passes back null, and callers
                // cannot tell that apart from the null returned after a caught failure.
                return idRichiesta;
            }

            return null;
        }

        /// <summary>
        /// Same contract as TestST034_Richiesta: returns the request id, or null after a caught
        /// failure.
        /// </summary>
        static string TestST036_Richiesta()
        {
            Client client = new Client(URL, "000000", "PASSWORD_PLACEHOLDER");
            RespST036 result = null;
            try
            {
                String[] codiciFiscali = { "PRJBQI75V64W292L", "PRFTST80A12H501Z", "PRFTST80A18H501N" };
                // Third of the parallel bulk starters, again with the same code, label and three
                // codes.
                result = client.ST036_Richiesta("000000", "test-client", codiciFiscali);
            }
            catch (ConnectionException exception)
            {
                string message = exception.Message;
            }
            catch (ServerException exception)
            {
                string message = exception.Message;
            }
            catch (AuthenticationException exception)
            {
                string message = exception.Message;
            }
            catch (PermissionDeniedException exception)
            {
                string message = exception.Message;
            }
            catch (RequestException exception)
            {
                string message = exception.Message;
            }
            catch (ANISTException exception)
            {
                string message = exception.Message;
            }

            if (result != null)
            {
                string idRichiesta = result.idRichiesta;
                return idRichiesta;
            }

            return null;
        }

        /// <summary>
        /// Cancels a bulk request started by TestST034_Richiesta. idRichiesta is passed through
        /// unchecked, including null.
        /// </summary>
        static void TestST034_AnnullamentoRichiesta(string idRichiesta)
        {
            Client client = new Client(URL, "000000", "PASSWORD_PLACEHOLDER");
            // The cancel result uses RespST034, the same type as the request and retrieval for
            // this service. The code below only checks whether it is null.
            RespST034 result = null;
            try
            {
                // Whatever the client does with a null or unknown id, only the six caught
                // exception types are handled here, and anything else propagates to the caller.
                result = client.ST034_AnnullaRichiesta("000000", idRichiesta);
            }
            catch (ConnectionException exception)
            {
                string message = exception.Message;
            }
            catch (ServerException exception)
            {
                string message = exception.Message;
            }
            catch (AuthenticationException exception)
            {
                string message = exception.Message;
            }
            catch (PermissionDeniedException exception)
            {
                string message = exception.Message;
            }
            catch (RequestException exception)
            {
                string message = exception.Message;
            }
            catch (ANISTException exception)
            {
                string message = exception.Message;
            }

            // "DELETED" is printed only when the gateway returned a response object. A caught
            // exception prints nothing.
            if (result != null)
            {
                // Console output appears only in the three cancel methods; the other tests keep
                // what they read in locals.
                Console.WriteLine("DELETED");
            }
        }

        /// <summary>
        /// Cancels a request made by TestST035_Richiesta. The id should come from the same service
        /// number, since each one has its own cancel call.
        /// </summary>
        static void TestST035_AnnullamentoRichiesta(string idRichiesta)
        {
            Client client = new Client(URL, "000000", "PASSWORD_PLACEHOLDER");
            RespST035 result = null;
            try
            {
                result = client.ST035_AnnullaRichiesta("000000", idRichiesta);
            }
            catch (ConnectionException exception)
            {
                string message = exception.Message;
            }
            catch (ServerException exception)
            {
                string message = exception.Message;
            }
            catch (AuthenticationException exception)
            {
                string message = exception.Message;
            }
            catch (PermissionDeniedException exception)
            {
                string message = exception.Message;
            }
            catch (RequestException exception)
            {
                string message = exception.Message;
            }
            catch (ANISTException exception)
            {
                string message = exception.Message;
            }

            if (result != null)
            {
                // All three cancel tests print the same text, so the output alone does not show
                // which service handled the cancel.
                Console.WriteLine("DELETED");
            }
        }

        /// <summary>
        /// Cancels a request made by TestST036_Richiesta. The same pairing rule applies as for
        /// ST035.
        /// </summary>
        static void TestST036_AnnullamentoRichiesta(string idRichiesta)
        {
            Client client = new Client(URL, "000000", "PASSWORD_PLACEHOLDER");
            RespST036 result = null;
            try
            {
                // Same pattern as the ST034 and ST035 cancels: the code first, then the id exactly
                // as given.
                result = client.ST036_AnnullaRichiesta("000000", idRichiesta);
            }
            catch (ConnectionException exception)
            {
                string message = exception.Message;
            }
            catch (ServerException exception)
            {
                string message = exception.Message;
            }
            catch (AuthenticationException exception)
            {
                string message = exception.Message;
            }
            catch (PermissionDeniedException exception)
            {
                string message = exception.Message;
            }
            catch (RequestException exception)
            {
                string message = exception.Message;
            }
            catch (ANISTException exception)
            {
                string message = exception.Message;
            }

            if (result != null)
            {
                Console.WriteLine("DELETED");
            }
        }

        /// <summary>
        /// Retrieves bulk results for an ST034 id. idRichiestaRisposta is read so it can be
        /// compared against the id that was passed in.
        /// </summary>
        static void TestST034_RecuperoDati(string idRichiesta)
        {
            Client client = new Client(URL, "000000", "PASSWORD_PLACEHOLDER");
            RespST034 result = null;
            try
            {
                // The id is forwarded unchanged and is not checked before the call.
                result = client.ST034_RecuperoDati("000000", idRichiesta);
            }
            catch (ConnectionException exception)
            {
                string message = exception.Message;
            }
            catch (ServerException exception)
            {
                string message = exception.Message;
            }
            catch (AuthenticationException exception)
            {
                string message = exception.Message;
            }
            catch (PermissionDeniedException exception)
            {
                string message = exception.Message;
            }
            catch (RequestException exception)
            {
                string message = exception.Message;
            }
            catch (ANISTException exception)
            {
                string message = exception.Message;
            }

            if (result != null)
            {
                string idRichiestaRisposta = result.idRichiesta;
                // Assumes risposteMassive is non-null. If results are not ready, the response must
                // still carry an array (empty or not), or foreach throws.
                foreach (RispostaMassivaFrequenzaMancataSoggetto soggetto in result.risposteMassive)
                {
                    // These entries carry only cf and verificaFrequenza, the smallest of the three
                    // bulk result shapes in this file.
                    string cf = soggetto.cf;
                    string verificaFrequenza = soggetto.verificaFrequenza;
                }
            }
        }

        /// <summary>
        /// Retrieves bulk results for an ST035 id. Each entry carries attendance and institute
        /// fields.
        /// </summary>
        static void TestST035_RecuperoDati(string idRichiesta)
        {
            Client client = new Client(URL, "000000", "PASSWORD_PLACEHOLDER");
            RespST035 result = null;
            try
            {
                result = client.ST035_RecuperoDati("000000", idRichiesta);
            }
            catch (ConnectionException exception)
            {
                string message = exception.Message;
            }
            catch (ServerException exception)
            {
                string message = exception.Message;
            }
            catch (AuthenticationException exception)
            {
                string message = exception.Message;
            }
            catch (PermissionDeniedException exception)
            {
                string message = exception.Message;
            }
            catch (RequestException exception)
            {
                string message = exception.Message;
            }
            catch (ANISTException exception)
            {
                string message = exception.Message;
            }

            if (result != null)
            {
                string idRichiestaRisposta = result.idRichiesta;
                // risposteMassive goes through the same unchecked foreach as for ST034, here with
                // RispostaMassivaFrequenzaAnnoCorrenteSoggetto entries.
                foreach (RispostaMassivaFrequenzaAnnoCorrenteSoggetto soggetto in result.risposteMassive)
                {
                    string cf = soggetto.cf;
                    string verificaFrequenza = soggetto.verificaFrequenza;
                    // verificaFrequenza is a string and esitoVerificaFrequenza an int. They are
                    // read as separate fields, and neither is derived from the other here.
                    int esitoVerificaFrequenza = soggetto.esitoVerificaFrequenza;
                    string codiceIstitutoPrincipale = soggetto.codiceIstitutoPrincipale;
                    string denoIstitutoPrincipale = soggetto.denoIstitutoPrincipale;
                    string codiceMeccanografico = soggetto.codiceMeccanografico;
                    string denominazionePlesso = soggetto.denominazionePlesso;
                    // annoCorso is an int, as in the single ST030 and ST031 lookups, and
                    // percorsoStudi stays a string.
                    int annoCorso = soggetto.annoCorso;
                    string percorsoStudi = soggetto.percorsoStudi;
                }
            }
        }

        /// <summary>
        /// Retrieves bulk results for an ST036 id. These entries add codiceStatoAns and have no
        /// year or course fields.
        /// </summary>
        static void TestST036_RecuperoDati(string idRichiesta)
        {
            Client client = new Client(URL, "000000", "PASSWORD_PLACEHOLDER");
            RespST036 result = null;
            try
            {
                result = client.ST036_RecuperoDati("000000", idRichiesta);
            }
            catch (ConnectionException exception)
            {
                string message = exception.Message;
            }
            catch (ServerException exception)
            {
                string message = exception.Message;
            }
            catch (AuthenticationException exception)
            {
                string message = exception.Message;
            }
            catch (PermissionDeniedException exception)
            {
                string message = exception.Message;
            }
            catch (RequestException exception)
            {
                string message = exception.Message;
            }
            catch (ANISTException exception)
            {
                string message = exception.Message;
            }

            if (result != null)
            {
                string idRichiestaRisposta = result.idRichiesta;
                // Same non-null requirement on risposteMassive as in the other two retrievals.
                foreach (RispostaMassivaFrequenzaAnnoPrecedenteSoggetto soggetto in result.risposteMassive)
                {
                    string cf = soggetto.cf;
                    string verificaFrequenza = soggetto.verificaFrequenza;
                    int esitoVerificaFrequenza = soggetto.esitoVerificaFrequenza;
                    // Of the three bulk entry types read in this file, only this one carries
                    // codiceStatoAns.
                    string codiceStatoAns = soggetto.codiceStatoAns;
                    string codiceIstitutoPrincipale = soggetto.codiceIstitutoPrincipale;
                    string denoIstitutoPrincipale = soggetto.denoIstitutoPrincipale;
                    string codiceMeccanografico = soggetto.codiceMeccanografico;
                    string denominazionePlesso = soggetto.denominazionePlesso;
                }
            }
        }

        /// <summary>
        /// Register lookup by tax code. Unlike the other services in this file, it also takes an
        /// operator id and a numeric office id ahead of the usual code.
        /// </summary>
        static void TestST037()
        {
            Client client = new Client(URL, "000000", "PASSWORD_PLACEHOLDER");
            RespST037 result = null;
            try
            {
                String idOperatore = "user00001";
                int idUfficio = 21;
                // idUfficio is an int, and the trailing reference string is the same literal sent
                // with ST029_Richiesta.
                result = client.ST037(idOperatore, idUfficio, "000000", "SCNSGT90A01H501Y", "Pratica N. 987654321");
            }
            catch (ConnectionException exception)
            {
                string message = exception.Message;
            }
            catch (ServerException exception)
            {
                string message = exception.Message;
            }
            catch (AuthenticationException exception)
            {
                string message = exception.Message;
            }
            catch (PermissionDeniedException exception)
            {
                string message = exception.Message;
            }
            catch (RequestException exception)
            {
                string message = exception.Message;
            }
            catch (ANPRException exception)
            {
                string message = exception.Message;
            }

            if (result != null)
            {
                // idOperazioneANPR and idANPR open the response as they do for ST020. The tax code
                // and its validity fields follow them.
                string idOperazioneANPR = result.idOperazioneANPR;
                string idANPR = result.idANPR;
                string codiceFiscale = result.codiceFiscale;
                string codiceFiscaleValiditaFlag = result.codiceFiscaleValiditaFlag;
                string codiceFiscaleValiditaFlagDescrizione = result.codiceFiscaleValiditaFlagDescrizione;
                string codiceFiscaleValidita = result.codiceFiscaleValidita;
                // Each ...AsDate() call parses the string field read just before it. The calls run
                // outside the try, so an empty or malformed value raises an uncaught exception.
                DateTime codiceFiscaleValiditaAsDate = result.codiceFiscaleValiditaAsDate();
                string cognome = result.cognome;
                string senzaCognomeFlag = result.senzaCognomeFlag;
                string nome = result.nome;
                string senzaNomeFlag = result.senzaNomeFlag;
                string sesso = result.sesso;
                string nascitaData = result.nascitaData;
                DateTime nascitaDataAsDate = result.nascitaDataAsDate();
                // The two nascitaDataSenza fields stay as strings with no AsDate counterpart,
                // unlike nascitaData above.
                string nascitaDataSenzaGiorno = result.nascitaDataSenzaGiorno;
                string nascitaDataSenzaGiornoMese = result.nascitaDataSenzaGiornoMese;
                // Birthplace comes in an Italian field set and a foreign one. Both are read for
                // every record, whichever of them holds values.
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
                // annoEspatrio is read as a string and is not converted to a number.
                string annoEspatrio = result.annoEspatrio;
                string idSchedaSoggettoComuneIstat = result.idSchedaSoggettoComuneIstat;
                string idSchedaSoggettoComune = result.idSchedaSoggettoComune;
                string idSchedaSoggetto = result.idSchedaSoggetto;
                // Residence starts with the address type, toponym and house number as strings,
                // then moves to the structured detail below.
                string residenzaTipoIndirizzo = result.residenzaTipoIndirizzo;
                string residenzaTipoIndirizzoDescrizione = result.residenzaTipoIndirizzoDescrizione;
                string residenzaToponimo = result.residenzaToponimo;
                string residenzaNumeroCivico = result.residenzaNumeroCivico;
                // The reads that follow assume residenzaNumeroCivicoDettaglio is non-null. A null
                // makes the next line throw NullReferenceException outside the try.
                NumeroCivico residenzaNumeroCivicoDettaglio = result.residenzaNumeroCivicoDettaglio;
                string codiceCivico = residenzaNumeroCivicoDettaglio.codiceCivico;
                string civicoFonte = residenzaNumeroCivicoDettaglio.civicoFonte;
                string numero = residenzaNumeroCivicoDettaglio.numero;
                string metrico = residenzaNumeroCivicoDettaglio.metrico;
                string progSNC = residenzaNumeroCivicoDettaglio.progSNC;
                string lettera = residenzaNumeroCivicoDettaglio.lettera;
                string esponente1 = residenzaNumeroCivicoDettaglio.esponente1;
                string colore = residenzaNumeroCivicoDettaglio.colore;
                string coloreDescrizione = residenzaNumeroCivicoDettaglio.coloreDescrizione;
                // civicoInterno is dereferenced with no check, so it must be non-null as well.
                CivicoInterno civicoInterno = residenzaNumeroCivicoDettaglio.civicoInterno;
                string corte = civicoInterno.corte;
                string scala = civicoInterno.scala;
                string interno1 = civicoInterno.interno1;
                string espInterno1 = civicoInterno.espInterno1;
                string interno2 = civicoInterno.interno2;
                string espInterno2 = civicoInterno.espInterno2;
                string scalaEsterna = civicoInterno.scalaEsterna;
                string secondario = civicoInterno.secondario;
                string piano = civicoInterno.piano;
                string nui = civicoInterno.nui;
                string isolato = civicoInterno.isolato;
                // Back on result after the nested reads; this line runs only when both
                // residenzaNumeroCivicoDettaglio and civicoInterno were non-null.
                string residenzaPresso = result.residenzaPresso;
                string residenzaDataDecorrenza = result.residenzaDataDecorrenza;
                DateTime residenzaDataDecorrenzaAsDate = result.residenzaDataDecorrenzaAsDate();
                string residenzaCAPItaliano = result.residenzaCAPItaliano;
                string residenzaComuneItaliano = result.residenzaComuneItaliano;
                string residenzaComuneItalianoCodiceIstat = result.residenzaComuneItalianoCodiceIstat;
                string residenzaProvinciaItaliana = result.residenzaProvinciaItaliana;
                string residenzaLocalitaItaliana = result.residenzaLocalitaItaliana;
                string residenzaFrazioneItaliana = result.residenzaFrazioneItaliana;
                // Foreign residence fields and consulate fields follow the Italian ones and are
                // read whether or not they are filled.
                string residenzaCAPEstero = result.residenzaCAPEstero;
                string residenzaComuneEstero = result.residenzaComuneEstero;
                string residenzaStatoEstero = result.residenzaStatoEstero;
                string residenzaStatoEsteroCodiceIstat = result.residenzaStatoEsteroCodiceIstat;
                string residenzaProvinciaEstera = result.residenzaProvinciaEstera;
                string residenzaConsolato = result.residenzaConsolato;
                string residenzaConsolatoCodice = result.residenzaConsolatoCodice;
                string dataDecesso = result.dataDecesso;
                // dataDecessoAsDate is called for every record, whatever dataDecesso holds, so how
                // it handles an empty value decides whether this method ends normally.
                DateTime dataDecessoAsDate = result.dataDecessoAsDate();
            }
        }

        /// <summary>
        /// Same lookup as TestST037, but it identifies the person by personal details instead of a
        /// tax code.
        /// </summary>
        static void TestST037Generalita()
        {
            Client client = new Client(URL, "000000", "PASSWORD_PLACEHOLDER");
            // Assumes the Generalita constructor creates nominativo, dataNascita, luogoNascita and
            // luogoNascita.comune. Otherwise the assignments below throw.
            Generalita generalita = new Generalita();
            // Both cognome and nome are set here, unlike the ST020 test, which sets senzaNome and
            // no first name.
            generalita.nominativo.cognome = "SECONDO";
            generalita.nominativo.nome = "SOGGETTO";
            generalita.sesso = "M";
            // Date in yyyy-MM-dd form, for example 1990-01-01.
            generalita.dataNascita.dataEvento = "1990-01-01";
            // Birthplace goes through luogoNascita.comune with a province code, not through
            // localita as in the ST020 test.
            generalita.luogoNascita.comune.nomeComune = "ROMA";
            generalita.luogoNascita.comune.siglaProvinciaIstat = "RM";
            RespST037 result = null;
            try
            {
                String idOperatore = "user00001";
                int idUfficio = 21;
                // Calls the ST037 overload that takes a Generalita where TestST037 passes a
                // tax-code string; the other arguments are the same.
                result = client.ST037(idOperatore, idUfficio, "000000", generalita, "Pratica N. 987654321");
            }
            catch (ConnectionException exception)
            {
                string message = exception.Message;
            }
            catch (ServerException exception)
            {
                string message = exception.Message;
            }
            catch (AuthenticationException exception)
            {
                string message = exception.Message;
            }
            catch (PermissionDeniedException exception)
            {
                string message = exception.Message;
            }
            catch (RequestException exception)
            {
                string message = exception.Message;
            }
            catch (ANPRException exception)
            {
                string message = exception.Message;
            }

            if (result != null)
            {
                // Reads match TestST037 line for line, so any change to the fields of RespST037
                // has to be applied in all three ST037 tests.
                string idOperazioneANPR = result.idOperazioneANPR;
                string idANPR = result.idANPR;
                string codiceFiscale = result.codiceFiscale;
                string codiceFiscaleValiditaFlag = result.codiceFiscaleValiditaFlag;
                string codiceFiscaleValiditaFlagDescrizione = result.codiceFiscaleValiditaFlagDescrizione;
                string codiceFiscaleValidita = result.codiceFiscaleValidita;
                DateTime codiceFiscaleValiditaAsDate = result.codiceFiscaleValiditaAsDate();
                string cognome = result.cognome;
                string senzaCognomeFlag = result.senzaCognomeFlag;
                string nome = result.nome;
                string senzaNomeFlag = result.senzaNomeFlag;
                string sesso = result.sesso;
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
                string residenzaTipoIndirizzo = result.residenzaTipoIndirizzo;
                string residenzaTipoIndirizzoDescrizione = result.residenzaTipoIndirizzoDescrizione;
                string residenzaToponimo = result.residenzaToponimo;
                string residenzaNumeroCivico = result.residenzaNumeroCivico;
                // Same non-null assumption for the house-number detail and civicoInterno as in
                // TestST037.
                NumeroCivico residenzaNumeroCivicoDettaglio = result.residenzaNumeroCivicoDettaglio;
                string codiceCivico = residenzaNumeroCivicoDettaglio.codiceCivico;
                string civicoFonte = residenzaNumeroCivicoDettaglio.civicoFonte;
                string numero = residenzaNumeroCivicoDettaglio.numero;
                string metrico = residenzaNumeroCivicoDettaglio.metrico;
                string progSNC = residenzaNumeroCivicoDettaglio.progSNC;
                string lettera = residenzaNumeroCivicoDettaglio.lettera;
                string esponente1 = residenzaNumeroCivicoDettaglio.esponente1;
                string colore = residenzaNumeroCivicoDettaglio.colore;
                string coloreDescrizione = residenzaNumeroCivicoDettaglio.coloreDescrizione;
                CivicoInterno civicoInterno = residenzaNumeroCivicoDettaglio.civicoInterno;
                string corte = civicoInterno.corte;
                string scala = civicoInterno.scala;
                string interno1 = civicoInterno.interno1;
                string espInterno1 = civicoInterno.espInterno1;
                string interno2 = civicoInterno.interno2;
                string espInterno2 = civicoInterno.espInterno2;
                string scalaEsterna = civicoInterno.scalaEsterna;
                string secondario = civicoInterno.secondario;
                string piano = civicoInterno.piano;
                string nui = civicoInterno.nui;
                string isolato = civicoInterno.isolato;
                string residenzaPresso = result.residenzaPresso;
                string residenzaDataDecorrenza = result.residenzaDataDecorrenza;
                DateTime residenzaDataDecorrenzaAsDate = result.residenzaDataDecorrenzaAsDate();
                string residenzaCAPItaliano = result.residenzaCAPItaliano;
                string residenzaComuneItaliano = result.residenzaComuneItaliano;
                string residenzaComuneItalianoCodiceIstat = result.residenzaComuneItalianoCodiceIstat;
                string residenzaProvinciaItaliana = result.residenzaProvinciaItaliana;
                string residenzaLocalitaItaliana = result.residenzaLocalitaItaliana;
                string residenzaFrazioneItaliana = result.residenzaFrazioneItaliana;
                string residenzaCAPEstero = result.residenzaCAPEstero;
                string residenzaComuneEstero = result.residenzaComuneEstero;
                string residenzaStatoEstero = result.residenzaStatoEstero;
                string residenzaStatoEsteroCodiceIstat = result.residenzaStatoEsteroCodiceIstat;
                string residenzaProvinciaEstera = result.residenzaProvinciaEstera;
                string residenzaConsolato = result.residenzaConsolato;
                string residenzaConsolatoCodice = result.residenzaConsolatoCodice;
                string dataDecesso = result.dataDecesso;
                DateTime dataDecessoAsDate = result.dataDecessoAsDate();
            }
        }
        
        /// <summary>
        /// Same lookup again, keyed by a register id instead of a tax code or personal details. The
        /// response is read the same way.
        /// </summary>
        static void TestST037IdANPR()
        {
            Client client = new Client(URL, "000000", "PASSWORD_PLACEHOLDER");
            RespST037 result = null;
            try
            {
                String idOperatore = "user00001";
                int idUfficio = 21;
                // ST037_IdANPR is a separately named method, not an overload, and takes the id as
                // a string in the position of the tax code.
                result = client.ST037_IdANPR(idOperatore, idUfficio, "000000", "LU59009GY", "Pratica N. 987654321");
            }
            catch (ConnectionException exception)
            {
                string message = exception.Message;
            }
            catch (ServerException exception)
            {
                string message = exception.Message;
            }
            catch (AuthenticationException exception)
            {
                string message = exception.Message;
            }
            catch (PermissionDeniedException exception)
            {
                string message = exception.Message;
            }
            catch (RequestException exception)
            {
                string message = exception.Message;
            }
            catch (ANPRException exception)
            {
                string message = exception.Message;
            }

            if (result != null)
            {
                // The reads repeat TestST037 exactly, including the AsDate calls outside the try
                // and the unchecked nested objects.
                string idOperazioneANPR = result.idOperazioneANPR;
                string idANPR = result.idANPR;
                string codiceFiscale = result.codiceFiscale;
                string codiceFiscaleValiditaFlag = result.codiceFiscaleValiditaFlag;
                string codiceFiscaleValiditaFlagDescrizione = result.codiceFiscaleValiditaFlagDescrizione;
                string codiceFiscaleValidita = result.codiceFiscaleValidita;
                DateTime codiceFiscaleValiditaAsDate = result.codiceFiscaleValiditaAsDate();
                string cognome = result.cognome;
                string senzaCognomeFlag = result.senzaCognomeFlag;
                string nome = result.nome;
                string senzaNomeFlag = result.senzaNomeFlag;
                string sesso = result.sesso;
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
                string residenzaTipoIndirizzo = result.residenzaTipoIndirizzo;
                string residenzaTipoIndirizzoDescrizione = result.residenzaTipoIndirizzoDescrizione;
                string residenzaToponimo = result.residenzaToponimo;
                string residenzaNumeroCivico = result.residenzaNumeroCivico;
                // Same non-null assumption for the house-number detail and civicoInterno as in
                // TestST037.
                NumeroCivico residenzaNumeroCivicoDettaglio = result.residenzaNumeroCivicoDettaglio;
                string codiceCivico = residenzaNumeroCivicoDettaglio.codiceCivico;
                string civicoFonte = residenzaNumeroCivicoDettaglio.civicoFonte;
                string numero = residenzaNumeroCivicoDettaglio.numero;
                string metrico = residenzaNumeroCivicoDettaglio.metrico;
                string progSNC = residenzaNumeroCivicoDettaglio.progSNC;
                string lettera = residenzaNumeroCivicoDettaglio.lettera;
                string esponente1 = residenzaNumeroCivicoDettaglio.esponente1;
                string colore = residenzaNumeroCivicoDettaglio.colore;
                string coloreDescrizione = residenzaNumeroCivicoDettaglio.coloreDescrizione;
                CivicoInterno civicoInterno = residenzaNumeroCivicoDettaglio.civicoInterno;
                string corte = civicoInterno.corte;
                string scala = civicoInterno.scala;
                string interno1 = civicoInterno.interno1;
                string espInterno1 = civicoInterno.espInterno1;
                string interno2 = civicoInterno.interno2;
                string espInterno2 = civicoInterno.espInterno2;
                string scalaEsterna = civicoInterno.scalaEsterna;
                string secondario = civicoInterno.secondario;
                string piano = civicoInterno.piano;
                string nui = civicoInterno.nui;
                string isolato = civicoInterno.isolato;
                string residenzaPresso = result.residenzaPresso;
                string residenzaDataDecorrenza = result.residenzaDataDecorrenza;
                DateTime residenzaDataDecorrenzaAsDate = result.residenzaDataDecorrenzaAsDate();
                string residenzaCAPItaliano = result.residenzaCAPItaliano;
                string residenzaComuneItaliano = result.residenzaComuneItaliano;
                string residenzaComuneItalianoCodiceIstat = result.residenzaComuneItalianoCodiceIstat;
                string residenzaProvinciaItaliana = result.residenzaProvinciaItaliana;
                string residenzaLocalitaItaliana = result.residenzaLocalitaItaliana;
                string residenzaFrazioneItaliana = result.residenzaFrazioneItaliana;
                string residenzaCAPEstero = result.residenzaCAPEstero;
                string residenzaComuneEstero = result.residenzaComuneEstero;
                string residenzaStatoEstero = result.residenzaStatoEstero;
                string residenzaStatoEsteroCodiceIstat = result.residenzaStatoEsteroCodiceIstat;
                string residenzaProvinciaEstera = result.residenzaProvinciaEstera;
                string residenzaConsolato = result.residenzaConsolato;
                string residenzaConsolatoCodice = result.residenzaConsolatoCodice;
                string dataDecesso = result.dataDecesso;
                DateTime dataDecessoAsDate = result.dataDecessoAsDate();
            }
        }
    }
}
