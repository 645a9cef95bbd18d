/*
 * Response model like RespST032, but its array holds ANIST.TitoloStudenteDettaglioIstituto
 * entries; an internal RespBase subclass wraps it through response.
 */
using System;
using System.Globalization;
using GalmeNo.ANIST;

namespace GalmeNo {

    public class RespST033 {

		/// <summary>
		/// This flag and listaTitoli are independent init-only values, so a true flag does not by
		/// itself mean the array is non-null.
		/// </summary>
		public bool presenzaTitoli
        {
            get;
            init;
        }
		public GalmeNo.ANIST.TitoloStudenteDettaglioIstituto[] listaTitoli
        {
            get;
            init;
        }
    }

    internal class RespST033Inner : RespBase {
        public GalmeNo.RespST033 response { get; set; }

        private DateTime parseDate(string date) {
            // Null or non-yyyy-MM-dd input yields DateTime.MinValue.
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime dt))
                dt = DateTime.MinValue;
            return dt;
        }
    }

}
