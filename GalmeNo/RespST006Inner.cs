using System;
using System.Globalization;
using System.Text.Json.Serialization;

namespace GalmeNo
{
    /// <summary>
    /// Extends RespBase with a settable response property holding a RespST006 record, and keeps a
    /// private parser that maps non-yyyy-MM-dd text to DateTime.MinValue.
    /// </summary>
    internal class RespST006Inner : RespBase
    {
        public RespST006 response { get; set; }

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
