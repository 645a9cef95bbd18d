using System;
using GalmeNo;

namespace Test
{
    partial class Program
    {
        private static void TestST020Generalita ()
        {
            var cli = new Client ("http://203.0.113.10", "040007", "INIZIALE");

            var gen        = new Generalita ();
            gen.nominativo.cognome = "Sing";
            gen.nominativo.senzaNome = true;
            gen.sesso              = "M";
            // Dates passed to the client here are strings in yyyy-MM-dd form, as is the one given
            // to ST014.
            gen.dataNascita.dataEvento = "2000-10-10";
            gen.luogoNascita.localita.descrizioneStato = "INDIA";
            gen.luogoNascita.localita.descrizioneLocalita = "AGRA";

            // Stays null unless ST020 returns, so every caught failure below skips the identifier
            // reads.
            RespST020 resp = null;

            try
            {
                string user = "user00001";
                int    idPratica = 21;
                resp = cli.ST020 (user, idPratica, "040007", gen, "Pratica N. 987654321");
            }
            catch (ConnectionException can) {
                string m = can.Message;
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
                string idOperazioneANPR = resp.idOperazioneANPR;
                string idANPR           = resp.idANPR;
            }
        }

        private static void TestST014()
        {
            var cli = new Client ("http://203.0.113.10", "040007", "INIZIALE");

            // Stays null unless the call returns, so any caught exception skips the indicator
            // reads.
            RespST014 resp = null;

            try
            {
                string user = "user00001";
                string pass = "1234";
                resp = cli.ST014_CodiceFiscale ("017029", "RSSMRA70A01H501S", "2020-12-31", "A1.01",
                                "ABCD-1234-ZQ2", "Da Erogare", "Ordinario", user, pass);
            }
            catch (ConnectionException can) {
                string m = can.Message;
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
                DateTime DataPresentazioneAsDate = resp.DataPresentazioneAsDate ();
            }
        }
    }
}
