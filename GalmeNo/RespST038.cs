/*
 * Holds a search result as an operation id plus an array of CodiceFiscaleIdANPR entries.
 * RespST038Inner places it under response next to RespBase's members. No field here is converted.
 */
using System;
using System.Globalization;
using GalmeNo.ANPR;

namespace GalmeNo
{
    /// <summary>
    /// Ricerca per dati anagrafici risposta secca
    /// </summary>
    public class RespST038
    {
        public string idOperazioneANPR { get; init; }
        /// <summary>
        /// It may hold zero, one or many entries, and nothing here checks it for null or length.
        /// </summary>
        public CodiceFiscaleIdANPR[] soggetti { get; init; }

        private DateTime parseDate(string date)
        {
            var ok = DateTime.TryParseExact(
                date,
                "yyyy-MM-dd",
                CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeLocal,
                out var result
            );

            if (!ok)
            {
                result = DateTime.MinValue;
            }

            return result;
        }
    }

    internal class RespST038Inner : RespBase
    {
        /// <summary>
        /// This is settable after construction, unlike the init-only fields of RespST038.
        /// </summary>
        public RespST038 response { get; set; }

        private DateTime parseDate(string date)
        {
            var ok = DateTime.TryParseExact(
                date,
                "yyyy-MM-dd",
                CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeLocal,
                out var result
            );

            if (!ok)
            {
                result = DateTime.MinValue;
            }

            return result;
        }
    }
}
