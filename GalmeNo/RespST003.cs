/*
 * Holds one person's record as string properties and turns selected date strings into DateTime
 * values on request. Each AsDate method passes its own field to the private parseDate helper,
 * which accepts only the yyyy-MM-dd pattern. Any other input gives DateTime.MinValue instead of an
 * exception.
 */
using System;
using System.Text.Json.Serialization;
using System.Globalization;

namespace GalmeNo
{
    /// <summary>
    /// Every property is an init-only string, so values can be assigned only while the object is
    /// being initialized and cannot change afterwards. Dates stay in their received text form until
    /// an AsDate method is called.
    /// </summary>
    public class RespST003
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

        public string cittadinanza1Stato { get; init; }

        public string cittadinanza1Istat { get; init; }

        public string cittadinanza1Note { get; init; }

        public string cittadinanza1DataValidita { get; init; }

        public string cittadinanza2Stato { get; init; }

        public string cittadinanza2Istat { get; init; }

        public string cittadinanza2Note { get; init; }

        public string cittadinanza2DataValidita { get; init; }

        /// <summary>
        /// Parses with the invariant culture against the exact pattern yyyy-MM-dd. For example,
        /// "1980-03-15" becomes 15 March 1980 at midnight, and AssumeLocal gives it Kind Local.
        /// Inputs such as "15/03/1980", "1980-3-15", a trailing time, an empty string or null all
        /// fail.
        /// </summary>
        DateTime parseDate(string date)
        {
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out var dt))
            {
                // A failed parse returns DateTime.MinValue, so callers must compare against
                // MinValue to tell a missing or malformed date from a real one. Unlike a parsed
                // result, MinValue has Kind Unspecified.
                dt = DateTime.MinValue;
            }
            return dt;

        }

        /// <summary>
        /// Each helper reparses its string on every call and caches nothing. Date-like strings
        /// without a helper, such as the partial birth-date fields, are never converted.
        /// </summary>
        public DateTime codiceFiscaleValiditaAsDate() => parseDate(codiceFiscaleValidita);
        public DateTime nascitaDataAsDate() => parseDate(nascitaData);
        public DateTime dataDecessoAsDate() => parseDate(dataDecesso);
        public DateTime cittadinanza1DataValiditaAsDate() => parseDate(cittadinanza1DataValidita);
        public DateTime cittadinanza2DataValiditaAsDate() => parseDate(cittadinanza2DataValidita);
    }
}
