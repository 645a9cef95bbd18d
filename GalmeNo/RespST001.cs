/*
 * Holds one ST001 subject record, covering identity, birth, residence, death and identifier
 * fields, all as raw strings. Four of the date fields have methods that turn them into DateTime
 * through one shared private parser. RespST001Inner pairs such a record with the errore block it
 * inherits from RespBase. The properties are init-only, so a record is filled once at creation and
 * cannot be changed afterwards.
 */
using System;
using System.Globalization;

namespace GalmeNo
{
    public class RespST001
    {
        public string codiceFiscale { get; init; }

        public string codiceFiscaleValidita { get; init; }

        public string cognome { get; init; }

        public string nome { get; init; }

        public string sesso { get; init; }

        public string soggettoAIRE { get; init; }

        /// <summary>
        /// Kept as the unparsed string; nascitaDataAsDate converts it with the yyyy-MM-dd rule
        /// below.
        /// </summary>
        public string nascitaData { get; init; }

        public string nascitaComuneItaliano { get; init; }

        public string nascitaComuneEstero { get; init; }

        public string nascitaProvinciaItaliana { get; init; }

        public string nascitaProvinciaEstera { get; init; }

        public string nascitaStatoEstero { get; init; }

        public string nascitaLuogoEccezionale { get; init; }

        /// <summary>
        /// Stored unparsed; residenzaDataDecorrenzaAsDate converts it with the same yyyy-MM-dd
        /// rule.
        /// </summary>
        public string residenzaDataDecorrenza { get; init; }

        public string residenzaTipoIndirizzo { get; init; }

        public string residenzaComuneItaliano { get; init; }

        public string residenzaProvinciaItaliana { get; init; }

        public string residenzaProvinciaEstera { get; init; }

        public string residenzaComuneEstero { get; init; }

        public string residenzaStatoEstero { get; init; }

        public string residenzaStatoEsteroCodiceIstat { get; init; }

        public string residenzaToponimo { get; init; }

        public string residenzaNumeroCivico { get; init; }

        public string residenzaConsolato { get; init; }

        public string residenzaConsolatoCodice { get; init; }

        public string residenzaCAPItaliano { get; init; }

        public string residenzaCAPEstero { get; init; }

        public string residenzaFrazioneItaliana { get; init; }

        public string dataDecesso { get; init; }

        public string idANPR { get; init; }

        public string idSchedaSoggetto { get; init; }

        public string idOperazioneANPR { get; init; }

        public string annoEspatrio { get; init; }

        public string codiceFiscaleValiditaFlag { get; init; }

        public string codiceFiscaleValiditaFlagDescrizione { get; init; }

        public string senzaNomeFlag { get; init; }

        public string senzaCognomeFlag { get; init; }

        public string nascitaDataSenzaGiorno { get; init; }

        public string nascitaDataSenzaGiornoMese { get; init; }

        public string nascitaComuneItalianoLocalita { get; init; }

        public string nascitaComuneItalianoCodiceIstat { get; init; }

        public string nascitaStatoEsteroCodiceIstat { get; init; }

        public string residenzaComuneItalianoCodiceIstat { get; init; }

        public string residenzaPresso { get; init; }

        public string residenzaTipoIndirizzoDescrizione { get; init; }

        public string residenzaLocalitaItaliana { get; init; }

        public string idSchedaSoggettoComune { get; init; }

        public string idSchedaSoggettoComuneIstat { get; init; }


        /// <summary>
        /// Parses exactly yyyy-MM-dd with the invariant culture and marks the result as local time.
        /// Any other input returns DateTime.MinValue instead of throwing. That includes null, an
        /// empty string, a single-digit month or day, and a trailing time part.
        /// </summary>
        private DateTime parseDate(string date) {
            DateTime dt;
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out dt))
                dt = DateTime.MinValue;

            return dt;
        }
        /// <summary>
        /// Returns DateTime.MinValue when codiceFiscaleValidita is missing or malformed, so compare
        /// the result against MinValue before using it as a date.
        /// </summary>
        public DateTime codiceFiscaleValiditaAsDate() {
            return parseDate(codiceFiscaleValidita);
        }
        public DateTime nascitaDataAsDate()
        {
            return parseDate(nascitaData);
        }
        public DateTime residenzaDataDecorrenzaAsDate() {
            return parseDate(residenzaDataDecorrenza);
        }
        /// <summary>
        /// If dataDecesso is absent, this yields DateTime.MinValue rather than null, so test for
        /// MinValue, not for null.
        /// </summary>
        public DateTime dataDecessoAsDate()
        {
            return parseDate(dataDecesso);
        }

    }

    /// <summary>
    /// Carries one RespST001 record in response, next to the errore block inherited from RespBase.
    /// </summary>
    class RespST001Inner : RespBase
    {
        public RespST001 response { get; set; }

        private DateTime parseDate(string date) {
            DateTime dt;
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out dt))
                dt = DateTime.MinValue;

            return dt;
        }

    }
}
