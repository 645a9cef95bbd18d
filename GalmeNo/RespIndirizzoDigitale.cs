using System;
using System.Globalization;

namespace GalmeNo
{
    /// <summary>
    /// One digital address returned by ST012 and ST029; the fields stay raw strings until converted.
    /// </summary>
    public class RespIndirizzoDigitale
    {
        //Risposta dei servizi ST012 e ST029
        public string indirizzoDigitale { get; init; }
        public string professione { get; init; }
        public string motivazioneCessazione { get; init; }
        public string dataFineValidita { get; init; }


        //dataFineValidita as DateTime
        private DateTime parseDate(string date) {
            // An unparsable or null input gives MinValue, never an exception.
            DateTime dt;
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out dt))
                dt = DateTime.MinValue;

            return dt;
        }
        private DateTime parseISODate(string date)
        {
            DateTime dt;
            // The pattern needs whole seconds and a literal Z. Fractional seconds or a numeric
            // offset make the parse fail, giving MinValue.
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd\\THH:mm:ss\\Z", CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out dt))
                dt = DateTime.MinValue;

            return dt;
        }
        /// <summary>
        /// Reads dataFineValidita as a timestamp, not as a plain date; MinValue means it was
        /// missing or had another format.
        /// </summary>
        public DateTime dataFineValiditaAsDate() {
            return parseISODate(dataFineValidita);
        }
    }

}
