/*
 * Static defaults, each computed again on every read. Numeric ids give 0, text ids give an empty
 * string, the flag text is "N", and the date format puts the day first. NewFileName and Date
 * change on each read: every read gives a new GUID-named .csv name and the current local time.
 */
using System;

namespace Model
{
    public class DefaultValue
    {
        public static int FileType
        {
            get { return 0; }
        }

        public static string NewFileName
        {
            get { return string.Format("{0}.csv", Guid.NewGuid()); }
        }

        public static int FirmNumber
        {
            get { return 0; }
        }

        public static string DPID
        {
            get { return string.Empty; }
        }

        public static string CurrentUser
        {
            get { return string.Empty; }
        }

        public static string BooleanString
        {
            get { return "N"; }
        }

        public static DateTime Date
        {
            get { return DateTime.Now; }
        }

        public static int ExchangeID
        {
            get { return 0; }
        }

        public static string DateFormat
        {
            get { return "dd/MM/yyyy"; }
        }
    }
}
