/*
 * Builds and runs one Oracle SELECT for bill summary data and returns the filled DataTable or
 * null. getBillsummaryInformation checks process bitness and that the shared connection on
 * loVelmera is already open. It then assembles SQL from string-table fragments (joined by
 * appendStringparts), caller values quoted through escapeLiteral, and WHERE pieces derived from
 * the flags, with the absolute value of tnAngleselection choosing the query shape. loVelmera
 * carries state both ways: connection, firm, branch and user fields go in, and the adapter and a
 * status or error text in gcErrormessage come out. When an exception is caught, the connection is
 * closed, the error is logged with the SQL built so far, and null is returned.
 */
namespace AldeRia
{
    using Velmera;
    using Microsoft.VisualBasic.CompilerServices;
    using Oracle.ManagedDataAccess.Client;
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Reflection;
    using System.Text.RegularExpressions;

    public partial class ldclasslibrary
    {
        /// <summary>
        /// The caller must open loVelmera.gcConn first, because this method never opens it. It
        /// closes the connection on the bitness and exception paths but leaves it open after a
        /// successful fill. tnEntireexchange and tnEntirebooktype act as flags where nonzero means
        /// "all", and tnStartvallan and tnEndvallan bound a route range. tcMainstring is appended
        /// verbatim to several queries.
        /// </summary>
        public DataTable getBillsummaryInformation(int tnEntireexchange, string tcExchangecode, int tnEntirebooktype, string tcBooktypecode, int tnStartvallan, int tnEndvallan, int tnAngleselection, int tnDatasessionid, string tcBackend, string tcDbfalias, string tcMainstring, Velmera.ldclasslibrary loVelmera, DateTime tdStartdate, DateTime tdEnddate)
        {
            // Declared outside the try so the catch block can pass the partly or fully built SQL
            // to the error log.
            string selectCommandText = string.Empty;
            // Single result slot that every branch assigns and the one return at the end hands
            // back.
            DataTable dataTable;
            try
            {
                string lcExtrawhere;
                string lcAdditionalwhere;
                string lcArealsq;
                string lcCityddlsq;
                int num;
                int num2;
                // A 32-bit process on a 64-bit OS stops here with a string-table message, a closed
                // connection and a null result, before any SQL is built.
                if (Environment.Is64BitOperatingSystem && !Environment.Is64BitProcess)
                {
                    loVelmera.gcErrormessage = StringTable.Get(205);
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    dataTable = null;
                }
                else if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    lcExtrawhere = string.Empty;
                    lcAdditionalwhere = string.Empty;
                    lcArealsq = string.Empty;
                    DataTable table = new DataTable();
                    lcCityddlsq = "";
                    // Doubles embedded quotes, so a code such as O'B becomes O''B before it is
                    // placed inside the quoted literals below.
                    tcExchangecode = escapeLiteral(tcExchangecode);
                    tcBooktypecode = escapeLiteral(tcBooktypecode);
                    // Substation filtering is built only for branch ids that start with "2", other
                    // than "213". An empty gcBranchid makes Substring throw, and that lands in the
                    // catch block. For other branches lcCityddlsq stays empty.
                    if ((loVelmera.gcBranchid.Substring(0, 1) == "2") && (loVelmera.gcBranchid != "213"))
                    {
                        // Angles 1, 4, 6 and 7 are matched by absolute value, but 9 and 12 only
                        // when positive. So -9 and -12 take the else-if branch below while still
                        // reaching cases 9 and 12 of the switch.
                        if ((Math.Abs(tnAngleselection) == 1) || (Math.Abs(tnAngleselection) == 4) || (tnAngleselection == 9) || (Math.Abs(tnAngleselection) == 6) || (Math.Abs(tnAngleselection) == 7) || (tnAngleselection == 12))
                        {
                            if (loVelmera.gnSubho == 1)
                            {
                                lcCityddlsq = "and tadfdclr.substation in ( ";
                                // Emits each sub-branch code quoted and comma-separated, and
                                // closes the list at the last element or just before the first
                                // blank entry. For example, {"A","B","",...} gives "and
                                // tadfdclr.substation in ( 'A', 'B')": at index 1 the blank next
                                // entry appends ")" and breaks.
                                for (num = 0; num <= (loVelmera.gaSubbranchho.Length - 1); num++)
                                {
                                    lcCityddlsq = lcCityddlsq + "'" + loVelmera.gaSubbranchho[num] + "'";
                                    if ((num + 1) <= (loVelmera.gaSubbranchho.Length - 1))
                                    {
                                        if (loVelmera.gaSubbranchho[num + 1].Trim() != string.Empty)
                                        {
                                            lcCityddlsq = lcCityddlsq + ", ";
                                        }
                                        else
                                        {
                                            lcCityddlsq = lcCityddlsq + ")";
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        lcCityddlsq = lcCityddlsq + ")";
                                    }
                                }
                            }
                            else
                            {
                                // Without sub-branch handling, the list holds only this user's
                                // branch code.
                                lcCityddlsq = "and tadfdclr.substation in (" + "'" + loVelmera.gcBranchcode + "')";
                            }
                        }
                        else if (loVelmera.gnSubho == 1)
                        {
                            lcCityddlsq = "and tadfdclr.substation in ( ";
                            // Same loop pattern as above, except that each entry's opening text
                            // comes from string-table entry 30831 rather than a literal quote.
                            for (num2 = 0; num2 <= (loVelmera.gaSubbranchho.Length - 1); num2++)
                            {
                                lcCityddlsq = lcCityddlsq + StringTable.Get(30831) + loVelmera.gaSubbranchho[num2] + "'";
                                if ((num2 + 1) <= (loVelmera.gaSubbranchho.Length - 1))
                                {
                                    if (loVelmera.gaSubbranchho[num2 + 1].Trim() != string.Empty)
                                    {
                                        lcCityddlsq = lcCityddlsq + ", ";
                                    }
                                    else
                                    {
                                        lcCityddlsq = lcCityddlsq + ")";
                                        break;
                                    }
                                }
                                else
                                {
                                    lcCityddlsq = lcCityddlsq + ")";
                                }
                            }
                        }
                        else
                        {
                            // Single-branch form for the angles not listed above. Its prefix text
                            // comes from the string table.
                            lcCityddlsq = StringTable.Get(30866) + loVelmera.gcBranchcode + "'";
                        }
                    }
                    // The exchange filter is used only when the caller did not ask for the entire
                    // exchange.
                    lcExtrawhere = (tnEntireexchange == 0) ? ("and tadfdclr.dclrexchcode = '" + tcExchangecode + "'") : "";
                    // The book-type filter is dropped when either "entire" flag is set, except for
                    // angle 7, which always keeps it. For example, entire exchange=1 with angle 4
                    // gives "", but with angle 7 it gives the DCLRBOOKTYPE filter.
                    lcAdditionalwhere = (((tnEntireexchange != 0) || (tnEntirebooktype != 0)) && (Math.Abs(tnAngleselection) != 7)) ? "" : ("and tadfdclr.DCLRBOOKTYPE = '" + tcBooktypecode + "'");
                    if (Math.Abs(tnAngleselection) == 6)
                    {
                        // These flags are tested for exactly 1 here, unlike the != 0 tests around
                        // them, so a flag value of 2 keeps the book-type filter chosen above.
                        if ((tnEntireexchange == 1) || (tnEntirebooktype == 1))
                        {
                            lcAdditionalwhere = "and dclr.billrun in ('QMAIN','QFUEL')";
                        }
                    }
                    lcArealsq = "";
                    // No route filter for the entire exchange or when either bound is zero, again
                    // unless the angle is 7. For angle 7, zero bounds still produce a filter.
                    if ((((tnEntireexchange != 0) || (tnStartvallan == 0)) || (tnEndvallan == 0)) && (Math.Abs(tnAngleselection) != 7))
                    {
                        lcArealsq = "";
                    }
                    else if (tnStartvallan == tnEndvallan)
                    {
                        // Equal bounds give an equality test, for example start=end=5 gives "=
                        // '5'". Otherwise both bounds form a range, for example 3 and 8 give ">=
                        // '3' and <= '8'". The bounds are integers, so they go in as quoted text
                        // without escaping.
                        lcArealsq = "and TadFdclr.Dclrroutecd  = " + "'" + tnStartvallan + "'";
                    }
                    else
                    {
                        lcArealsq = "and TadFdclr.Dclrroutecd >= " + "'" + tnStartvallan + "'" + " and TadFdclr.Dclrroutecd <= " + "'" + tnEndvallan + "'";
                    }
                    // Cases 1–3, 8, 9, 10 and 11 put the exchange, book type and start route
                    // directly into their fragments. Cases 4–7 and 12 use the lcExtrawhere,
                    // lcAdditionalwhere and lcArealsq pieces. Values such as 0 or 13 match no case
                    // and leave selectCommandText empty for the adapter.
                    switch (Math.Abs(tnAngleselection))
                    {
                        case 1:
                        case 9:
                            selectCommandText = appendStringparts(string.Empty, 31227, 31286, 31369, 31442, 31521);
                            selectCommandText = selectCommandText + StringTable.Get(31566) + loVelmera.gcFirmnumber + StringTable.Get(6227);
                            selectCommandText = selectCommandText + StringTable.Get(31629) + tcExchangecode + "'";
                            selectCommandText = selectCommandText + StringTable.Get(31688) + tcBooktypecode + "'";
                            // Unlike the other cases, only the start route is used here, and the
                            // substation clause follows tcMainstring.
                            selectCommandText = selectCommandText + StringTable.Get(31743) + tnStartvallan + "'" + tcMainstring + lcCityddlsq;
                            break;

                        case 2:
                            selectCommandText = appendStringparts(string.Empty, 31796, 31867, 31978, 32120, 32312);
                            selectCommandText = selectCommandText + StringTable.Get(32448) + loVelmera.gcFirmnumber + StringTable.Get(6227);
                            selectCommandText = selectCommandText + StringTable.Get(32571) + tcExchangecode + StringTable.Get(32616) + tcBooktypecode + StringTable.Get(6227);
                            selectCommandText = selectCommandText + StringTable.Get(32661) + tnStartvallan + "'" + tcMainstring;
                            selectCommandText = selectCommandText + StringTable.Get(32700);
                            selectCommandText = selectCommandText + StringTable.Get(22852) + loVelmera.gcFirmnumber + "'" + lcCityddlsq;
                            break;

                        case 3:
                            selectCommandText = appendStringparts(string.Empty, 32836, 31867, 31978, 32905, 32312);
                            selectCommandText = selectCommandText + StringTable.Get(33099) + loVelmera.gcFirmnumber + StringTable.Get(6227);
                            selectCommandText = selectCommandText + StringTable.Get(32571) + tcExchangecode + StringTable.Get(32616) + tcBooktypecode + StringTable.Get(6227);
                            selectCommandText = selectCommandText + StringTable.Get(32661) + tnStartvallan + "'" + tcMainstring;
                            selectCommandText = selectCommandText + StringTable.Get(33224);
                            selectCommandText = selectCommandText + StringTable.Get(22852) + loVelmera.gcFirmnumber + "'" + lcCityddlsq;
                            break;

                        case 4:
                            selectCommandText = appendStringparts(string.Empty,
                                33358, 33431, 33504, 33569, 33644, 33725, 33790, 33873, 33972, 34079,
                                34184, 34289, 34390, 34491, 34584, 34673, 34774, 34863, 34988, 35113,
                                35251, 35389, 35527, 35665, 35803, 35959, 36115, 36247, 36379, 36523,
                                36667, 36799, 36931, 37063, 37195, 37272, 37347, 37428, 37495, 37578,
                                37655, 37732, 37819, 37908, 37983, 38058, 38147, 38268, 38311, 38376,
                                38475, 38558, 38647, 38708, 38805, 38886, 38973, 39080, 39193, 39254,
                                39351, 39440, 39527, 39608, 39679, 39774, 39861, 39968, 40083, 40184,
                                40287, 40421, 40538, 40609, 40704, 40787, 40870, 40971, 41066, 41137,
                                41232, 41323, 41422, 41533, 41654, 41753, 41864, 41994, 42101, 42216,
                                42358, 42461, 42595, 42749, 42852, 42984, 43136, 43247, 43383, 43547,
                                43650, 43786, 43942, 44061, 44201, 44377, 44484, 44626, 44784, 44891,
                                45027);
                            // When security is enabled, fragments carrying the firm and user id
                            // are added before the common WHERE text. A matching closing fragment
                            // is then added after the date filters, so both checks below must
                            // agree.
                            if (loVelmera.glEnablesecurity)
                            {
                                selectCommandText = selectCommandText + StringTable.Get(45179);
                                selectCommandText = selectCommandText + StringTable.Get(45290) + loVelmera.gcFirmnumber + "'";
                                selectCommandText = selectCommandText + StringTable.Get(45379) + loVelmera.gcUserid + "'";
                                selectCommandText = selectCommandText + StringTable.Get(45464);
                            }
                            selectCommandText = selectCommandText + StringTable.Get(45577) + loVelmera.gcFirmnumber + "'" + lcCityddlsq;
                            selectCommandText = selectCommandText + lcExtrawhere + lcAdditionalwhere + lcArealsq + tcMainstring + StringTable.Get(45636);
                            // Both dates use the same string-table format pattern, so the start
                            // and end bounds are rendered identically.
                            selectCommandText = selectCommandText + StringTable.Get(45641) + tdStartdate.ToString(StringTable.Get(45714)) + StringTable.Get(45735);
                            selectCommandText = selectCommandText + StringTable.Get(45770) + tdEnddate.ToString(StringTable.Get(45714)) + StringTable.Get(45735);
                            if (loVelmera.glEnablesecurity)
                            {
                                selectCommandText = selectCommandText + StringTable.Get(45843);
                            }
                            // The trailing fragments are shared with case 12.
                            selectCommandText = appendStringparts(selectCommandText, 46007, 46032, 46085, 46140, 46195);
                            break;

                        case 5:
                            selectCommandText = appendStringparts(string.Empty, 46244, 46371, 46484, 46664, 46810);
                            // Firm and substation filters come first, then the derived WHERE
                            // pieces, and the firm number is used again in a second clause.
                            selectCommandText = selectCommandText + StringTable.Get(46984) + loVelmera.gcFirmnumber + "'" + lcCityddlsq;
                            selectCommandText = selectCommandText + lcExtrawhere + lcAdditionalwhere + lcArealsq + tcMainstring + StringTable.Get(45636);
                            selectCommandText = selectCommandText + StringTable.Get(47111) + loVelmera.gcFirmnumber + StringTable.Get(47162);
                            break;

                        case 6:
                        case 7:
                            // Angles 6 and 7 share one query. Their difference lies only in the
                            // filters chosen earlier, namely the billrun filter and the forced
                            // book-type and route filters.
                            selectCommandText = appendStringparts(string.Empty, 47310, 47387, 47617, 47809, 47975, 48131);
                            selectCommandText = selectCommandText + StringTable.Get(48283) + loVelmera.gcFirmnumber + "'" + lcCityddlsq;
                            selectCommandText = selectCommandText + lcExtrawhere + lcAdditionalwhere + lcArealsq + tcMainstring + StringTable.Get(45636);
                            selectCommandText = selectCommandText + StringTable.Get(48336) + loVelmera.gcFirmnumber + StringTable.Get(47162);
                            break;

                        case 8:
                            // Reuses several fragments from case 2 but with its own opening and
                            // grouping parts. The book-type literal closes with a bare quote
                            // instead of string-table entry 6227.
                            selectCommandText = appendStringparts(string.Empty, 48385, 48458, 48567, 48707, 48780, 48899);
                            selectCommandText = selectCommandText + StringTable.Get(32448) + loVelmera.gcFirmnumber + "'";
                            selectCommandText = selectCommandText + StringTable.Get(32571) + tcExchangecode + StringTable.Get(32616) + tcBooktypecode + "'";
                            selectCommandText = selectCommandText + StringTable.Get(32661) + tnStartvallan + "'" + tcMainstring;
                            selectCommandText = selectCommandText + StringTable.Get(49033);
                            selectCommandText = selectCommandText + StringTable.Get(22852) + loVelmera.gcFirmnumber + "'" + lcCityddlsq;
                            break;

                        case 10:
                            // Same opening fragments as case 3. The firm clause before the
                            // substation filter comes from its own entry.
                            selectCommandText = appendStringparts(string.Empty, 32836, 31867, 31978, 32905, 32312);
                            selectCommandText = selectCommandText + StringTable.Get(49173) + loVelmera.gcFirmnumber + StringTable.Get(6227);
                            selectCommandText = selectCommandText + StringTable.Get(32571) + tcExchangecode + StringTable.Get(32616) + tcBooktypecode + StringTable.Get(6227);
                            selectCommandText = selectCommandText + StringTable.Get(32661) + tnStartvallan + "'" + tcMainstring;
                            selectCommandText = selectCommandText + StringTable.Get(49296) + loVelmera.gcFirmnumber + "'" + lcCityddlsq;
                            break;

                        case 11:
                            // Only the first and fifth opening fragments differ from case 2.
                            selectCommandText = appendStringparts(string.Empty, 49409, 31867, 31978, 32120, 32312);
                            selectCommandText = selectCommandText + StringTable.Get(32448) + loVelmera.gcFirmnumber + StringTable.Get(6227);
                            selectCommandText = selectCommandText + StringTable.Get(32571) + tcExchangecode + StringTable.Get(32616) + tcBooktypecode + StringTable.Get(6227);
                            selectCommandText = selectCommandText + StringTable.Get(32661) + tnStartvallan + "'" + tcMainstring;
                            selectCommandText = selectCommandText + StringTable.Get(49484);
                            selectCommandText = selectCommandText + StringTable.Get(22852) + loVelmera.gcFirmnumber + "'" + lcCityddlsq;
                            break;

                        case 12:
                            // A shortened variant of the case 4 fragment list, without the
                            // security additions. It applies the same derived filters and date
                            // range and ends with the same trailing fragments.
                            selectCommandText = appendStringparts(string.Empty,
                                33358, 33431, 33504, 33569, 33644, 33725, 33790, 33873, 33972, 37195,
                                37272, 37347, 37428, 37495, 37578, 37655, 37732, 37819, 37908, 37983,
                                38058, 38147, 49555);
                            selectCommandText = selectCommandText + StringTable.Get(31566) + loVelmera.gcFirmnumber + "'" + lcCityddlsq;
                            selectCommandText = selectCommandText + lcExtrawhere + lcAdditionalwhere + lcArealsq + tcMainstring + StringTable.Get(45636);
                            selectCommandText = appendStringparts(selectCommandText, 49731, 38475, 38558, 49830, 38805, 49927, 50042, 50163, 39351, 39440, 39527);
                            selectCommandText = selectCommandText + StringTable.Get(45641) + tdStartdate.ToString(StringTable.Get(45714)) + StringTable.Get(45735);
                            selectCommandText = selectCommandText + StringTable.Get(45770) + tdEnddate.ToString(StringTable.Get(45714)) + StringTable.Get(45735);
                            selectCommandText = appendStringparts(selectCommandText, 46007, 46032, 46085, 46140, 46195);
                            break;
                    }
                    // The adapter is kept on loVelmera rather than in a local variable, so it
                    // remains reachable from that shared object after this call.
                    loVelmera.moDataadapter = new OracleDataAdapter(selectCommandText, loVelmera.gcConn);
                    ((DbDataAdapter) loVelmera.moDataadapter).Fill(table);
                    Velmera.ldclasslibrary library = loVelmera;
                    string str3 = "List of users : ";
                    // On success gcErrormessage doubles as a status line, for example 3 rows give
                    // "List of users : 3".
                    library.gcErrormessage = str3 + table.Rows.Count.ToString();
                    dataTable = table;
                }
                else
                {
                    // A connection that is not open yields a string-table message and null. No SQL
                    // is built or run.
                    loVelmera.gcErrormessage = StringTable.Get(1);
                    dataTable = null;
                }
            }
            catch (Exception exception)
            {
                int num4 = 0;
                // Tries to recover a source line number, which stays 0 when the trace has no
                // ":line n" ending.
                if (Regex.IsMatch(exception.StackTrace, @":line \d+$"))
                {
                    if (Regex.Match(exception.StackTrace, @":line \d+$").Index > 0)
                    {
                        int.TryParse(System.Text.RegularExpressions.Regex.Match(exception.StackTrace.Substring(exception.StackTrace.IndexOf(":line", 0) + 6), @"^\d+").Value, out num4);
                    }
                }
                Velmera.ldclasslibrary library2 = loVelmera;
                string[] textArray9 = new string[] { "120A:", exception.Message, Environment.NewLine, "ADD Err Pertaining to:", MethodBase.GetCurrentMethod().Name, ":Line ", Conversions.ToString(num4) };
                library2.gcErrormessage = string.Concat(textArray9);
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                // The log entry includes the stack trace, the composed message, firm, user id with
                // login address, and the SQL text reached before the failure.
                loVelmera.WriteToErrorLog("Error Log for ZipBill_Kenan_Browse.aspx ", exception.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, loVelmera.gcUserid + loVelmera.gcLoginipaddress, selectCommandText);
                dataTable = null;
            }
            return dataTable;
        }

        /// <summary>
        /// Appends the string-table entries for each id, in the order given, onto tcText. With no
        /// ids, tcText comes back unchanged.
        /// </summary>
        private static string appendStringparts(string tcText, params int[] taParts)
        {
            foreach (int lnPart in taParts)
            {
                tcText = tcText + StringTable.Get(lnPart);
            }
            return tcText;
        }

        private static string escapeLiteral(string tcValue)
        {
            // Null passes through as null. Otherwise each single quote is doubled, for example
            // "a'b" becomes "a''b".
            return (tcValue == null) ? null : tcValue.Replace("'", "''");
        }
    }
}
