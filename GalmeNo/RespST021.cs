/*
 * Response model listing MIT.Patente records, held by an internal RespBase wrapper through its
 * response property.
 */
using System;
using System.Globalization;
using GalmeNo.MIT;

namespace GalmeNo {

    public class RespST021 {

		/// <summary>
		/// The array can be assigned only at creation and stays null if it is never set, so readers
		/// should check before iterating.
		/// </summary>
		public GalmeNo.MIT.Patente[] patenti
        {
            get;
            init;
        }

        private DateTime parseDate(string date) {
            // Unparseable or null text maps to DateTime.MinValue rather than an exception.
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime dt))
                dt = DateTime.MinValue;
            return dt;
        }
    }

    internal class RespST021Inner : RespBase {
        public GalmeNo.RespST021 response { get; set; }

        private DateTime parseDate(string date) {
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime dt))
                dt = DateTime.MinValue;
            return dt;
        }
    }

}
