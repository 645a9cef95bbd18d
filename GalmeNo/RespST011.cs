/*
 * Holds one subject's identity, birth and registry fields plus a second block of the same shape
 * suffixed Madre, each kept as a string settable only at initialization. Five AsDate methods
 * expose typed dates via a shared private parseDate that accepts yyyy-MM-dd alone and returns
 * DateTime.MinValue otherwise. RespST011Inner derives from RespBase and holds one RespST011 in
 * response.
 */
using System;
using System.Globalization;
using System.Text.Json;

namespace GalmeNo
{
    public class RespST011
    {
        /// <summary>
        /// Every value is stored as text and fixed once the object is initialized. Fields such as
        /// annoEspatrio, the flags and the codiceFiscaleMadre group have no typed accessor and are
        /// read as strings.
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
        public string codiceFiscaleMadre { get; init; }
        public string codiceFiscaleValiditaFlagMadre { get; init; }
        public string codiceFiscaleValiditaFlagDescrizioneMadre { get; init; }
        public string codiceFiscaleValiditaMadre { get; init; }
        public string cognomeMadre { get; init; }
        public string senzaCognomeFlagMadre { get; init; }
        public string nomeMadre { get; init; }
        public string senzaNomeFlagMadre { get; init; }
        public string sessoMadre { get; init; }
        public string nascitaDataMadre { get; init; }
        public string nascitaDataSenzaGiornoMadre { get; init; }
        public string nascitaDataSenzaGiornoMeseMadre { get; init; }
        public string nascitaLuogoEccezionaleMadre { get; init; }
        public string nascitaComuneItalianoMadre { get; init; }
        public string nascitaComuneItalianoCodiceIstatMadre { get; init; }
        public string nascitaProvinciaItalianaMadre { get; init; }
        public string nascitaComuneItalianoLocalitaMadre { get; init; }
        public string nascitaComuneEsteroMadre { get; init; }
        public string nascitaStatoEsteroMadre { get; init; }
        public string nascitaStatoEsteroCodiceIstatMadre { get; init; }
        public string nascitaProvinciaEsteraMadre { get; init; }
        public string soggettoAIREMadre { get; init; }
        public string annoEspatrioMadre { get; init; }
        public string idSchedaSoggettoComuneIstatMadre { get; init; }
        public string idSchedaSoggettoComuneMadre { get; init; }
        public string idSchedaSoggettoMadre { get; init; }

        /// <summary>
        /// Parses with the fixed pattern yyyy-MM-dd under the invariant culture. Text with a time
        /// suffix, another separator or a one-digit month or day fails. Valid input gives midnight
        /// of that day with Kind Local. Null, empty or invalid input gives DateTime.MinValue, equal
        /// to default(DateTime), which callers should treat as no date.
        /// </summary>
        private DateTime parseDate(string date)
        {
            if(!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeLocal,out var dt))
                dt = DateTime.MinValue;
            return dt;
        }

        /// <summary>
        /// No result is cached: each call parses the current string. Because the properties are
        /// init-only, calls on the same instance agree.
        /// </summary>
        public DateTime codiceFiscaleValiditaAsDate() => parseDate(this.codiceFiscaleValidita);
        public DateTime nascitaDataAsDate() => parseDate(this.nascitaData);
        public DateTime dataDecessoAsDate() => parseDate(this.dataDecesso);
        /// <summary>
        /// The Madre date accessors use the same parser, so a Madre field that is absent or
        /// malformed reads as DateTime.MinValue instead of raising an error.
        /// </summary>
        public DateTime codiceFiscaleValiditaMadreAsDate() => parseDate(this.codiceFiscaleValiditaMadre);
        public DateTime nascitaDataMadreAsDate() => parseDate(this.nascitaDataMadre);
    }

    /// <summary>
    /// A wrapper that exposes the record through response. That property has a public setter and is
    /// null until assigned.
    /// </summary>
    class RespST011Inner : RespBase
    {
        public RespST011 response { get; set; }

        private DateTime parseDate(string date)
        {
            if(!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeLocal,out var dt))
                dt = DateTime.MinValue;
            return dt;
        }
    }
}
