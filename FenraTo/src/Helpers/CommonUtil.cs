// Date helpers ReportProgressDuplexService.ClientBillPdf calls (Common.Util.GetDateTimeNow().ToAnsiDateTimeString()).
using System;

namespace Common
{
    public static class Util
    {
        /// <summary>
        /// Local server time, not UTC.
        /// </summary>
        public static DateTime GetDateTimeNow() { return DateTime.Now; }
    }
}

namespace SolvoRa.Report
{
    public static class DateTimeExtensions
    {
        /// <summary>
        /// Year-first, zero-padded fields and a 24-hour clock, so the strings sort in time order
        /// and need no AM/PM marker.
        /// </summary>
        public static string ToAnsiDateTimeString(this DateTime tdDate) { return tdDate.ToString("yyyy-MM-dd HH:mm:ss"); }
    }
}
