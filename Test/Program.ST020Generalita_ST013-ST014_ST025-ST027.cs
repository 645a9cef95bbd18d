/*
 * Exercises six gateway services through Client, one method each, all built the same way. Each
 * method builds a client from URL and two fixed strings, makes a single call inside a try, and
 * reads response fields into locals only if the call returned. Each response variable starts as
 * null, so the null check after the catch chain is what separates a returned response from a
 * handled failure. The methods share only URL and none calls another, so their order does not
 * matter. Only the last catch clause varies: ANPRException for ST020, INPSException for ST013 and
 * ST014, UCException for ST025 and ST026, and ADEException for ST027.
 */
using System;
using GalmeNo;

namespace Test
{
    partial class Program
    {
        /// <summary>
        /// Looks a person up by personal details instead of a code. The request input is a
        /// Generalita whose nested parts are filled one field at a time before the call.
        /// </summary>
        private static void TestST020Generalita ()
        {
            // The code string given to the constructor is passed again as the third argument of
            // ST020 below, so changing one without the other sends two different values.
            var cli = new Client (URL, "040007", "INIZIALE");

            // The assignments below write straight through nominativo, dataNascita and
            // luogoNascita.localita, so they rely on the Generalita constructor having created
            // those objects.
            var gen        = new Generalita ();
            gen.nominativo.cognome = "Sing";
            // nome is never assigned here; senzaNome set to true goes with this surname-only
            // nominativo.
            gen.nominativo.senzaNome = true;
            gen.sesso              = "M";
            // Dates passed to the client here are strings in yyyy-MM-dd form, as is the one given
            // to ST014.
            gen.dataNascita.dataEvento = "2000-10-10";
            // Birthplace is given as a state and a locality under luogoNascita.localita, whereas
            // TestST037Generalita fills luogoNascita.comune instead.
            gen.luogoNascita.localita.descrizioneStato = "INDIA";
            gen.luogoNascita.localita.descrizioneLocalita = "AGRA";

            // Stays null unless ST020 returns, so every caught failure below skips the identifier
            // reads.
            RespST020 resp = null;

            // C# checks catch clauses top to bottom and takes the first match. It also rejects a
            // clause placed after one for its base type, so this order compiles only while no
            // later type derives from an earlier one. Any exception of another type leaves the
            // method.
            try
            {
                string idOperatore = "user00001";
                // idUfficio is an int for ST020, whereas the ST013 and ST014 calls below take it
                // as a string.
                int    idUfficio = 21;
                resp = cli.ST020 (idOperatore, idUfficio, "040007", gen, "Pratica N. 987654321");
            }
            catch (ConnectionException conn) {
                string m = conn.Message;
            } catch (ServerException serv) {
                string m = serv.Message;
            } catch (AuthenticationException auth) {
                string m = auth.Message;
            } catch (PermissionDeniedException perm) {
                string m = perm.Message;
            } catch (RequestException req) {
                string m = req.Message;
            } catch (ANPRException anpr) {
                string m = anpr.Message;
            }

            if (resp != null)
            {
                // The same two identifiers are exposed by RespST037 and read the same way in the
                // ST037 tests.
                string idOperazioneANPR = resp.idOperazioneANPR;
                string idANPR           = resp.idANPR;
            }
        }

