/*
 * Holds one person's record with cancellation and death-related fields, including the details of
 * the morte act. Four date strings convert on demand through the private parseDate helper. That
 * helper accepts only yyyy-MM-dd and yields DateTime.MinValue otherwise. Unlike the other record
 * classes, this one has no dataDecesso property, and its death date is read from morteData
 * instead.
 */
using System;
using System.Text.Json.Serialization;
using System.Globalization;

namespace GalmeNo
{
    public class RespST007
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
        /// The code and its description are separate strings, and the class does not keep them
        /// consistent.
        /// </summary>
        public string motivoCancellazione { get; init; }

        public string motivoCancellazioneDescr { get; init; }

        /// <summary>
        /// This is converted by morteDataAsDate. The SenzaGiorno and SenzaGiornoMese variants below
        /// have no helper and stay as raw text.
        /// </summary>
        public string morteData { get; init; }

        public string morteDataSenzaGiorno { get; init; }

        public string morteDataSenzaGiornoMese { get; init; }

        public string morteLuogoEccezionale { get; init; }

        public string morteComuneItaliano { get; init; }

        public string morteComuneItalianoCodiceIstat { get; init; }

        public string morteProvinciaItaliana { get; init; }

        public string morteComuneItalianoLocalita { get; init; }

        public string morteComuneEstero { get; init; }

        public string morteStatoEstero { get; init; }

        public string morteStatoEsteroCodiceIstat { get; init; }

        public string morteProvinciaEstera { get; init; }

        public string attoMorteComuneItaliano { get; init; }

        public string attoMorteComuneItalianoCodiceIstat { get; init; }

        public string attoMorteProvinciaItaliana { get; init; }

        public string attoMorteComuneItalianoLocalita { get; init; }

        public string attoMorteUfficio { get; init; }

        /// <summary>
        /// The year, number and volume fields of the act are strings, not integers, so leading
        /// zeros survive and numeric comparison is left to callers.
        /// </summary>
        public string attoMorteAnno { get; init; }

        public string attoMorteParte { get; init; }

        public string attoMorteSerie { get; init; }

        public string attoMorteNumero { get; init; }

        public string attoMorteVolume { get; init; }

        /// <summary>
        /// This is converted by attoMorteDataAsDate, so a value outside yyyy-MM-dd comes back as
        /// DateTime.MinValue.
        /// </summary>
        public string attoMorteData { get; init; }

        public string attoMorteTrascritto { get; init; }
        
        /// <summary>
        /// Uses the exact pattern yyyy-MM-dd with the invariant culture and AssumeLocal.
        /// "2010-07-04" becomes 4 July 2010 at 00:00 local, while an empty or null field returns
        /// MinValue, whose Kind is Unspecified.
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
        /// Each helper parses its field on every call. Callers test for DateTime.MinValue to detect
        /// a missing or malformed date.
        /// </summary>
        public DateTime codiceFiscaleValiditaAsDate() => parseDate(codiceFiscaleValidita);
        public DateTime nascitaDataAsDate() => parseDate(nascitaData);
        public DateTime morteDataAsDate() => parseDate(morteData);
        public DateTime attoMorteDataAsDate() => parseDate(attoMorteData);
    }
}
