/*
 * Holds one person's record as init-only strings, with esistenteInVita as its extra field, and
 * exposes three date conversions. Each conversion reads its own field through the private
 * parseDate helper. That helper returns DateTime.MinValue for any string that is not exactly
 * yyyy-MM-dd.
 */
using System;
using System.Text.Json.Serialization;
using System.Globalization;

namespace GalmeNo
{
    public class RespST004
    {
        public string codiceFiscale { get; init; }

        public string codiceFiscaleValidita { get; init; }

        public string cognome { get; init; }
        public string nome { get; init; }

        public string sesso { get; init; }

        public string soggettoAIRE { get; init; }

        public string nascitaData { get; init; }

        public string nascitaComuneItaliano { get; init; }

        public string nascitaComuneEstero { get; init; }

        public string nascitaProvinciaItaliana { get; init; }

        public string nascitaProvinciaEstera { get; init; }

        public string nascitaStatoEstero { get; init; }

        public string nascitaLuogoEccezionale { get; init; }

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

        public string idSchedaSoggettoComune { get; init; }

        public string idSchedaSoggettoComuneIstat { get; init; }

        /// <summary>
        /// This field stays a raw string, and nothing here turns it into a bool or a date, so
        /// callers interpret its text themselves.
        /// </summary>
        public string esistenteInVita { get; init; }

        /// <summary>
        /// Uses the exact pattern yyyy-MM-dd with the invariant culture. "2001-12-31" yields 31
        /// December 2001 with Kind Local, while null, an empty string or "31-12-2001" fall through
        /// to MinValue.
        /// </summary>
        DateTime parseDate(string date)
        {
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out var dt))
            {
                dt = DateTime.MinValue;
            }
            return dt;

        }

        /// <summary>
        /// Each call parses afresh, and a MinValue result means the field was null or not in the
        /// expected pattern.
        /// </summary>
        public DateTime codiceFiscaleValiditaAsDate() => parseDate(codiceFiscaleValidita);
        public DateTime nascitaDataAsDate() => parseDate(nascitaData);
        public DateTime dataDecessoAsDate() => parseDate(dataDecesso);
    }
}
