/*
 * Builds one large Oracle SQL query from numbered StringTable fragments and the caller's filters,
 * runs it, and returns the rows as a DataTable, or null on failure. The connection, the data
 * adapter and the error message all live on the loVelmera object. The method never opens the
 * connection, and every return after the first check closes it. Before the main query runs, two
 * small lookups fill loUnilinetable and loUnilinesettings, which can produce a message that is
 * spliced into the SQL. A count lookup then decides whether an optional subquery is added.
 * Failures go to gcErrormessage and WriteToErrorLog together with the SQL text reached so far.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using Oracle.ManagedDataAccess.Client;
using System.Text.RegularExpressions;
using Resources;

namespace Velrevel
{
    public partial class Brisalioexternal
    {
        /// <summary>
        /// Returns the filled table on success. It returns null when the connection is not open,
        /// when a 64-bit OS runs a 32-bit process, when tcFirmFilter is blank, or when any
        /// exception is thrown. The tnEntireZone, tnEntireregion and tnEntirebranch flags each mean
        /// "no filter" when non-zero. When one of them is 0, the matching zone, region or branch
        /// filter string is read and must not be null. tnProductgroup, tnLoginfirm and
        /// tnAngleselection each switch which fragments are appended.
        /// </summary>
        public DataTable NetFinaldelivery(int tnAngleselection, string tcFirmFilter, DateTime tdPoaorIlliquiddate, int tnProductgroup,
            string tcClientfilter, string tcScripfilter, Velmera.ldclasslibrary loVelmera, int tnLoginfirm, string tcProductfilter,
            AldeRia.ldclasslibrary loLdAddon, int tnEntireZone, string tcZonefilter, int tnEntireregion,
            string tcRegionfilter, int tnEntirebranch, string tcBranchfilter)

        {
            // loCheckTable holds only the one-row result of the count lookup. loDataTable is the
            // table handed back to the caller. Both are created fresh on each call, so no rows
            // carry over between calls.
            DataTable loCheckTable = new DataTable();
            DataTable loDataTable = new DataTable();
            // Declared outside the try so the catch block can pass the SQL text built so far to
            // WriteToErrorLog. After an exception it holds whichever query was being assembled or
            // run at that moment.
            string lcScript = String.Empty;
            try
            {
                // The method requires a connection the caller has already opened. It returns null
                // without closing anything here, because there is nothing open to close.
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = StringTable.Get(1);
                    return null;
                }
                // Only a 32-bit process on a 64-bit OS is rejected. On a 32-bit OS the inner test
                // is skipped entirely. Unlike the first check, this one closes the open connection
                // before returning null.
                if (Environment.Is64BitOperatingSystem)
                {
                    if (!Environment.Is64BitProcess)
                    {
                        loVelmera.gcErrormessage = StringTable.Get(205);
                        if (loVelmera.gcConn.State == ConnectionState.Open)
                            loVelmera.gcConn.Close();
                        return null;
                    }
                }

                // Doubles each single quote so the value can sit inside a single-quoted SQL
                // literal. For example, O'Neil becomes O''Neil. A null stays null rather than
                // becoming empty, so later Trim or Replace calls on these variables still need a
                // non-null value.
                tcFirmFilter = tcFirmFilter == null ? null : tcFirmFilter.Replace("'", "''");
                tcScripfilter = tcScripfilter == null ? null : tcScripfilter.Replace("'", "''");
                tcProductfilter = tcProductfilter == null ? null : tcProductfilter.Replace("'", "''");
                tcZonefilter = tcZonefilter == null ? null : tcZonefilter.Replace("'", "''");
                tcRegionfilter = tcRegionfilter == null ? null : tcRegionfilter.Replace("'", "''");
                tcBranchfilter = tcBranchfilter == null ? null : tcBranchfilter.Replace("'", "''");

                // lcUnilinemsg stays empty unless the date checks below pass. It is appended into
                // the main query's text later, so an empty value adds nothing there.
                string lcUnilinemsg = string.Empty;
                DataTable loUnilinetable = new DataTable();
                DataTable loUnilinesettings = new DataTable();


                // The first lookup's text is five fixed fragments. The firm number and financial
                // year are concatenated directly between fragments, with no parameters and no
                // quote doubling.
                lcScript = StringTable.Get(1185828);
                lcScript = lcScript + StringTable.Get(1185945);
                lcScript = lcScript + StringTable.Get(1186048);
                lcScript = lcScript + StringTable.Get(1186135) + loVelmera.gcFirmnumber + StringTable.Get(481);
                lcScript = lcScript + StringTable.Get(1186222) + loVelmera.gcFinancialyear + StringTable.Get(481);
                // moDataadapter on the shared loVelmera object is replaced with a new adapter for
                // every query in this method. The previous adapter is not kept anywhere.
                loVelmera.moDataadapter = new OracleDataAdapter(lcScript, loVelmera.gcConn);
                loVelmera.moDataadapter.Fill(loUnilinetable);


                lcScript = StringTable.Get(1186299);
                loVelmera.moDataadapter = new OracleDataAdapter(lcScript, loVelmera.gcConn);
                loVelmera.moDataadapter.Fill(loUnilinesettings);

                // Reads row 0 without checking the row count, so an empty result throws and ends
                // in the catch block. Convert.ToString turns DBNull into an empty string, so a
                // null in either checked column skips the whole message block rather than
                // throwing.
                if ((!String.IsNullOrEmpty(Convert.ToString(loUnilinetable.Rows[0][StringTable.Get(1186461)]).Trim())) && (!String.IsNullOrEmpty(Convert.ToString(loUnilinetable.Rows[0][StringTable.Get(1186488)]).Trim())))
                {
                    if (Convert.ToDateTime(loUnilinetable.Rows[0][StringTable.Get(1186511)]) <= Convert.ToDateTime(loUnilinesettings.Rows[0][StringTable.Get(1186538)]))
                    {
                        // Example: if ldate is 10:00 and the settings date is 20:00 the same day,
                        // ldate plus 12 hours is 22:00. Since 22:00 is at or after 20:00, the
                        // message is built. If the settings date were 23:00, it would not be.
                        DateTime ldate = Convert.ToDateTime(loUnilinetable.Rows[0][StringTable.Get(1186488)]);
                        if ((ldate.AddHours(12)) >= Convert.ToDateTime(loUnilinesettings.Rows[0][StringTable.Get(1186538)]))
                        {
                            // The text embeds the date from a third settings column, formatted
                            // with StringTable entry 629. The same format string is used for
                            // tdPoaorIlliquiddate later, so changing that entry changes every date
                            // literal in the query.
                            lcUnilinemsg = StringTable.Get(1186549) + Convert.ToDateTime(loUnilinesettings.Rows[0][StringTable.Get(1186610)]).ToString(StringTable.Get(629)) + StringTable.Get(95164);
                        }


                    }

                }

                // Twelve firm-filter fragments are prepared. Each uses its own prefix and
                // separator replacement because each is spliced into a different part of the SQL.
                // They are only filled when tcFirmFilter is non-blank.
                string lcFirmFilter1 = string.Empty;
                string lcFirmFilter2 = string.Empty;
                string lcFirmFilter3 = string.Empty;
                string lcFirmFilter4 = string.Empty;
                string lcFirmFilter5 = string.Empty;
                string lcFirmFilter6 = string.Empty;
                string lcFirmFilter7 = string.Empty;
                string lcFirmFilter8 = string.Empty;
                string lcFirmFilter9 = string.Empty;
                string lcFirmFilter10 = string.Empty;
                string lcFirmFilter11 = string.Empty;
                string lcFirmFilter12 = string.Empty;
                // A null tcFirmFilter throws at Trim and ends in the catch block. An empty or
                // whitespace-only value takes the else path instead. Either way a non-blank firm
                // filter is required for any query to run.
                if (tcFirmFilter.Trim() != String.Empty)
                {

                    // Each filter is built as prefix, then tcFirmFilter with every separator
                    // (entry 21471) replaced by a filter-specific piece, then closer 46361. A list
                    // of three items joined by two separators therefore has two replacements in
                    // every filter.
                    lcFirmFilter1 = lcFirmFilter1 + StringTable.Get(261345) + tcFirmFilter.Replace(StringTable.Get(21471), StringTable.Get(261398)) + StringTable.Get(46361);
                    lcFirmFilter2 = lcFirmFilter2 + StringTable.Get(254616) + tcFirmFilter.Replace(StringTable.Get(21471), StringTable.Get(254665)) + StringTable.Get(46361);
                    lcFirmFilter7 = lcFirmFilter7 + StringTable.Get(1186633) + tcFirmFilter.Replace(StringTable.Get(21471), StringTable.Get(1186704)) + StringTable.Get(46361);
                    lcFirmFilter3 = lcFirmFilter3 + StringTable.Get(1186769) + tcFirmFilter.Replace(StringTable.Get(21471), StringTable.Get(1186826)) + StringTable.Get(46361);
                    lcFirmFilter9 = lcFirmFilter9 + StringTable.Get(1186881) + tcFirmFilter.Replace(StringTable.Get(21471), StringTable.Get(1186930)) + StringTable.Get(46361);
                    lcFirmFilter4 = lcFirmFilter4 + StringTable.Get(1186977) + tcFirmFilter.Replace(StringTable.Get(21471), StringTable.Get(1187034)) + StringTable.Get(46361);
                    lcFirmFilter5 = lcFirmFilter5 + StringTable.Get(1187089) + tcFirmFilter.Replace(StringTable.Get(21471), StringTable.Get(1187144)) + StringTable.Get(46361);
                    lcFirmFilter6 = lcFirmFilter6 + StringTable.Get(1187197) + tcFirmFilter.Replace(StringTable.Get(21471), StringTable.Get(1187248)) + StringTable.Get(46361);
                    lcFirmFilter8 = lcFirmFilter8 + StringTable.Get(1187297) + tcFirmFilter.Replace(StringTable.Get(21471), StringTable.Get(288071)) + StringTable.Get(46361);
                    lcFirmFilter10 = lcFirmFilter10 + StringTable.Get(1187346) + tcFirmFilter.Replace(StringTable.Get(21471), StringTable.Get(1187421)) + StringTable.Get(46361);
                    lcFirmFilter11 = lcFirmFilter11 + StringTable.Get(1187494) + tcFirmFilter.Replace(StringTable.Get(21471), StringTable.Get(1187571)) + StringTable.Get(46361);
                    lcFirmFilter12 = lcFirmFilter12 + StringTable.Get(1187646) + tcFirmFilter.Replace(StringTable.Get(21471), StringTable.Get(1187693)) + StringTable.Get(46361);

                }
                else
                {
                    // Blank firm filter: sets an error message from the StringTable, closes the
                    // connection and returns null before any more SQL is built.
                    loVelmera.gcErrormessage = StringTable.Get(1187738);
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                        loVelmera.gcConn.Close();
                    return null;
                }

                // All five branch fragments stay empty unless the branch-id test below passes. In
                // that case they are appended to the SQL as empty strings and add no condition.
                string lcBranchFilter1 = string.Empty;
                string lcBranchFilter2 = string.Empty;
                string lcInnerBranchFilter = string.Empty;
                string lcOuterBranchFilter = string.Empty;
                string lcOuterBranchFilter2 = string.Empty;
                // gcBranchid must hold at least one character. An empty value makes Substring
                // throw, and a null value throws as well, both ending in the catch block.
                if ((loVelmera.gcBranchid.Substring(0, 1) == StringTable.Get(92549)) && (loVelmera.gcBranchid != StringTable.Get(92552)))
                {
                    if (loVelmera.gnSubho == 1)
                    {
                        int i;
                        // All four list filters open with the same fragment 92563 before items are
                        // added in the loop.
                        lcBranchFilter1 = StringTable.Get(92563);
                        lcBranchFilter2 = StringTable.Get(92563);
                        lcInnerBranchFilter = StringTable.Get(92563);
                        lcOuterBranchFilter = StringTable.Get(92563);
                        // Example with gaSubbranchho = {A, B, ""}: A's clauses get joiner 92650
                        // because B is non-empty. B's clauses get closer 92659 because the next
                        // entry is empty, and the loop breaks. With {A, B}, B is last, so nothing
                        // is appended after it.
                        for (i = 0; i <= loVelmera.gaSubbranchho.Length - 1; i++)
                        {
                            lcBranchFilter1 = lcBranchFilter1 + StringTable.Get(261627) + loVelmera.gaSubbranchho[i] + StringTable.Get(481);
                            lcBranchFilter2 = lcBranchFilter2 + StringTable.Get(254759) + loVelmera.gaSubbranchho[i] + StringTable.Get(481);
                            lcInnerBranchFilter = lcInnerBranchFilter + StringTable.Get(1187811) + loVelmera.gaSubbranchho[i] + StringTable.Get(481);
                            lcOuterBranchFilter = lcOuterBranchFilter + StringTable.Get(92617) + loVelmera.gaSubbranchho[i] + StringTable.Get(481);
                            // Checks that an element exists before looking ahead. Without this
                            // guard, reading i + 1 on the last element would be out of range.
                            if ((i + 1) <= loVelmera.gaSubbranchho.Length - 1)
                            {
                                if (loVelmera.gaSubbranchho[i + 1].Trim() != String.Empty)
                                {
                                    lcBranchFilter1 = lcBranchFilter1 + StringTable.Get(92650);
                                    lcBranchFilter2 = lcBranchFilter2 + StringTable.Get(92650);
                                    lcInnerBranchFilter = lcInnerBranchFilter + StringTable.Get(92650);
                                    lcOuterBranchFilter = lcOuterBranchFilter + StringTable.Get(92650);
                                }
                                else
                                {
                                    // An empty next entry ends the list. The closer is appended to
                                    // all four strings and the rest of the array is ignored.
                                    lcBranchFilter1 = lcBranchFilter1 + StringTable.Get(92659);
                                    lcBranchFilter2 = lcBranchFilter2 + StringTable.Get(92659);
                                    lcInnerBranchFilter = lcInnerBranchFilter + StringTable.Get(92659);
                                    lcOuterBranchFilter = lcOuterBranchFilter + StringTable.Get(92659);
                                    break;
                                }
                            }
                        }
                        // lcOuterBranchFilter2 is only built when at least one of these eight
                        // flags equals 1. Otherwise it stays empty wherever it is appended later.
                        if ((loVelmera.gnFamilyfilter == 1) || (loVelmera.gnSubFamilyfilter == 1) || (loVelmera.gnDealerfilter == 1) || (loVelmera.gnTeamleaderfilter == 1) || (loVelmera.gnIntroducerfilter == 1) || (loVelmera.gnRelationshipfilter == 1) || (loVelmera.gnCurDealerfilter == 1) || (loVelmera.gnCrossdealerfilter == 1))
                        {
                            lcOuterBranchFilter2 = lcOuterBranchFilter2 + StringTable.Get(92563);
                            // Walks gaSubbranchcode, a different array from gaSubbranchho, but
                            // with the same lookahead-and-break pattern. Here the terminator is
                            // 38334 rather than 92659.
                            for (i = 0; i <= loVelmera.gaSubbranchcode.Length - 1; i++)
                            {
                                // The first flag equal to 1 in this order wins for every element:
                                // family, sub-family, dealer, current dealer, cross dealer, team
                                // leader, introducer. The final else is reached only when
                                // gnRelationshipfilter is the only flag set.
                                if (loVelmera.gnFamilyfilter == 1)
                                {
                                    lcOuterBranchFilter2 = lcOuterBranchFilter2 + StringTable.Get(92662) + loVelmera.gaSubbranchcode[i] + StringTable.Get(481);
                                }
                                else if (loVelmera.gnSubFamilyfilter == 1)
                                {
                                    lcOuterBranchFilter2 = lcOuterBranchFilter2 + StringTable.Get(92695) + loVelmera.gaSubbranchcode[i] + StringTable.Get(481);
                                }
                                else if (loVelmera.gnDealerfilter == 1)
                                {
                                    lcOuterBranchFilter2 = lcOuterBranchFilter2 + StringTable.Get(92734) + loVelmera.gaSubbranchcode[i] + StringTable.Get(481);
                                }
                                else if (loVelmera.gnCurDealerfilter == 1)
                                {
                                    lcOuterBranchFilter2 = lcOuterBranchFilter2 + StringTable.Get(92775) + loVelmera.gaSubbranchcode[i] + StringTable.Get(481);
                                }
                                else if (loVelmera.gnCrossdealerfilter == 1)
                                {
                                    // Cross dealer reuses the dealer prefix 92734 and inserts the
                                    // same sub-branch code twice, with fragment 202035 between the
                                    // two copies.
                                    lcOuterBranchFilter2 = lcOuterBranchFilter2 + StringTable.Get(92734) + loVelmera.gaSubbranchcode[i] + StringTable.Get(202035) + loVelmera.gaSubbranchcode[i] + StringTable.Get(481);
                                }
                                else if (loVelmera.gnTeamleaderfilter == 1)
                                {
                                    lcOuterBranchFilter2 = lcOuterBranchFilter2 + StringTable.Get(92824) + loVelmera.gaSubbranchcode[i] + StringTable.Get(481);
                                }
                                else if (loVelmera.gnIntroducerfilter == 1)
                                {
                                    lcOuterBranchFilter2 = lcOuterBranchFilter2 + StringTable.Get(92867) + loVelmera.gaSubbranchcode[i] + StringTable.Get(481);
                                }
                                else
                                {
                                    lcOuterBranchFilter2 = lcOuterBranchFilter2 + StringTable.Get(92918) + loVelmera.gaSubbranchcode[i] + StringTable.Get(481);
                                }
                                if ((i + 1) <= loVelmera.gaSubbranchcode.Length - 1)
                                {
                                    if (loVelmera.gaSubbranchcode[i + 1].Trim() != String.Empty)
                                    {
                                        lcOuterBranchFilter2 = lcOuterBranchFilter2 + StringTable.Get(92650);
                                    }
                                    else
                                    {
                                        // An empty next code closes the list with 38334 and stops.
                                        // When the last element is reached without an empty entry,
                                        // no closer is appended.
                                        lcOuterBranchFilter2 = lcOuterBranchFilter2 + StringTable.Get(38334);
                                        break;
                                    }
                                }
                            }

                        }
                    }
                    else
                    {

                        // Single-branch mode: each of the four filters wraps gcBranchcode in its
                        // own prefix and closer 481. lcOuterBranchFilter2 remains empty in this
                        // mode.
                        lcBranchFilter1 = StringTable.Get(261838) + loVelmera.gcBranchcode + StringTable.Get(481);
                        lcBranchFilter2 = StringTable.Get(255230) + loVelmera.gcBranchcode + StringTable.Get(481);
                        lcInnerBranchFilter = StringTable.Get(1187842) + loVelmera.gcBranchcode + StringTable.Get(481);
                        lcOuterBranchFilter = StringTable.Get(93022) + loVelmera.gcBranchcode + StringTable.Get(481);
                    }
                }


                string lcSubScript = string.Empty;
                string lcClientFilter1 = string.Empty;
                string lcClientFilter2 = string.Empty;
                string lcClientFilter3 = string.Empty;
                string lcClientFilter4 = string.Empty;
                string lcClientFilter5 = string.Empty;
                string lcClientFilter6 = string.Empty;
                string lcClientFilter7 = string.Empty;
                // The client filter is handed to loVelmera.Inputstringsplitter once for each index
                // from 1 to 7, and each result is stored in the matching numbered variable. A
                // whitespace-only string still passes this test.
                if (!String.IsNullOrEmpty(tcClientfilter))
                {
                    lcClientFilter1 = loVelmera.Inputstringsplitter(tcClientfilter, 1);
                    lcClientFilter2 = loVelmera.Inputstringsplitter(tcClientfilter, 2);
                    lcClientFilter3 = loVelmera.Inputstringsplitter(tcClientfilter, 3);
                    lcClientFilter4 = loVelmera.Inputstringsplitter(tcClientfilter, 4);
                    lcClientFilter5 = loVelmera.Inputstringsplitter(tcClientfilter, 5);
                    lcClientFilter6 = loVelmera.Inputstringsplitter(tcClientfilter, 6);
                    lcClientFilter7 = loVelmera.Inputstringsplitter(tcClientfilter, 7);
                }
                // The scrip filter is appended after whatever the splitter produced, using the
                // same separator-replacement pattern as the firm filters.
                if (!String.IsNullOrEmpty(tcScripfilter))
                {
                    lcClientFilter1 = lcClientFilter1 + StringTable.Get(1187881) + tcScripfilter.Replace(StringTable.Get(21471), StringTable.Get(1187926)) + StringTable.Get(46361);
                    lcClientFilter2 = lcClientFilter2 + StringTable.Get(1187969) + tcScripfilter.Replace(StringTable.Get(21471), StringTable.Get(1188018)) + StringTable.Get(46361);
                    lcClientFilter3 = lcClientFilter3 + StringTable.Get(1188065) + tcScripfilter.Replace(StringTable.Get(21471), StringTable.Get(1188110)) + StringTable.Get(46361);
                    lcClientFilter4 = lcClientFilter4 + StringTable.Get(1188153) + tcScripfilter.Replace(StringTable.Get(21471), StringTable.Get(1188206)) + StringTable.Get(46361);
                    lcClientFilter5 = lcClientFilter5 + StringTable.Get(1188257) + tcScripfilter.Replace(StringTable.Get(21471), StringTable.Get(1188308)) + StringTable.Get(46361);
                    // Client filters 5 and 6 receive identical scrip text, with the same prefix
                    // and replacement as filter 5.
                    lcClientFilter6 = lcClientFilter6 + StringTable.Get(1188257) + tcScripfilter.Replace(StringTable.Get(21471), StringTable.Get(1188308)) + StringTable.Get(46361);
                    lcClientFilter7 = lcClientFilter7 + StringTable.Get(1188357) + tcScripfilter.Replace(StringTable.Get(21471), StringTable.Get(1188414)) + StringTable.Get(46361);
                }

                // The product filter extends only client filters 1 to 4, and closes with 38334
                // instead of 46361. Filters 5 to 7 never carry it.
                if (!String.IsNullOrEmpty(tcProductfilter))
                {
                    lcClientFilter1 = lcClientFilter1 + StringTable.Get(255269) + tcProductfilter.Replace(StringTable.Get(21471), StringTable.Get(255320)) + StringTable.Get(38334);
                    lcClientFilter2 = lcClientFilter2 + StringTable.Get(261881) + tcProductfilter.Replace(StringTable.Get(21471), StringTable.Get(261936)) + StringTable.Get(38334);
                    lcClientFilter3 = lcClientFilter3 + StringTable.Get(1188477) + tcProductfilter.Replace(StringTable.Get(21471), StringTable.Get(1188528)) + StringTable.Get(38334);
                    lcClientFilter4 = lcClientFilter4 + StringTable.Get(1188575) + tcProductfilter.Replace(StringTable.Get(21471), StringTable.Get(1188634)) + StringTable.Get(38334);
                }

                // The count lookup is restricted only by firm filter 10. It is a separate round
                // trip that runs before the main query is built further.
                lcScript = StringTable.Get(1188689);
                lcScript = lcScript + StringTable.Get(40036);
                lcScript = lcScript + StringTable.Get(1188756) + lcFirmFilter10;
                loVelmera.moDataadapter = new OracleDataAdapter(lcScript, loVelmera.gcConn);
                loVelmera.moDataadapter.Fill(loCheckTable);

                if (Convert.ToDouble(loCheckTable.Rows[0][StringTable.Get(1188827)]) != 0)
                {
                    lcSubScript = lcSubScript + StringTable.Get(22343);
                    lcSubScript = lcSubScript + StringTable.Get(1188854);
                    lcSubScript = lcSubScript + StringTable.Get(1188957);
                    lcSubScript = lcSubScript + StringTable.Get(1189032);
                    lcSubScript = lcSubScript + StringTable.Get(1189103);
                    lcSubScript = lcSubScript + StringTable.Get(1189174);
                    lcSubScript = lcSubScript + StringTable.Get(1189249);
                    lcSubScript = lcSubScript + StringTable.Get(1189320);
                    lcSubScript = lcSubScript + StringTable.Get(1189403);
                    lcSubScript = lcSubScript + StringTable.Get(1189486);
                    lcSubScript = lcSubScript + StringTable.Get(1189567);
                    lcSubScript = lcSubScript + StringTable.Get(1189646);
                    lcSubScript = lcSubScript + StringTable.Get(1189725);
                    lcSubScript = lcSubScript + StringTable.Get(1189812);
                    lcSubScript = lcSubScript + StringTable.Get(1189899);
                    lcSubScript = lcSubScript + StringTable.Get(1190004);
                    lcSubScript = lcSubScript + StringTable.Get(1190117);
                    lcSubScript = lcSubScript + StringTable.Get(1190200);
                    lcSubScript = lcSubScript + StringTable.Get(512443);
                    lcSubScript = lcSubScript + StringTable.Get(1190245);
                    lcSubScript = lcSubScript + StringTable.Get(1190425);
                    lcSubScript = lcSubScript + StringTable.Get(515619);
                    lcSubScript = lcSubScript + StringTable.Get(465462);
                    lcSubScript = lcSubScript + StringTable.Get(1190589);
                    lcSubScript = lcSubScript + StringTable.Get(1190644);
                    lcSubScript = lcSubScript + StringTable.Get(512443);
                    lcSubScript = lcSubScript + StringTable.Get(1190687);
                    lcSubScript = lcSubScript + StringTable.Get(1190425);
                    lcSubScript = lcSubScript + StringTable.Get(515619);
                    lcSubScript = lcSubScript + StringTable.Get(465462);
                    lcSubScript = lcSubScript + StringTable.Get(1190867);
                    lcSubScript = lcSubScript + StringTable.Get(1190920);
                    lcSubScript = lcSubScript + StringTable.Get(1190961);
                    lcSubScript = lcSubScript + StringTable.Get(1191004);
                    lcSubScript = lcSubScript + StringTable.Get(1191041);
                    lcSubScript = lcSubScript + StringTable.Get(1191084);
                    if (tnProductgroup != 0)
                    {
                        lcSubScript = lcSubScript + StringTable.Get(1191171);
                    }
                    lcSubScript = lcSubScript + StringTable.Get(1191256);
                    lcSubScript = lcSubScript + StringTable.Get(1191369);
                    lcSubScript = lcSubScript + StringTable.Get(1191509);
                    lcSubScript = lcSubScript + StringTable.Get(1191628);
                    lcSubScript = lcSubScript + StringTable.Get(1191758);
                    lcSubScript = lcSubScript + StringTable.Get(520106);
                    lcSubScript = lcSubScript + StringTable.Get(520207);
                    lcSubScript = lcSubScript + StringTable.Get(1191825);
                    lcSubScript = lcSubScript + StringTable.Get(1191914);
                    lcSubScript = lcSubScript + StringTable.Get(1191995);
                    lcSubScript = lcSubScript + StringTable.Get(1192125) + lcFirmFilter1;
                    lcSubScript = lcSubScript + lcClientFilter2 + lcBranchFilter1 + lcOuterBranchFilter2;
                    lcSubScript = lcSubScript + StringTable.Get(1192309);
                    lcSubScript = lcSubScript + StringTable.Get(1192380);
                    lcSubScript = lcSubScript + StringTable.Get(1192479);
                    lcSubScript = lcSubScript + StringTable.Get(45283);
                    lcSubScript = lcSubScript + StringTable.Get(19908);
                    lcSubScript = lcSubScript + StringTable.Get(19957);
                    lcSubScript = lcSubScript + StringTable.Get(1192574);
                    lcSubScript = lcSubScript + StringTable.Get(1192623);
                    lcSubScript = lcSubScript + StringTable.Get(1192668);
                    if (tnProductgroup != 0)
                    {
                        lcSubScript = lcSubScript + StringTable.Get(1192711);
                    }
                }

                // The main query is assembled in one string, in strict order. Each fragment
                // depends on the ones before it, so inserting or removing a fragment shifts the
                // SQL grammar of everything after it.
                lcScript = StringTable.Get(1192764);
                lcScript = lcScript + StringTable.Get(1192920);
                lcScript = lcScript + StringTable.Get(1193009);
                lcScript = lcScript + StringTable.Get(1193136);
                lcScript = lcScript + StringTable.Get(1193219);
                lcScript = lcScript + StringTable.Get(1193314);
                lcScript = lcScript + StringTable.Get(1193413);
                lcScript = lcScript + StringTable.Get(1193504);
                lcScript = lcScript + StringTable.Get(1193603);
                lcScript = lcScript + StringTable.Get(1193702);
                lcScript = lcScript + StringTable.Get(1193801);
                lcScript = lcScript + StringTable.Get(1193898);
                lcScript = lcScript + StringTable.Get(1194013);
                lcScript = lcScript + StringTable.Get(1194136);
                lcScript = lcScript + StringTable.Get(1194231);
                lcScript = lcScript + StringTable.Get(1194340);
                lcScript = lcScript + StringTable.Get(1194449);
                lcScript = lcScript + StringTable.Get(1194554);
                lcScript = lcScript + StringTable.Get(1194653);
                lcScript = lcScript + StringTable.Get(1194744);
                lcScript = lcScript + StringTable.Get(1194849);
                lcScript = lcScript + StringTable.Get(1194936);
                lcScript = lcScript + StringTable.Get(677849);
                lcScript = lcScript + StringTable.Get(1195039);
                lcScript = lcScript + StringTable.Get(1195209);
                lcScript = lcScript + StringTable.Get(1195379);
                lcScript = lcScript + StringTable.Get(1195549);
                lcScript = lcScript + StringTable.Get(172498);
                lcScript = lcScript + StringTable.Get(661409);
                lcScript = lcScript + StringTable.Get(1195705);
                lcScript = lcScript + StringTable.Get(1195891);
                lcScript = lcScript + StringTable.Get(1196077);
                lcScript = lcScript + StringTable.Get(1196263);
                lcScript = lcScript + StringTable.Get(425068);
                lcScript = lcScript + StringTable.Get(113831);
                lcScript = lcScript + StringTable.Get(1196435);
                lcScript = lcScript + StringTable.Get(1196472);
                lcScript = lcScript + StringTable.Get(677849);
                lcScript = lcScript + StringTable.Get(1195039);
                lcScript = lcScript + StringTable.Get(1196523);
                lcScript = lcScript + StringTable.Get(1195379);
                lcScript = lcScript + StringTable.Get(1196735);
                lcScript = lcScript + StringTable.Get(172498);
                lcScript = lcScript + StringTable.Get(661409);
                lcScript = lcScript + StringTable.Get(1195705);
                lcScript = lcScript + StringTable.Get(1196933);
                lcScript = lcScript + StringTable.Get(1196077);
                lcScript = lcScript + StringTable.Get(1197161);
                lcScript = lcScript + StringTable.Get(425068);
                lcScript = lcScript + StringTable.Get(113831);
                lcScript = lcScript + StringTable.Get(1196435);
                lcScript = lcScript + StringTable.Get(1197375);
                lcScript = lcScript + StringTable.Get(677849);
                lcScript = lcScript + StringTable.Get(1195039);
                lcScript = lcScript + StringTable.Get(1195209);
                lcScript = lcScript + StringTable.Get(1195379);
                lcScript = lcScript + StringTable.Get(1195549);
                lcScript = lcScript + StringTable.Get(172498);
                lcScript = lcScript + StringTable.Get(661409);
                lcScript = lcScript + StringTable.Get(1195705);
                lcScript = lcScript + StringTable.Get(1195891);
                lcScript = lcScript + StringTable.Get(1196077);
                lcScript = lcScript + StringTable.Get(1196263);
                lcScript = lcScript + StringTable.Get(425068);
                lcScript = lcScript + StringTable.Get(113831);
                lcScript = lcScript + StringTable.Get(1196435);
                lcScript = lcScript + StringTable.Get(1197446);
                lcScript = lcScript + StringTable.Get(677849);
                lcScript = lcScript + StringTable.Get(1195039);
                lcScript = lcScript + StringTable.Get(1196523);
                lcScript = lcScript + StringTable.Get(1195379);
                lcScript = lcScript + StringTable.Get(1196735);
                lcScript = lcScript + StringTable.Get(172498);
                lcScript = lcScript + StringTable.Get(661409);
                lcScript = lcScript + StringTable.Get(1195705);
                lcScript = lcScript + StringTable.Get(1196933);
                lcScript = lcScript + StringTable.Get(1196077);
                lcScript = lcScript + StringTable.Get(1197161);
                lcScript = lcScript + StringTable.Get(425068);
                lcScript = lcScript + StringTable.Get(113831);
                lcScript = lcScript + StringTable.Get(1196435);
                lcScript = lcScript + StringTable.Get(1197555);
                lcScript = lcScript + StringTable.Get(677849);
                lcScript = lcScript + StringTable.Get(1195039);
                lcScript = lcScript + StringTable.Get(1195209);
                lcScript = lcScript + StringTable.Get(1195379);
                lcScript = lcScript + StringTable.Get(1195549);
                lcScript = lcScript + StringTable.Get(172498);
                lcScript = lcScript + StringTable.Get(661409);
                lcScript = lcScript + StringTable.Get(1195705);
                lcScript = lcScript + StringTable.Get(1195891);
                lcScript = lcScript + StringTable.Get(1196077);
                lcScript = lcScript + StringTable.Get(1196263);
                lcScript = lcScript + StringTable.Get(425068);
                lcScript = lcScript + StringTable.Get(113831);
                lcScript = lcScript + StringTable.Get(1196435);
                lcScript = lcScript + StringTable.Get(1197685);
                lcScript = lcScript + StringTable.Get(677849);
                lcScript = lcScript + StringTable.Get(1195039);
                lcScript = lcScript + StringTable.Get(1196523);
                lcScript = lcScript + StringTable.Get(1195379);
                lcScript = lcScript + StringTable.Get(1196735);
                lcScript = lcScript + StringTable.Get(172498);
                lcScript = lcScript + StringTable.Get(661409);
                lcScript = lcScript + StringTable.Get(1195705);
                lcScript = lcScript + StringTable.Get(1196933);
                lcScript = lcScript + StringTable.Get(1196077);
                lcScript = lcScript + StringTable.Get(1197161);
                lcScript = lcScript + StringTable.Get(425068);
                lcScript = lcScript + StringTable.Get(113831);
                lcScript = lcScript + StringTable.Get(1196435);
                lcScript = lcScript + StringTable.Get(1197913);
                // Fragments 1198161 to 1198493 lead into a shorter block that also reuses entries
                // 677849, 1195039, 172498 and 661409 from the repeated blocks above.
                lcScript = lcScript + StringTable.Get(1198161);
                lcScript = lcScript + StringTable.Get(1198250);
                lcScript = lcScript + StringTable.Get(1198345);
                lcScript = lcScript + StringTable.Get(1198493);
                lcScript = lcScript + StringTable.Get(677849);
                lcScript = lcScript + StringTable.Get(1195039);
                lcScript = lcScript + StringTable.Get(1198753);
                lcScript = lcScript + StringTable.Get(1198887);
                lcScript = lcScript + StringTable.Get(172498);
                lcScript = lcScript + StringTable.Get(661409);
                lcScript = lcScript + StringTable.Get(1195705);
                lcScript = lcScript + StringTable.Get(1198962);
                lcScript = lcScript + StringTable.Get(113831);
                lcScript = lcScript + StringTable.Get(425068);
                lcScript = lcScript + StringTable.Get(1199142);
                lcScript = lcScript + StringTable.Get(1199330);
                lcScript = lcScript + StringTable.Get(1196435);
                lcScript = lcScript + StringTable.Get(1199504);
                lcScript = lcScript + StringTable.Get(1199549);
                lcScript = lcScript + StringTable.Get(1199576);
                lcScript = lcScript + StringTable.Get(1199808);
                lcScript = lcScript + StringTable.Get(1199982);
                lcScript = lcScript + StringTable.Get(1200168);
                lcScript = lcScript + StringTable.Get(1200342);
                lcScript = lcScript + StringTable.Get(515619);
                lcScript = lcScript + StringTable.Get(515652);
                lcScript = lcScript + StringTable.Get(1200435);
                lcScript = lcScript + StringTable.Get(1200538);
                lcScript = lcScript + StringTable.Get(1200631);
                lcScript = lcScript + StringTable.Get(1200779);
                lcScript = lcScript + StringTable.Get(1201035);
                lcScript = lcScript + StringTable.Get(1201064);
                lcScript = lcScript + StringTable.Get(1201298);
                lcScript = lcScript + StringTable.Get(1201474);
                lcScript = lcScript + StringTable.Get(1201664);
                lcScript = lcScript + StringTable.Get(1201834);
                lcScript = lcScript + StringTable.Get(1202048);
                lcScript = lcScript + StringTable.Get(1202192);
                lcScript = lcScript + StringTable.Get(465427);
                lcScript = lcScript + StringTable.Get(3037);
                lcScript = lcScript + StringTable.Get(1202360);
                lcScript = lcScript + StringTable.Get(1202421);
                lcScript = lcScript + StringTable.Get(1202565);
                lcScript = lcScript + StringTable.Get(1143690);
                lcScript = lcScript + StringTable.Get(1202821);
                lcScript = lcScript + StringTable.Get(1202989);
                lcScript = lcScript + StringTable.Get(1203157);
                lcScript = lcScript + StringTable.Get(1203325);
                lcScript = lcScript + StringTable.Get(1203479);
                lcScript = lcScript + StringTable.Get(1203506);
                lcScript = lcScript + StringTable.Get(1203537);
                lcScript = lcScript + StringTable.Get(1143690);
                lcScript = lcScript + StringTable.Get(1202821);
                lcScript = lcScript + StringTable.Get(1203580);
                lcScript = lcScript + StringTable.Get(1203157);
                lcScript = lcScript + StringTable.Get(1203712);
                lcScript = lcScript + StringTable.Get(1203479);
                lcScript = lcScript + StringTable.Get(1203506);
                lcScript = lcScript + StringTable.Get(1203829);
                lcScript = lcScript + StringTable.Get(1143690);
                lcScript = lcScript + StringTable.Get(1203882);
                lcScript = lcScript + StringTable.Get(1204048);
                lcScript = lcScript + StringTable.Get(1203157);
                lcScript = lcScript + StringTable.Get(1203712);
                lcScript = lcScript + StringTable.Get(1203479);
                lcScript = lcScript + StringTable.Get(1203506);
                lcScript = lcScript + StringTable.Get(1204180);
                lcScript = lcScript + StringTable.Get(1204233);
                lcScript = lcScript + StringTable.Get(1204385);
                lcScript = lcScript + StringTable.Get(1204523);
                // This is the only product-group switch with an else branch. Zero selects 1204705
                // and non-zero selects 1204616, so exactly one of the two is always present.
                if (tnProductgroup != 0)
                {
                    lcScript = lcScript + StringTable.Get(1204616);
                }
                else
                {
                    lcScript = lcScript + StringTable.Get(1204705);
                }
                lcScript = lcScript + StringTable.Get(1204752);
                lcScript = lcScript + StringTable.Get(1204910);
                lcScript = lcScript + StringTable.Get(1143690);
                lcScript = lcScript + StringTable.Get(1202821);
                lcScript = lcScript + StringTable.Get(1205110);
                lcScript = lcScript + StringTable.Get(1036562);
                lcScript = lcScript + StringTable.Get(1205278);
                lcScript = lcScript + StringTable.Get(1205462);
                lcScript = lcScript + StringTable.Get(1205630);
                lcScript = lcScript + StringTable.Get(1205828);
                lcScript = lcScript + StringTable.Get(1206018);
                lcScript = lcScript + StringTable.Get(271174);
                lcScript = lcScript + StringTable.Get(1206194);
                lcScript = lcScript + StringTable.Get(1206382);
                lcScript = lcScript + StringTable.Get(1144053);
                lcScript = lcScript + StringTable.Get(661409);
                lcScript = lcScript + StringTable.Get(1195705);
                lcScript = lcScript + StringTable.Get(1195891);
                lcScript = lcScript + StringTable.Get(1196077);
                lcScript = lcScript + StringTable.Get(1196263);
                lcScript = lcScript + StringTable.Get(425068);
                lcScript = lcScript + StringTable.Get(113831);
                lcScript = lcScript + StringTable.Get(1196435);
                lcScript = lcScript + StringTable.Get(1206417);
                lcScript = lcScript + StringTable.Get(711945);
                lcScript = lcScript + StringTable.Get(1195039);
                lcScript = lcScript + StringTable.Get(1195209);
                lcScript = lcScript + StringTable.Get(661409);
                lcScript = lcScript + StringTable.Get(1195705);
                lcScript = lcScript + StringTable.Get(1206474);
                lcScript = lcScript + StringTable.Get(1206644);
                lcScript = lcScript + StringTable.Get(1206844);
                lcScript = lcScript + StringTable.Get(1207036);
                lcScript = lcScript + StringTable.Get(425068);
                lcScript = lcScript + StringTable.Get(1207214);
                lcScript = lcScript + StringTable.Get(1196435);
                lcScript = lcScript + StringTable.Get(172498);
                lcScript = lcScript + StringTable.Get(661409);
                lcScript = lcScript + StringTable.Get(1195705);
                lcScript = lcScript + StringTable.Get(1195891);
                lcScript = lcScript + StringTable.Get(1196077);
                lcScript = lcScript + StringTable.Get(1196263);
                lcScript = lcScript + StringTable.Get(425068);
                lcScript = lcScript + StringTable.Get(113831);
                lcScript = lcScript + StringTable.Get(1196435);
                lcScript = lcScript + StringTable.Get(1207404);
                lcScript = lcScript + StringTable.Get(711945);
                lcScript = lcScript + StringTable.Get(1195039);
                lcScript = lcScript + StringTable.Get(1195209);
                lcScript = lcScript + StringTable.Get(661409);
                lcScript = lcScript + StringTable.Get(1195705);
                lcScript = lcScript + StringTable.Get(1206474);
                lcScript = lcScript + StringTable.Get(1206644);
                lcScript = lcScript + StringTable.Get(1206844);
                lcScript = lcScript + StringTable.Get(1207036);
                lcScript = lcScript + StringTable.Get(425068);
                lcScript = lcScript + StringTable.Get(1207214);
                lcScript = lcScript + StringTable.Get(1196435);
                lcScript = lcScript + StringTable.Get(172498);
                lcScript = lcScript + StringTable.Get(661409);
                lcScript = lcScript + StringTable.Get(1195705);
                lcScript = lcScript + StringTable.Get(1195891);
                lcScript = lcScript + StringTable.Get(1196077);
                lcScript = lcScript + StringTable.Get(1196263);
                lcScript = lcScript + StringTable.Get(425068);
                lcScript = lcScript + StringTable.Get(113831);
                lcScript = lcScript + StringTable.Get(1196435);
                lcScript = lcScript + StringTable.Get(1207525);
                // Fragments 1207763 to 1209162 are appended unconditionally, one after another.
                lcScript = lcScript + StringTable.Get(1207763);
                lcScript = lcScript + StringTable.Get(1207907);
                lcScript = lcScript + StringTable.Get(1207980);
                lcScript = lcScript + StringTable.Get(1208051);
                lcScript = lcScript + StringTable.Get(1208120);
                lcScript = lcScript + StringTable.Get(1208193);
                lcScript = lcScript + StringTable.Get(1208262);
                lcScript = lcScript + StringTable.Get(1208347);
                lcScript = lcScript + StringTable.Get(1208432);
                lcScript = lcScript + StringTable.Get(1208515);
                lcScript = lcScript + StringTable.Get(1208596);
                lcScript = lcScript + StringTable.Get(1208677);
                lcScript = lcScript + StringTable.Get(1208766);
                lcScript = lcScript + StringTable.Get(1208855);
                lcScript = lcScript + StringTable.Get(1208962);
                lcScript = lcScript + StringTable.Get(1209077);
                lcScript = lcScript + StringTable.Get(1209162);
                // Two near-identical runs follow, built from 1209209, 1209254 and 665131 and then
                // from 1209209, 1210024 and 666217, each with shared tails. Both runs end with
                // 1203479 and 3037.
                lcScript = lcScript + StringTable.Get(1143690);
                lcScript = lcScript + StringTable.Get(1209209);
                lcScript = lcScript + StringTable.Get(1209254);
                lcScript = lcScript + StringTable.Get(665131);
                lcScript = lcScript + StringTable.Get(101352);
                lcScript = lcScript + StringTable.Get(1209432);
                lcScript = lcScript + StringTable.Get(1209527);
                lcScript = lcScript + StringTable.Get(1209608);
                lcScript = lcScript + StringTable.Get(1209715);
                lcScript = lcScript + StringTable.Get(1209822);
                lcScript = lcScript + StringTable.Get(100695);
                lcScript = lcScript + StringTable.Get(1209254);
                lcScript = lcScript + StringTable.Get(665131);
                lcScript = lcScript + StringTable.Get(101352);
                lcScript = lcScript + StringTable.Get(1209432);
                lcScript = lcScript + StringTable.Get(1209527);
                lcScript = lcScript + StringTable.Get(1209608);
                lcScript = lcScript + StringTable.Get(1209715);
                lcScript = lcScript + StringTable.Get(1209887);
                lcScript = lcScript + StringTable.Get(1203479);
                lcScript = lcScript + StringTable.Get(3037);
                lcScript = lcScript + StringTable.Get(1209932);
                lcScript = lcScript + StringTable.Get(1209979);
                lcScript = lcScript + StringTable.Get(1143690);
                lcScript = lcScript + StringTable.Get(1209209);
                lcScript = lcScript + StringTable.Get(1210024);
                lcScript = lcScript + StringTable.Get(666217);
                lcScript = lcScript + StringTable.Get(101352);
                lcScript = lcScript + StringTable.Get(1209432);
                lcScript = lcScript + StringTable.Get(1209527);
                lcScript = lcScript + StringTable.Get(1209608);
                lcScript = lcScript + StringTable.Get(1209715);
                lcScript = lcScript + StringTable.Get(1210202);
                lcScript = lcScript + StringTable.Get(100695);
                lcScript = lcScript + StringTable.Get(1210024);
                lcScript = lcScript + StringTable.Get(666217);
                lcScript = lcScript + StringTable.Get(101352);
                lcScript = lcScript + StringTable.Get(1209432);
                lcScript = lcScript + StringTable.Get(1209527);
                lcScript = lcScript + StringTable.Get(1209608);
                lcScript = lcScript + StringTable.Get(1209715);
                lcScript = lcScript + StringTable.Get(1209887);
                lcScript = lcScript + StringTable.Get(1203479);
                lcScript = lcScript + StringTable.Get(3037);
                lcScript = lcScript + StringTable.Get(1210265);
                lcScript = lcScript + StringTable.Get(1210310);
                lcScript = lcScript + StringTable.Get(1210353);
                lcScript = lcScript + StringTable.Get(1210398);
                lcScript = lcScript + StringTable.Get(1210437);
                lcScript = lcScript + StringTable.Get(1210482);
                // The first of several product-group toggles in the main query. Each non-zero test
                // appends one extra fragment and adds nothing otherwise.
                if (tnProductgroup != 0)
                {
                    lcScript = lcScript + StringTable.Get(1210585);
                }
                lcScript = lcScript + StringTable.Get(1210666);
                lcScript = lcScript + StringTable.Get(1210781);
                if (tnEntireZone == 0)
                {
                    lcScript = lcScript + StringTable.Get(1165638);
                }
                if ((tnEntireregion == 0) && (tnEntireZone != 0))
                {
                    lcScript = lcScript + StringTable.Get(1165794);
                }
                lcScript = lcScript + StringTable.Get(1210876);
                lcScript = lcScript + StringTable.Get(1211044);
                // Zone filtering adds four lead-in fragments and then the zone list, with its
                // separators replaced by 286869. tcZonefilter must be non-null here, or Replace
                // throws and the method returns null through the catch block.
                if (tnEntireZone == 0)
                {
                    lcScript = lcScript + StringTable.Get(1166045);
                    lcScript = lcScript + StringTable.Get(1166197);
                    lcScript = lcScript + StringTable.Get(1166387);
                    lcScript = lcScript + StringTable.Get(1166508);
                    lcScript = lcScript + StringTable.Get(1166613) + tcZonefilter.Replace(StringTable.Get(21471), StringTable.Get(286869)) + StringTable.Get(46361);
                }
                // When the zone block above has already added its lead-ins, only the region list
                // is appended. When the whole zone is selected, the region path adds its own
                // lead-ins. tcRegionfilter must be non-null whenever tnEntireregion is 0.
                if (tnEntireregion == 0)
                {
                    if (tnEntireZone == 0)
                    {
                        lcScript = lcScript + StringTable.Get(734415) + tcRegionfilter.Replace(StringTable.Get(21471), StringTable.Get(286995)) + StringTable.Get(46361);
                    }
                    else
                    {
                        lcScript = lcScript + StringTable.Get(1165794);
                        lcScript = lcScript + StringTable.Get(1166045);
                        lcScript = lcScript + StringTable.Get(1166197);
                        lcScript = lcScript + StringTable.Get(734415) + tcRegionfilter.Replace(StringTable.Get(21471), StringTable.Get(286995)) + StringTable.Get(46361);
                    }
                }

                // The branch list is filtered only when tnEntirebranch is 0, and then
                // tcBranchfilter must be non-null.
                if (tnEntirebranch == 0)
                {
                    lcScript = lcScript + StringTable.Get(1166674) + tcBranchfilter.Replace(StringTable.Get(21471), StringTable.Get(259887)) + StringTable.Get(46361);
                }
                // Joins this part's firm filter 2, client filter 1 and branch filter 2 with the
                // sub-branch list filter. Any of these can be empty and add nothing.
                lcScript = lcScript + StringTable.Get(522) + lcFirmFilter2 + lcClientFilter1 + lcBranchFilter2 + lcOuterBranchFilter2;
                lcScript = lcScript + StringTable.Get(1211210);
                lcScript = lcScript + StringTable.Get(1211293);
                lcScript = lcScript + StringTable.Get(1211368);
                lcScript = lcScript + StringTable.Get(1211431);
                // The message from the date checks is inserted here. When those checks did not
                // pass, only fragment 1211492 is appended.
                lcScript = lcScript + StringTable.Get(1211492) + lcUnilinemsg;
                lcScript = lcScript + StringTable.Get(1211553);
                lcScript = lcScript + StringTable.Get(1211642);
                lcScript = lcScript + StringTable.Get(45283);
                lcScript = lcScript + StringTable.Get(692598);
                lcScript = lcScript + StringTable.Get(692643);
                lcScript = lcScript + StringTable.Get(692884);
                lcScript = lcScript + StringTable.Get(692929);
                lcScript = lcScript + StringTable.Get(1211723);
                if (tnProductgroup != 0)
                {
                    lcScript = lcScript + StringTable.Get(1211762);
                }
                // The optional subquery goes in after 756760. When the count was zero, nothing
                // follows that fragment.
                lcScript = lcScript + StringTable.Get(756760) + lcSubScript;
                lcScript = lcScript + StringTable.Get(382484);
                // Fragments 1211811 to 1218248 are fixed. They contain several recurring runs
                // built around 461550, 108362, 9003, 796942 and 10711.
                lcScript = lcScript + StringTable.Get(1211811);
                lcScript = lcScript + StringTable.Get(1211987);
                lcScript = lcScript + StringTable.Get(1212068);
                lcScript = lcScript + StringTable.Get(1212139);
                lcScript = lcScript + StringTable.Get(1212204);
                lcScript = lcScript + StringTable.Get(1212277);
                lcScript = lcScript + StringTable.Get(1212326);
                lcScript = lcScript + StringTable.Get(1212411);
                lcScript = lcScript + StringTable.Get(1212498);
                lcScript = lcScript + StringTable.Get(1212583);
                lcScript = lcScript + StringTable.Get(1212666);
                lcScript = lcScript + StringTable.Get(1212749);
                lcScript = lcScript + StringTable.Get(1212840);
                lcScript = lcScript + StringTable.Get(1212931);
                lcScript = lcScript + StringTable.Get(1213040);
                lcScript = lcScript + StringTable.Get(1213157);
                lcScript = lcScript + StringTable.Get(461550);
                lcScript = lcScript + StringTable.Get(1213244);
                lcScript = lcScript + StringTable.Get(1213440);
                lcScript = lcScript + StringTable.Get(1213563);
                lcScript = lcScript + StringTable.Get(1213789);
                lcScript = lcScript + StringTable.Get(108362);
                lcScript = lcScript + StringTable.Get(3728);
                lcScript = lcScript + StringTable.Get(1213967);
                lcScript = lcScript + StringTable.Get(1214030);
                lcScript = lcScript + StringTable.Get(461550);
                lcScript = lcScript + StringTable.Get(1214073);
                lcScript = lcScript + StringTable.Get(1214209);
                lcScript = lcScript + StringTable.Get(1214334);
                lcScript = lcScript + StringTable.Get(1214451);
                lcScript = lcScript + StringTable.Get(9003);
                lcScript = lcScript + StringTable.Get(1214671);
                lcScript = lcScript + StringTable.Get(1214899);
                lcScript = lcScript + StringTable.Get(796942);
                lcScript = lcScript + StringTable.Get(10711);
                lcScript = lcScript + StringTable.Get(1214980);
                lcScript = lcScript + StringTable.Get(108362);
                lcScript = lcScript + StringTable.Get(9003);
                lcScript = lcScript + StringTable.Get(1215027);
                lcScript = lcScript + StringTable.Get(1215157);
                lcScript = lcScript + StringTable.Get(10711);
                lcScript = lcScript + StringTable.Get(796942);
                lcScript = lcScript + StringTable.Get(1214899);
                lcScript = lcScript + StringTable.Get(1214980);
                lcScript = lcScript + StringTable.Get(1215307);
                lcScript = lcScript + StringTable.Get(1215368);
                lcScript = lcScript + StringTable.Get(461550);
                lcScript = lcScript + StringTable.Get(1214073);
                lcScript = lcScript + StringTable.Get(1214209);
                lcScript = lcScript + StringTable.Get(1214334);
                lcScript = lcScript + StringTable.Get(1215411);
                lcScript = lcScript + StringTable.Get(1215569);
                lcScript = lcScript + StringTable.Get(9003);
                lcScript = lcScript + StringTable.Get(1215715);
                lcScript = lcScript + StringTable.Get(1215945);
                lcScript = lcScript + StringTable.Get(796942);
                lcScript = lcScript + StringTable.Get(10711);
                lcScript = lcScript + StringTable.Get(1214980);
                lcScript = lcScript + StringTable.Get(108362);
                lcScript = lcScript + StringTable.Get(9003);
                lcScript = lcScript + StringTable.Get(1216032);
                lcScript = lcScript + StringTable.Get(1216186);
                lcScript = lcScript + StringTable.Get(1216328);
                lcScript = lcScript + StringTable.Get(1216462);
                lcScript = lcScript + StringTable.Get(1216690);
                lcScript = lcScript + StringTable.Get(1216787);
                lcScript = lcScript + StringTable.Get(796942);
                lcScript = lcScript + StringTable.Get(9194);
                lcScript = lcScript + StringTable.Get(1216874);
                lcScript = lcScript + StringTable.Get(83344);
                lcScript = lcScript + StringTable.Get(771840);
                lcScript = lcScript + StringTable.Get(1217114);
                lcScript = lcScript + StringTable.Get(1217217);
                lcScript = lcScript + StringTable.Get(1214980);
                lcScript = lcScript + StringTable.Get(1217280);
                lcScript = lcScript + StringTable.Get(461550);
                lcScript = lcScript + StringTable.Get(1217339);
                lcScript = lcScript + StringTable.Get(1213440);
                lcScript = lcScript + StringTable.Get(1217473);
                lcScript = lcScript + StringTable.Get(1217647);
                lcScript = lcScript + StringTable.Get(1217762);
                lcScript = lcScript + StringTable.Get(108362);
                lcScript = lcScript + StringTable.Get(3728);
                lcScript = lcScript + StringTable.Get(1217855);
                lcScript = lcScript + StringTable.Get(1217916);
                lcScript = lcScript + StringTable.Get(461550);
                lcScript = lcScript + StringTable.Get(1217339);
                lcScript = lcScript + StringTable.Get(1213440);
                lcScript = lcScript + StringTable.Get(1217957);
                lcScript = lcScript + StringTable.Get(1218072);
                lcScript = lcScript + StringTable.Get(1217762);
                lcScript = lcScript + StringTable.Get(108362);
                lcScript = lcScript + StringTable.Get(3728);
                lcScript = lcScript + StringTable.Get(1218187);
                lcScript = lcScript + StringTable.Get(1218248);
                if (tnProductgroup != 0)
                {
                    lcScript = lcScript + StringTable.Get(1218353);
                }
                lcScript = lcScript + StringTable.Get(1218434);
                lcScript = lcScript + StringTable.Get(1218566);
                if (tnEntireZone == 0)
                {
                    lcScript = lcScript + StringTable.Get(1165638);
                }
                if ((tnEntireregion == 0) && (tnEntireZone != 0))
                {
                    lcScript = lcScript + StringTable.Get(1165794);
                }
                lcScript = lcScript + StringTable.Get(1218716);
                lcScript = lcScript + StringTable.Get(522) + lcFirmFilter9 + StringTable.Get(1218872);
                lcScript = lcScript + StringTable.Get(1218933);
                lcScript = lcScript + StringTable.Get(1219042);
                // This section uses lcInnerBranchFilter. Its zone lead-in starts with 1219232
                // rather than 1166045, and its branch list uses 1219384 and 1219423.
                lcScript = lcScript + StringTable.Get(1219141) + lcInnerBranchFilter;
                if (tnEntireZone == 0)
                {
                    lcScript = lcScript + StringTable.Get(1219232);
                    lcScript = lcScript + StringTable.Get(1166197);
                    lcScript = lcScript + StringTable.Get(1166387);
                    lcScript = lcScript + StringTable.Get(1166508);
                    lcScript = lcScript + StringTable.Get(1166613) + tcZonefilter.Replace(StringTable.Get(21471), StringTable.Get(286869)) + StringTable.Get(46361);
                }
                if (tnEntireregion == 0)
                {
                    if (tnEntireZone == 0)
                    {
                        lcScript = lcScript + StringTable.Get(734415) + tcRegionfilter.Replace(StringTable.Get(21471), StringTable.Get(286995)) + StringTable.Get(46361);
                    }
                    else
                    {
                        lcScript = lcScript + StringTable.Get(1165794);
                        lcScript = lcScript + StringTable.Get(1219232);
                        lcScript = lcScript + StringTable.Get(1166197);
                        lcScript = lcScript + StringTable.Get(734415) + tcRegionfilter.Replace(StringTable.Get(21471), StringTable.Get(286995)) + StringTable.Get(46361);
                    }
                }
                if (tnEntirebranch == 0)
                {
                    lcScript = lcScript + StringTable.Get(1219384) + tcBranchfilter.Replace(StringTable.Get(21471), StringTable.Get(1219423)) + StringTable.Get(46361);
                }
                lcScript = lcScript + lcOuterBranchFilter2;
                if (tnLoginfirm == 0)
                {
                    lcScript = lcScript + StringTable.Get(1219462);
                    lcScript = lcScript + StringTable.Get(1219549);
                }
                else
                {
                    lcScript = lcScript + StringTable.Get(1219628) + loVelmera.gcFirmnumber + StringTable.Get(481);
                    lcScript = lcScript + StringTable.Get(1219689);
                }
                lcScript = lcScript + StringTable.Get(1219774);
                lcScript = lcScript + StringTable.Get(1219855);
                lcScript = lcScript + StringTable.Get(1219934);
                lcScript = lcScript + StringTable.Get(1220001);
                // Client filter 3 is appended on its own. It is empty when neither client, scrip
                // nor product filters were given.
                lcScript = lcScript + lcClientFilter3;
                lcScript = lcScript + StringTable.Get(45283);
                lcScript = lcScript + StringTable.Get(1220098);
                if (tnProductgroup != 0)
                {
                    lcScript = lcScript + StringTable.Get(1220149);
                }
                lcScript = lcScript + StringTable.Get(1220198);
                lcScript = lcScript + StringTable.Get(382484);
                lcScript = lcScript + StringTable.Get(1220241);
                lcScript = lcScript + StringTable.Get(1220326);
                lcScript = lcScript + StringTable.Get(1220407);
                lcScript = lcScript + StringTable.Get(1220474);
                lcScript = lcScript + StringTable.Get(1220549);
                lcScript = lcScript + StringTable.Get(1220600);
                lcScript = lcScript + StringTable.Get(1220687);
                lcScript = lcScript + StringTable.Get(1220776);
                lcScript = lcScript + StringTable.Get(1220863);
                lcScript = lcScript + StringTable.Get(1220948);
                lcScript = lcScript + StringTable.Get(1221033);
                lcScript = lcScript + StringTable.Get(1221126);
                lcScript = lcScript + StringTable.Get(1221219);
                lcScript = lcScript + StringTable.Get(1221330);
                lcScript = lcScript + StringTable.Get(1221449);
                lcScript = lcScript + StringTable.Get(1221538);
                lcScript = lcScript + StringTable.Get(1221589);
                lcScript = lcScript + StringTable.Get(1221636);
                lcScript = lcScript + StringTable.Get(1221685);
                lcScript = lcScript + StringTable.Get(1221730);
                lcScript = lcScript + StringTable.Get(1221775);
                lcScript = lcScript + StringTable.Get(1221824);
                lcScript = lcScript + StringTable.Get(1221911);
                lcScript = lcScript + StringTable.Get(1221958);
                if (tnProductgroup != 0)
                {
                    lcScript = lcScript + StringTable.Get(1222065);
                }
                lcScript = lcScript + StringTable.Get(1222154);
                lcScript = lcScript + StringTable.Get(1222288);
                if (tnEntireZone == 0)
                {
                    lcScript = lcScript + StringTable.Get(1165638);
                }
                if ((tnEntireregion == 0) && (tnEntireZone != 0))
                {
                    lcScript = lcScript + StringTable.Get(1165794);
                }
                // tdPoaorIlliquiddate is formatted with entry 629 and closed by 95164. Its time of
                // day may or may not survive, depending on that format string.
                lcScript = lcScript + StringTable.Get(1222399) + tdPoaorIlliquiddate.ToString(StringTable.Get(629)) + StringTable.Get(95164);
                // This section uses the outer branch filter together with the sub-branch list. Its
                // zone lead-in starts with 1222642.
                lcScript = lcScript + StringTable.Get(1222472) + lcOuterBranchFilter + lcOuterBranchFilter2;
                if (tnEntireZone == 0)
                {
                    lcScript = lcScript + StringTable.Get(1222642);
                    lcScript = lcScript + StringTable.Get(1166197);
                    lcScript = lcScript + StringTable.Get(1166387);
                    lcScript = lcScript + StringTable.Get(1166508);
                    lcScript = lcScript + StringTable.Get(1166613) + tcZonefilter.Replace(StringTable.Get(21471), StringTable.Get(286869)) + StringTable.Get(46361);
                }
                if (tnEntireregion == 0)
                {
                    if (tnEntireZone == 0)
                    {
                        lcScript = lcScript + StringTable.Get(734415) + tcRegionfilter.Replace(StringTable.Get(21471), StringTable.Get(286995)) + StringTable.Get(46361);
                    }
                    else
                    {
                        lcScript = lcScript + StringTable.Get(1165794);
                        lcScript = lcScript + StringTable.Get(1222642);
                        lcScript = lcScript + StringTable.Get(1166197);
                        lcScript = lcScript + StringTable.Get(734415) + tcRegionfilter.Replace(StringTable.Get(21471), StringTable.Get(286995)) + StringTable.Get(46361);
                    }
                }
                if (tnEntirebranch == 0)
                {
                    lcScript = lcScript + StringTable.Get(1222798) + tcBranchfilter.Replace(StringTable.Get(21471), StringTable.Get(287103)) + StringTable.Get(46361);
                }
                if (tnLoginfirm == 0)
                {
                    lcScript = lcScript + StringTable.Get(1222839);
                    lcScript = lcScript + StringTable.Get(1222936);
                }
                else
                {
                    lcScript = lcScript + StringTable.Get(1223025) + loVelmera.gcFirmnumber + StringTable.Get(481);
                    lcScript = lcScript + StringTable.Get(1223088);
                }
                // Client filter 4 comes before firm filter 4, which is wrapped on both sides by
                // fragment 522.
                lcScript = lcScript + lcClientFilter4;
                lcScript = lcScript + StringTable.Get(522) + lcFirmFilter4 + StringTable.Get(522);
                lcScript = lcScript + StringTable.Get(45283);
                lcScript = lcScript + StringTable.Get(1223183);
                lcScript = lcScript + StringTable.Get(1223236);
                if (tnProductgroup != 0)
                {
                    lcScript = lcScript + StringTable.Get(1223287);
                }
                lcScript = lcScript + StringTable.Get(382484);
                lcScript = lcScript + StringTable.Get(1223344);
                lcScript = lcScript + StringTable.Get(1223369);
                lcScript = lcScript + StringTable.Get(1223488);
                lcScript = lcScript + StringTable.Get(48300);
                lcScript = lcScript + StringTable.Get(1223555);
                lcScript = lcScript + StringTable.Get(1223620);
                lcScript = lcScript + StringTable.Get(1223675);
                lcScript = lcScript + StringTable.Get(1220407);
                lcScript = lcScript + StringTable.Get(1220474);
                lcScript = lcScript + StringTable.Get(1220549);
                lcScript = lcScript + StringTable.Get(1223754);
                lcScript = lcScript + StringTable.Get(1220687);
                lcScript = lcScript + StringTable.Get(1220776);
                lcScript = lcScript + StringTable.Get(1220863);
                lcScript = lcScript + StringTable.Get(1220948);
                lcScript = lcScript + StringTable.Get(1221033);
                lcScript = lcScript + StringTable.Get(1221126);
                lcScript = lcScript + StringTable.Get(1221219);
                lcScript = lcScript + StringTable.Get(1221330);
                lcScript = lcScript + StringTable.Get(1221449);
                lcScript = lcScript + StringTable.Get(1221538);
                lcScript = lcScript + StringTable.Get(1221589);
                lcScript = lcScript + StringTable.Get(619948);
                lcScript = lcScript + StringTable.Get(1223843);
                lcScript = lcScript + StringTable.Get(1223892);
                lcScript = lcScript + StringTable.Get(10711);
                lcScript = lcScript + StringTable.Get(796942);
                lcScript = lcScript + StringTable.Get(1224034);
                lcScript = lcScript + StringTable.Get(1224125);
                lcScript = lcScript + StringTable.Get(1224188);
                lcScript = lcScript + StringTable.Get(1223892);
                lcScript = lcScript + StringTable.Get(10711);
                lcScript = lcScript + StringTable.Get(796942);
                lcScript = lcScript + StringTable.Get(1224034);
                lcScript = lcScript + StringTable.Get(1224237);
                lcScript = lcScript + StringTable.Get(48300);
                lcScript = lcScript + StringTable.Get(112264);
                lcScript = lcScript + StringTable.Get(1224286);
                lcScript = lcScript + StringTable.Get(1221685);
                lcScript = lcScript + StringTable.Get(619948);
                lcScript = lcScript + StringTable.Get(1223843);
                lcScript = lcScript + StringTable.Get(1224339);
                lcScript = lcScript + StringTable.Get(10711);
                lcScript = lcScript + StringTable.Get(796942);
                lcScript = lcScript + StringTable.Get(1224483);
                lcScript = lcScript + StringTable.Get(1224584);
                lcScript = lcScript + StringTable.Get(1224188);
                lcScript = lcScript + StringTable.Get(1224339);
                lcScript = lcScript + StringTable.Get(10711);
                lcScript = lcScript + StringTable.Get(796942);
                lcScript = lcScript + StringTable.Get(1224483);
                lcScript = lcScript + StringTable.Get(1224237);
                lcScript = lcScript + StringTable.Get(48300);
                lcScript = lcScript + StringTable.Get(112264);
                lcScript = lcScript + StringTable.Get(1224647);
                lcScript = lcScript + StringTable.Get(1221775);
                lcScript = lcScript + StringTable.Get(1224698);
                lcScript = lcScript + StringTable.Get(1224741);
                lcScript = lcScript + StringTable.Get(1221958);
                if (tnProductgroup != 0)
                {
                    lcScript = lcScript + StringTable.Get(1204705);
                }
                lcScript = lcScript + StringTable.Get(1222154);
                lcScript = lcScript + StringTable.Get(1224790);
                if (tnEntireZone == 0)
                {
                    lcScript = lcScript + StringTable.Get(1165638);
                }
                if ((tnEntireregion == 0) && (tnEntireZone != 0))
                {
                    lcScript = lcScript + StringTable.Get(1165794);
                }
                // Firm filter 5 follows the login-firm choice in both branches. In the non-zero
                // case the firm number is embedded first, between 1225083 and 481.
                if (tnLoginfirm == 0)
                {
                    lcScript = lcScript + StringTable.Get(1224897) + lcFirmFilter5;
                    lcScript = lcScript + StringTable.Get(1224994);
                }
                else
                {
                    lcScript = lcScript + StringTable.Get(1225083) + loVelmera.gcFirmnumber + StringTable.Get(481) + lcFirmFilter5;
                    lcScript = lcScript + StringTable.Get(1225148);
                }
                // When tnAngleselection is 3, client filter 5 is appended even if it is empty. For
                // any other value, filters 5 and 6 are appended only when both are non-empty,
                // joined by 92650. If only one is non-empty, nothing is appended.
                if (tnAngleselection == 3)
                {
                    lcScript = lcScript + StringTable.Get(522) + lcClientFilter5;
                }
                else if (!String.IsNullOrEmpty(lcClientFilter5))
                {
                    if (!String.IsNullOrEmpty(lcClientFilter6))
                    {
                        lcScript = lcScript + StringTable.Get(522) + lcClientFilter5 + StringTable.Get(92650) + lcClientFilter6 + StringTable.Get(522);
                    }
                }
                lcScript = lcScript + StringTable.Get(1225243) + lcOuterBranchFilter + lcOuterBranchFilter2;
                if (tnEntireZone == 0)
                {
                    lcScript = lcScript + StringTable.Get(1222642);
                    lcScript = lcScript + StringTable.Get(1166197);
                    lcScript = lcScript + StringTable.Get(1166387);
                    lcScript = lcScript + StringTable.Get(1166508);
                    lcScript = lcScript + StringTable.Get(1166613) + tcZonefilter.Replace(StringTable.Get(21471), StringTable.Get(286869)) + StringTable.Get(46361);
                }
                if (tnEntireregion == 0)
                {
                    if (tnEntireZone == 0)
                    {
                        lcScript = lcScript + StringTable.Get(734415) + tcRegionfilter.Replace(StringTable.Get(21471), StringTable.Get(286995)) + StringTable.Get(46361);
                    }
                    else
                    {
                        lcScript = lcScript + StringTable.Get(1165794);
                        lcScript = lcScript + StringTable.Get(1222642);
                        lcScript = lcScript + StringTable.Get(1166197);
                        lcScript = lcScript + StringTable.Get(734415) + tcRegionfilter.Replace(StringTable.Get(21471), StringTable.Get(286995)) + StringTable.Get(46361);
                    }
                }
                if (tnEntirebranch == 0)
                {
                    lcScript = lcScript + StringTable.Get(1222798) + tcBranchfilter.Replace(StringTable.Get(21471), StringTable.Get(287103)) + StringTable.Get(46361);
                }
                lcScript = lcScript + StringTable.Get(45283);
                lcScript = lcScript + StringTable.Get(677849);
                lcScript = lcScript + StringTable.Get(1225405);
                lcScript = lcScript + StringTable.Get(1225522);
                lcScript = lcScript + StringTable.Get(1036357);
                lcScript = lcScript + StringTable.Get(1225587);
                lcScript = lcScript + StringTable.Get(692861);
                lcScript = lcScript + StringTable.Get(1225650);
                // Both login-firm branches share the four lead-in fragments and the date literal
                // closed by 1226200. They differ in the firm condition and in how client filter 7
                // is attached.
                if (tnLoginfirm == 0)
                {
                    lcScript = lcScript + StringTable.Get(1225723);
                    lcScript = lcScript + StringTable.Get(1225824);
                    lcScript = lcScript + StringTable.Get(1225921);
                    lcScript = lcScript + StringTable.Get(1226038);
                    lcScript = lcScript + StringTable.Get(1226081) + tdPoaorIlliquiddate.ToString(StringTable.Get(629)) + StringTable.Get(1226200);
                    lcScript = lcScript + StringTable.Get(1226245);
                    lcScript = lcScript + StringTable.Get(257268);
                    lcScript = lcScript + StringTable.Get(465462);
                    lcScript = lcScript + StringTable.Get(1226350);
                    lcScript = lcScript + StringTable.Get(1226425);
                    // After firm filter 7, entry 447 is inserted when client filter 7 has
                    // non-blank text, and entry 522 otherwise. The client filter is then appended
                    // either way.
                    lcScript = lcScript + lcFirmFilter7 + (lcClientFilter7.Trim() != String.Empty ? StringTable.Get(447) : StringTable.Get(522));
                    lcScript = lcScript + lcClientFilter7 + StringTable.Get(522);
                    lcScript = lcScript + StringTable.Get(45283);
                    lcScript = lcScript + StringTable.Get(1226492);
                    lcScript = lcScript + StringTable.Get(1226559);
                }
                else
                {
                    lcScript = lcScript + StringTable.Get(1225723);
                    lcScript = lcScript + StringTable.Get(1225824);
                    lcScript = lcScript + StringTable.Get(1225921);
                    lcScript = lcScript + StringTable.Get(1226038);
                    lcScript = lcScript + StringTable.Get(1226658) + tdPoaorIlliquiddate.ToString(StringTable.Get(629)) + StringTable.Get(1226200);
                    lcScript = lcScript + StringTable.Get(1226785);
                    lcScript = lcScript + StringTable.Get(8627);
                    lcScript = lcScript + StringTable.Get(8676);
                    lcScript = lcScript + StringTable.Get(1226898);
                    lcScript = lcScript + StringTable.Get(1226425);
                    // The login firm number goes between 1226989 and one of two closers: 291330
                    // when client filter 7 follows, or 481 when it does not.
                    if (!String.IsNullOrEmpty(lcClientFilter7))
                    {
                        lcScript = lcScript + StringTable.Get(1226989) + loVelmera.gcFirmnumber + StringTable.Get(291330);
                        lcScript = lcScript + lcClientFilter7 + StringTable.Get(522);
                    }
                    else
                    {
                        lcScript = lcScript + StringTable.Get(1226989) + loVelmera.gcFirmnumber + StringTable.Get(481);
                    }
                    lcScript = lcScript + StringTable.Get(45283);
                    lcScript = lcScript + StringTable.Get(1226492);
                    lcScript = lcScript + StringTable.Get(1226559);
                }
                lcScript = lcScript + StringTable.Get(1143486);
                lcScript = lcScript + StringTable.Get(1227066);
                lcScript = lcScript + StringTable.Get(1227111);
                lcScript = lcScript + StringTable.Get(1227443);
                lcScript = lcScript + StringTable.Get(17125);
                lcScript = lcScript + StringTable.Get(17176);
                lcScript = lcScript + StringTable.Get(1227498);
                lcScript = lcScript + StringTable.Get(1227575);
                lcScript = lcScript + StringTable.Get(1227626) + lcFirmFilter3 + StringTable.Get(522);
                lcScript = lcScript + StringTable.Get(45283);
                lcScript = lcScript + StringTable.Get(1227705);
                lcScript = lcScript + StringTable.Get(1227790);
                lcScript = lcScript + StringTable.Get(1227897);
                lcScript = lcScript + StringTable.Get(1228024);
                lcScript = lcScript + StringTable.Get(1228149);
                lcScript = lcScript + StringTable.Get(1228236) + tdPoaorIlliquiddate.ToString(StringTable.Get(629)) + StringTable.Get(95164);
                lcScript = lcScript + lcFirmFilter11 + StringTable.Get(522);
                lcScript = lcScript + StringTable.Get(19889);
                lcScript = lcScript + StringTable.Get(1228343);
                lcScript = lcScript + StringTable.Get(1228444);
                lcScript = lcScript + StringTable.Get(1228521);
                lcScript = lcScript + StringTable.Get(1228604);
                lcScript = lcScript + StringTable.Get(1228639) + lcFirmFilter12;
                lcScript = lcScript + StringTable.Get(1228712);
                lcScript = lcScript + StringTable.Get(1228801);
                lcScript = lcScript + StringTable.Get(1228826);
                lcScript = lcScript + StringTable.Get(1228893);
                lcScript = lcScript + StringTable.Get(1228952);
                lcScript = lcScript + StringTable.Get(1229027);
                lcScript = lcScript + StringTable.Get(1229066) + lcFirmFilter6 + StringTable.Get(522);
                lcScript = lcScript + StringTable.Get(19889);
                lcScript = lcScript + StringTable.Get(1229129);
                lcScript = lcScript + StringTable.Get(1229182);
                lcScript = lcScript + StringTable.Get(1229271);
                lcScript = lcScript + StringTable.Get(1229394);
                lcScript = lcScript + StringTable.Get(1229513);
                lcScript = lcScript + StringTable.Get(1229630);
                lcScript = lcScript + StringTable.Get(1229743);
                lcScript = lcScript + StringTable.Get(45283);
                lcScript = lcScript + StringTable.Get(1229848);
                // This is the last product-group toggle. Every earlier toggle in the subquery and
                // main query is independent of this one.
                if (tnProductgroup != 0)
                {
                    lcScript = lcScript + StringTable.Get(1229907);
                }
                lcScript = lcScript + StringTable.Get(1229964);
                lcScript = lcScript + StringTable.Get(1230021);
                lcScript = lcScript + StringTable.Get(1230181);
                lcScript = lcScript + StringTable.Get(1230236);
                lcScript = lcScript + StringTable.Get(1230317);
                lcScript = lcScript + StringTable.Get(1230394);
                lcScript = lcScript + StringTable.Get(1230473);
                lcScript = lcScript + StringTable.Get(1230548);
                lcScript = lcScript + StringTable.Get(1230625);
                lcScript = lcScript + StringTable.Get(1230698);
                // tnAngleselection 3 closes the query with 20824, 1230771 and 1230828. Any other
                // value reuses 1229848 and ends with 1230895 and 1230990.
                if (tnAngleselection == 3)
                {
                    lcScript = lcScript + StringTable.Get(20824);
                    lcScript = lcScript + StringTable.Get(1230771);
                    lcScript = lcScript + StringTable.Get(1230828);
                }
                else
                {
                    lcScript = lcScript + StringTable.Get(20824);
                    lcScript = lcScript + StringTable.Get(1229848);
                    lcScript = lcScript + StringTable.Get(1230895);
                    lcScript = lcScript + StringTable.Get(1230990);
                }

                // lcScript now holds the complete query. If execution fails here, the catch block
                // logs exactly this text.
                loVelmera.moDataadapter = new OracleDataAdapter(lcScript, loVelmera.gcConn);
                loVelmera.moDataadapter.Fill(loDataTable);

                // The shared connection is closed on success, so the caller must reopen it before
                // calling any method that needs it open.
                if (loVelmera.gcConn.State == ConnectionState.Open)
                    loVelmera.gcConn.Close();

                // On success gcErrormessage is overwritten with fixed entry 21730, so any message
                // left from an earlier call is replaced.
                loVelmera.gcErrormessage = StringTable.Get(21730);
                return loDataTable;
            }
            catch (Exception ex)
            {

                // lcStacktrace stays empty unless the pattern from entry 21737 matches at a
                // position after the start of the stack trace.
                string lcStacktrace = string.Empty;
                if (Regex.IsMatch(ex.StackTrace, StringTable.Get(21737)))
                {
                    if (Regex.Match(ex.StackTrace, StringTable.Get(21737)).Index > 0)
                    {
                        // The substring starts six characters past the first position of marker
                        // 21748. This marker is searched separately from the regex match, so the
                        // two positions can differ.
                        lcStacktrace = Convert.ToString(ex.StackTrace.Substring(ex.StackTrace.IndexOf(StringTable.Get(21748), 0) + 6));

                    }

                }

                // The message combines fragment 21761, the exception text, a newline, the current
                // method's name from reflection, and the trimmed stack trace.
                loVelmera.gcErrormessage = StringTable.Get(21761) + ex.Message + Environment.NewLine + StringTable.Get(21808) + System.Reflection.MethodBase.GetCurrentMethod().Name + StringTable.Get(39891) + lcStacktrace;
                // The raw stack trace, the composed message, the firm number and the last SQL text
                // are all passed to WriteToErrorLog.
                loVelmera.WriteToErrorLog(StringTable.Get(1231055), ex.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, StringTable.Get(522), lcScript);
                // The catch path closes the connection just as the success path does. The caller
                // sees null and reads gcErrormessage for the reason.
                if (loVelmera.gcConn.State == ConnectionState.Open)
                    loVelmera.gcConn.Close();
                return null;
            }
        }
    }
}
