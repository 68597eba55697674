/*
 * Builds one large Oracle query from string-table fragments and the caller's filters, runs it, and
 * returns the rows as a DataTable, or null with a message left in loVelmera.gcErrormessage. The
 * shared loVelmera object supplies the open connection, the firm, year and branch settings, the
 * data adapter and the error log. Two small lookup queries run first and may produce a date
 * condition. Branch, zone, region, dealer, firm, exchange and client restrictions are then built
 * as separate text pieces and spliced into the main statement in a fixed order. Every exit after
 * the first check closes the connection, and any exception is caught, logged with the SQL text in
 * progress, and turned into a null result.
 */
using StringTable = global::Resources.StringTable;

namespace Velrevel
{
    public partial class Brisalioexternal
    {
        /// <summary>
        /// Returns the filled table, or null on any failure, including an empty result. tdStartdate
        /// and tdEnddate bound the date clause. When tnEntirezone, tnEntireregion, tnEntirebranch
        /// or tnEntiredealer is 0, the matching filter string becomes a restriction; any other
        /// value leaves that dimension open. tnIgnoresubbroker 1 adds extra sub-clauses.
        /// tnLoginfirm chooses between two forms of several clauses, and its nonzero form names
        /// loVelmera.gcFirmnumber. tnAngleselection 3 changes how client parts 5 and 6 are used.
        /// tdPoaorIlliquiddate is formatted into four separate places in the statement.
        /// </summary>
        public System.Data.DataTable getRMreport(System.DateTime tdStartdate, System.DateTime tdEnddate, int tnIgnorefirmnumber, int tnAngleselection, string tcClientfilter, string tcFirmfilter, string tcFirstexchange, string tcSecondexchange, string tcThirdexchange, int tnEntirezone, string tcZonefilter, int tnEntireregion, string tcRegionfilter, int tnEntirebranch, string tcBranchfilter, int tnEntiredealer, string tcDealerfilter, Velmera.ldclasslibrary loVelmera, int tnIgnoresubbroker, System.DateTime tdPoaorIlliquiddate, int tnLoginfirm)
        {
            // Created up front and filled only by the final query. It is handed back only when
            // that query returned at least one row.
            var getRM = new System.Data.DataTable();
            // Declared outside the try so the catch block can pass it to the error log. At that
            // point it holds whichever text was last assigned: the first lookup, the second
            // lookup, or a partly built main statement.
            string lcSqlstatement = string.Empty;
            try
            {
                // The caller must open the connection first. This early return closes nothing,
                // because there is nothing open to close.
                if (loVelmera.gcConn.State != System.Data.ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = StringTable.Get(1);
                    return null;
                }
                // A 32-bit process on a 64-bit system is turned away before any query runs. The
                // open connection is closed, so the caller must reopen it before trying again.
                if (System.Environment.Is64BitOperatingSystem && !System.Environment.Is64BitProcess)
                {
                    loVelmera.gcErrormessage = StringTable.Get(205);
                    if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }

                // Stays empty unless every date test on the two lookup results passes. It is
                // spliced into the middle section of the main statement, where an empty value
                // simply adds nothing.
                string lcCondition = string.Empty;
                // Each single quote is doubled so it stays a literal character inside a SQL
                // string; for example O'Hara becomes O''Hara. The ?. operator leaves a null
                // argument null. The doubling happens before the list-splitting Replace calls
                // below, so every clause built from these values carries the doubled quotes.
                tcFirmfilter = tcFirmfilter?.Replace("'", "''");
                tcFirstexchange = tcFirstexchange?.Replace("'", "''");
                tcSecondexchange = tcSecondexchange?.Replace("'", "''");
                tcThirdexchange = tcThirdexchange?.Replace("'", "''");
                tcZonefilter = tcZonefilter?.Replace("'", "''");
                tcRegionfilter = tcRegionfilter?.Replace("'", "''");
                tcBranchfilter = tcBranchfilter?.Replace("'", "''");
                tcDealerfilter = tcDealerfilter?.Replace("'", "''");

                // Only the first row of each lookup result is read. Both tables must therefore
                // have at least one row once their columns are accessed; an empty table throws
                // IndexOutOfRangeException, which the catch turns into a null result.
                var DTmax = new System.Data.DataTable();
                var DTmin = new System.Data.DataTable();

                // The first lookup is built from three fixed fragments plus the firm number and
                // financial year. This one uses gcFinancialyear, while the main statement later
                // uses gnFinancialyear, so the two members are read separately.
                lcSqlstatement = StringTable.Get(1185828);
                lcSqlstatement += StringTable.Get(1185945);
                lcSqlstatement += StringTable.Get(1186048);
                lcSqlstatement = lcSqlstatement + StringTable.Get(1186135) + loVelmera.gcFirmnumber + StringTable.Get(481);
                lcSqlstatement = lcSqlstatement + StringTable.Get(1186222) + loVelmera.gcFinancialyear + StringTable.Get(481);

                // moDataadapter is a field on the shared loVelmera object and is replaced for each
                // query. After the method returns, it still refers to the adapter for the last
                // statement that was run.
                loVelmera.moDataadapter = new Oracle.ManagedDataAccess.Client.OracleDataAdapter(lcSqlstatement, loVelmera.gcConn);
                loVelmera.moDataadapter.Fill(DTmax);

                // The second lookup takes no caller values. Its result feeds only the date
                // comparisons below.
                lcSqlstatement = StringTable.Get(1186299);

                loVelmera.moDataadapter = new Oracle.ManagedDataAccess.Client.OracleDataAdapter(lcSqlstatement, loVelmera.gcConn);
                loVelmera.moDataadapter.Fill(DTmin);

                // Convert.ToString turns DBNull into an empty string, so a null column in the
                // first row skips the whole date block and leaves lcCondition empty.
                if (!string.IsNullOrEmpty(System.Convert.ToString(DTmax.Rows[0][StringTable.Get(1186461)]).Trim()))
                {
                    if (!string.IsNullOrEmpty(System.Convert.ToString(DTmax.Rows[0][StringTable.Get(1186488)]).Trim()))
                    {
                        // Convert.ToDateTime throws on a value that is not a date, and that
                        // exception ends in the catch. The condition is built only when the DTmax
                        // value is not later than the DTmin value.
                        if (System.Convert.ToDateTime(DTmax.Rows[0][StringTable.Get(1186511)]) <= System.Convert.ToDateTime(DTmin.Rows[0][StringTable.Get(1186538)]))
                        {
                            System.DateTime ldNewdate = System.Convert.ToDateTime(DTmax.Rows[0][StringTable.Get(1186488)]);

                            // Adds twelve hours to the DTmax date and requires it to reach the
                            // DTmin value. For example, with 10:00 against 20:00, 22:00 is at or
                            // after 20:00, so the condition is built. With 10:00 against 23:00 it
                            // is not, and lcCondition stays empty.
                            if (ldNewdate.AddHours(12) >= System.Convert.ToDateTime(DTmin.Rows[0][StringTable.Get(1186538)]))
                            {
                                lcCondition = StringTable.Get(1186549);
                                // The date written into the condition comes from DTmin, not DTmax.
                                // It is formatted with the same table format string that every
                                // date in this method uses.
                                System.DateTime ldMaxdate = System.Convert.ToDateTime(DTmin.Rows[0][StringTable.Get(1186610)]);
                                lcCondition = lcCondition + ldMaxdate.ToString(StringTable.Get(629)) + StringTable.Get(95164);
                            }
                        }
                    }
                }

                // Holds the start and end bounds, both formatted with the shared date format. It
                // is spliced into the statement only once, in the first section.
                string lcFilter1 = string.Empty;
                lcFilter1 = StringTable.Get(116595) + tdStartdate.ToString(StringTable.Get(629)) + StringTable.Get(650);
                lcFilter1 = lcFilter1 + StringTable.Get(1266292) + tdEnddate.ToString(StringTable.Get(629)) + StringTable.Get(650);

                // Ten per-column variants of the firm list. They stay empty only when the firm
                // filter is empty, and that case returns before any of them is used.
                string lcFirmfilter = string.Empty;
                string lcBranchfilter = string.Empty;
                string lcDealerfilter = string.Empty;
                string lcIntroducerfilter = string.Empty;
                string lcCrossdealerfilter = string.Empty;
                string lcCurdealerfilter = string.Empty;
                string lcTeamleaderfilter = string.Empty;
                string lcFamilyfilter = string.Empty;
                string lcRegionfilter = string.Empty;
                string lcSubfirmfilter = string.Empty;

                // A firm filter is required. When it is null or empty, the method records a
                // message, closes the connection and returns null without running the main query.
                if (!string.IsNullOrEmpty(tcFirmfilter))
                {
                    // Every variant replaces the same search fragment with its own replacement and
                    // ends with the same closing fragment. So for an input holding two firm values
                    // joined by the search fragment, each clause gets the first value, its own
                    // joining text, the second value and the common closer. The result is one list
                    // restricted against ten different columns.
                    lcFirmfilter = StringTable.Get(1266353) + tcFirmfilter.Replace(StringTable.Get(21471), StringTable.Get(1266404)) + StringTable.Get(46361);
                    lcBranchfilter = lcBranchfilter + StringTable.Get(254616) + tcFirmfilter.Replace(StringTable.Get(21471), StringTable.Get(254665)) + StringTable.Get(46361);
                    lcSubfirmfilter = lcSubfirmfilter + StringTable.Get(1186633) + tcFirmfilter.Replace(StringTable.Get(21471), StringTable.Get(1186704)) + StringTable.Get(46361);
                    lcIntroducerfilter = lcIntroducerfilter + StringTable.Get(1186769) + tcFirmfilter.Replace(StringTable.Get(21471), StringTable.Get(1186826)) + StringTable.Get(46361);
                    lcDealerfilter = lcDealerfilter + StringTable.Get(1186881) + tcFirmfilter.Replace(StringTable.Get(21471), StringTable.Get(1186930)) + StringTable.Get(46361);
                    lcCrossdealerfilter = lcCrossdealerfilter + StringTable.Get(1186977) + tcFirmfilter.Replace(StringTable.Get(21471), StringTable.Get(1187034)) + StringTable.Get(46361);
                    lcCurdealerfilter = lcCurdealerfilter + StringTable.Get(1187089) + tcFirmfilter.Replace(StringTable.Get(21471), StringTable.Get(1187144)) + StringTable.Get(46361);
                    lcTeamleaderfilter = lcTeamleaderfilter + StringTable.Get(1187197) + tcFirmfilter.Replace(StringTable.Get(21471), StringTable.Get(1187248)) + StringTable.Get(46361);
                    lcRegionfilter = lcRegionfilter + StringTable.Get(1187494) + tcFirmfilter.Replace(StringTable.Get(21471), StringTable.Get(1187571)) + StringTable.Get(46361);
                    lcFamilyfilter = lcFamilyfilter + StringTable.Get(1187646) + tcFirmfilter.Replace(StringTable.Get(21471), StringTable.Get(1187693)) + StringTable.Get(46361);
                }
                else
                {
                    // Only this message distinguishes a missing firm filter from other null
                    // results, so callers must read gcErrormessage to tell them apart.
                    loVelmera.gcErrormessage = StringTable.Get(1187738);
                    if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }

                // Branch restrictions built from the logged-in user's branch settings. Both stay
                // empty when the branch test below fails, which leaves the statement unrestricted
                // by branch.
                string lcZi = string.Empty;
                string lcZii = string.Empty;
                // Substring(0, 1) needs a non-empty gcBranchid; an empty value throws and ends in
                // the catch. The restriction applies only when the first character matches one
                // fragment and the whole id differs from another.
                if (loVelmera.gcBranchid.Substring(0, 1) == StringTable.Get(92549) && loVelmera.gcBranchid != StringTable.Get(92552))
                {
                    // When gnSubho is 1, the list comes from the gaSubbranchho array; any other
                    // value restricts to the single gcBranchcode.
                    if (loVelmera.gnSubho == 1)
                    {
                        int lnRow;
                        // The opening fragment is written once before the loop. Entries are then
                        // appended with a per-entry prefix and the closing fragment.
                        lcZi = StringTable.Get(92563);
                        // Trace for ["A", "B", ""]: opener, clause A, joiner (because "B" is not
                        // blank), clause B, closer (because the next entry trims to empty), then
                        // break. A blank entry therefore marks the end of the used part of the
                        // array, and entries after it are never read.
                        for (lnRow = 0; lnRow <= loVelmera.gaSubbranchho.Length - 1; lnRow++)
                        {
                            lcZi = lcZi + StringTable.Get(92576) + loVelmera.gaSubbranchho[lnRow] + StringTable.Get(481);
                            // Looks one entry ahead. A following non-blank entry adds the joiner,
                            // while a following blank entry adds the closer and stops the loop.
                            if (lnRow + 1 <= loVelmera.gaSubbranchho.Length - 1)
                            {
                                if (loVelmera.gaSubbranchho[lnRow + 1].Trim() != string.Empty)
                                {
                                    lcZi += StringTable.Get(92650);
                                }
                                else
                                {
                                    lcZi += StringTable.Get(92659);
                                    break;
                                }
                            }
                        }
                        // A second list, built from gaSubbranchcode, is added only when at least
                        // one of these eight flags equals 1. When none is set, lcZii stays empty.
                        if (loVelmera.gnFamilyfilter == 1 || loVelmera.gnSubFamilyfilter == 1 || loVelmera.gnDealerfilter == 1 ||
                            loVelmera.gnTeamleaderfilter == 1 || loVelmera.gnIntroducerfilter == 1 ||
                            loVelmera.gnRelationshipfilter == 1 || loVelmera.gnCurDealerfilter == 1 ||
                            loVelmera.gnCrossdealerfilter == 1)
                        {
                            // Appended with += onto a value that is still empty here, so the list
                            // starts with the same opener lcZi used.
                            lcZii += StringTable.Get(92563);
                            for (lnRow = 0; lnRow <= loVelmera.gaSubbranchcode.Length - 1; lnRow++)
                            {
                                // The flags are tested in a fixed priority order, and the first
                                // one equal to 1 decides the column fragment for every entry. For
                                // example, with both gnDealerfilter and gnTeamleaderfilter set,
                                // the dealer form is used throughout.
                                if (loVelmera.gnFamilyfilter == 1)
                                {
                                    lcZii = lcZii + StringTable.Get(92662) + loVelmera.gaSubbranchcode[lnRow] + StringTable.Get(481);
                                }
                                else if (loVelmera.gnSubFamilyfilter == 1)
                                {
                                    lcZii = lcZii + StringTable.Get(92695) + loVelmera.gaSubbranchcode[lnRow] + StringTable.Get(481);
                                }
                                else if (loVelmera.gnDealerfilter == 1)
                                {
                                    lcZii = lcZii + StringTable.Get(92734) + loVelmera.gaSubbranchcode[lnRow] + StringTable.Get(481);
                                }
                                else if (loVelmera.gnCurDealerfilter == 1)
                                {
                                    lcZii = lcZii + StringTable.Get(92775) + loVelmera.gaSubbranchcode[lnRow] + StringTable.Get(481);
                                }
                                else if (loVelmera.gnCrossdealerfilter == 1)
                                {
                                    // The cross-dealer form reuses the dealer fragment and then
                                    // adds a second fragment followed by the same code again. Each
                                    // entry therefore names its code twice.
                                    lcZii = lcZii + StringTable.Get(92734) + loVelmera.gaSubbranchcode[lnRow] + StringTable.Get(202035) + loVelmera.gaSubbranchcode[lnRow] + StringTable.Get(481);
                                }
                                else if (loVelmera.gnTeamleaderfilter == 1)
                                {
                                    lcZii = lcZii + StringTable.Get(92824) + loVelmera.gaSubbranchcode[lnRow] + StringTable.Get(481);
                                }
                                else if (loVelmera.gnIntroducerfilter == 1)
                                {
                                    lcZii = lcZii + StringTable.Get(92867) + loVelmera.gaSubbranchcode[lnRow] + StringTable.Get(481);
                                }
                                else
                                {
                                    // Also reached when gnRelationshipfilter is the only flag set,
                                    // because that flag passes the outer test but has no branch of
                                    // its own in this chain.
                                    lcZii = lcZii + StringTable.Get(92918) + loVelmera.gaSubbranchcode[lnRow] + StringTable.Get(481);
                                }
                                // Uses the same look-ahead rule as the first list: a joiner before
                                // a non-blank entry, or the closer and a stop at a blank one.
                                if (lnRow + 1 <= loVelmera.gaSubbranchcode.Length - 1)
                                {
                                    if (loVelmera.gaSubbranchcode[lnRow + 1].Trim() != string.Empty)
                                    {
                                        lcZii += StringTable.Get(92650);
                                    }
                                    else
                                    {
                                        lcZii += StringTable.Get(92659);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // The single-branch form uses gcBranchcode directly, and lcZii is not
                        // touched on this path.
                        lcZi = StringTable.Get(92973) + loVelmera.gcBranchcode + StringTable.Get(481);
                    }
                }

                // These pieces feed the first section of the main statement. The four zone,
                // region, branch and dealer pieces stay empty when their "entire" flag is nonzero.
                string lcZiv = string.Empty;
                string lcZv = string.Empty;
                string lcZvi = string.Empty;
                string lcZvii = string.Empty;
                string lcZviii = string.Empty;
                string lcZix = string.Empty;
                string lcZx = string.Empty;
                // With tnEntirezone 0, tcZonefilter must be non-null; a null would throw on
                // Replace and end in the catch. Replace turns a multi-value list into the clause's
                // own joined form, in the same way as the firm variants.
                if (tnEntirezone == 0)
                {
                    lcZvii = StringTable.Get(1166613) + tcZonefilter.Replace(StringTable.Get(21471), StringTable.Get(286869)) + StringTable.Get(46361);
                }
                // The region piece follows the same rule: it is built only for 0 and needs a
                // non-null tcRegionfilter.
                if (tnEntireregion == 0)
                {
                    lcZviii = StringTable.Get(734415) + tcRegionfilter.Replace(StringTable.Get(21471), StringTable.Get(1266589)) + StringTable.Get(46361);
                }
                // The branch piece is built only when tnEntirebranch is 0. It uses its own prefix
                // and replacement, distinct from the branch forms used in later sections.
                if (tnEntirebranch == 0)
                {
                    lcZix = StringTable.Get(1266650) + tcBranchfilter.Replace(StringTable.Get(21471), StringTable.Get(1266701)) + StringTable.Get(46361);
                }
                // The dealer piece is built only when tnEntiredealer is 0. Its replacement here
                // differs from the one shared by the later sections.
                if (tnEntiredealer == 0)
                {
                    lcZx = StringTable.Get(1339264) + tcDealerfilter.Replace(StringTable.Get(21471), StringTable.Get(1339317)) + StringTable.Get(46361);
                }
                // lcZiv is the same fixed fragment that is appended between many of the pieces
                // below.
                lcZiv = StringTable.Get(522);
                // The base of lcZv is two fixed fragments, which are always present.
                lcZv = StringTable.Get(1266750);
                lcZv += StringTable.Get(1266902);
                // With tnIgnoresubbroker 1, four similar groups are appended, and each one names
                // gcFirmnumber. Any other value leaves lcZv with only its base.
                if (tnIgnoresubbroker == 1)
                {
                    lcZv += StringTable.Get(1267027);
                    lcZv = lcZv + StringTable.Get(1267217) + loVelmera.gcFirmnumber + StringTable.Get(481);
                    lcZv += StringTable.Get(1267308);
                    lcZv += StringTable.Get(1267419);
                    lcZv += StringTable.Get(561658);
                    lcZv += StringTable.Get(1267530);
                    lcZv = lcZv + StringTable.Get(1267217) + loVelmera.gcFirmnumber + StringTable.Get(481);
                    lcZv += StringTable.Get(1267720);
                    lcZv += StringTable.Get(1267419);
                    lcZv += StringTable.Get(561658);
                    lcZv += StringTable.Get(1267833);
                    lcZv = lcZv + StringTable.Get(1267217) + loVelmera.gcFirmnumber + StringTable.Get(481);
                    lcZv += StringTable.Get(1268023);
                    lcZv += StringTable.Get(1267419);
                    lcZv += StringTable.Get(561658);
                    lcZv += StringTable.Get(1268136);
                    lcZv = lcZv + StringTable.Get(1267217) + loVelmera.gcFirmnumber + StringTable.Get(481);
                    lcZv += StringTable.Get(1268326);
                    lcZv += StringTable.Get(1267419);
                    lcZv += StringTable.Get(562686);
                }
                // lcZvi has six fixed fragments plus two more under the same tnIgnoresubbroker 1
                // rule used for lcZv.
                lcZvi = StringTable.Get(1268439);
                lcZvi += StringTable.Get(1268528);
                lcZvi += StringTable.Get(1268615);
                lcZvi += StringTable.Get(1268722);
                lcZvi += StringTable.Get(1268815);
                lcZvi += StringTable.Get(1268940);
                if (tnIgnoresubbroker == 1)
                {
                    lcZvi += StringTable.Get(1269049);
                    lcZvi += StringTable.Get(1269148);
                }

                // Starts the main statement from empty, which discards the lookup text that was
                // held in the same variable.
                lcSqlstatement = string.Empty;
                lcSqlstatement += StringTable.Get(1269219);
                lcSqlstatement = lcSqlstatement + StringTable.Get(255710) + lcZiv + StringTable.Get(522);
                lcSqlstatement += StringTable.Get(1269262);
                lcSqlstatement += StringTable.Get(1269353);
                lcSqlstatement += StringTable.Get(1269563);
                lcSqlstatement += StringTable.Get(1269660);
                lcSqlstatement += StringTable.Get(1269755);
                lcSqlstatement += StringTable.Get(1269854);
                lcSqlstatement += StringTable.Get(1269953);
                lcSqlstatement += StringTable.Get(1227066);
                lcSqlstatement += StringTable.Get(1270058);
                lcSqlstatement += StringTable.Get(1270177);
                lcSqlstatement += StringTable.Get(17125);
                lcSqlstatement += StringTable.Get(1270264);
                lcSqlstatement += StringTable.Get(1270325);
                lcSqlstatement += StringTable.Get(1270410);
                lcSqlstatement += StringTable.Get(1270515);
                lcSqlstatement += StringTable.Get(1270638);
                lcSqlstatement += StringTable.Get(1270770);
                lcSqlstatement += StringTable.Get(1270875);
                lcSqlstatement += StringTable.Get(1270984);
                lcSqlstatement += StringTable.Get(1271093);
                lcSqlstatement += StringTable.Get(1271200);
                lcSqlstatement += StringTable.Get(100695);
                // The first, second and third exchanges each get an identical group of fragments
                // that differs only in its leading fragment. A null exchange adds nothing to the
                // text, because C# concatenation treats null as empty.
                lcSqlstatement = lcSqlstatement + StringTable.Get(1271307) + tcFirstexchange + StringTable.Get(621711);
                lcSqlstatement += StringTable.Get(598666);
                lcSqlstatement += StringTable.Get(17125);
                lcSqlstatement += StringTable.Get(17176);
                lcSqlstatement += StringTable.Get(1271392);
                lcSqlstatement += StringTable.Get(100695);
                lcSqlstatement = lcSqlstatement + StringTable.Get(1271307) + tcSecondexchange + StringTable.Get(621711);
                lcSqlstatement += StringTable.Get(598666);
                lcSqlstatement += StringTable.Get(17125);
                lcSqlstatement += StringTable.Get(17176);
                lcSqlstatement += StringTable.Get(1271465);
                lcSqlstatement += StringTable.Get(100695);
                lcSqlstatement = lcSqlstatement + StringTable.Get(1271307) + tcThirdexchange + StringTable.Get(621711);
                lcSqlstatement += StringTable.Get(598666);
                lcSqlstatement += StringTable.Get(17125);
                lcSqlstatement += StringTable.Get(17176);
                lcSqlstatement += StringTable.Get(1271538);
                lcSqlstatement += StringTable.Get(1272162);
                // lcZv, including its optional sub-broker groups, is wrapped between a leading
                // fragment and the common separator.
                lcSqlstatement = lcSqlstatement + StringTable.Get(1272289) + lcZv + StringTable.Get(522);
                // At this point lcZii holds only the first gaSubbranchcode list. The branch block
                // further down appends to it again, so later uses see different text.
                lcSqlstatement = lcSqlstatement + StringTable.Get(1272314) + lcFilter1 + lcZii;
                // lcZi is placed right after the firm restriction. It is empty when the user's
                // branch did not pass the branch test.
                lcSqlstatement = lcSqlstatement + lcFirmfilter + lcZi;
                // All three exchanges appear together in a single clause, each separated by its
                // own fixed fragment.
                lcSqlstatement = lcSqlstatement + StringTable.Get(1339366) + tcFirstexchange + StringTable.Get(1339435) + tcSecondexchange + StringTable.Get(1339480) + tcThirdexchange + StringTable.Get(1339527);
                lcSqlstatement += StringTable.Get(1272347);
                lcSqlstatement += StringTable.Get(1272452);
                lcSqlstatement += StringTable.Get(1272549);
                // Uses the numeric gnFinancialyear, unlike the first lookup, which used
                // gcFinancialyear.
                lcSqlstatement = lcSqlstatement + StringTable.Get(61615) + loVelmera.gnFinancialyear + StringTable.Get(522);
                lcSqlstatement += StringTable.Get(1272640);
                // Appends lcZvi and then the four optional zone, region, branch and dealer pieces.
                // Empty pieces leave only their surrounding separators behind.
                lcSqlstatement = lcSqlstatement + StringTable.Get(522) + lcZvi + StringTable.Get(522) + lcZvii + StringTable.Get(522) + lcZviii + StringTable.Get(522) + lcZix + lcZx;
                lcSqlstatement += StringTable.Get(400449);
                lcSqlstatement += StringTable.Get(1272770);
                lcSqlstatement += StringTable.Get(1272827);
                lcSqlstatement += StringTable.Get(311399);
                // A second round of per-exchange groups, in the same first, second, third order.
                lcSqlstatement = lcSqlstatement + StringTable.Get(1272854) + tcFirstexchange + StringTable.Get(621711);
                lcSqlstatement += StringTable.Get(1272937);
                lcSqlstatement += StringTable.Get(8627);
                lcSqlstatement += StringTable.Get(8676);
                lcSqlstatement += StringTable.Get(1273046);
                lcSqlstatement += StringTable.Get(311399);
                lcSqlstatement = lcSqlstatement + StringTable.Get(1272854) + tcSecondexchange + StringTable.Get(621711);
                lcSqlstatement += StringTable.Get(1272937);
                lcSqlstatement += StringTable.Get(8627);
                lcSqlstatement += StringTable.Get(8676);
                lcSqlstatement += StringTable.Get(1273046);
                lcSqlstatement += StringTable.Get(311399);
                lcSqlstatement = lcSqlstatement + StringTable.Get(1272854) + tcThirdexchange + StringTable.Get(621711);
                lcSqlstatement += StringTable.Get(1272937);
                lcSqlstatement += StringTable.Get(8627);
                lcSqlstatement += StringTable.Get(8676);
                lcSqlstatement += StringTable.Get(1339538);
                lcSqlstatement += StringTable.Get(223122);

                // Three parallel branch lists, each written against a different column fragment,
                // used in three later sections.
                string lcHobranch1 = string.Empty;
                string lcHobranch2 = string.Empty;
                string lcHobranch3 = string.Empty;
                // Repeats the same branch test used earlier, so lcZi and these lists are always
                // either all built or all empty.
                if (loVelmera.gcBranchid.Substring(0, 1) == StringTable.Get(92549) && loVelmera.gcBranchid != StringTable.Get(92552))
                {
                    if (loVelmera.gnSubho == 1)
                    {
                        int lnIndex;
                        lcHobranch1 = StringTable.Get(92563);
                        lcHobranch2 = StringTable.Get(92563);
                        lcHobranch3 = StringTable.Get(92563);
                        // Builds the three lists in lockstep over gaSubbranchho with the same
                        // look-ahead rule, so each one ends where the first blank entry is found.
                        for (lnIndex = 0; lnIndex <= loVelmera.gaSubbranchho.Length - 1; lnIndex++)
                        {
                            lcHobranch1 = lcHobranch1 + StringTable.Get(254759) + loVelmera.gaSubbranchho[lnIndex] + StringTable.Get(481);
                            lcHobranch2 = lcHobranch2 + StringTable.Get(1187811) + loVelmera.gaSubbranchho[lnIndex] + StringTable.Get(481);
                            lcHobranch3 = lcHobranch3 + StringTable.Get(92617) + loVelmera.gaSubbranchho[lnIndex] + StringTable.Get(481);
                            if (lnIndex + 1 <= loVelmera.gaSubbranchho.Length - 1)
                            {
                                if (loVelmera.gaSubbranchho[lnIndex + 1].Trim() != string.Empty)
                                {
                                    lcHobranch1 += StringTable.Get(92650);
                                    lcHobranch2 += StringTable.Get(92650);
                                    lcHobranch3 += StringTable.Get(92650);
                                }
                                else
                                {
                                    lcHobranch1 += StringTable.Get(92659);
                                    lcHobranch2 += StringTable.Get(92659);
                                    lcHobranch3 += StringTable.Get(92659);
                                    break;
                                }
                            }
                        }
                        // Because this block appends to lcZii with +=, from here on lcZii holds
                        // the first list followed by a second copy. Every later section that
                        // splices lcZii receives that longer text, so moving this block would
                        // change them.
                        if (loVelmera.gnFamilyfilter == 1 || loVelmera.gnSubFamilyfilter == 1 || loVelmera.gnDealerfilter == 1 ||
                            loVelmera.gnTeamleaderfilter == 1 || loVelmera.gnIntroducerfilter == 1 ||
                            loVelmera.gnRelationshipfilter == 1 || loVelmera.gnCurDealerfilter == 1 ||
                            loVelmera.gnCrossdealerfilter == 1)
                        {
                            // The second copy starts with the same opener as the first.
                            lcZii += StringTable.Get(92563);
                            for (lnIndex = 0; lnIndex <= loVelmera.gaSubbranchcode.Length - 1; lnIndex++)
                            {
                                if (loVelmera.gnFamilyfilter == 1)
                                {
                                    lcZii = lcZii + StringTable.Get(92662) + loVelmera.gaSubbranchcode[lnIndex] + StringTable.Get(481);
                                }
                                else if (loVelmera.gnSubFamilyfilter == 1)
                                {
                                    lcZii = lcZii + StringTable.Get(92695) + loVelmera.gaSubbranchcode[lnIndex] + StringTable.Get(481);
                                }
                                else if (loVelmera.gnDealerfilter == 1)
                                {
                                    lcZii = lcZii + StringTable.Get(92734) + loVelmera.gaSubbranchcode[lnIndex] + StringTable.Get(481);
                                }
                                else if (loVelmera.gnCurDealerfilter == 1)
                                {
                                    lcZii = lcZii + StringTable.Get(92775) + loVelmera.gaSubbranchcode[lnIndex] + StringTable.Get(481);
                                }
                                else if (loVelmera.gnCrossdealerfilter == 1)
                                {
                                    lcZii = lcZii + StringTable.Get(92734) + loVelmera.gaSubbranchcode[lnIndex] + StringTable.Get(202035) + loVelmera.gaSubbranchcode[lnIndex] + StringTable.Get(481);
                                }
                                else if (loVelmera.gnTeamleaderfilter == 1)
                                {
                                    lcZii = lcZii + StringTable.Get(92824) + loVelmera.gaSubbranchcode[lnIndex] + StringTable.Get(481);
                                }
                                else if (loVelmera.gnIntroducerfilter == 1)
                                {
                                    lcZii = lcZii + StringTable.Get(92867) + loVelmera.gaSubbranchcode[lnIndex] + StringTable.Get(481);
                                }
                                else
                                {
                                    lcZii = lcZii + StringTable.Get(92918) + loVelmera.gaSubbranchcode[lnIndex] + StringTable.Get(481);
                                }
                                if (lnIndex + 1 <= loVelmera.gaSubbranchcode.Length - 1)
                                {
                                    if (loVelmera.gaSubbranchcode[lnIndex + 1].Trim() != string.Empty)
                                    {
                                        lcZii += StringTable.Get(92650);
                                    }
                                    else
                                    {
                                        // The second copy closes with a different fragment from
                                        // the first list when a blank entry ends it.
                                        lcZii += StringTable.Get(38334);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // The single-branch forms of the three lists, each one naming
                        // gcBranchcode.
                        lcHobranch1 = StringTable.Get(255230) + loVelmera.gcBranchcode + StringTable.Get(481);
                        lcHobranch2 = StringTable.Get(1187842) + loVelmera.gcBranchcode + StringTable.Get(481);
                        lcHobranch3 = StringTable.Get(93022) + loVelmera.gcBranchcode + StringTable.Get(481);
                    }
                }

                // Pieces of the client filter, each placed in a different section of the
                // statement.
                string lcClientpart1 = string.Empty;
                string lcClientpart3 = string.Empty;
                string lcClientpart4 = string.Empty;
                string lcClientpart5 = string.Empty;
                string lcClientpart6 = string.Empty;
                string lcClientpart7 = string.Empty;
                // An empty or null client filter leaves every part empty, so no client restriction
                // is added anywhere.
                if (!string.IsNullOrEmpty(tcClientfilter))
                {
                    // Each call asks loVelmera.Inputstringsplitter for one numbered piece of the
                    // same input. Part 1 goes into the branch section, parts 3 and 4 into the next
                    // two sections, parts 5 and 6 into the section governed by tnAngleselection,
                    // and part 7 into the section governed by tnLoginfirm.
                    lcClientpart1 = loVelmera.Inputstringsplitter(tcClientfilter, 1);
                    loVelmera.Inputstringsplitter(tcClientfilter, 2);
                    lcClientpart3 = loVelmera.Inputstringsplitter(tcClientfilter, 3);
                    lcClientpart4 = loVelmera.Inputstringsplitter(tcClientfilter, 4);
                    lcClientpart5 = loVelmera.Inputstringsplitter(tcClientfilter, 5);
                    lcClientpart6 = loVelmera.Inputstringsplitter(tcClientfilter, 6);
                    lcClientpart7 = loVelmera.Inputstringsplitter(tcClientfilter, 7);
                }

                // A long fixed run of fragments with no caller values, up to the zone and region
                // checks below.
                lcSqlstatement += StringTable.Get(1299050);
                lcSqlstatement += StringTable.Get(262179);
                lcSqlstatement += StringTable.Get(1299081);
                lcSqlstatement += StringTable.Get(1299180);
                lcSqlstatement += StringTable.Get(1299289);
                lcSqlstatement += StringTable.Get(1299390);
                lcSqlstatement += StringTable.Get(1299499);
                lcSqlstatement += StringTable.Get(1299608);
                lcSqlstatement += StringTable.Get(1299717);
                lcSqlstatement += StringTable.Get(1299842);
                lcSqlstatement += StringTable.Get(1299949);
                lcSqlstatement += StringTable.Get(1300074);
                lcSqlstatement += StringTable.Get(1300208);
                lcSqlstatement += StringTable.Get(1300317);
                lcSqlstatement += StringTable.Get(1300410);
                lcSqlstatement += StringTable.Get(1300503);
                lcSqlstatement += StringTable.Get(1300596);
                lcSqlstatement += StringTable.Get(8970);
                lcSqlstatement += StringTable.Get(1300689);
                lcSqlstatement += StringTable.Get(1300869);
                lcSqlstatement += StringTable.Get(1301091);
                lcSqlstatement += StringTable.Get(1301273);
                lcSqlstatement += StringTable.Get(7196);
                lcSqlstatement += StringTable.Get(9003);
                lcSqlstatement += StringTable.Get(1301529);
                lcSqlstatement += StringTable.Get(1301725);
                lcSqlstatement += StringTable.Get(1301957);
                lcSqlstatement += StringTable.Get(1302155);
                lcSqlstatement += StringTable.Get(10656);
                lcSqlstatement += StringTable.Get(10711);
                lcSqlstatement += StringTable.Get(10770);
                lcSqlstatement += StringTable.Get(1302421);
                lcSqlstatement += StringTable.Get(8970);
                lcSqlstatement += StringTable.Get(1300689);
                lcSqlstatement += StringTable.Get(1300869);
                lcSqlstatement += StringTable.Get(1301091);
                lcSqlstatement += StringTable.Get(1301273);
                lcSqlstatement += StringTable.Get(7196);
                lcSqlstatement += StringTable.Get(9003);
                lcSqlstatement += StringTable.Get(1301529);
                lcSqlstatement += StringTable.Get(1302514);
                lcSqlstatement += StringTable.Get(1302752);
                lcSqlstatement += StringTable.Get(1302958);
                lcSqlstatement += StringTable.Get(10656);
                lcSqlstatement += StringTable.Get(10711);
                lcSqlstatement += StringTable.Get(10770);
                lcSqlstatement += StringTable.Get(1303232);
                lcSqlstatement += StringTable.Get(1303299);
                lcSqlstatement += StringTable.Get(1303453);
                lcSqlstatement += StringTable.Get(1303611);
                lcSqlstatement += StringTable.Get(8970);
                lcSqlstatement += StringTable.Get(1339587);
                lcSqlstatement += StringTable.Get(1339765);
                lcSqlstatement += StringTable.Get(1339939);
                lcSqlstatement += StringTable.Get(1340113);
                lcSqlstatement += StringTable.Get(108362);
                lcSqlstatement += StringTable.Get(12308);
                lcSqlstatement += StringTable.Get(1340273);
                lcSqlstatement += StringTable.Get(8970);
                lcSqlstatement += StringTable.Get(1340332);
                lcSqlstatement += StringTable.Get(1340510);
                lcSqlstatement += StringTable.Get(1340654);
                lcSqlstatement += StringTable.Get(1340834);
                lcSqlstatement += StringTable.Get(41360);
                lcSqlstatement += StringTable.Get(465462);
                lcSqlstatement += StringTable.Get(1340964);
                lcSqlstatement += StringTable.Get(8970);
                lcSqlstatement += StringTable.Get(1300689);
                lcSqlstatement += StringTable.Get(1303767);
                lcSqlstatement += StringTable.Get(1301091);
                lcSqlstatement += StringTable.Get(1301273);
                lcSqlstatement += StringTable.Get(7196);
                lcSqlstatement += StringTable.Get(7235);
                lcSqlstatement += StringTable.Get(1304069);
                lcSqlstatement += StringTable.Get(8970);
                lcSqlstatement += StringTable.Get(1300689);
                lcSqlstatement += StringTable.Get(1300869);
                lcSqlstatement += StringTable.Get(1301091);
                lcSqlstatement += StringTable.Get(1304166);
                lcSqlstatement += StringTable.Get(7196);
                lcSqlstatement += StringTable.Get(9003);
                lcSqlstatement += StringTable.Get(1301529);
                lcSqlstatement += StringTable.Get(1302514);
                lcSqlstatement += StringTable.Get(1301957);
                lcSqlstatement += StringTable.Get(1304534);
                lcSqlstatement += StringTable.Get(10656);
                lcSqlstatement += StringTable.Get(10711);
                lcSqlstatement += StringTable.Get(10770);
                lcSqlstatement += StringTable.Get(1304918);
                lcSqlstatement += StringTable.Get(8970);
                lcSqlstatement += StringTable.Get(1300689);
                lcSqlstatement += StringTable.Get(1305009);
                lcSqlstatement += StringTable.Get(1301091);
                lcSqlstatement += StringTable.Get(1301273);
                lcSqlstatement += StringTable.Get(7196);
                lcSqlstatement += StringTable.Get(7235);
                lcSqlstatement += StringTable.Get(1305311);
                lcSqlstatement += StringTable.Get(1207763);
                lcSqlstatement += StringTable.Get(1305396);
                lcSqlstatement += StringTable.Get(1305483);
                lcSqlstatement += StringTable.Get(609503);
                lcSqlstatement += StringTable.Get(1305568);
                lcSqlstatement += StringTable.Get(1305655);
                lcSqlstatement += StringTable.Get(1305738);
                lcSqlstatement += StringTable.Get(1305837);
                lcSqlstatement += StringTable.Get(1305936);
                lcSqlstatement += StringTable.Get(1306033);
                lcSqlstatement += StringTable.Get(1306128);
                lcSqlstatement += StringTable.Get(732298);
                lcSqlstatement += StringTable.Get(1306223);
                lcSqlstatement += StringTable.Get(1306266);
                lcSqlstatement += StringTable.Get(1306383);
                lcSqlstatement += StringTable.Get(8627);
                lcSqlstatement += StringTable.Get(1126392);
                lcSqlstatement += StringTable.Get(1306468);
                lcSqlstatement += StringTable.Get(1306551);
                lcSqlstatement += StringTable.Get(1306654);
                lcSqlstatement += StringTable.Get(1306775);
                lcSqlstatement += StringTable.Get(1306905);
                lcSqlstatement += StringTable.Get(1307004);
                lcSqlstatement += StringTable.Get(1307107);
                lcSqlstatement += StringTable.Get(1307214);
                lcSqlstatement += StringTable.Get(1307321);
                lcSqlstatement += StringTable.Get(1307426);
                lcSqlstatement += StringTable.Get(1307531);
                lcSqlstatement += StringTable.Get(784851);
                lcSqlstatement += StringTable.Get(1307592);
                lcSqlstatement += StringTable.Get(957337);
                lcSqlstatement += StringTable.Get(957529);
                lcSqlstatement += StringTable.Get(763639);
                lcSqlstatement += StringTable.Get(1307651);
                lcSqlstatement += StringTable.Get(1307760);
                lcSqlstatement += StringTable.Get(1307853);
                lcSqlstatement += StringTable.Get(1307966);
                lcSqlstatement += StringTable.Get(1308096);
                lcSqlstatement += StringTable.Get(957278);
                lcSqlstatement += StringTable.Get(957337);
                lcSqlstatement += StringTable.Get(957529);
                lcSqlstatement += StringTable.Get(763639);
                lcSqlstatement += StringTable.Get(1307651);
                lcSqlstatement += StringTable.Get(1308175);
                lcSqlstatement += StringTable.Get(1308272);
                lcSqlstatement += StringTable.Get(1308387);
                lcSqlstatement += StringTable.Get(1308523);
                lcSqlstatement += StringTable.Get(1036955);
                lcSqlstatement += StringTable.Get(12308);
                lcSqlstatement += StringTable.Get(1308582);
                lcSqlstatement += StringTable.Get(1308643);
                lcSqlstatement += StringTable.Get(784851);
                lcSqlstatement += StringTable.Get(1307592);
                lcSqlstatement += StringTable.Get(1308702);
                lcSqlstatement += StringTable.Get(1308894);
                lcSqlstatement += StringTable.Get(763639);
                lcSqlstatement += StringTable.Get(1307651);
                lcSqlstatement += StringTable.Get(1308175);
                lcSqlstatement += StringTable.Get(1308272);
                lcSqlstatement += StringTable.Get(1308995);
                lcSqlstatement += StringTable.Get(1309129);
                lcSqlstatement += StringTable.Get(958607);
                lcSqlstatement += StringTable.Get(958664);
                lcSqlstatement += StringTable.Get(1309206);
                lcSqlstatement += StringTable.Get(80564);
                lcSqlstatement += StringTable.Get(1309305);
                lcSqlstatement += StringTable.Get(1308175);
                lcSqlstatement += StringTable.Get(1307853);
                lcSqlstatement += StringTable.Get(1308995);
                lcSqlstatement += StringTable.Get(1309412);
                lcSqlstatement += StringTable.Get(1036955);
                lcSqlstatement += StringTable.Get(7235);
                lcSqlstatement += StringTable.Get(1309469);
                lcSqlstatement += StringTable.Get(1309528);
                lcSqlstatement += StringTable.Get(1309585);
                lcSqlstatement += StringTable.Get(1309644);
                lcSqlstatement += StringTable.Get(1309697);
                lcSqlstatement += StringTable.Get(1309756);
                lcSqlstatement += StringTable.Get(1309873);
                lcSqlstatement += StringTable.Get(1310003);
                lcSqlstatement += StringTable.Get(1310175);
                lcSqlstatement += StringTable.Get(1310359);
                lcSqlstatement += StringTable.Get(1310430);
                lcSqlstatement += StringTable.Get(1310509);
                lcSqlstatement += StringTable.Get(1310600);
                lcSqlstatement += StringTable.Get(1310679);
                lcSqlstatement += StringTable.Get(1310756);
                lcSqlstatement += StringTable.Get(1310847);
                lcSqlstatement += StringTable.Get(1310954);
                lcSqlstatement += StringTable.Get(1311053);
                lcSqlstatement += StringTable.Get(1311183);
                lcSqlstatement += StringTable.Get(1311298);
                lcSqlstatement += StringTable.Get(1311446);
                lcSqlstatement += StringTable.Get(1311578);
                // The same four optional restrictions are added again, with this section's own
                // prefixes and replacements. The dealer replacement is shared with the later
                // sections.
                if (tnEntirezone == 0)
                {
                    lcSqlstatement = lcSqlstatement + StringTable.Get(1311710) + tcZonefilter.Replace(StringTable.Get(21471), StringTable.Get(286869)) + StringTable.Get(46361);
                }
                if (tnEntireregion == 0)
                {
                    lcSqlstatement = lcSqlstatement + StringTable.Get(1311789) + tcRegionfilter.Replace(StringTable.Get(21471), StringTable.Get(286995)) + StringTable.Get(46361);
                }
                if (tnEntirebranch == 0)
                {
                    lcSqlstatement = lcSqlstatement + StringTable.Get(1311870) + tcBranchfilter.Replace(StringTable.Get(21471), StringTable.Get(259887)) + StringTable.Get(46361);
                }
                if (tnEntiredealer == 0)
                {
                    lcSqlstatement = lcSqlstatement + StringTable.Get(1341031) + tcDealerfilter.Replace(StringTable.Get(21471), StringTable.Get(1341100)) + StringTable.Get(46361);
                }
                // Adds, in order, the firm's branch variant, client part 1, the first parallel
                // branch list and the longer lcZii.
                lcSqlstatement = lcSqlstatement + StringTable.Get(522) + lcBranchfilter + lcClientpart1 + lcHobranch1 + lcZii;
                lcSqlstatement += StringTable.Get(1311929);
                lcSqlstatement += StringTable.Get(1312036);
                lcSqlstatement += StringTable.Get(1312135);
                lcSqlstatement += StringTable.Get(1312222);
                // This is where the date condition from the lookups lands. When it is empty, only
                // the leading fragment is added.
                lcSqlstatement = lcSqlstatement + StringTable.Get(1312307) + lcCondition;
                lcSqlstatement += StringTable.Get(1312392);
                lcSqlstatement += StringTable.Get(1312505);
                lcSqlstatement += StringTable.Get(400449);
                lcSqlstatement += StringTable.Get(1312610);
                lcSqlstatement += StringTable.Get(1312667);
                lcSqlstatement += StringTable.Get(1312724);
                lcSqlstatement += StringTable.Get(1312781);
                lcSqlstatement += StringTable.Get(1312834);
                lcSqlstatement += StringTable.Get(756760);
                lcSqlstatement += StringTable.Get(1312885);
                lcSqlstatement += StringTable.Get(1312910);
                lcSqlstatement += StringTable.Get(1313090);
                lcSqlstatement += StringTable.Get(1313177);
                lcSqlstatement += StringTable.Get(1313254);
                lcSqlstatement += StringTable.Get(1313325);
                lcSqlstatement += StringTable.Get(1313404);
                lcSqlstatement += StringTable.Get(1313459);
                lcSqlstatement += StringTable.Get(1313550);
                lcSqlstatement += StringTable.Get(1313643);
                lcSqlstatement += StringTable.Get(1313734);
                lcSqlstatement += StringTable.Get(1313823);
                lcSqlstatement += StringTable.Get(1313912);
                lcSqlstatement += StringTable.Get(1314009);
                lcSqlstatement += StringTable.Get(1314046);
                lcSqlstatement += StringTable.Get(1314157);
                lcSqlstatement += StringTable.Get(271174);
                lcSqlstatement += StringTable.Get(1122953);
                lcSqlstatement += StringTable.Get(1314236);
                lcSqlstatement += StringTable.Get(1314313);
                lcSqlstatement += StringTable.Get(1314408);
                lcSqlstatement += StringTable.Get(1314521);
                lcSqlstatement += StringTable.Get(1314642);
                lcSqlstatement += StringTable.Get(1314733);
                lcSqlstatement += StringTable.Get(1314828);
                lcSqlstatement += StringTable.Get(1314927);
                lcSqlstatement += StringTable.Get(1315026);
                lcSqlstatement += StringTable.Get(1315123);
                lcSqlstatement += StringTable.Get(525461);
                lcSqlstatement += StringTable.Get(1315220);
                lcSqlstatement += StringTable.Get(1315420);
                lcSqlstatement += StringTable.Get(1336471);
                lcSqlstatement += StringTable.Get(1315775);
                lcSqlstatement += StringTable.Get(1036955);
                lcSqlstatement += StringTable.Get(12308);
                lcSqlstatement += StringTable.Get(1315957);
                lcSqlstatement += StringTable.Get(1316024);
                lcSqlstatement += StringTable.Get(525461);
                lcSqlstatement += StringTable.Get(1316071);
                lcSqlstatement += StringTable.Get(1316211);
                lcSqlstatement += StringTable.Get(1316341);
                lcSqlstatement += StringTable.Get(1316462);
                lcSqlstatement += StringTable.Get(671927);
                lcSqlstatement += StringTable.Get(1316686);
                lcSqlstatement += StringTable.Get(1025842);
                lcSqlstatement += StringTable.Get(1316918);
                lcSqlstatement += StringTable.Get(1286932);
                lcSqlstatement += StringTable.Get(1316977);
                lcSqlstatement += StringTable.Get(1036955);
                lcSqlstatement += StringTable.Get(671927);
                lcSqlstatement += StringTable.Get(1317028);
                lcSqlstatement += StringTable.Get(1317162);
                lcSqlstatement += StringTable.Get(1286932);
                lcSqlstatement += StringTable.Get(1316918);
                lcSqlstatement += StringTable.Get(1025842);
                lcSqlstatement += StringTable.Get(1316977);
                lcSqlstatement += StringTable.Get(1317316);
                lcSqlstatement += StringTable.Get(1317381);
                lcSqlstatement += StringTable.Get(525461);
                lcSqlstatement += StringTable.Get(1316071);
                lcSqlstatement += StringTable.Get(1316211);
                lcSqlstatement += StringTable.Get(1316341);
                lcSqlstatement += StringTable.Get(1317428);
                lcSqlstatement += StringTable.Get(1317590);
                lcSqlstatement += StringTable.Get(671927);
                lcSqlstatement += StringTable.Get(1317740);
                lcSqlstatement += StringTable.Get(1317974);
                lcSqlstatement += StringTable.Get(1316918);
                lcSqlstatement += StringTable.Get(1286932);
                lcSqlstatement += StringTable.Get(1316977);
                lcSqlstatement += StringTable.Get(1036955);
                lcSqlstatement += StringTable.Get(671927);
                lcSqlstatement += StringTable.Get(1318065);
                lcSqlstatement += StringTable.Get(1318223);
                lcSqlstatement += StringTable.Get(1318369);
                lcSqlstatement += StringTable.Get(1318507);
                lcSqlstatement += StringTable.Get(1318739);
                lcSqlstatement += StringTable.Get(1318840);
                lcSqlstatement += StringTable.Get(1316918);
                lcSqlstatement += StringTable.Get(108745);
                lcSqlstatement += StringTable.Get(1318931);
                lcSqlstatement += StringTable.Get(109255);
                lcSqlstatement += StringTable.Get(1319175);
                lcSqlstatement += StringTable.Get(1319250);
                lcSqlstatement += StringTable.Get(1028200);
                lcSqlstatement += StringTable.Get(1316977);
                lcSqlstatement += StringTable.Get(1319357);
                lcSqlstatement += StringTable.Get(525461);
                lcSqlstatement += StringTable.Get(1319420);
                lcSqlstatement += StringTable.Get(1315420);
                lcSqlstatement += StringTable.Get(1319558);
                lcSqlstatement += StringTable.Get(1319736);
                lcSqlstatement += StringTable.Get(1319855);
                lcSqlstatement += StringTable.Get(1036955);
                lcSqlstatement += StringTable.Get(12308);
                lcSqlstatement += StringTable.Get(1319952);
                lcSqlstatement += StringTable.Get(1320017);
                lcSqlstatement += StringTable.Get(525461);
                lcSqlstatement += StringTable.Get(1319420);
                lcSqlstatement += StringTable.Get(1315420);
                lcSqlstatement += StringTable.Get(1320062);
                lcSqlstatement += StringTable.Get(1320181);
                lcSqlstatement += StringTable.Get(1319855);
                lcSqlstatement += StringTable.Get(1036955);
                lcSqlstatement += StringTable.Get(12308);
                lcSqlstatement += StringTable.Get(1320300);
                lcSqlstatement += StringTable.Get(1320365);
                lcSqlstatement += StringTable.Get(1320474);
                lcSqlstatement += StringTable.Get(1320610);
                lcSqlstatement += StringTable.Get(1320740);
                lcSqlstatement += StringTable.Get(1320851);
                lcSqlstatement += StringTable.Get(1321021);
                lcSqlstatement += StringTable.Get(1321082);
                lcSqlstatement += StringTable.Get(1321141);
                // The firm's dealer variant, placed between two separators.
                lcSqlstatement = lcSqlstatement + StringTable.Get(522) + lcDealerfilter + StringTable.Get(522);
                lcSqlstatement += StringTable.Get(1321200);
                lcSqlstatement += StringTable.Get(1321267);
                lcSqlstatement += StringTable.Get(1321378);
                // The second parallel branch list follows its own leading fragment.
                lcSqlstatement = lcSqlstatement + StringTable.Get(1321479) + lcHobranch2;
                lcSqlstatement += StringTable.Get(1321572);
                lcSqlstatement += StringTable.Get(1321659);
                lcSqlstatement += StringTable.Get(1321738);
                lcSqlstatement += StringTable.Get(1321847);
                lcSqlstatement += StringTable.Get(1168846);
                lcSqlstatement += StringTable.Get(1168973);
                lcSqlstatement += StringTable.Get(1321942);
                // A third copy of the zone, region, branch and dealer checks, this time with a
                // different branch prefix and replacement.
                if (tnEntirezone == 0)
                {
                    lcSqlstatement = lcSqlstatement + StringTable.Get(1166613) + tcZonefilter.Replace(StringTable.Get(21471), StringTable.Get(286869)) + StringTable.Get(46361);
                }
                if (tnEntireregion == 0)
                {
                    lcSqlstatement = lcSqlstatement + StringTable.Get(734415) + tcRegionfilter.Replace(StringTable.Get(21471), StringTable.Get(286995)) + StringTable.Get(46361);
                }
                if (tnEntirebranch == 0)
                {
                    lcSqlstatement = lcSqlstatement + StringTable.Get(1322053) + tcBranchfilter.Replace(StringTable.Get(21471), StringTable.Get(1219423)) + StringTable.Get(46361);
                }
                if (tnEntiredealer == 0)
                {
                    lcSqlstatement = lcSqlstatement + StringTable.Get(1341149) + tcDealerfilter.Replace(StringTable.Get(21471), StringTable.Get(1341100)) + StringTable.Get(46361);
                }
                // The longer lcZii is appended after the optional restrictions.
                lcSqlstatement += lcZii;
                // With tnLoginfirm 0, two fixed fragments are used; otherwise the firm number is
                // spliced in, followed by a different closing fragment.
                if (tnLoginfirm == 0)
                {
                    lcSqlstatement += StringTable.Get(1219462);
                    lcSqlstatement += StringTable.Get(1219549);
                }
                else
                {
                    lcSqlstatement = lcSqlstatement + StringTable.Get(1219628) + loVelmera.gcFirmnumber + StringTable.Get(481);
                    lcSqlstatement += StringTable.Get(1219689);
                }
                lcSqlstatement += StringTable.Get(1219774);
                lcSqlstatement += StringTable.Get(1219855);
                lcSqlstatement += StringTable.Get(1219934);
                lcSqlstatement += StringTable.Get(1220001);
                // Client part 3 is appended on its own and is empty when there is no client
                // filter.
                lcSqlstatement += lcClientpart3;
                lcSqlstatement += StringTable.Get(45283);
                lcSqlstatement += StringTable.Get(1220098);
                lcSqlstatement += StringTable.Get(1220198);
                lcSqlstatement += StringTable.Get(382484);
                lcSqlstatement += StringTable.Get(1220241);
                lcSqlstatement += StringTable.Get(1220326);
                lcSqlstatement += StringTable.Get(1220407);
                lcSqlstatement += StringTable.Get(1220474);
                lcSqlstatement += StringTable.Get(1220549);
                lcSqlstatement += StringTable.Get(1220600);
                lcSqlstatement += StringTable.Get(1220687);
                lcSqlstatement += StringTable.Get(1220776);
                lcSqlstatement += StringTable.Get(1220863);
                lcSqlstatement += StringTable.Get(1220948);
                lcSqlstatement += StringTable.Get(1221033);
                lcSqlstatement += StringTable.Get(477503);
                lcSqlstatement += StringTable.Get(1322094);
                lcSqlstatement += StringTable.Get(1322201);
                lcSqlstatement += StringTable.Get(10817);
                lcSqlstatement += StringTable.Get(1322276);
                lcSqlstatement += StringTable.Get(1322325);
                lcSqlstatement += StringTable.Get(1221126);
                lcSqlstatement += StringTable.Get(1221219);
                lcSqlstatement += StringTable.Get(1221330);
                lcSqlstatement += StringTable.Get(1221449);
                lcSqlstatement += StringTable.Get(1322398);
                lcSqlstatement += StringTable.Get(1322491);
                lcSqlstatement += StringTable.Get(1322588);
                lcSqlstatement += StringTable.Get(1322685);
                lcSqlstatement += StringTable.Get(1322780);
                lcSqlstatement += StringTable.Get(1221538);
                lcSqlstatement += StringTable.Get(1221589);
                lcSqlstatement += StringTable.Get(1221636);
                lcSqlstatement += StringTable.Get(1221685);
                lcSqlstatement += StringTable.Get(1221730);
                lcSqlstatement += StringTable.Get(1221775);
                lcSqlstatement += StringTable.Get(1221824);
                lcSqlstatement += StringTable.Get(1221911);
                lcSqlstatement += StringTable.Get(1221958);
                lcSqlstatement += StringTable.Get(1222154);
                lcSqlstatement += StringTable.Get(1322875);
                lcSqlstatement += StringTable.Get(1323053);
                // The POA or illiquid date uses the same date format as the other dates in the
                // statement.
                lcSqlstatement = lcSqlstatement + StringTable.Get(1222399) + tdPoaorIlliquiddate.ToString(StringTable.Get(629)) + StringTable.Get(95164);
                // The third parallel branch list is placed with lcZii.
                lcSqlstatement = lcSqlstatement + StringTable.Get(1222472) + lcHobranch3 + lcZii;
                lcSqlstatement += StringTable.Get(1222642);
                lcSqlstatement += StringTable.Get(1166197);
                lcSqlstatement += StringTable.Get(1166387);
                lcSqlstatement += StringTable.Get(1166508);
                // The fourth copy of the four optional restrictions uses the same prefixes as the
                // next section.
                if (tnEntirezone == 0)
                {
                    lcSqlstatement = lcSqlstatement + StringTable.Get(1166613) + tcZonefilter.Replace(StringTable.Get(21471), StringTable.Get(286869)) + StringTable.Get(46361);
                }
                if (tnEntireregion == 0)
                {
                    lcSqlstatement = lcSqlstatement + StringTable.Get(734415) + tcRegionfilter.Replace(StringTable.Get(21471), StringTable.Get(286995)) + StringTable.Get(46361);
                }
                if (tnEntirebranch == 0)
                {
                    lcSqlstatement = lcSqlstatement + StringTable.Get(1222798) + tcBranchfilter.Replace(StringTable.Get(21471), StringTable.Get(287103)) + StringTable.Get(46361);
                }
                if (tnEntiredealer == 0)
                {
                    lcSqlstatement = lcSqlstatement + StringTable.Get(1341149) + tcDealerfilter.Replace(StringTable.Get(21471), StringTable.Get(1341100)) + StringTable.Get(46361);
                }
                // The same tnLoginfirm choice as before, using this section's fragments.
                if (tnLoginfirm == 0)
                {
                    lcSqlstatement += StringTable.Get(1222839);
                    lcSqlstatement += StringTable.Get(1222936);
                }
                else
                {
                    lcSqlstatement = lcSqlstatement + StringTable.Get(1223025) + loVelmera.gcFirmnumber + StringTable.Get(481);
                    lcSqlstatement += StringTable.Get(1223088);
                }
                lcSqlstatement += StringTable.Get(1323209);
                // Client part 4 comes first, followed by the firm's cross-dealer variant.
                lcSqlstatement += lcClientpart4;
                lcSqlstatement = lcSqlstatement + StringTable.Get(522) + lcCrossdealerfilter + StringTable.Get(522);
                lcSqlstatement += StringTable.Get(45283);
                lcSqlstatement += StringTable.Get(1223183);
                lcSqlstatement += StringTable.Get(1223236);
                lcSqlstatement += StringTable.Get(382484);
                lcSqlstatement += StringTable.Get(1223344);
                lcSqlstatement += StringTable.Get(1223369);
                lcSqlstatement += StringTable.Get(1223488);
                lcSqlstatement += StringTable.Get(48300);
                lcSqlstatement += StringTable.Get(1223555);
                lcSqlstatement += StringTable.Get(1223620);
                lcSqlstatement += StringTable.Get(1223675);
                lcSqlstatement += StringTable.Get(1220407);
                lcSqlstatement += StringTable.Get(1220474);
                lcSqlstatement += StringTable.Get(1220549);
                lcSqlstatement += StringTable.Get(1223754);
                lcSqlstatement += StringTable.Get(1220687);
                lcSqlstatement += StringTable.Get(1220776);
                lcSqlstatement += StringTable.Get(1220863);
                lcSqlstatement += StringTable.Get(1220948);
                lcSqlstatement += StringTable.Get(1221033);
                lcSqlstatement += StringTable.Get(477503);
                lcSqlstatement += StringTable.Get(1322094);
                lcSqlstatement += StringTable.Get(1322201);
                lcSqlstatement += StringTable.Get(7196);
                lcSqlstatement += StringTable.Get(1322276);
                lcSqlstatement += StringTable.Get(1322325);
                lcSqlstatement += StringTable.Get(1221126);
                lcSqlstatement += StringTable.Get(1221219);
                lcSqlstatement += StringTable.Get(1221330);
                lcSqlstatement += StringTable.Get(1221449);
                lcSqlstatement += StringTable.Get(1322398);
                lcSqlstatement += StringTable.Get(1322491);
                lcSqlstatement += StringTable.Get(1322588);
                lcSqlstatement += StringTable.Get(1322685);
                lcSqlstatement += StringTable.Get(1322780);
                lcSqlstatement += StringTable.Get(1221538);
                lcSqlstatement += StringTable.Get(1221589);
                lcSqlstatement += StringTable.Get(619948);
                lcSqlstatement += StringTable.Get(1223843);
                lcSqlstatement += StringTable.Get(1223892);
                lcSqlstatement += StringTable.Get(10711);
                lcSqlstatement += StringTable.Get(796942);
                lcSqlstatement += StringTable.Get(1224034);
                lcSqlstatement += StringTable.Get(1224125);
                lcSqlstatement += StringTable.Get(1224188);
                lcSqlstatement += StringTable.Get(1223892);
                lcSqlstatement += StringTable.Get(10711);
                lcSqlstatement += StringTable.Get(796942);
                lcSqlstatement += StringTable.Get(1224034);
                lcSqlstatement += StringTable.Get(1224237);
                lcSqlstatement += StringTable.Get(48300);
                lcSqlstatement += StringTable.Get(112264);
                lcSqlstatement += StringTable.Get(1224286);
                lcSqlstatement += StringTable.Get(1221685);
                lcSqlstatement += StringTable.Get(619948);
                lcSqlstatement += StringTable.Get(1223843);
                lcSqlstatement += StringTable.Get(1224339);
                lcSqlstatement += StringTable.Get(10711);
                lcSqlstatement += StringTable.Get(796942);
                lcSqlstatement += StringTable.Get(1224483);
                lcSqlstatement += StringTable.Get(1224584);
                lcSqlstatement += StringTable.Get(1224188);
                lcSqlstatement += StringTable.Get(1224339);
                lcSqlstatement += StringTable.Get(10711);
                lcSqlstatement += StringTable.Get(796942);
                lcSqlstatement += StringTable.Get(1224483);
                lcSqlstatement += StringTable.Get(1224237);
                lcSqlstatement += StringTable.Get(48300);
                lcSqlstatement += StringTable.Get(112264);
                lcSqlstatement += StringTable.Get(1224647);
                lcSqlstatement += StringTable.Get(1221775);
                lcSqlstatement += StringTable.Get(1224698);
                lcSqlstatement += StringTable.Get(1224741);
                lcSqlstatement += StringTable.Get(1221958);
                lcSqlstatement += StringTable.Get(1222154);
                lcSqlstatement += StringTable.Get(1323326);
                lcSqlstatement += StringTable.Get(1323053);
                // Both forms end with the firm's current-dealer variant; the nonzero form first
                // names gcFirmnumber.
                if (tnLoginfirm == 0)
                {
                    lcSqlstatement = lcSqlstatement + StringTable.Get(1224897) + lcCurdealerfilter;
                    lcSqlstatement += StringTable.Get(1224994);
                }
                else
                {
                    lcSqlstatement = lcSqlstatement + StringTable.Get(1225083) + loVelmera.gcFirmnumber + StringTable.Get(481) + lcCurdealerfilter;
                    lcSqlstatement += StringTable.Get(1225148);
                }
                // With tnAngleselection 3, part 5 is added alone, even when empty. Otherwise parts
                // 5 and 6 are added joined only when both are non-empty; for example, part 5
                // present and part 6 empty adds neither.
                if (tnAngleselection == 3)
                {
                    lcSqlstatement = lcSqlstatement + StringTable.Get(522) + lcClientpart5;
                }
                else if (!string.IsNullOrEmpty(lcClientpart5) && !string.IsNullOrEmpty(lcClientpart6))
                {
                    lcSqlstatement = lcSqlstatement + StringTable.Get(522) + lcClientpart5 + StringTable.Get(92650) + lcClientpart6 + StringTable.Get(522);
                }
                // Reuses the third parallel branch list and the longer lcZii.
                lcSqlstatement = lcSqlstatement + StringTable.Get(1225243) + lcHobranch3 + lcZii;
                lcSqlstatement += StringTable.Get(1222642);
                lcSqlstatement += StringTable.Get(1166197);
                lcSqlstatement += StringTable.Get(1166387);
                lcSqlstatement += StringTable.Get(1166508);
                // The section's fixed lead-in comes before the last copy of the optional
                // restrictions.
                lcSqlstatement += StringTable.Get(1323500);
                if (tnEntirezone == 0)
                {
                    lcSqlstatement = lcSqlstatement + StringTable.Get(1166613) + tcZonefilter.Replace(StringTable.Get(21471), StringTable.Get(286869)) + StringTable.Get(46361);
                }
                if (tnEntireregion == 0)
                {
                    lcSqlstatement = lcSqlstatement + StringTable.Get(734415) + tcRegionfilter.Replace(StringTable.Get(21471), StringTable.Get(286995)) + StringTable.Get(46361);
                }
                if (tnEntirebranch == 0)
                {
                    lcSqlstatement = lcSqlstatement + StringTable.Get(1222798) + tcBranchfilter.Replace(StringTable.Get(21471), StringTable.Get(287103)) + StringTable.Get(46361);
                }
                if (tnEntiredealer == 0)
                {
                    lcSqlstatement = lcSqlstatement + StringTable.Get(1341149) + tcDealerfilter.Replace(StringTable.Get(21471), StringTable.Get(1341100)) + StringTable.Get(46361);
                }
                lcSqlstatement += StringTable.Get(45283);
                lcSqlstatement += StringTable.Get(677849);
                lcSqlstatement += StringTable.Get(1225405);
                lcSqlstatement += StringTable.Get(1225522);
                lcSqlstatement += StringTable.Get(1036357);
                lcSqlstatement += StringTable.Get(1225587);
                lcSqlstatement += StringTable.Get(692861);
                lcSqlstatement += StringTable.Get(1225650);
                // The two forms share their first four fragments and then diverge around the POA
                // or illiquid date. The form for 0 uses the firm's sub-firm variant.
                if (tnLoginfirm == 0)
                {
                    lcSqlstatement += StringTable.Get(1225723);
                    lcSqlstatement += StringTable.Get(1225824);
                    lcSqlstatement += StringTable.Get(1225921);
                    lcSqlstatement += StringTable.Get(1226038);
                    lcSqlstatement = lcSqlstatement + StringTable.Get(1226081) + tdPoaorIlliquiddate.ToString(StringTable.Get(629)) + StringTable.Get(1226200);
                    lcSqlstatement += StringTable.Get(1226245);
                    lcSqlstatement += StringTable.Get(257268);
                    lcSqlstatement += StringTable.Get(465462);
                    lcSqlstatement += StringTable.Get(1226350);
                    lcSqlstatement += StringTable.Get(1226425);
                    // A part 7 that is blank after trimming gets the common separator; otherwise
                    // it gets a different fragment. For example, a part 7 holding only spaces is
                    // treated as blank here.
                    lcSqlstatement = lcSqlstatement + lcSubfirmfilter + (lcClientpart7.Trim() != string.Empty ? StringTable.Get(447) : StringTable.Get(522));
                    lcSqlstatement = lcSqlstatement + lcClientpart7 + StringTable.Get(522);
                    lcSqlstatement += StringTable.Get(45283);
                    lcSqlstatement += StringTable.Get(1226492);
                    lcSqlstatement += StringTable.Get(1226559);
                }
                else
                {
                    // This form restricts by gcFirmnumber instead of the sub-firm variant.
                    lcSqlstatement += StringTable.Get(1225723);
                    lcSqlstatement += StringTable.Get(1225824);
                    lcSqlstatement += StringTable.Get(1225921);
                    lcSqlstatement += StringTable.Get(1226038);
                    lcSqlstatement = lcSqlstatement + StringTable.Get(1226658) + tdPoaorIlliquiddate.ToString(StringTable.Get(629)) + StringTable.Get(1226200);
                    lcSqlstatement += StringTable.Get(1226785);
                    lcSqlstatement += StringTable.Get(8627);
                    lcSqlstatement += StringTable.Get(8676);
                    lcSqlstatement += StringTable.Get(1226898);
                    lcSqlstatement += StringTable.Get(1226425);
                    // This form tests with IsNullOrEmpty, so a part 7 holding only spaces counts
                    // as present here, unlike in the form for 0.
                    if (!string.IsNullOrEmpty(lcClientpart7))
                    {
                        lcSqlstatement = lcSqlstatement + StringTable.Get(1226989) + loVelmera.gcFirmnumber + StringTable.Get(291330);
                        lcSqlstatement = lcSqlstatement + lcClientpart7 + StringTable.Get(522);
                    }
                    else
                    {
                        lcSqlstatement = lcSqlstatement + StringTable.Get(1226989) + loVelmera.gcFirmnumber + StringTable.Get(481);
                    }
                    lcSqlstatement += StringTable.Get(45283);
                    lcSqlstatement += StringTable.Get(1226492);
                    lcSqlstatement += StringTable.Get(1226559);
                }
                lcSqlstatement += StringTable.Get(1143486);
                lcSqlstatement += StringTable.Get(1227066);
                lcSqlstatement += StringTable.Get(1227111);
                lcSqlstatement += StringTable.Get(1227443);
                lcSqlstatement += StringTable.Get(17125);
                lcSqlstatement += StringTable.Get(17176);
                lcSqlstatement += StringTable.Get(1227498);
                lcSqlstatement += StringTable.Get(1227575);
                // The firm's introducer variant sits between a fixed lead-in and the separator.
                lcSqlstatement = lcSqlstatement + StringTable.Get(1227626) + lcIntroducerfilter + StringTable.Get(522);
                lcSqlstatement += StringTable.Get(45283);
                lcSqlstatement += StringTable.Get(1227705);
                lcSqlstatement += StringTable.Get(1227790);
                lcSqlstatement += StringTable.Get(1227897);
                lcSqlstatement += StringTable.Get(1228024);
                lcSqlstatement += StringTable.Get(1228149);
                // The POA or illiquid date appears for the fourth time, followed by the firm's
                // region variant.
                lcSqlstatement = lcSqlstatement + StringTable.Get(1228236) + tdPoaorIlliquiddate.ToString(StringTable.Get(629)) + StringTable.Get(95164);
                lcSqlstatement = lcSqlstatement + lcRegionfilter + StringTable.Get(522);
                lcSqlstatement += StringTable.Get(19889);
                lcSqlstatement += StringTable.Get(1228343);
                lcSqlstatement += StringTable.Get(1228444);
                lcSqlstatement += StringTable.Get(1228521);
                lcSqlstatement += StringTable.Get(1228604);
                // The firm's family variant follows its lead-in with no trailing separator.
                lcSqlstatement = lcSqlstatement + StringTable.Get(1228639) + lcFamilyfilter;
                lcSqlstatement += StringTable.Get(1228712);
                lcSqlstatement += StringTable.Get(1228801);
                lcSqlstatement += StringTable.Get(1228826);
                lcSqlstatement += StringTable.Get(1228893);
                lcSqlstatement += StringTable.Get(1228952);
                lcSqlstatement += StringTable.Get(1229027);
                // The firm's team-leader variant, followed by the separator.
                lcSqlstatement = lcSqlstatement + StringTable.Get(1229066) + lcTeamleaderfilter + StringTable.Get(522);
                lcSqlstatement += StringTable.Get(19889);
                lcSqlstatement += StringTable.Get(1229129);
                lcSqlstatement += StringTable.Get(1229182);
                lcSqlstatement += StringTable.Get(1229271);
                lcSqlstatement += StringTable.Get(1229394);
                lcSqlstatement += StringTable.Get(1229513);
                lcSqlstatement += StringTable.Get(1229630);
                lcSqlstatement += StringTable.Get(1229743);
                lcSqlstatement += StringTable.Get(45283);
                // The closing fixed run finishes the statement; no caller values follow.
                lcSqlstatement += StringTable.Get(1341202);
                lcSqlstatement += StringTable.Get(1341261);
                lcSqlstatement += StringTable.Get(1341427);
                lcSqlstatement += StringTable.Get(1341703);
                lcSqlstatement += StringTable.Get(1341869);
                lcSqlstatement += StringTable.Get(1342019);
                lcSqlstatement += StringTable.Get(1342185);
                lcSqlstatement += StringTable.Get(1327454);
                lcSqlstatement += StringTable.Get(1327557);
                lcSqlstatement += StringTable.Get(1327660);
                lcSqlstatement += StringTable.Get(1328564);
                lcSqlstatement += StringTable.Get(1342375);
                lcSqlstatement += StringTable.Get(1342513);
                lcSqlstatement += StringTable.Get(1342616);
                lcSqlstatement += StringTable.Get(1342727);
                lcSqlstatement += StringTable.Get(1342830);
                lcSqlstatement += StringTable.Get(1342943);
                lcSqlstatement += StringTable.Get(1343054);
                lcSqlstatement += StringTable.Get(1343208);
                lcSqlstatement += StringTable.Get(1343508);
                lcSqlstatement += StringTable.Get(465462);
                lcSqlstatement += StringTable.Get(1343547);
                lcSqlstatement += StringTable.Get(1331827);
                lcSqlstatement += StringTable.Get(1331870);
                lcSqlstatement += StringTable.Get(1331943);
                lcSqlstatement += StringTable.Get(201841);
                lcSqlstatement += StringTable.Get(1343612);

                // The main statement runs on the same connection and replaces the shared adapter
                // again.
                loVelmera.moDataadapter = new Oracle.ManagedDataAccess.Client.OracleDataAdapter(lcSqlstatement, loVelmera.gcConn);
                loVelmera.moDataadapter.Fill(getRM);

                // An empty result is treated as a failure: the connection is closed, a message is
                // set and null is returned. Callers cannot tell this apart from an error by the
                // return value alone.
                if (getRM.Rows.Count == 0)
                {
                    if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    loVelmera.gcErrormessage = StringTable.Get(1332876);
                    return null;
                }
                // On success the message is a fixed fragment followed by the row count; for
                // example, 42 rows append "42".
                loVelmera.gcErrormessage = StringTable.Get(21730) + getRM.Rows.Count.ToString();
                // The connection is closed on success too, so each call needs a freshly opened
                // connection.
                if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                return getRM;
            }
            catch (System.Exception ex)
            {
                // Stays 0 unless a line number can be read from the stack trace.
                int lnErrorLineNo = 0;
                // The line number is extracted only when the pattern matches at a position after
                // the very start of the trace.
                if (System.Text.RegularExpressions.Regex.IsMatch(ex.StackTrace, StringTable.Get(21737)))
                {
                    if (System.Text.RegularExpressions.Regex.Match(ex.StackTrace, StringTable.Get(21737)).Index > 0)
                    {
                        // Skips six characters past the first occurrence of a fixed fragment and
                        // reads the leading digits. When there are no digits, TryParse leaves
                        // lnErrorLineNo at 0.
                        int.TryParse(System.Text.RegularExpressions.Regex.Match(ex.StackTrace.Substring(ex.StackTrace.IndexOf(StringTable.Get(21748), 0) + 6), @"^\d+").Value, out lnErrorLineNo);
                    }
                }
                // The message combines the exception text, the current method's name and the
                // extracted line number.
                loVelmera.gcErrormessage = StringTable.Get(21761) + ex.Message + System.Environment.NewLine + StringTable.Get(21808) + System.Reflection.MethodBase.GetCurrentMethod().Name + StringTable.Get(21827) + lnErrorLineNo;
                // Logs the stack trace, the quote-doubled firm filter, the user id and whichever
                // SQL text was being built or run when the exception occurred.
                loVelmera.WriteToErrorLog(System.Reflection.MethodBase.GetCurrentMethod().Name, ex.StackTrace, loVelmera.gcErrormessage, tcFirmfilter, loVelmera.gcUserid, lcSqlstatement);
                // The connection is closed here as well, so every exit after the first check
                // leaves it closed.
                if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                // Errors surface only through gcErrormessage and the log; the exception is not
                // rethrown.
                return null;
            }
        }
    }
}
