/*
 * Response model carrying two ANPR identifiers as strings, wrapped by an internal RespBase
 * subclass that holds it in response.
 */
using System;
using System.Globalization;

namespace GalmeNo {

    public class RespST020 {

		/// <summary>
		/// With init accessors, this value and the next can be set only while the object is
		/// created, for example in an object initializer, and are read-only afterwards.
		/// </summary>
		public string idANPR
        {
            get;
            init;
        }
		public string idOperazioneANPR
        {
            get;
            init;
        }

        private DateTime parseDate(string date) {
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime dt))
                dt = DateTime.MinValue;
            return dt;
        }
    }

    internal class RespST020Inner : RespBase {
        public GalmeNo.RespST020 response { get; set; }

        private DateTime parseDate(string date) {
            // Exact yyyy-MM-dd only; any other input, including null, gives DateTime.MinValue.
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime dt))
                dt = DateTime.MinValue;
            return dt;
        }
    }

}
