/*
 * Response model with a request identifier and an array of RespSoggettoINAD entries, wrapped by an
 * internal RespBase subclass in response.
 */
using System;
using System.Globalization;

namespace GalmeNo {

    public class RespST029 {

		public string idRichiesta
        {
            get;
            init;
        }
		/// <summary>
		/// The array is init-only and stays null unless it is set when the object is created.
		/// </summary>
		public RespSoggettoINAD[] soggetti
        {
            get;
            init;
        }
    }

    internal class RespST029Inner : RespBase {
        public GalmeNo.RespST029 response { get; set; }

        private DateTime parseDate(string date) {
            // Any text that is not exact yyyy-MM-dd, null included, returns DateTime.MinValue.
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime dt))
                dt = DateTime.MinValue;
            return dt;
        }
    }

}
