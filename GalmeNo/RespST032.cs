/*
 * Response model with a flag and an array of ANIST.TitoloStudenteDettaglio, wrapped by an internal
 * RespBase subclass in response.
 */
using System;
using System.Globalization;
using GalmeNo.ANIST;

namespace GalmeNo {

    public class RespST032 {

		/// <summary>
		/// Nothing ties this flag to listaTitoli; each is set on its own, so the flag and the
		/// array's contents can disagree.
		/// </summary>
		public bool presenzaTitoli
        {
            get;
            init;
        }
		public GalmeNo.ANIST.TitoloStudenteDettaglio[] listaTitoli
        {
            get;
            init;
        }
    }

    internal class RespST032Inner : RespBase {
        public GalmeNo.RespST032 response { get; set; }

        private DateTime parseDate(string date) {
            // Returns DateTime.MinValue whenever the exact yyyy-MM-dd parse fails.
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime dt))
                dt = DateTime.MinValue;
            return dt;
        }
    }

}
