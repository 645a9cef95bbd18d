/*
 * Holds one ST029 result: a codiceFiscale, the dataEstrazione timestamp and an array of
 * RespIndirizzoDigitale entries. dataEstrazioneAsDate reads that timestamp with the timestamp
 * parser, not the date-only one.
 */
using System;
using System.Globalization;

namespace GalmeNo
{
    /// <summary>
    /// ST029 result for one subject: the extraction time and any digital addresses found.
    /// </summary>
    public class RespSoggettoINAD
    {
        //Risposta del servizio ST029
        public string codiceFiscale { get; init; }
        public string dataEstrazione { get; init; }
        public RespIndirizzoDigitale[] indirizziDigitali { get; init; }


        //dataEstrazione as DateTime
        private DateTime parseDate(string date)
        {
            DateTime dt;
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out dt))
                dt = DateTime.MinValue;

            return dt;
        }
        /// <summary>
        /// Matches yyyy-MM-ddTHH:mm:ssZ literally, treats the value as UTC and keeps Kind Utc.
        /// Fractional seconds or an offset such as +01:00 fail the match and return
        /// DateTime.MinValue.
        /// </summary>
        private DateTime parseISODate(string date)
        {
            DateTime dt;
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd\\THH:mm:ss\\Z", CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out dt))
                dt = DateTime.MinValue;

            return dt;
        }
        /// <summary>
        /// A bare yyyy-MM-dd dataEstrazione does not match the timestamp pattern, so it yields
        /// DateTime.MinValue.
        /// </summary>
        public DateTime dataEstrazioneAsDate()
        {
            return parseISODate(dataEstrazione);
        }
    }

}
