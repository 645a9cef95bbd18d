/*
 * Holds one ST002 subject record as raw strings: the identity and birth fields of ST001 without
 * any residence data, plus civil-status fields. Three date fields have AsDate methods that share
 * one yyyy-MM-dd parser, which returns DateTime.MinValue on failure. RespST002Inner pairs a record
 * with the errore block from RespBase.
 */
using System;
using System.Globalization;

namespace GalmeNo
{
    public class RespST002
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
        /// The civil-status fields start here; statoCivileNonDisponibile is kept as a string, not a
        /// bool, so callers must interpret its text themselves.
        /// </summary>
        public string statoCivile { get; init; }

        public string statoCivileDescr { get; init; }

        public string noteStatoCivile { get; init; }

        public string statoCivileNonDisponibile { get; init; }



        /// <summary>
        /// Works like the RespST001 parser: it takes only exact yyyy-MM-dd in the invariant culture
        /// and gives local kind. Any mismatch, null or empty input gives DateTime.MinValue.
        /// </summary>
        private DateTime parseDate(string date) {
            DateTime dt;
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out dt))
                dt = DateTime.MinValue;

            return dt;
        }
        public DateTime codiceFiscaleValiditaAsDate() {
            return parseDate(codiceFiscaleValidita);
        }
        public DateTime nascitaDataAsDate() {
            return parseDate(nascitaData);
        }
        /// <summary>
        /// Returns DateTime.MinValue when dataDecesso is empty, so an empty value cannot be told
        /// apart from an unparsable one.
        /// </summary>
        public DateTime dataDecessoAsDate() {
            return parseDate(dataDecesso);
        }
    }

    /// <summary>
    /// Carries one RespST002 in response, next to the inherited errore block.
    /// </summary>
    class RespST002Inner : RespBase
    {
        public RespST002 response { get; set; }

        private DateTime parseDate(string date) {
            DateTime dt;
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out dt))
                dt = DateTime.MinValue;

            return dt;
        }
    }
}
