/*
 * Response model with two separate MIT arrays, one of Veicolo and one of UnitaDaDiporto, wrapped
 * by an internal RespBase subclass in its response property.
 */
using System;
using System.Globalization;
using GalmeNo.MIT;

namespace GalmeNo {

    public class RespST022 {

		/// <summary>
		/// Both arrays are init-only and independent; either can be null or empty while the other
		/// holds entries.
		/// </summary>
		public GalmeNo.MIT.Veicolo[] veicoli
        {
            get;
            init;
        }
		public GalmeNo.MIT.UnitaDaDiporto[] unitaDaDiporto
        {
            get;
            init;
        }

        private DateTime parseDate(string date) {
            // Input that is not exactly yyyy-MM-dd, null included, yields DateTime.MinValue.
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime dt))
                dt = DateTime.MinValue;
            return dt;
        }
    }

    internal class RespST022Inner : RespBase {
        public GalmeNo.RespST022 response { get; set; }

        private DateTime parseDate(string date) {
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime dt))
                dt = DateTime.MinValue;
            return dt;
        }
    }

}