        /// <summary>
        /// Requests indicator values for one subject with nine arguments. The first six literals
        /// match TestST013 exactly, and Ordinario is the one extra literal before the operator and
        /// office ids.
        /// </summary>
        private static void TestST014()
        {
            // Here the first argument of ST014_CodiceFiscale differs from the code given to the
            // constructor. In the ST025 to ST027 calls the two are equal.
            var cli = new Client (URL, "040007", "INIZIALE");

            // Stays null unless the call returns, so any caught exception skips the indicator
            // reads.
            RespST014 resp = null;

            try
            {
                string idOperatore = "user00001";
                string idUfficio = "1234";
                resp = cli.ST014_CodiceFiscale ("017029", "RSSMRA70A01H501S", "2020-12-31", "A1.01",
                                "ABCD-1234-ZQ2", "Da Erogare", "Ordinario", idOperatore, idUfficio);
            }
            catch (ConnectionException conn) {
                string m = conn.Message;
            } catch (ServerException serv) {
                string m = serv.Message;
            } catch (AuthenticationException auth) {
                string m = auth.Message;
            } catch (PermissionDeniedException perm) {
                string m = perm.Message;
            } catch (RequestException req) {
                string m = req.Message;
            } catch (INPSException inps) {
                string m = inps.Message;
            }

            if (resp != null)
            {
                // TipoIndicatore has no numeric form, while each of the five indicators after it
                // is read twice.
                string tipoIndicatore = resp.TipoIndicatore;
                string ISE = resp.ISE;
                // Each indicator is read both as the raw string and through its AsNumber
                // conversion.
                double ISEAsNumber = resp.ISEAsNumber ();
                string ScalaEquivalenza = resp.ScalaEquivalenza;
                double ScalaEquivalenzaAsNumber = resp.ScalaEquivalenzaAsNumber ();
                string ISEE = resp.ISEE;
                double ISEEAsNumber = resp.ISEEAsNumber ();
                string ISR = resp.ISR;
                double ISRAsNumber = resp.ISRAsNumber ();
                string ISP = resp.ISP;
                double ISPAsNumber = resp.ISPAsNumber ();
                string ProtocolloDSU = resp.ProtocolloDSU;
                string DataPresentazione = resp.DataPresentazione;
                // DataPresentazioneAsDate, like the AsNumber calls above, runs after the try.
                // Anything it throws is not handled by the catch chain and ends the method.
                DateTime DataPresentazioneAsDate = resp.DataPresentazioneAsDate ();
            }
        }
    

        /// <summary>
        /// Same request as TestST014 minus the Ordinario argument. It returns a RespST013 with
        /// identity and protocol fields, two values and two dates.
        /// </summary>
        private static void TestST013()
        {
            var cli = new Client (URL, "040007", "INIZIALE");

            // Stays null unless the call returns, so any caught exception skips the attestation
            // reads.
            RespST013 resp = null;

            try
            {
                string idOperatore = "user00001";
                string idUfficio = "1234";
                resp = cli.ST013_CodiceFiscale ("017029", "RSSMRA70A01H501S", "2020-12-31", "A1.01",
                                "ABCD-1234-ZQ2", "Da Erogare", idOperatore, idUfficio);
            }
            catch (ConnectionException conn) {
                string m = conn.Message;
            } catch (ServerException serv) {
                string m = serv.Message;
            } catch (AuthenticationException auth) {
                string m = auth.Message;
            } catch (PermissionDeniedException perm) {
                string m = perm.Message;
            } catch (RequestException req) {
                string m = req.Message;
            } catch (INPSException inps) {
                string m = inps.Message;
            }

            if (resp != null)
            {
                string CodiceFiscaleDichiarante = resp.CodiceFiscaleDichiarante;
                string NumeroProtocolloDSU = resp.NumeroProtocolloDSU;
                string ProtocolloMittente = resp.ProtocolloMittente;
                // The two values sit under long flattened names in RespST013, and each is read as
                // a string and through its AsNumber method.
                string ISEE = resp.OrdinarioISEEOrdinarioValoriISEE;
                double ISEEAsNumber = resp.OrdinarioISEEOrdinarioValoriISEEAsNumber ();
                string ISE = resp.OrdinarioISEEOrdinarioValoriISE;
                double ISEAsNumber = resp.OrdinarioISEEOrdinarioValoriISEAsNumber ();
                string DataPresentazione = resp.DataPresentazione;
                DateTime DataPresentazioneAsDate = resp.DataPresentazioneAsDate ();
                string DataValidita = resp.DataValidita;
                // DataValidita gets the same string-then-AsDate pair as DataPresentazione, and
                // both conversions also run outside the try.
                DateTime DataValiditaAsDate = resp.DataValiditaAsDate ();
            }
        }

