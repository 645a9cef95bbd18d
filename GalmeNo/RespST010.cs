/*
 * Holds one subject's identity, birth and registry fields together with a parallel block of the
 * same kind of fields suffixed Padre, all as init-only strings. Five AsDate methods convert
 * selected dates through a private parseDate that requires yyyy-MM-dd and falls back to
 * DateTime.MinValue. RespST010Inner inherits from RespBase and keeps one RespST010 under its
 * response property.
 */
using System;
using System.Globalization;
using System.Text.Json;

namespace GalmeNo
{
    public class RespST010
    {
        /// <summary>
        /// Properties are strings that can be set only during initialization. Only the five fields
        /// with AsDate methods get a typed view; flags, codes and identifiers stay as text.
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
        public string codiceFiscalePadre { get; init; }
        public string codiceFiscaleValiditaFlagPadre { get; init; }
        public string codiceFiscaleValiditaFlagDescrizionePadre { get; init; }
        public string codiceFiscaleValiditaPadre { get; init; }
        public string cognomePadre { get; init; }
        public string senzaCognomeFlagPadre { get; init; }
        public string nomePadre { get; init; }
        public string senzaNomeFlagPadre { get; init; }
        public string sessoPadre { get; init; }
        public string nascitaDataPadre { get; init; }
        public string nascitaDataSenzaGiornoPadre { get; init; }
        public string nascitaDataSenzaGiornoMesePadre { get; init; }
        public string nascitaLuogoEccezionalePadre { get; init; }
        public string nascitaComuneItalianoPadre { get; init; }
        public string nascitaComuneItalianoCodiceIstatPadre { get; init; }
        public string nascitaProvinciaItalianaPadre { get; init; }
        public string nascitaComuneItalianoLocalitaPadre { get; init; }
        public string nascitaComuneEsteroPadre { get; init; }
        public string nascitaStatoEsteroPadre { get; init; }
        public string nascitaStatoEsteroCodiceIstatPadre { get; init; }
        public string nascitaProvinciaEsteraPadre { get; init; }
        public string soggettoAIREPadre { get; init; }
        public string annoEspatrioPadre { get; init; }
        public string idSchedaSoggettoComuneIstatPadre { get; init; }
        public string idSchedaSoggettoComunePadre { get; init; }
        public string idSchedaSoggettoPadre { get; init; }

        /// <summary>
        /// Requires an exact invariant-culture match of yyyy-MM-dd, so a value with a time part,
        /// slashes or a one-digit month or day is rejected. Success yields midnight with Kind
        /// Local. Null, empty or rejected input yields DateTime.MinValue, the same as
        /// default(DateTime), so MinValue has to be read as no usable date.
        /// </summary>
        private DateTime parseDate(string date)
        {
            if(!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeLocal,out var dt))
                dt = DateTime.MinValue;
            return dt;
        }

        /// <summary>
        /// Every call parses the stored string again. Since the string is init-only, the result for
        /// a given instance does not change between calls.
        /// </summary>
        public DateTime codiceFiscaleValiditaAsDate() => parseDate(this.codiceFiscaleValidita);
        public DateTime nascitaDataAsDate() => parseDate(this.nascitaData);
        public DateTime dataDecessoAsDate() => parseDate(this.dataDecesso);
        /// <summary>
        /// The Padre dates share the parser, so an empty codiceFiscaleValiditaPadre or
        /// nascitaDataPadre gives DateTime.MinValue rather than throwing.
        /// </summary>
        public DateTime codiceFiscaleValiditaPadreAsDate() => parseDate(this.codiceFiscaleValiditaPadre);
        public DateTime nascitaDataPadreAsDate() => parseDate(this.nascitaDataPadre);
    }

    /// <summary>
    /// A wrapper whose response property has a public setter and is null until assigned. The
    /// RespST010 record is reached only through that property.
    /// </summary>
    class RespST010Inner : RespBase
    {
        public RespST010 response { get; set; }

        private DateTime parseDate(string date)
        {
            if(!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeLocal,out var dt))
                dt = DateTime.MinValue;
            return dt;
        }
    }
}
