using System;
using System.Globalization;

namespace SolvoRa.Report
{
    public partial class ReportBase
    {
        /// <summary>A date value (a DateTime, or text that reads as a date) as text in the given pattern, as the reports
        /// show their dates (DerivBillBreakup: trade and expiry dates, the from/to heading); any other value as its text.
        /// The third argument (false at every caller) shows nothing of what it changes and is not used.</summary>
        public static string TextFormat(object toValue, string tcFormat, bool tlFlag)
        {
            if (toValue == null || toValue == DBNull.Value)
                return string.Empty;
            DateTime ldDate;
            if (toValue is DateTime)
                return ((DateTime)toValue).ToString(tcFormat, CultureInfo.InvariantCulture);
            if (DateTime.TryParse(Convert.ToString(toValue), CultureInfo.InvariantCulture, DateTimeStyles.None, out ldDate))
                return ldDate.ToString(tcFormat, CultureInfo.InvariantCulture);
            return Convert.ToString(toValue);
        }
    }
}
