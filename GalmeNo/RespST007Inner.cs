/*
 * Subclass of RespBase with a settable response property carrying a RespST007 record, and a
 * private yyyy-MM-dd parser that falls back to MinValue.
 */
using System;
using System.Globalization;
using System.Text.Json.Serialization;

namespace GalmeNo
{
    internal class RespST007Inner : RespBase
    {
        public RespST007 response { get; set; }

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
