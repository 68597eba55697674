/*
 * Turns loosely typed values, such as database column values, into typed results. DBNull, null and
 * unparseable text mostly fall back to 0, false, null, an empty string or DateTime.MinValue rather
 * than throwing. The numeric and boolean readers format the value with "{0}" and TryParse the
 * text, so the printed form of the input matters more than its type. The nested Nullable class
 * maps missing values to null instead. Member names such as String, DateTime and Int32 hide the
 * system types inside this class, which is why the bodies spell out System.DateTime and
 * System.DBNull.
 */
using System;

// This Class Is Only For The Use In Model Project.
namespace Model
{
    public static class ModelConverters
    {
        public static string String(object vColumnname)
        {
            string mvReturn = string.Empty;

            // Convert.ToString gives an empty string for both null and DBNull, so both end up as
            // "". The trim removes spaces at either end, so " AB " gives "AB".
            mvReturn = Convert.ToString(vColumnname).Trim();

            return mvReturn;
        }

        public static string StringWithoutTrim(object vColumnname)
        {
            string mvReturn = string.Empty;

            // Works like String but keeps leading and trailing spaces, so " AB " stays " AB ".
            mvReturn = Convert.ToString(vColumnname);

            return mvReturn;
        }

        public static short Int16(object vColumnname)
        {
            try
            {
                if (!System.DBNull.Value.Equals(vColumnname))
                {
                    short mvReturn = 0;

                    // Null formats to "" and fails the parse. A failed TryParse sets its out value
                    // to 0, so both branches return 0 for text like "12.5", and for "40000", which
                    // is outside the short range.
                    if (short.TryParse(string.Format("{0}", vColumnname), out mvReturn))
                    {
                        return mvReturn;
                    }
                    else
                    {
                        return mvReturn;
                    }
                }
                else
                    return 0;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public static Int32 Int32(object vColumnname)
        {
            try
            {
                if (!System.DBNull.Value.Equals(vColumnname))
                {
                    Int32 mvReturn = 0;

                    // int.TryParse rejects decimal points and thousands separators, so "1,200" and
                    // "3.0" both give 0.
                    if (int.TryParse(string.Format("{0}", vColumnname), out mvReturn))
                    {
                        return mvReturn;
                    }
                    else
                    {
                        return mvReturn;
                    }
                }
                else
                    return 0;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public static long Int64(object vColumnname)
        {
            try
            {
                if (!System.DBNull.Value.Equals(vColumnname))
                {
                    long mvReturn = 0;

                    // Same rules as Int32 but over the long range; exponent text such as "1E5" is
                    // not accepted and gives 0.
                    if (long.TryParse(string.Format("{0}", vColumnname), out mvReturn))
                    {
                        return mvReturn;
                    }
                    else
                    {
                        return mvReturn;
                    }
                }
                else
                    return 0;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public static byte[] Byte(object vColumnname)
        {
            try
            {
                // A plain cast: null passes through as null, and any value that is not a byte
                // array throws InvalidCastException, which the catch turns into null.
                if (!System.DBNull.Value.Equals(vColumnname))
                    return (byte[])vColumnname;
                else
                    return null;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public static bool Boolean(object vColumnname)
        {
            try
            {
                if (!System.DBNull.Value.Equals(vColumnname))
                {
                    bool mvReturn = false;
                    // bool.TryParse accepts only "True" or "False", in any case and with
                    // surrounding spaces. "Y", "1" and the "N" from DefaultValue.BooleanString all
                    // give false.
                    if (bool.TryParse(string.Format("{0}", vColumnname), out mvReturn))
                    {
                        return mvReturn;
                    }
                    else
                    {
                        return mvReturn;
                    }
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public static double Double(object vColumnname)
        {
            try
            {
                if (!System.DBNull.Value.Equals(vColumnname))
                {
                    double mvReturn = 0;
                    // Parsed with the current culture's number format, so the decimal separator
                    // depends on the machine's settings.
                    if (double.TryParse(string.Format("{0}", vColumnname), out mvReturn))
                    {
                        return mvReturn;
                    }
                    else
                    {
                        return mvReturn;
                    }
                }
                else
                    return 0;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public static DateTime DateTime(Object vColumnname)
        {
            try
            {
                if (!System.DBNull.Value.Equals(vColumnname))
                {
                    // Convert.ToDateTime returns a DateTime as is and parses strings with the
                    // current culture. Any failure falls to the catch and gives DateTime.MinValue.
                    return Convert.ToDateTime(vColumnname);
                }
                else
                    return default(DateTime);
            }
            catch (Exception ex)
            {
                return default(DateTime);
            }

        }

        /// <summary>
        /// This overload is chosen over the object overload when the argument is typed string at
        /// compile time. The same text can therefore be read with different rules depending on the
        /// caller's variable type.
        /// </summary>
        public static DateTime DateTime(String vDateString)
        {
            try
            {
                System.Globalization.DateTimeFormatInfo mvDateFormat = new System.Globalization.DateTimeFormatInfo();
                // A new DateTimeFormatInfo starts from invariant settings; only the short date
                // pattern is changed, to day-month-year with hyphens.
                mvDateFormat.ShortDatePattern = "dd-MM-yyyy";
                return Convert.ToDateTime(vDateString, mvDateFormat);
                
            }
            catch (Exception ex)
            {
                return default(DateTime);
            }

        }

        public static DateTime FirstDayOfMonth(DateTime dateTime)
        {
            // The time of day is dropped: the result is midnight on day 1 of the same month.
            return new DateTime(dateTime.Year, dateTime.Month, 1);
        }

        public static DateTime LastDayOfMonth(DateTime dateTime)
        {
            DateTime mvFirstDayOfTheMonth = new DateTime(dateTime.Year, dateTime.Month, 1);
            // Stepping to the first day of the next month and back one day handles month lengths
            // and leap years. Any date in a leap-year February gives the 29th, and December rolls
            // into the next January before stepping back to the 31st.
            return mvFirstDayOfTheMonth.AddMonths(1).AddDays(-1);
        }

        public static DateTime? NullableDateTime(Object vColumnname)
        {
            DateTime mvDay;

            // String here is ModelConverters.String, so null and DBNull become "" and fail the
            // parse, which returns null. The trim also lets padded text parse.
            if (System.DateTime.TryParse(String(vColumnname), out mvDay))
            {
                // A parse that lands on the 01/01/0001 midnight value is reported as null, the
                // same as text that does not parse.
                if (mvDay == Convert.ToDateTime("01/01/0001 12:00:00 AM"))
                {
                    return new DateTime?();
                }
                else
                {
                    return new DateTime?(mvDay);
                }
            }
            else
            {
                return new DateTime?();
            }
        }

        public static DateTime? NullableDateTime(String vDateString)
        {
            try
            {
                // Unlike the DateTime(String) overload, blank text gives null here rather than
                // DateTime.MinValue.
                if (string.IsNullOrWhiteSpace(vDateString))
                    return default(DateTime?);

                System.Globalization.DateTimeFormatInfo mvDateFormat = new System.Globalization.DateTimeFormatInfo();
                mvDateFormat.ShortDatePattern = "dd-MM-yyyy";

                return new DateTime?(Convert.ToDateTime(vDateString, mvDateFormat));

            }
            catch (Exception ex)
            {
                return default(DateTime?);
            }

        }

        public static string ToYN(object vColumnname)
        {
            string mvReturn = string.Empty;

            // Only blank input is mapped; any other text, such as "Yes" or "n", comes back
            // unchanged and untrimmed.
            mvReturn = Convert.ToString(vColumnname);


            if (string.IsNullOrWhiteSpace(mvReturn))
            {
                return "N";
            }
            else
            {
                return mvReturn;
            }
        }

        /// <summary>
        /// Inside ModelConverters this name hides System.Nullable, so callers reach these methods
        /// as ModelConverters.Nullable.Int32 and so on.
        /// </summary>
        public static class Nullable
        {
            public static Int32? Int32(object vColumnname)
            {
                try
                {
                    if (!System.DBNull.Value.Equals(vColumnname))
                    {
                        Int32 mvReturn = 0;

                        if (int.TryParse(string.Format("{0}", vColumnname), out mvReturn))
                        {
                            if (mvReturn == 0)
                            {
                                return default(Int32?);
                            }

                            // Any nonzero parse is returned as is, and the catch returns 0 rather
                            // than null.
                            return mvReturn;
                        }
                        else
                        {
                            // Unparseable text gives 0 here, not null.
                            // Only a parsed zero or DBNull becomes null.
                            return mvReturn;
                        }
                    }
                    else
                        return default(Int32?);
                }
                catch (Exception ex)
                {
                    return 0;
                }
            }

            public static Int64? Int64(object vColumnname)
            {
                try
                {
                    if (!System.DBNull.Value.Equals(vColumnname))
                    {
                        long mvReturn = 0;

                        if (long.TryParse(string.Format("{0}", vColumnname), out mvReturn))
                        {
                            if (mvReturn == 0)
                            {
                                // Same rules as Int32: a parsed zero or DBNull gives null, while
                                // unparseable text gives 0.
                                return default(Int64?);
                            }

                            return mvReturn;
                        }
                        else
                        {
                            return mvReturn;
                        }
                    }
                    else
                        return default(Int64?);
                }
                catch (Exception ex)
                {
                    return 0;
                }
            }

            public static DateTime? DateTime(object vValue)
            {
                DateTime mvDay;

                // Same rules as NullableDateTime(object): blank text, unparseable text and the
                // 01/01/0001 midnight value all give null.
                if (System.DateTime.TryParse(ModelConverters.String(vValue), out mvDay))
                {
                    if (mvDay == Convert.ToDateTime("01/01/0001 12:00:00 AM"))
                    {
                        return new DateTime?();
                    }
                    else
                    {
                        return new DateTime?(mvDay);
                    }
                }
                else
                {
                    return new DateTime?();
                }
            }

            public static double? Double(object vColumnname)
            {
                try
                {
                    if (!System.DBNull.Value.Equals(vColumnname))
                    {
                        double mvReturn = 0;
                        if (double.TryParse(string.Format("{0}", vColumnname), out mvReturn))
                        {
                            // A zero value reads as null, so "0.00" gives null. Unparseable text
                            // such as "abc" goes to the else branch and gives 0.
                            if (mvReturn == 0)
                            {
                                return default(double?);
                            }

                            return mvReturn;
                        }
                        else
                        {
                            return mvReturn;
                        }
                    }
                    else
                        return default(double?);
                }
                catch (Exception ex)
                {
                    return 0;
                }
            }
        }
    }
}
