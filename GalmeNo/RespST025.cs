/*
 * Response model with an array of UC.Impresa records, wrapped by an internal RespBase subclass
 * that holds it in response.
 */
using System;
using System.Globalization;
using GalmeNo.UC;

namespace GalmeNo {

    public class RespST025 {

		public GalmeNo.UC.Impresa[] imprese
        {
            get;
            init;
        }
    }

    internal class RespST025Inner : RespBase {
        public GalmeNo.RespST025 response { get; set; }

        private DateTime parseDate(string date) {
            // Exact yyyy-MM-dd parse with invariant culture; on failure it returns
            // DateTime.MinValue.
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime dt))
                dt = DateTime.MinValue;
            return dt;
        }
    }

}
