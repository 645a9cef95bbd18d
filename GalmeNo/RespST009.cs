/*
 * Holds one subject's record as string properties that can only be set while the object is
 * initialized. The properties cover identity and birth fields, a matching block of fields ending
 * in Coniuge, civil-status fields, and the morteConiuge and attoMorteConiuge blocks. Values stay
 * as text. Seven AsDate methods turn chosen date strings into DateTime through a private
 * parseDate, which accepts only yyyy-MM-dd and returns DateTime.MinValue for anything else.
 * RespST009Inner derives from RespBase and carries one RespST009 in its response property, so code
 * holding the wrapper reaches the record through response.
 */
using System;
using System.Globalization;
using System.Text.Json;

namespace GalmeNo
{
    public class RespST009
    {
        /// <summary>
        /// An init accessor allows assignment only during object initialization, so a built
        /// RespST009 keeps its values. Fields without an AsDate method below, such as
        /// nascitaDataSenzaGiorno or attoMorteConiugeAnno, are available only as raw strings.
        /// </summary>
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
        public string statoCivile { get; init; }
        public string statoCivileDescr { get; init; }
        public string noteStatoCivile { get; init; }
        public string statoCivileNonDisponibile { get; init; }
        public string idANPRConiuge { get; init; }
        public string codiceFiscaleConiuge { get; init; }
        public string codiceFiscaleValiditaFlagConiuge { get; init; }
        public string codiceFiscaleValiditaFlagDescrizioneConiuge { get; init; }
        public string codiceFiscaleValiditaConiuge { get; init; }
        public string cognomeConiuge { get; init; }
        public string senzaCognomeFlagConiuge { get; init; }
        public string nomeConiuge { get; init; }
        public string senzaNomeFlagConiuge { get; init; }
        public string sessoConiuge { get; init; }
        public string nascitaDataConiuge { get; init; }
        public string nascitaDataSenzaGiornoConiuge { get; init; }
        public string nascitaDataSenzaGiornoMeseConiuge { get; init; }
        public string nascitaLuogoEccezionaleConiuge { get; init; }
        public string nascitaComuneItalianoConiuge { get; init; }
        public string nascitaComuneItalianoCodiceIstatConiuge { get; init; }
        public string nascitaProvinciaItalianaConiuge { get; init; }
        public string nascitaComuneItalianoLocalitaConiuge { get; init; }
        public string nascitaComuneEsteroConiuge { get; init; }
        public string nascitaStatoEsteroConiuge { get; init; }
        public string nascitaStatoEsteroCodiceIstatConiuge { get; init; }
        public string nascitaProvinciaEsteraConiuge { get; init; }
        public string soggettoAIREConiuge { get; init; }
        public string annoEspatrioConiuge { get; init; }
        public string idSchedaSoggettoComuneIstatConiuge { get; init; }
        public string idSchedaSoggettoComuneConiuge { get; init; }
        public string idSchedaSoggettoConiuge { get; init; }
        public string morteConiugeData { get; init; }
        public string morteConiugeDataSenzaGiorno { get; init; }
        public string morteConiugeDataSenzaGiornoMese { get; init; }
        public string morteConiugeLuogoEccezionale { get; init; }
        public string morteConiugeComuneItaliano { get; init; }
        public string morteConiugeComuneItalianoCodiceIstat { get; init; }
        public string morteConiugeProvinciaItaliana { get; init; }
        public string morteConiugeComuneItalianoLocalita { get; init; }
        public string morteConiugeComuneEstero { get; init; }
        public string morteConiugeStatoEstero { get; init; }
        public string morteConiugeStatoEsteroCodiceIstat { get; init; }
        public string morteConiugeProvinciaEstera { get; init; }
        public string attoMorteConiugeComuneItaliano { get; init; }
        public string attoMorteConiugeComuneItalianoCodiceIstat { get; init; }
        public string attoMorteConiugeProvinciaItaliana { get; init; }
        public string attoMorteConiugeComuneItalianoLocalita { get; init; }
        public string attoMorteConiugeUfficio { get; init; }
        public string attoMorteConiugeAnno { get; init; }
        public string attoMorteConiugeParte { get; init; }
        public string attoMorteConiugeSerie { get; init; }
        public string attoMorteConiugeNumero { get; init; }
        public string attoMorteConiugeVolume { get; init; }
        public string attoMorteConiugeData { get; init; }
        public string attoMorteConiugeTrascritto { get; init; }
        public string ordineMatrimonioPrecedente { get; init; }

        /// <summary>
        /// Matching is exact and does not depend on the thread culture. The value must be a
        /// four-digit year, a two-digit month and a two-digit day joined by hyphens, with nothing
        /// before or after. A single-digit month, slashes or an appended time all fail. A success
        /// gives midnight of that day, and AssumeLocal gives the result Kind Local.
        /// </summary>
        private DateTime parseDate(string date)
        {
            // Null, empty or malformed input fails the parse and falls back to DateTime.MinValue,
            // which equals default(DateTime). Callers cannot tell an absent field from a badly
            // formed one and should treat MinValue as no date.
            if(!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeLocal,out var dt))
                dt = DateTime.MinValue;
            return dt;
        }

        /// <summary>
        /// Each accessor parses its string again on every call and caches nothing. Because the
        /// source string is init-only, repeated calls on one instance return equal values.
        /// </summary>
        public DateTime codiceFiscaleValiditaAsDate() => parseDate(this.codiceFiscaleValidita);
        public DateTime nascitaDataAsDate() => parseDate(this.nascitaData);
        public DateTime dataDecessoAsDate() => parseDate(this.dataDecesso);
        /// <summary>
        /// The Coniuge, morteConiuge and attoMorteConiuge accessors go through the same parser, so
        /// a missing value there also comes back as DateTime.MinValue rather than as an exception.
        /// </summary>
        public DateTime codiceFiscaleValiditaConiugeAsDate() => parseDate(this.codiceFiscaleValiditaConiuge);
        public DateTime nascitaDataConiugeAsDate() => parseDate(this.nascitaDataConiuge);
        public DateTime morteConiugeDataAsDate() => parseDate(this.morteConiugeData);
        public DateTime attoMorteConiugeDataAsDate() => parseDate(this.attoMorteConiugeData);
    }

    /// <summary>
    /// The payload lives in response, which has a public setter and stays null until something
    /// assigns it. Members inherited from RespBase belong to this wrapper, not to the RespST009
    /// record.
    /// </summary>
    class RespST009Inner : RespBase
    {
        public RespST009 response { get; set; }

        private DateTime parseDate(string date)
        {
            if(!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeLocal,out var dt))
                dt = DateTime.MinValue;
            return dt;
        }
    }
}
