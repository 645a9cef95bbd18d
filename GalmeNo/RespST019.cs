/*
 * Response pair with no data fields: a standalone public class and an internal RespBase subclass,
 * each with only a private date parser.
 */
using System;
using System.Globalization;

namespace GalmeNo {

    public class RespST019 {

        private DateTime parseDate(string date) {
            // Non-matching or null input returns DateTime.MinValue; a parsed value has Kind Local
            // because of AssumeLocal.
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime dt))
                dt = DateTime.MinValue;
            return dt;
        }
    }

    internal class RespST019Inner : RespBase {

        private DateTime parseDate(string date) {
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime dt))
                dt = DateTime.MinValue;
            return dt;
        }
    }

}
