/*
 * Holds the result of one bulk request: an identifying string and an array whose element type is
 * declared elsewhere, both set only at initialization. RespST034Inner nests it under response next
 * to the RespBase members.
 */
using System;
using System.Globalization;
using GalmeNo.ANIST;

namespace GalmeNo {

    /// <summary>
    /// Bulk response keyed by idRichiesta; each element of risposteMassive is one subject's result.
    /// </summary>
    public class RespST034 {

		public string idRichiesta
        {
            get;
            init;
        }
		/// <summary>
		/// Null when unset, so check it before iterating.
		/// </summary>
		public GalmeNo.ANIST.RispostaMassivaFrequenzaMancataSoggetto[] risposteMassive
        {
            get;
            init;
        }
    }

    internal class RespST034Inner : RespBase {
        public GalmeNo.RespST034 response { get; set; }

        private DateTime parseDate(string date) {
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime dt))
                dt = DateTime.MinValue;
            return dt;
        }
    }

}
