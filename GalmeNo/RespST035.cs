/*
 * Carries the result of one bulk request as an identifying string and an array of per-subject
 * elements declared elsewhere, both assigned only at initialization. RespST035Inner places it
 * under response beside the RespBase members.
 */
using System;
using System.Globalization;
using GalmeNo.ANIST;

namespace GalmeNo {

    /// <summary>
    /// Bulk response keyed by idRichiesta; each element of risposteMassive is one subject's result.
    /// </summary>
    public class RespST035 {

		public string idRichiesta
        {
            get;
            init;
        }
		/// <summary>
		/// Stays null if never assigned, so check it before iterating.
		/// </summary>
		public GalmeNo.ANIST.RispostaMassivaFrequenzaAnnoCorrenteSoggetto[] risposteMassive
        {
            get;
            init;
        }
    }

    internal class RespST035Inner : RespBase {
        public GalmeNo.RespST035 response { get; set; }

        private DateTime parseDate(string date) {
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime dt))
                dt = DateTime.MinValue;
            return dt;
        }
    }

}
