/*
 * Response model with the same eight init-only attendance properties as RespST030, wrapped by its
 * own internal RespBase subclass through response.
 */
using System;
using System.Globalization;

namespace GalmeNo {

    public class RespST031 {

		/// <summary>
		/// An unset value reads as false, the same as an explicit false.
		/// </summary>
		public bool frequentante
        {
            get;
            init;
        }
		public string codiceIstitutoPrincipale
        {
            get;
            init;
        }
		public string denoIstitutoPrincipale
        {
            get;
            init;
        }
		public string denominazionePlesso
        {
            get;
            init;
        }
		public string codiceMeccanografico
        {
            get;
            init;
        }
		/// <summary>
		/// The int properties annoCorso and esitoFrequenza read as 0 when not supplied, so 0 also
		/// means absent.
		/// </summary>
		public int annoCorso
        {
            get;
            init;
        }
		public string percorsoStudi
        {
            get;
            init;
        }
		public int esitoFrequenza
        {
            get;
            init;
        }
    }

    internal class RespST031Inner : RespBase {
        public GalmeNo.RespST031 response { get; set; }

        private DateTime parseDate(string date) {
            // Strict yyyy-MM-dd parse; null or other formats yield DateTime.MinValue.
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime dt))
                dt = DateTime.MinValue;
            return dt;
        }
    }

}