        /// <summary>
        /// Searches by one code and may return several entries, so the response is a collection
        /// walked entry by entry. TestST026 takes the same arguments but reads a single record.
        /// </summary>
        private static void TestST025()
        {
            var cli = new Client (URL, "040007", "INIZIALE");

            // Stays null unless the search returns, so any caught exception skips the company
            // reads.
            RespST025 resp = null;

            try
            {
                resp = cli.ST025_CodiceFiscale ("040007", "01234560407");
            }
            catch (ConnectionException conn) {
                string m = conn.Message;
            } catch (ServerException serv) {
                string m = serv.Message;
            } catch (AuthenticationException auth) {
                string m = auth.Message;
            } catch (PermissionDeniedException perm) {
                string m = perm.Message;
            } catch (RequestException req) {
                string m = req.Message;
            } catch (UCException uc) {
                string m = uc.Message;
            }

            if (resp != null)
            {
                // Assumes imprese is non-null whenever resp is. A search with no matches has to
                // come back as an empty collection, because foreach over null throws.
                foreach (GalmeNo.UC.Impresa impresa in resp.imprese)
                {
                    string Cciaa = impresa.Cciaa;
                    string NumeroREA = impresa.NumeroREA;
                    string Denominazione = impresa.Denominazione;
                    string CodiceFiscale = impresa.CodiceFiscale;
                    string StatoImpresa = impresa.StatoImpresa;
                    string IndirizzoSedeLegaleComune = impresa.IndirizzoSedeLegaleComune;
                    string PEC = impresa.PEC;
                }
            }
        }

        private static void TestST026()
        {
            var cli = new Client (URL, "040007", "INIZIALE");

            // Stays null unless the record returns, so any caught exception skips the reads.
            RespST026 resp = null;

            try
            {
                // Takes the same two arguments as ST025_CodiceFiscale, but the result is one
                // record whose fields are flattened onto RespST026 under DatiIdentificativi_
                // prefixes.
                resp = cli.ST026_CodiceFiscale ("040007", "01234560407");
            }
            catch (ConnectionException conn) {
                string m = conn.Message;
            } catch (ServerException serv) {
                string m = serv.Message;
            } catch (AuthenticationException auth) {
                string m = auth.Message;
            } catch (PermissionDeniedException perm) {
                string m = perm.Message;
            } catch (RequestException req) {
                string m = req.Message;
            } catch (UCException uc) {
                string m = uc.Message;
            }

            if (resp != null)
            {
                string Denominazione = resp.DatiIdentificativi_Denominazione;
                string CodiceFiscale = resp.DatiIdentificativi_CodiceFiscale;
                string PartitaIva = resp.DatiIdentificativi_PartitaIva;
                string NumeroRea = resp.DatiIdentificativi_NumeroRea;
                string StatoImpresa = resp.DatiIdentificativi_StatoImpresa;
                string DataIscrizioneRea = resp.DatiIdentificativi_DataIscrizioneRea;
                // The only conversion in this method. It runs after the try, so anything it throws
                // escapes the method.
                DateTime DataIscrizioneReaAsDate = resp.DatiIdentificativi_DataIscrizioneReaAsDate ();
                string FormaGiuridica = resp.DatiIdentificativi_FormaGiuridica_Descrizione;
                string Comune = resp.DatiIdentificativi_IndirizzoLocalizzazione_Comune;
                string PEC = resp.DatiIdentificativi_IndirizzoPostaCertificata;
            }
        }

        private static void TestST027()
        {
            var cli = new Client (URL, "040007", "INIZIALE");

            // Stays null unless the update returns, so any caught exception skips the reads.
            RespST027 resp = null;

            try
            {
                string idOperatore = "user00001";
                // All seven arguments are strings, including the two coordinates and the value
                // after them, so nothing is parsed before the call.
                resp = cli.ST027 ("040007", "1001", "12.4963655", "41.9027835", "21", "GPS", idOperatore);
            }
            catch (ConnectionException conn) {
                string m = conn.Message;
            } catch (ServerException serv) {
                string m = serv.Message;
            } catch (AuthenticationException auth) {
                string m = auth.Message;
            } catch (PermissionDeniedException perm) {
                string m = perm.Message;
            } catch (RequestException req) {
                string m = req.Message;
            } catch (ADEException ade) {
                string m = ade.Message;
            }

            if (resp != null)
            {
                // Assumes Dati is non-null. Each entry's start date goes through DataInizioAsDate
                // outside the try, so an entry whose conversion throws ends both the loop and the
                // method.
                foreach (GalmeNo.ANNCSU.Dati dati in resp.Dati)
                {
                    string progressivoCivico = dati.progressivoCivico;
                    string numeroCivico = dati.numeroCivico;
                    string esponente = dati.esponente;
                    string coordinataX = dati.coordinataX;
                    string coordinataY = dati.coordinataY;
                    string coordinataZ = dati.coordinataZ;
                    string metodoRilevazione = dati.metodoRilevazione;
                    DateTime dataInizio = dati.DataInizioAsDate ();
                }
            }
        }
    }
}
