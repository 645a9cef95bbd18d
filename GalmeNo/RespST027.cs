/*
 * Response model holding an array of ANNCSU.Dati, wrapped by an internal RespBase subclass via its
 * response property.
 */
using System;
using System.Globalization;
using GalmeNo.ANNCSU;

namespace GalmeNo {

    public class RespST027 {

		public GalmeNo.ANNCSU.Dati[] Dati
        {
            get;
            init;
        }

        private DateTime parseDate(string date) {
            // This parser expects day/month/year with slashes, while the wrapper's parser below
            // expects yyyy-MM-dd, so the same text parses in only one of them and gives
            // DateTime.MinValue in the other.
            if (!DateTime.TryParseExact(date, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime dt))
                dt = DateTime.MinValue;
            return dt;
        }
    }

    internal class RespST027Inner : RespBase {
        public GalmeNo.RespST027 response { get; set; }

        private DateTime parseDate(string date) {
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime dt))
                dt = DateTime.MinValue;
            return dt;
        }
    }

}
