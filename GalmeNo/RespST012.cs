/*
 * Holds a codiceFiscale, an extraction timestamp and an array of RespIndirizzoDigitale items.
 * dataEstrazioneAsDate reads the timestamp through a strict UTC pattern rather than the date-only
 * parser. RespST012Inner inherits from RespBase and keeps one instance under response.
 */
using System;
using System.Globalization;
using System.Text.Json;

namespace GalmeNo
{
    public class RespST012
    {
        public string codiceFiscale { get; init; }
        public string dataEstrazione { get; init; }
        /// <summary>
        /// Null until set, not an empty array.
        /// </summary>
        public RespIndirizzoDigitale[] indirizziDigitali { get; init; }

        private DateTime parseDate(string date)
        {
            if(!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeLocal,out var dt))
                dt = DateTime.MinValue;
            return dt;
        }

        /// <summary>
        /// The trailing "Z" marks UTC, so "2023-05-10T08:30:00Z" becomes 08:30 with Kind Utc.
        /// Fractional seconds or an offset like "+02:00" fail and give DateTime.MinValue.
        /// </summary>
        private DateTime parseISODate(string date)
        {
            if(!DateTime.TryParseExact(date, @"yyyy-MM-dd\THH:mm:ss\Z", CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal,out var dt))
                dt = DateTime.MinValue;
            return dt;
        }

        /// <summary>
        /// A bare yyyy-MM-dd value without the time part fails this pattern and returns
        /// DateTime.MinValue.
        /// </summary>
        public DateTime dataEstrazioneAsDate() => parseISODate(this.dataEstrazione);
    }

    class RespST012Inner : RespBase
    {
        public RespST012 response { get; set; }

        private DateTime parseDate(string date)
        {
            if(!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeLocal,out var dt))
                dt = DateTime.MinValue;
            return dt;
        }
    }
}
