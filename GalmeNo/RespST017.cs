/*
 * Response model whose public class extends SIUSSRdcPdc.Resp, paired with an internal RespBase
 * wrapper that exposes it through response.
 */
using System;
using System.Globalization;

namespace GalmeNo {

    public class RespST017 : GalmeNo.SIUSSRdcPdc.Resp {

        private DateTime parseDate(string date) {
            // Parses strictly as yyyy-MM-dd in invariant culture, so a value such as one with
            // slashes falls back to DateTime.MinValue.
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime dt))
                dt = DateTime.MinValue;
            return dt;
        }
    }

    internal class RespST017Inner : RespBase {
        public GalmeNo.RespST017 response { get; set; }

        private DateTime parseDate(string date) {
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime dt))
                dt = DateTime.MinValue;
            return dt;
        }
    }

}
