/*
 * Derives from RespBase and adds a settable response property carrying a RespST003 record, plus a
 * private parser that maps non-yyyy-MM-dd strings to DateTime.MinValue.
 */
using System;
using System.Globalization;
using System.Text.Json.Serialization;

namespace GalmeNo
{
    internal class RespST003Inner : RespBase
    {
        public RespST003 response { get; set; }

        DateTime parseDate(string date)
        {
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out var dt))
            {
                dt = DateTime.MinValue;
            }
            return dt;

        }
    }
}
