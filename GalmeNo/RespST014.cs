/*
 * Holds one indicator record as eight string properties with public setters. AsNumber and AsDate
 * methods parse these on demand through private helpers that return 0.0 or DateTime.MinValue on
 * failure. RespST014Inner carries one instance under response on top of RespBase.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.Json;

namespace GalmeNo
{
    public class RespST014
    {
        /// <summary>
        /// Unlike the init-only records, these setters are public, so values can change after
        /// construction and each AsNumber or AsDate call reads the current string.
        /// </summary>
        public string TipoIndicatore { get; set; }
        public string ISE { get; set; }
        public string ScalaEquivalenza { get; set; }
        public string ISEE { get; set; }
        public string ISR { get; set; }
        public string ISP { get; set; }
        public string ProtocolloDSU { get; set; }
        public string DataPresentazione { get; set; }

        private DateTime parseDate(string date)
        {
            if(!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeLocal,out var dt))
                dt = DateTime.MinValue;
            return dt;
        }

        /// <summary>
        /// Follows NumberStyles.Any and invariant-culture rules: "1,234.5" gives 1234.5, and null
        /// or non-numeric text gives 0.0.
        /// </summary>
        private double parseDouble(string num)
        {
            if(!double.TryParse(num, NumberStyles.Any,
                CultureInfo.InvariantCulture, out var dbl))
                dbl = 0.0;
            return dbl;
        }

        public DateTime DataPresentazioneAsDate() => 
             parseDate(this.DataPresentazione);
        public double ISEAsNumber() => 
             parseDouble(this.ISE);
        public double ScalaEquivalenzaAsNumber() =>
             parseDouble(this.ScalaEquivalenza);
        public double ISEEAsNumber() => 
             parseDouble(this.ISEE);
        public double ISRAsNumber() => 
             parseDouble(this.ISR);
        public double ISPAsNumber() => 
             parseDouble(this.ISP);
    }

    class RespST014Inner : RespBase
    {
        public RespST014 response { get; set; }

        private DateTime parseDate(string date)
        {
            if(!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeLocal,out var dt))
                dt = DateTime.MinValue;
            return dt;
        }
    }
}
