/*
 * Stores indicator values exactly as received, as strings, and converts them only when asked: the
 * date through an exact yyyy-MM-dd parse and the amounts through a lenient invariant-culture
 * number parse. Conversion never throws; failures come back as DateTime.MinValue or 0. An internal
 * RespBase subclass carries the object in its response property.
 */
using System;
using System.Globalization;

namespace GalmeNo {

    public class RespST028 {
        public string TipoIndicatore { get; set; }
        public string ISE { get; set; }
        public string ScalaEquivalenza { get; set; }
        public string ISEE { get; set; }
        public string ISR { get; set; }
        public string ISP { get; set; }
        public string ProtocolloDSU { get; set; }
        /// <summary>
        /// Kept as text; read it through DataPresentazioneAsDate to get a DateTime.
        /// </summary>
        public string DataPresentazione { get; set; }

        private DateTime parseDate(string date) {
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime dt))
                dt = DateTime.MinValue;
            return dt;
        }

        private double parseDouble(string num) {
            // NumberStyles.Any with invariant culture takes '.' as the decimal point and ',' as a
            // group separator, so "12,5" yields 125, not 12.5. Null or unparseable text gives 0,
            // which cannot be told apart from a real zero.
            if (!double.TryParse(num, NumberStyles.Any, CultureInfo.InvariantCulture, out double n))
                n = 0;
            return n;
        }

        /// <summary>
        /// Returns DateTime.MinValue when DataPresentazione is null or not in yyyy-MM-dd form.
        /// </summary>
        public DateTime DataPresentazioneAsDate() {
            return parseDate(DataPresentazione);
        }
        /// <summary>
        /// These numeric accessors reparse the stored string on every call and cache nothing.
        /// </summary>
        public double ISEAsNumber() {
            return parseDouble(this.ISE);
        }
        public double ScalaEquivalenzaAsNumber() {
            return parseDouble(this.ScalaEquivalenza);
        }
        public double ISEEAsNumber() {
            return parseDouble(this.ISEE);
        }
        public double ISRAsNumber() {
            return parseDouble(this.ISR);
        }
        public double ISPAsNumber() {
            return parseDouble(this.ISP);
        }
    }

    internal class RespST028Inner : RespBase {
        public GalmeNo.RespST028 response { get; set; }

        private DateTime parseDate(string date) {
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime dt))
                dt = DateTime.MinValue;
            return dt;
        }
    }

}
