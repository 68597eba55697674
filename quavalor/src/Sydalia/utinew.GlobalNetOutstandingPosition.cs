/*
 * Builds one Oracle SQL statement from StringTable text fragments and the caller's filters, runs
 * it on loVelmera's open connection and returns the rows as a DataTable, or null with
 * loVelmera.gcErrormessage set. The method refuses to run unless the connection is already open
 * and, on a 64-bit OS, the process is also 64-bit. It then runs a short firm-specific query that
 * must return at least one row before any further work is done. It derives paired filter strings,
 * one set qualified with the main table name and one with the history table name, so that the two
 * halves of the final statement restrict rows alike. Fragments chosen by loVelmera's flags are
 * concatenated in a fixed order and the finished text is filled into a fresh DataTable. Every exit
 * after the first check closes gcConn, and any exception is logged together with the SQL text
 * built so far.
 */
using System;
using System.Data;
using System.Reflection;
using System.Text.RegularExpressions;
using Oracle.ManagedDataAccess.Client;
using StringTable = Resources.StringTable;

namespace Sydalia
{
    public partial class utinew
    {
        /// <summary>
        /// Callers must open loVelmera.gcConn before calling. Every return leaves it closed, except
        /// the first early return, where it was not open to begin with. A null result always means
        /// failure, and the reason is then in loVelmera.gcErrormessage. A non-null table can still
        /// hold zero rows. loVelmera.moDataadapter is replaced during the run. Afterwards it refers
        /// to the main query's adapter, or to the session query's adapter if the run stopped before
        /// the main statement was executed.
        /// </summary>
        public DataTable globalnetoutstandingposition(int tnEntireexchange, string tcExchangecode, int tnEntirebooktype, string tcBooktypecode, int tnStartsettlement, int tnEndSettlement, DateTime tdStartdate, DateTime tdEnddate, int tnIgnorefirmnumber, int tnAngleselection, int tnDatasessionid, string tcBackend, string tcMainstring, string tcSubstring, int tnIgnoreexchange, string tchavingfilter, string tcTransactiontype, bool tlIgnorebroughtforward, string tcClientfilter, int tnIgnoreExtra, int tnMarkethistory, DateTime tdMarketdate, string tcFirmfilter, Velmera.ldclasslibrary loVelmera, string tcProductfilter, string tcScripfilter, AldeRia.ldclasslibrary loLdAddon, bool tlBrowsedata)
        {
            // Declared and set to empty outside the try so that the catch block can always pass it
            // to the error log. Until it is cleared further down it holds the session query; after
            // that it holds the main statement as far as it has been built.
            string lcSqlstring = string.Empty;
            string lcScripprefilter, lcHavingprefilter, lcMaintable, lcHistorytable, lcTrancode;
            string lcExchangefilter, lcExchangefilter2, lcBooktypefilter, lcBooktypefilter2;
            string lcSettlementfilter, lcSettlementfilter2, lcFirmnumberfilter, lcFirmnumberfilter2;
            string lcStartdatefilter, lcEnddatefilter;
            string lcKeyfield1, lcKeyfield2, lcKeyfield3, lcKeyfield4, lcKeyfield5, lcKeyfield6;
            string lcUnderlyingfilter, lcUnderlyingfilter2;
            DataTable loSesxpmstdt;
            DataTable tloldt;
            bool lbMarketEntireFilter, lbOnlyFirmFilter;
            string lcBranchfilter1, lcBranchfilter2;
            int lnIndex;
            string lcClientprefilterone, lcClientprefilteronesp, lcClientprefiltertwo, lcClientprefiltertwosp;
            // Assigned only in the catch block, from the number parsed out of the exception's
            // stack trace.
            int lnLineno;

            try
            {
                // Nothing needs closing on this exit because the connection is not open. The
                // message asks the caller to open it first, and no other work has been done yet.
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = "Please ensure Backend Connection is Open...";
                    return null;
                }

                // Only a 32-bit process on a 64-bit OS is rejected. A 32-bit OS, or a 64-bit
                // process on a 64-bit OS, passes straight through. The connection is closed before
                // returning null, as on every later failure.
                if (Environment.Is64BitOperatingSystem)
                {
                    if (!Environment.Is64BitProcess)
                    {
                        loVelmera.gcErrormessage = "Please run the report either in 64 Bit Mode OR Disable Using 64 Bit Oracle Data Access Components...";
                        if (loVelmera.gcConn.State == ConnectionState.Open)
                            loVelmera.gcConn.Close();
                        return null;
                    }
                }

                // Session check: five fixed fragments plus the firm number form a query whose
                // result matters only by its row count. Its rows are not read anywhere else in the
                // method.
                loSesxpmstdt = new DataTable();
                lcSqlstring = StringTable.GetString(659366);
                lcSqlstring += StringTable.GetString(659467);
                lcSqlstring += StringTable.GetString(659578);
                lcSqlstring += StringTable.GetString(659703);
                // gcFirmnumber is inserted as text between two fragments, so its value becomes
                // part of the statement itself rather than a bound parameter.
                lcSqlstring = lcSqlstring + StringTable.GetString(659782) + loVelmera.gcFirmnumber + StringTable.GetString(481);

                // The adapter is stored on loVelmera and is overwritten by the main query's
                // adapter later. Fill leaves an already open connection open, so gcConn stays
                // usable for the main statement.
                loVelmera.moDataadapter = new OracleDataAdapter(lcSqlstring, loVelmera.gcConn);
                loVelmera.moDataadapter.Fill(loSesxpmstdt);

                // An empty session result stops the run with a two-line message, with CR and LF
                // between the two parts. The connection is closed first.
                if (loSesxpmstdt.Rows.Count == 0)
                {
                    loVelmera.gcErrormessage = "Session Not Open..." + '\r' + '\n' + "Contact System Administrator";
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                        loVelmera.gcConn.Close();
                    return null;
                }

                // Both flags are true only for the exact string "1"; "0", any other text, or null
                // gives false. lbMarketEntireFilter chooses between alternative fragment sequences
                // in several if/else pairs below. lbOnlyFirmFilter adds one extra block near the
                // end of the main-table half and has no alternative text.
                lbMarketEntireFilter = (loVelmera.gcGlobalonMarket == "1") ? true : false;
                lbOnlyFirmFilter = (loVelmera.gcGlobalosonly == "1") ? true : false;

                // Cleared so the main statement starts from nothing, because the session query
                // text is no longer needed. Both branch filters start empty, and they stay empty
                // whenever the branch rules below do not apply.
                lcSqlstring = string.Empty;
                lcBranchfilter1 = "";
                lcBranchfilter2 = "";

                // A branch restriction applies only when gcBranchid starts with "S" and is not the
                // single literal excluded on the next test. Every other id leaves both filters
                // empty, so no branch condition enters the statement. An empty or null gcBranchid
                // makes this line throw, which the catch block turns into a null result.
                if (loVelmera.gcBranchid.Substring(0, 1) == "S")
                {
                    if (loVelmera.gcBranchid != "SA00000089")
                    {
                        // When gnSubho is 1, the condition comes from the gaSubbranchho list or
                        // from a user-based fragment. Any other value restricts to the single
                        // gcBranchcode.
                        if (loVelmera.gnSubho == 1)
                        {
                            lnIndex = 0;
                            // The list is spelled out inline when it has at most 75 entries, or at
                            // any length when gnIndividuallogin is 1. Longer lists for other
                            // logins use the fixed fragment built from firm number and user id
                            // instead.
                            if (loVelmera.gaSubbranchho.Length <= 75 || loVelmera.gnIndividuallogin == 1)
                            {
                                // Each filter opens here with "And (" and is closed inside the
                                // loop by the closing fragment once the list ends.
                                lcBranchfilter1 = "And (";
                                lcBranchfilter2 = "And (";
                                // Each entry is wrapped the same way for both tables. It is then
                                // followed by a joining fragment if another non-blank entry comes
                                // next, or by the closing fragment and a break otherwise. The list
                                // therefore ends at the first blank entry. For {"A", "B", " ",
                                // "C"}, index 0 joins on to B, index 1 sees the blank at index 2
                                // and closes the list, and C is never added.
                                for (lnIndex = 0; lnIndex < loVelmera.gaSubbranchho.Length; lnIndex++)
                                {
                                    lcBranchfilter1 = lcBranchfilter1 + StringTable.GetString(254759) + loVelmera.gaSubbranchho[lnIndex] + StringTable.GetString(481);
                                    lcBranchfilter2 = lcBranchfilter2 + StringTable.GetString(659956) + loVelmera.gaSubbranchho[lnIndex] + StringTable.GetString(481);
                                    // The bounds test comes first, and && stops before the next
                                    // index is read, so the last entry never reads past the array.
                                    // For the last element lnIndex + 1 equals Length, the test
                                    // fails, and the filter is closed.
                                    if (lnIndex + 1 <= loVelmera.gaSubbranchho.Length - 1 && loVelmera.gaSubbranchho[lnIndex + 1].Trim() != string.Empty)
                                    {
                                        lcBranchfilter1 = lcBranchfilter1 + StringTable.GetString(92650);
                                        lcBranchfilter2 = lcBranchfilter2 + StringTable.GetString(92650);
                                    }
                                    else
                                    {
                                        lcBranchfilter1 = lcBranchfilter1 + StringTable.GetString(92659);
                                        lcBranchfilter2 = lcBranchfilter2 + StringTable.GetString(92659);
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                // The branch list is not expanded here. Instead, fixed fragments
                                // are combined with gcFirmnumber and gcUserid. The two filters are
                                // identical except for their opening fragment, which qualifies
                                // them for the main table or the history table.
                                lcBranchfilter1 = StringTable.GetString(254790);
                                lcBranchfilter1 = lcBranchfilter1 + StringTable.GetString(254962) + loVelmera.gcFirmnumber + StringTable.GetString(255035) + loVelmera.gcUserid + StringTable.GetString(481);
                                lcBranchfilter1 = lcBranchfilter1 + StringTable.GetString(255096);
                                lcBranchfilter2 = StringTable.GetString(660017);
                                lcBranchfilter2 = lcBranchfilter2 + StringTable.GetString(254962) + loVelmera.gcFirmnumber + StringTable.GetString(255035) + loVelmera.gcUserid + StringTable.GetString(481);
                                lcBranchfilter2 = lcBranchfilter2 + StringTable.GetString(255096);
                            }
                        }
                        else
                        {
                            // Single-branch case: gcBranchcode is wrapped between a table-specific
                            // opening fragment and the shared closing fragment.
                            lcBranchfilter1 = StringTable.GetString(255230) + loVelmera.gcBranchcode + StringTable.GetString(481);
                            lcBranchfilter2 = StringTable.GetString(660219) + loVelmera.gcBranchcode + StringTable.GetString(481);
                        }
                    }
                }

                // Receives the main statement's rows and is the only non-null value this method
                // ever returns.
                tloldt = new DataTable();
                // Both stay empty throughout this method, so the fragments they are spliced
                // between meet directly when the statement is built.
                lcScripprefilter = "";
                lcHavingprefilter = "";
                // These two qualifiers drive every paired filter below. Variables without a
                // trailing 2 (and lcStartdatefilter) use lcMaintable. Variables ending in 2 (and
                // lcEnddatefilter) use lcHistorytable.
                lcMaintable = StringTable.GetString(21975);
                lcHistorytable = StringTable.GetString(660325);
                // All four client filters start empty, and only the first two are filled below.
                // Empty strings add nothing when spliced into the statement.
                lcClientprefilterone = string.Empty;
                lcClientprefilteronesp = string.Empty;
                lcClientprefiltertwo = string.Empty;
                lcClientprefiltertwosp = string.Empty;
                // A non-empty tcClientfilter is split by loVelmera.Inputstringsplitter in mode 1
                // for the main-table half and mode 20 for the history half. An empty or null
                // filter leaves both results empty and adds no client condition.
                if (String.IsNullOrEmpty(tcClientfilter) == false)
                {
                    lcClientprefilterone = loVelmera.Inputstringsplitter(tcClientfilter, 1);
                    string lcprefilterfront = loVelmera.Inputstringsplitter(tcClientfilter, 2);
                    lcClientprefilteronesp = loVelmera.Inputstringsplitter(tcClientfilter, 20);
                }
                // lcTrancode is a fixed StringTable value, not caller input. It is spliced into
                // the main-table half of the statement.
                lcTrancode = StringTable.GetString(22113);

                // With tnEntireexchange at 0, tcExchangecode is read as a "~"-separated list.
                // Every "~" becomes a connector that repeats the table-qualified column prefix,
                // and the whole list is wrapped in "And (" and a closing fragment. For "X~Y" the
                // result is "And (" + table + prefix + "X" + connector + table + prefix + "Y" +
                // closing. Any non-zero value gives an empty filter. A null code with 0 throws and
                // ends in the catch block.
                lcExchangefilter = (tnEntireexchange == 0) ? "And (" + lcMaintable + StringTable.GetString(458) + tcExchangecode.Replace("~", StringTable.GetString(660366) + lcMaintable + StringTable.GetString(458)) + StringTable.GetString(46361) : "";
                lcExchangefilter2 = (tnEntireexchange == 0) ? "And (" + lcHistorytable + StringTable.GetString(458) + tcExchangecode.Replace("~", StringTable.GetString(660366) + lcHistorytable + StringTable.GetString(458)) + StringTable.GetString(46361) : "";
                // The book-type filter requires both flags to be 0. Choosing the entire exchange
                // therefore also drops any book-type restriction, even when tnEntirebooktype is 0.
                // The "~" list is expanded exactly like the exchange list.
                lcBooktypefilter = (tnEntireexchange == 0 && tnEntirebooktype == 0) ? "And (" + lcMaintable + StringTable.GetString(486) + tcBooktypecode.Replace("~", StringTable.GetString(660366) + lcMaintable + StringTable.GetString(486)) + StringTable.GetString(46361) : "";
                lcBooktypefilter2 = (tnEntireexchange == 0 && tnEntirebooktype == 0) ? "And (" + lcHistorytable + StringTable.GetString(486) + tcBooktypecode.Replace("~", StringTable.GetString(660366) + lcHistorytable + StringTable.GetString(486)) + StringTable.GetString(46361) : "";

                lcSettlementfilter = "";
                lcSettlementfilter2 = "";
                // A settlement condition is added only for a specific exchange when both bounds
                // are non-zero. A 0 in either bound means no settlement restriction at all.
                if (tnEntireexchange == 0 && tnStartsettlement != 0 && tnEndSettlement != 0)
                {
                    // Equal bounds give a single-value comparison: 5 and 5 insert 5 once after one
                    // fragment. Different bounds, such as 3 and 7, insert 3 after the first range
                    // fragment and 7 after the second, each qualified with the same table.
                    if (tnStartsettlement == tnEndSettlement)
                    {
                        lcSettlementfilter = StringTable.GetString(447) + lcMaintable + StringTable.GetString(505) + tnStartsettlement + StringTable.GetString(522);
                        lcSettlementfilter2 = StringTable.GetString(447) + lcHistorytable + StringTable.GetString(505) + tnStartsettlement + StringTable.GetString(522);
                    }
                    else
                    {
                        lcSettlementfilter = StringTable.GetString(447) + lcMaintable + StringTable.GetString(525) + tnStartsettlement +
                                             StringTable.GetString(447) + lcMaintable + StringTable.GetString(544) + tnEndSettlement + StringTable.GetString(522);
                        lcSettlementfilter2 = StringTable.GetString(447) + lcHistorytable + StringTable.GetString(525) + tnStartsettlement +
                                              StringTable.GetString(447) + lcHistorytable + StringTable.GetString(544) + tnEndSettlement + StringTable.GetString(522);
                    }
                }

                // A non-zero tnIgnorefirmnumber makes the caller's "~"-separated tcFirmfilter the
                // firm list, expanded like the exchange list; a null tcFirmfilter then throws. A
                // value of 0 restricts both halves to loVelmera.gcFirmnumber alone. There is no
                // empty variant, so one firm condition is always added to each half.
                if (tnIgnorefirmnumber != 0)
                {
                    lcFirmnumberfilter = "And (" + lcMaintable + StringTable.GetString(563) + tcFirmfilter.Replace("~", StringTable.GetString(660366) + lcMaintable + StringTable.GetString(563)) + StringTable.GetString(46361);
                    lcFirmnumberfilter2 = "And (" + lcHistorytable + StringTable.GetString(563) + tcFirmfilter.Replace("~", StringTable.GetString(660366) + lcHistorytable + StringTable.GetString(563)) + StringTable.GetString(46361);
                }
                else
                {
                    lcFirmnumberfilter = StringTable.GetString(447) + lcMaintable + StringTable.GetString(563) + loVelmera.gcFirmnumber + StringTable.GetString(22118);
                    lcFirmnumberfilter2 = StringTable.GetString(447) + lcHistorytable + StringTable.GetString(563) + loVelmera.gcFirmnumber + StringTable.GetString(22118);
                }

                lcStartdatefilter = "";
                lcEnddatefilter = "";
                // Equal dates produce a single-date condition. Otherwise the range places
                // tdStartdate first and tdEnddate second. Both dates are formatted through
                // DateTime.ToString with the same StringTable format string, so the current
                // culture applies to any culture-dependent parts. lcEnddatefilter is the
                // history-table copy of this condition, not a separate end-date bound.
                if (tdStartdate == tdEnddate)
                {
                    lcStartdatefilter = StringTable.GetString(447) + lcMaintable + StringTable.GetString(590) + tdStartdate.ToString(StringTable.GetString(629)) + StringTable.GetString(650);
                    lcEnddatefilter = StringTable.GetString(447) + lcHistorytable + StringTable.GetString(590) + tdStartdate.ToString(StringTable.GetString(629)) + StringTable.GetString(650);
                }
                else
                {
                    lcStartdatefilter = StringTable.GetString(447) + lcMaintable + StringTable.GetString(683) + tdStartdate.ToString(StringTable.GetString(629)) +
                                        StringTable.GetString(724) + lcMaintable + StringTable.GetString(765) + tdEnddate.ToString(StringTable.GetString(629)) + StringTable.GetString(650);
                    lcEnddatefilter = StringTable.GetString(447) + lcHistorytable + StringTable.GetString(683) + tdStartdate.ToString(StringTable.GetString(629)) +
                                      StringTable.GetString(724) + lcHistorytable + StringTable.GetString(765) + tdEnddate.ToString(StringTable.GetString(629)) + StringTable.GetString(650);
                }

                // Six fixed key values feed the underlying filters. Each filter holds two groups
                // of three keys, built from a table-specific opening fragment, a separator between
                // the keys, and the common closing fragment.
                lcKeyfield1 = StringTable.GetString(22121);
                lcKeyfield2 = StringTable.GetString(22126);
                lcKeyfield3 = StringTable.GetString(22131);
                lcKeyfield4 = StringTable.GetString(22136);
                lcKeyfield5 = StringTable.GetString(22141);
                lcKeyfield6 = StringTable.GetString(22146);

                lcUnderlyingfilter = StringTable.GetString(22151) + lcKeyfield1 + StringTable.GetString(22192) + lcKeyfield2 + StringTable.GetString(22192) + lcKeyfield3 + StringTable.GetString(481);
                lcUnderlyingfilter = lcUnderlyingfilter + StringTable.GetString(22151) + lcKeyfield4 + StringTable.GetString(22192) + lcKeyfield5 + StringTable.GetString(22192) + lcKeyfield6 + StringTable.GetString(481);
                lcUnderlyingfilter2 = StringTable.GetString(660377) + lcKeyfield1 + StringTable.GetString(660448) + lcKeyfield2 + StringTable.GetString(660448) + lcKeyfield3 + StringTable.GetString(481);
                lcUnderlyingfilter2 = lcUnderlyingfilter2 + StringTable.GetString(660377) + lcKeyfield4 + StringTable.GetString(660448) + lcKeyfield5 + StringTable.GetString(660448) + lcKeyfield6 + StringTable.GetString(481);

                // From here the main statement is appended piece by piece. Its text order is
                // exactly the order of these additions, so moving a block or a filter string
                // changes the SQL itself. The empty lcScripprefilter is spliced between two
                // fragments here.
                lcSqlstring += StringTable.GetString(660521);
                lcSqlstring = lcSqlstring + StringTable.GetString(255710) + lcScripprefilter + StringTable.GetString(522);
                // A fixed run of fragments with no caller input; the same holds for the large
                // blocks that follow unless a variable is visibly spliced in.
                lcSqlstring += StringTable.GetString(660570) + StringTable.GetString(660663) + StringTable.GetString(1137618) +
                               StringTable.GetString(1137717) + StringTable.GetString(660930) + StringTable.GetString(1137832) +
                               StringTable.GetString(661108) + StringTable.GetString(661209) + StringTable.GetString(661738) +
                               StringTable.GetString(661841) + StringTable.GetString(661950) + StringTable.GetString(662039) +
                               StringTable.GetString(662128) + StringTable.GetString(662229) + StringTable.GetString(662322) +
                               StringTable.GetString(662423) + StringTable.GetString(662528) + StringTable.GetString(662653) +
                               StringTable.GetString(662762) + StringTable.GetString(1137931);
                lcSqlstring += StringTable.GetString(104974) + StringTable.GetString(663770) + StringTable.GetString(663922) +
                               StringTable.GetString(5775) + StringTable.GetString(5828) + StringTable.GetString(664005) +
                               StringTable.GetString(104974) + StringTable.GetString(664080) + StringTable.GetString(664230) +
                               StringTable.GetString(663770) + StringTable.GetString(664380) + StringTable.GetString(5775) +
                               StringTable.GetString(5828) + StringTable.GetString(664489) + StringTable.GetString(104974) +
                               StringTable.GetString(664080) + StringTable.GetString(664580) + StringTable.GetString(663770) +
                               StringTable.GetString(664738) + StringTable.GetString(5775) + StringTable.GetString(5828) +
                               StringTable.GetString(664902);
                lcSqlstring += StringTable.GetString(100695) + StringTable.GetString(664981) + StringTable.GetString(665131) +
                               StringTable.GetString(17125) + StringTable.GetString(17176) + StringTable.GetString(665212) +
                               StringTable.GetString(100695) + StringTable.GetString(665285) + StringTable.GetString(665433) +
                               StringTable.GetString(664981) + StringTable.GetString(632298) + StringTable.GetString(17125) +
                               StringTable.GetString(17176) + StringTable.GetString(665581) + StringTable.GetString(100695) +
                               StringTable.GetString(665285) + StringTable.GetString(665670) + StringTable.GetString(664981) +
                               StringTable.GetString(665826) + StringTable.GetString(17125) + StringTable.GetString(17176) +
                               StringTable.GetString(665990) + StringTable.GetString(100695) + StringTable.GetString(666067) +
                               StringTable.GetString(665131) + StringTable.GetString(664981) + StringTable.GetString(666217) +
                               StringTable.GetString(17125) + StringTable.GetString(17176) + StringTable.GetString(666304);
                // Several later blocks test this same lbMarketEntireFilter, so one run takes the
                // first branch everywhere or the second branch everywhere. The two branches of
                // this pair share most fragments and differ at four positions.
                if (lbMarketEntireFilter)
                {
                    lcSqlstring += StringTable.GetString(270707) + StringTable.GetString(668590) + StringTable.GetString(668730) +
                                   StringTable.GetString(668870) + StringTable.GetString(669012) + StringTable.GetString(669111) +
                                   StringTable.GetString(669251) + StringTable.GetString(669397) + StringTable.GetString(669539) +
                                   StringTable.GetString(271174) + StringTable.GetString(271217) + StringTable.GetString(669644);
                }
                else
                {
                    lcSqlstring += StringTable.GetString(270707) + StringTable.GetString(668590) + StringTable.GetString(669709) +
                                   StringTable.GetString(668870) + StringTable.GetString(669857) + StringTable.GetString(669111) +
                                   StringTable.GetString(670013) + StringTable.GetString(669397) + StringTable.GetString(670167) +
                                   StringTable.GetString(271174) + StringTable.GetString(271217) + StringTable.GetString(669644);
                }
                // Fixed fragments only. Several keys repeat, so the same text appears more than
                // once in the statement.
                lcSqlstring += StringTable.GetString(671791) + StringTable.GetString(671828) + StringTable.GetString(671927) +
                               StringTable.GetString(671980) + StringTable.GetString(672136) + StringTable.GetString(672298) +
                               StringTable.GetString(672403) + StringTable.GetString(672563) + StringTable.GetString(672719) +
                               StringTable.GetString(672881) + StringTable.GetString(672986) + StringTable.GetString(673146) +
                               StringTable.GetString(271174) + StringTable.GetString(671927) + StringTable.GetString(671980) +
                               StringTable.GetString(673197) + StringTable.GetString(672298) + StringTable.GetString(673353) +
                               StringTable.GetString(672563) + StringTable.GetString(673507) + StringTable.GetString(672881) +
                               StringTable.GetString(673663) + StringTable.GetString(673146) + StringTable.GetString(673817);
                // These six blocks all open with the same two fragments and reuse a common set of
                // keys, differing in a few keys each. None of them depends on a parameter.
                lcSqlstring += StringTable.GetString(673930) + StringTable.GetString(673979) + StringTable.GetString(674052) +
                               StringTable.GetString(674230) + StringTable.GetString(641214) + StringTable.GetString(641293) +
                               StringTable.GetString(674339) + StringTable.GetString(674426) + StringTable.GetString(674499) +
                               StringTable.GetString(674675) + StringTable.GetString(674052) + StringTable.GetString(674851) +
                               StringTable.GetString(641214) + StringTable.GetString(641293) + StringTable.GetString(674987) +
                               StringTable.GetString(674426) + StringTable.GetString(674052) + StringTable.GetString(674230) +
                               StringTable.GetString(641214) + StringTable.GetString(641293) + StringTable.GetString(675064) +
                               StringTable.GetString(10656) + StringTable.GetString(10711) + StringTable.GetString(675137);
                lcSqlstring += StringTable.GetString(673930) + StringTable.GetString(673979) + StringTable.GetString(675224) +
                               StringTable.GetString(674230) + StringTable.GetString(641214) + StringTable.GetString(641293) +
                               StringTable.GetString(674339) + StringTable.GetString(674426) + StringTable.GetString(675402) +
                               StringTable.GetString(675578) + StringTable.GetString(675224) + StringTable.GetString(674851) +
                               StringTable.GetString(641214) + StringTable.GetString(641293) + StringTable.GetString(674987) +
                               StringTable.GetString(674426) + StringTable.GetString(675224) + StringTable.GetString(674230) +
                               StringTable.GetString(641214) + StringTable.GetString(641293) + StringTable.GetString(675064) +
                               StringTable.GetString(10656) + StringTable.GetString(10711) + StringTable.GetString(675754);
                lcSqlstring += StringTable.GetString(673930) + StringTable.GetString(673979) + StringTable.GetString(674052) +
                               StringTable.GetString(674230) + StringTable.GetString(675224) + StringTable.GetString(675841) +
                               StringTable.GetString(641214) + StringTable.GetString(641293) + StringTable.GetString(675956) +
                               StringTable.GetString(674426) + StringTable.GetString(674499) + StringTable.GetString(674675) +
                               StringTable.GetString(674052) + StringTable.GetString(674851) + StringTable.GetString(675402) +
                               StringTable.GetString(676045) + StringTable.GetString(675224) + StringTable.GetString(676227) +
                               StringTable.GetString(641214) + StringTable.GetString(641293) + StringTable.GetString(674987) +
                               StringTable.GetString(674426) + StringTable.GetString(674052) + StringTable.GetString(674230) +
                               StringTable.GetString(675224) + StringTable.GetString(675841) + StringTable.GetString(641214) +
                               StringTable.GetString(641293) + StringTable.GetString(675064) + StringTable.GetString(10656) +
                               StringTable.GetString(10711) + StringTable.GetString(676369);
                lcSqlstring += StringTable.GetString(673930) + StringTable.GetString(673979) + StringTable.GetString(674052) +
                               StringTable.GetString(674230) + StringTable.GetString(641214) + StringTable.GetString(641293) +
                               StringTable.GetString(674339) + StringTable.GetString(674426) + StringTable.GetString(674499) +
                               StringTable.GetString(676458) + StringTable.GetString(674052) + StringTable.GetString(676642) +
                               StringTable.GetString(641214) + StringTable.GetString(641293) + StringTable.GetString(674987) +
                               StringTable.GetString(674426) + StringTable.GetString(674052) + StringTable.GetString(674230) +
                               StringTable.GetString(641214) + StringTable.GetString(641293) + StringTable.GetString(675064) +
                               StringTable.GetString(10656) + StringTable.GetString(10711) + StringTable.GetString(676834);
                lcSqlstring += StringTable.GetString(673930) + StringTable.GetString(673979) + StringTable.GetString(675224) +
                               StringTable.GetString(674230) + StringTable.GetString(641214) + StringTable.GetString(641293) +
                               StringTable.GetString(674339) + StringTable.GetString(674426) + StringTable.GetString(675402) +
                               StringTable.GetString(676915) + StringTable.GetString(675224) + StringTable.GetString(677099) +
                               StringTable.GetString(641214) + StringTable.GetString(641293) + StringTable.GetString(674987) +
                               StringTable.GetString(674426) + StringTable.GetString(675224) + StringTable.GetString(674230) +
                               StringTable.GetString(641214) + StringTable.GetString(641293) + StringTable.GetString(675064) +
                               StringTable.GetString(10656) + StringTable.GetString(10711) + StringTable.GetString(677291);
                lcSqlstring += StringTable.GetString(673930) + StringTable.GetString(673979) + StringTable.GetString(674052) +
                               StringTable.GetString(674230) + StringTable.GetString(675224) + StringTable.GetString(675841) +
                               StringTable.GetString(641214) + StringTable.GetString(641293) + StringTable.GetString(675956) +
                               StringTable.GetString(674426) + StringTable.GetString(674499) + StringTable.GetString(676458) +
                               StringTable.GetString(674052) + StringTable.GetString(676642) + StringTable.GetString(675402) +
                               StringTable.GetString(677372) + StringTable.GetString(675224) + StringTable.GetString(677562) +
                               StringTable.GetString(641214) + StringTable.GetString(641293) + StringTable.GetString(674987) +
                               StringTable.GetString(674426) + StringTable.GetString(674052) + StringTable.GetString(674230) +
                               StringTable.GetString(675224) + StringTable.GetString(675841) + StringTable.GetString(641214) +
                               StringTable.GetString(641293) + StringTable.GetString(675064) + StringTable.GetString(10656) +
                               StringTable.GetString(15119);
                // Fixed fragments only, placed between the six similar blocks above and the first
                // of the four flag-dependent pairs below.
                lcSqlstring += StringTable.GetString(677764) + StringTable.GetString(677849) + StringTable.GetString(677872) +
                               StringTable.GetString(661409) + StringTable.GetString(677965) + StringTable.GetString(678028) +
                               StringTable.GetString(678196) + StringTable.GetString(678295) + StringTable.GetString(678463) +
                               StringTable.GetString(4455) + StringTable.GetString(103477) + StringTable.GetString(678568) +
                               StringTable.GetString(678647) + StringTable.GetString(678702) + StringTable.GetString(678781) +
                               StringTable.GetString(678973) + StringTable.GetString(679098) + StringTable.GetString(679183) +
                               StringTable.GetString(679272);
                // Same flag as the earlier pair. The branches here and in the next three pairs
                // pick alternative sequences of fifteen fragments each.
                if (lbMarketEntireFilter)
                {
                    lcSqlstring += StringTable.GetString(679369) + StringTable.GetString(679452) + StringTable.GetString(679638) +
                                   StringTable.GetString(679824) + StringTable.GetString(680012) + StringTable.GetString(680158) +
                                   StringTable.GetString(680247) + StringTable.GetString(680340) + StringTable.GetString(680427) +
                                   StringTable.GetString(679824) + StringTable.GetString(680510) + StringTable.GetString(680158) +
                                   StringTable.GetString(680247) + StringTable.GetString(680629) + StringTable.GetString(680712);
                }
                else
                {
                    lcSqlstring += StringTable.GetString(679369) + StringTable.GetString(679452) + StringTable.GetString(680787) +
                                   StringTable.GetString(679824) + StringTable.GetString(680981) + StringTable.GetString(680158) +
                                   StringTable.GetString(680247) + StringTable.GetString(680340) + StringTable.GetString(680427) +
                                   StringTable.GetString(679824) + StringTable.GetString(680510) + StringTable.GetString(680158) +
                                   StringTable.GetString(680247) + StringTable.GetString(680629) + StringTable.GetString(681183);
                }
                // These six fragments are appended again, after the pair that follows, before the
                // next flag test.
                lcSqlstring += StringTable.GetString(678702) + StringTable.GetString(681258) + StringTable.GetString(681450) +
                               StringTable.GetString(679098) + StringTable.GetString(679183) + StringTable.GetString(681565);
                if (lbMarketEntireFilter)
                {
                    lcSqlstring += StringTable.GetString(679369) + StringTable.GetString(681662) + StringTable.GetString(681848) +
                                   StringTable.GetString(682034) + StringTable.GetString(680012) + StringTable.GetString(680158) +
                                   StringTable.GetString(680247) + StringTable.GetString(680340) + StringTable.GetString(680427) +
                                   StringTable.GetString(682034) + StringTable.GetString(680510) + StringTable.GetString(680158) +
                                   StringTable.GetString(680247) + StringTable.GetString(680629) + StringTable.GetString(682222);
                }
                else
                {
                    lcSqlstring += StringTable.GetString(682295) + StringTable.GetString(682380) + StringTable.GetString(682568) +
                                   StringTable.GetString(682764) + StringTable.GetString(682954) + StringTable.GetString(683158) +
                                   StringTable.GetString(683249) + StringTable.GetString(683344) + StringTable.GetString(683433) +
                                   StringTable.GetString(682764) + StringTable.GetString(683518) + StringTable.GetString(683158) +
                                   StringTable.GetString(683249) + StringTable.GetString(683639) + StringTable.GetString(681183);
                }
                lcSqlstring += StringTable.GetString(597042) + StringTable.GetString(80627) + StringTable.GetString(683724) +
                               StringTable.GetString(425068) + StringTable.GetString(678647) + StringTable.GetString(678702) +
                               StringTable.GetString(681258) + StringTable.GetString(681450) + StringTable.GetString(679098) +
                               StringTable.GetString(679183) + StringTable.GetString(681565);
                if (lbMarketEntireFilter)
                {
                    lcSqlstring += StringTable.GetString(682295) + StringTable.GetString(682380) + StringTable.GetString(683777) +
                                   StringTable.GetString(682764) + StringTable.GetString(683965) + StringTable.GetString(683158) +
                                   StringTable.GetString(683249) + StringTable.GetString(683344) + StringTable.GetString(683433) +
                                   StringTable.GetString(682764) + StringTable.GetString(683518) + StringTable.GetString(683158) +
                                   StringTable.GetString(683249) + StringTable.GetString(683639) + StringTable.GetString(682222);
                }
                else
                {
                    lcSqlstring += StringTable.GetString(684113) + StringTable.GetString(684200) + StringTable.GetString(684390) +
                                   StringTable.GetString(684588) + StringTable.GetString(684780) + StringTable.GetString(684986) +
                                   StringTable.GetString(685079) + StringTable.GetString(685176) + StringTable.GetString(685269) +
                                   StringTable.GetString(684588) + StringTable.GetString(685356) + StringTable.GetString(684986) +
                                   StringTable.GetString(685079) + StringTable.GetString(685479) + StringTable.GetString(681183);
                }
                // A single fixed fragment, which also opened the earlier fixed block, precedes the
                // last flag-dependent pair.
                lcSqlstring += StringTable.GetString(597042);
                if (lbMarketEntireFilter)
                {
                    lcSqlstring += StringTable.GetString(684113) + StringTable.GetString(685568) + StringTable.GetString(685758) +
                                   StringTable.GetString(685948) + StringTable.GetString(686140) + StringTable.GetString(684986) +
                                   StringTable.GetString(685079) + StringTable.GetString(686290) + StringTable.GetString(683433) +
                                   StringTable.GetString(686381) + StringTable.GetString(683518) + StringTable.GetString(683158) +
                                   StringTable.GetString(683249) + StringTable.GetString(683639) + StringTable.GetString(686571);
                }
                else
                {
                    lcSqlstring += StringTable.GetString(684113) + StringTable.GetString(685568) + StringTable.GetString(686648) +
                                   StringTable.GetString(685948) + StringTable.GetString(686846) + StringTable.GetString(684986) +
                                   StringTable.GetString(685079) + StringTable.GetString(686290) + StringTable.GetString(685269) +
                                   StringTable.GetString(685948) + StringTable.GetString(685356) + StringTable.GetString(684986) +
                                   StringTable.GetString(685079) + StringTable.GetString(687052) + StringTable.GetString(681183);
                }
                // Fixed fragments; the three-fragment sequence starting with 1139052 appears again
                // in the next block but one.
                lcSqlstring += StringTable.GetString(687139) + StringTable.GetString(687192) + StringTable.GetString(172498) +
                               StringTable.GetString(687229) + StringTable.GetString(687296) + StringTable.GetString(1138014) +
                               StringTable.GetString(1138089) + StringTable.GetString(1138200) + StringTable.GetString(1138321) +
                               StringTable.GetString(1138430) + StringTable.GetString(1138531) + StringTable.GetString(1138632) +
                               StringTable.GetString(1138731) + StringTable.GetString(1138531) + StringTable.GetString(1138832) +
                               StringTable.GetString(1138933) + StringTable.GetString(687341) + StringTable.GetString(1139052) +
                               StringTable.GetString(1139218) + StringTable.GetString(1139392) + StringTable.GetString(687471) +
                               StringTable.GetString(687625) + StringTable.GetString(687779) + StringTable.GetString(687975);
                lcSqlstring += StringTable.GetString(666373) + StringTable.GetString(80254) + StringTable.GetString(666480) +
                               StringTable.GetString(666648) + StringTable.GetString(666826) + StringTable.GetString(666939) +
                               StringTable.GetString(667115) + StringTable.GetString(667283) + StringTable.GetString(667461) +
                               StringTable.GetString(667574) + StringTable.GetString(667750) + StringTable.GetString(280511) +
                               StringTable.GetString(80254) + StringTable.GetString(666480) + StringTable.GetString(667805) +
                               StringTable.GetString(666826) + StringTable.GetString(667973) + StringTable.GetString(667115) +
                               StringTable.GetString(668139) + StringTable.GetString(667461) + StringTable.GetString(668307) +
                               StringTable.GetString(667750) + StringTable.GetString(688016);
                lcSqlstring += StringTable.GetString(1139052) + StringTable.GetString(1139218) + StringTable.GetString(1139392) +
                               StringTable.GetString(687471) + StringTable.GetString(687625) + StringTable.GetString(688146) +
                               StringTable.GetString(688346) + StringTable.GetString(688451) + StringTable.GetString(688540) +
                               StringTable.GetString(688625) + StringTable.GetString(688714) + StringTable.GetString(688835) +
                               StringTable.GetString(688956) + StringTable.GetString(689049) + StringTable.GetString(689158) +
                               StringTable.GetString(689253) + StringTable.GetString(689362) + StringTable.GetString(689451) +
                               StringTable.GetString(1139554);
                // A tnMarkethistory of 0 selects one fragment, and every other value selects the
                // alternative. The market date further down is added only when the value is
                // exactly 1. For example, 2 takes the non-zero fragment here but adds no date
                // condition.
                lcSqlstring += tnMarkethistory == 0 ? StringTable.GetString(1139724) : StringTable.GetString(1139679);
                // Security fragments are appended in two places, both guarded by glEnablesecurity,
                // so they are either all present or all absent.
                if (loVelmera.glEnablesecurity)
                {
                    lcSqlstring += StringTable.GetString(1139755);
                }
                lcSqlstring = lcSqlstring + StringTable.GetString(692339) + lcTrancode + StringTable.GetString(481);
                lcSqlstring += StringTable.GetString(692398);
                // Main-table filters are joined in this fixed order. The exchange, book-type,
                // settlement, branch and client filters can be empty and then add nothing. The
                // underlying, firm and date filters are always present.
                lcSqlstring = lcSqlstring + lcUnderlyingfilter + lcExchangefilter;
                lcSqlstring = lcSqlstring + lcBooktypefilter + lcSettlementfilter + lcFirmnumberfilter + lcBranchfilter1;
                // tcMainstring and tcSubstring are inserted exactly as given, here and again in
                // the history half, so any text in them applies to both halves.
                lcSqlstring = lcSqlstring + tcMainstring + tcSubstring + lcStartdatefilter + lcClientprefilterone + lcClientprefiltertwo + StringTable.GetString(522);
                if (loVelmera.glEnablesecurity)
                {
                    // The firm number and user id are inserted as text. These four additions exist
                    // only when security is on.
                    lcSqlstring = lcSqlstring + StringTable.GetString(1139832) + loVelmera.gcFirmnumber + StringTable.GetString(481);
                    lcSqlstring = lcSqlstring + StringTable.GetString(1139917) + loVelmera.gcUserid + StringTable.GetString(481);
                    lcSqlstring += StringTable.GetString(1139998);
                    lcSqlstring += StringTable.GetString(691752);
                }
                lcSqlstring += StringTable.GetString(1140111) + StringTable.GetString(689702) + StringTable.GetString(403409) +
                               StringTable.GetString(690271);
                // loVelmera.Loginoperatorfilter is called with two StringTable values, 1 and true.
                // Its returned text is appended directly after the closing fragment.
                lcSqlstring = lcSqlstring + StringTable.GetString(522) + loVelmera.Loginoperatorfilter(StringTable.GetString(692471), StringTable.GetString(49239), 1, true);
                lcSqlstring += StringTable.GetString(1140206) + StringTable.GetString(1140301) + StringTable.GetString(1140392) +
                               StringTable.GetString(1140501) + StringTable.GetString(1140602);
                // Only a tnMarkethistory of exactly 1 adds tdMarketdate, formatted with the same
                // format string as the other dates. For any other value, tdMarketdate is ignored.
                if (tnMarkethistory == 1)
                {
                    lcSqlstring = lcSqlstring + StringTable.GetString(1140685) + tdMarketdate.ToString(StringTable.GetString(629)) + StringTable.GetString(650);
                }
                lcSqlstring += StringTable.GetString(1140758);
                // A non-empty tcProductfilter is a "~"-separated list. Each "~" becomes a
                // separator fragment, and the list is wrapped between an opening and a closing
                // fragment. A null or empty filter adds nothing.
                if (!String.IsNullOrEmpty(tcProductfilter))
                {
                    lcSqlstring = lcSqlstring + StringTable.GetString(255269) + tcProductfilter.Replace("~", StringTable.GetString(255320)) + StringTable.GetString(38334);
                }
                lcSqlstring += StringTable.GetString(19889) + StringTable.GetString(692598) + StringTable.GetString(692643) +
                               StringTable.GetString(1140807) + StringTable.GetString(1140864) + StringTable.GetString(692970) +
                               StringTable.GetString(1140929) + StringTable.GetString(693115) + StringTable.GetString(1140982) +
                               StringTable.GetString(693168);
                // Added only when gcGlobalosonly is "1". Nothing replaces it otherwise.
                if (lbOnlyFirmFilter)
                {
                    lcSqlstring += StringTable.GetString(1141025) + StringTable.GetString(461550) + StringTable.GetString(1141042) +
                                   StringTable.GetString(1141178) + StringTable.GetString(1141245) + StringTable.GetString(1141381) +
                                   StringTable.GetString(5930) + StringTable.GetString(3728) + StringTable.GetString(1141454);
                }
                lcSqlstring += StringTable.GetString(260783) + StringTable.GetString(1141491);
                lcSqlstring = lcSqlstring + StringTable.GetString(693248) + lcHavingprefilter + StringTable.GetString(522);

                // The history half begins here with its own fixed fragments. It mirrors the
                // main-table half's filters using the history-qualified strings.
                lcSqlstring += StringTable.GetString(693271) + StringTable.GetString(693384) + StringTable.GetString(1141536) +
                               StringTable.GetString(1141629) + StringTable.GetString(1141738) + StringTable.GetString(1141821) +
                               StringTable.GetString(693495) + StringTable.GetString(693618) + StringTable.GetString(424833) +
                               StringTable.GetString(693741) + StringTable.GetString(693893) + StringTable.GetString(425068) +
                               StringTable.GetString(113831) + StringTable.GetString(694006) + StringTable.GetString(424833) +
                               StringTable.GetString(694077) + StringTable.GetString(693893) + StringTable.GetString(425068) +
                               StringTable.GetString(113831) + StringTable.GetString(694261) + StringTable.GetString(424833) +
                               StringTable.GetString(694334) + StringTable.GetString(693893) + StringTable.GetString(425068) +
                               StringTable.GetString(113831) + StringTable.GetString(694492) + StringTable.GetString(424833) +
                               StringTable.GetString(694565) + StringTable.GetString(693893) + StringTable.GetString(425068) +
                               StringTable.GetString(113831) + StringTable.GetString(694905) + StringTable.GetString(424833) +
                               StringTable.GetString(1141914) + StringTable.GetString(693893) + StringTable.GetString(425068) +
                               StringTable.GetString(113831) + StringTable.GetString(695412) + StringTable.GetString(1142360) +
                               StringTable.GetString(695610);
                // The history filters follow nearly the same order as the main-table ones.
                // However, lcUnderlyingfilter2 comes after the branch filter instead of first, and
                // the mode-20 client filter takes the place of the mode-1 one.
                lcSqlstring = lcSqlstring + StringTable.GetString(695699) + lcExchangefilter2;
                lcSqlstring = lcSqlstring + lcBooktypefilter2 + lcSettlementfilter2 + lcFirmnumberfilter2 + lcBranchfilter2 + lcUnderlyingfilter2;
                lcSqlstring = lcSqlstring + tcMainstring + tcSubstring + lcEnddatefilter + lcClientprefilteronesp + lcClientprefiltertwosp + StringTable.GetString(522);
                lcSqlstring += StringTable.GetString(1142518) + StringTable.GetString(1142645) + StringTable.GetString(1142764) +
                               StringTable.GetString(1142881) + StringTable.GetString(1142992) + StringTable.GetString(1143093) +
                               StringTable.GetString(1143190);
                // Same product list as the main-table half. It uses its own opening and separator
                // fragments but the same closing fragment, and it is likewise skipped when the
                // filter is null or empty.
                if (!String.IsNullOrEmpty(tcProductfilter))
                {
                    lcSqlstring = lcSqlstring + StringTable.GetString(696356) + tcProductfilter.Replace("~", StringTable.GetString(696437)) + StringTable.GetString(38334);
                }
                lcSqlstring += StringTable.GetString(19889) + StringTable.GetString(696514) + StringTable.GetString(696589) +
                               StringTable.GetString(1143305) + StringTable.GetString(1143364) + StringTable.GetString(696664) +
                               StringTable.GetString(692970) + StringTable.GetString(1143431) + StringTable.GetString(696747) +
                               StringTable.GetString(260783) + StringTable.GetString(696820) + StringTable.GetString(1143486) +
                               StringTable.GetString(697003) + StringTable.GetString(697104) + StringTable.GetString(697205) +
                               StringTable.GetString(697324);
                // The firm number is inserted directly as text, here and in the two later places,
                // each time between its own pair of fragments.
                lcSqlstring = lcSqlstring + StringTable.GetString(697391) + loVelmera.gcFirmnumber + StringTable.GetString(481);
                lcSqlstring += StringTable.GetString(697474) + StringTable.GetString(618866) + StringTable.GetString(697563) +
                               StringTable.GetString(697644) + StringTable.GetString(1143581) + StringTable.GetString(697825) +
                               StringTable.GetString(697942);
                lcSqlstring = lcSqlstring + StringTable.GetString(698015) + loVelmera.gcFirmnumber + StringTable.GetString(481);
                lcSqlstring += StringTable.GetString(698102) + StringTable.GetString(698197) + StringTable.GetString(222808) +
                               StringTable.GetString(698296) + StringTable.GetString(1056) + StringTable.GetString(1143690) +
                               StringTable.GetString(1143711) + StringTable.GetString(1143889) + StringTable.GetString(1144053) +
                               StringTable.GetString(1144080) + StringTable.GetString(1144163) + StringTable.GetString(698466) +
                               StringTable.GetString(698581) + StringTable.GetString(698684) + StringTable.GetString(1144218) +
                               StringTable.GetString(698906) + StringTable.GetString(699584) + StringTable.GetString(699677) +
                               StringTable.GetString(699770) + StringTable.GetString(699863) + StringTable.GetString(699956) +
                               StringTable.GetString(700061);
                // Five similar blocks follow. Each opens with the same fragment and shares many
                // keys with the others, and all are fixed text with no parameters.
                lcSqlstring += StringTable.GetString(1144400) + StringTable.GetString(701288) + StringTable.GetString(1144431) +
                               StringTable.GetString(701500) + StringTable.GetString(701672) + StringTable.GetString(701783) +
                               StringTable.GetString(701846) + StringTable.GetString(1144540) + StringTable.GetString(1144676) +
                               StringTable.GetString(702255) + StringTable.GetString(702475) + StringTable.GetString(702757) +
                               StringTable.GetString(1144838) + StringTable.GetString(1144998) + StringTable.GetString(1145166) +
                               StringTable.GetString(1145330) + StringTable.GetString(703022) + StringTable.GetString(703186) +
                               StringTable.GetString(4455) + StringTable.GetString(103477) + StringTable.GetString(4676) +
                               StringTable.GetString(48189) + StringTable.GetString(3037) + StringTable.GetString(1145504);
                lcSqlstring += StringTable.GetString(1144400) + StringTable.GetString(701288) + StringTable.GetString(1145577) +
                               StringTable.GetString(703514) + StringTable.GetString(703684) + StringTable.GetString(701783) +
                               StringTable.GetString(701846) + StringTable.GetString(1145686) + StringTable.GetString(1145822) +
                               StringTable.GetString(704090) + StringTable.GetString(704304) + StringTable.GetString(704602) +
                               StringTable.GetString(1145988) + StringTable.GetString(1146154) + StringTable.GetString(1146328) +
                               StringTable.GetString(1146498) + StringTable.GetString(704875) + StringTable.GetString(705045) +
                               StringTable.GetString(4455) + StringTable.GetString(83344) + StringTable.GetString(4676) +
                               StringTable.GetString(48189) + StringTable.GetString(465462) + StringTable.GetString(1146678);
                lcSqlstring += StringTable.GetString(1144400) + StringTable.GetString(701288) + StringTable.GetString(1146739) +
                               StringTable.GetString(703514) + StringTable.GetString(703684) + StringTable.GetString(701783) +
                               StringTable.GetString(701846) + StringTable.GetString(1146848) + StringTable.GetString(1146984) +
                               StringTable.GetString(704090) + StringTable.GetString(704304) + StringTable.GetString(704602) +
                               StringTable.GetString(1145988) + StringTable.GetString(1146154) + StringTable.GetString(1146328) +
                               StringTable.GetString(1146498) + StringTable.GetString(704875) + StringTable.GetString(705045) +
                               StringTable.GetString(4455) + StringTable.GetString(83344) + StringTable.GetString(4676) +
                               StringTable.GetString(48189) + StringTable.GetString(465462) + StringTable.GetString(1147150);
                lcSqlstring += StringTable.GetString(1144400) + StringTable.GetString(705731) + StringTable.GetString(1147211) +
                               StringTable.GetString(1147328) + StringTable.GetString(706058) + StringTable.GetString(701783) +
                               StringTable.GetString(1147437) + StringTable.GetString(1147653) + StringTable.GetString(1147797) +
                               StringTable.GetString(1147967) + StringTable.GetString(706837) + StringTable.GetString(702757) +
                               StringTable.GetString(1148123) + StringTable.GetString(1148287) + StringTable.GetString(1148459) +
                               StringTable.GetString(1148627) + StringTable.GetString(707313) + StringTable.GetString(707481) +
                               StringTable.GetString(4455) + StringTable.GetString(83344) + StringTable.GetString(4676) +
                               StringTable.GetString(48189) + StringTable.GetString(515652) + StringTable.GetString(1148805);
                lcSqlstring += StringTable.GetString(1144400) + StringTable.GetString(701288) + StringTable.GetString(1148860) +
                               StringTable.GetString(701500) + StringTable.GetString(701672) + StringTable.GetString(701783) +
                               StringTable.GetString(701846) + StringTable.GetString(1148967) + StringTable.GetString(1149101) +
                               StringTable.GetString(702255) + StringTable.GetString(702475) + StringTable.GetString(702757) +
                               StringTable.GetString(1144838) + StringTable.GetString(1144998) + StringTable.GetString(1145166) +
                               StringTable.GetString(1145330) + StringTable.GetString(703022) + StringTable.GetString(703186) +
                               StringTable.GetString(4455) + StringTable.GetString(103477) + StringTable.GetString(4676) +
                               StringTable.GetString(48189) + StringTable.GetString(3037) + StringTable.GetString(1149261);
                // Fixed fragments; several keys from the session query's area of the string table
                // recur here.
                lcSqlstring += StringTable.GetString(677849) + StringTable.GetString(700741) + StringTable.GetString(700832) +
                               StringTable.GetString(700869) + StringTable.GetString(700960) + StringTable.GetString(172498) +
                               StringTable.GetString(700997) + StringTable.GetString(701034) + StringTable.GetString(701079) +
                               StringTable.GetString(701172) + StringTable.GetString(708250) + StringTable.GetString(708347) +
                               StringTable.GetString(708456) + StringTable.GetString(708549) + StringTable.GetString(708650) +
                               StringTable.GetString(708747) + StringTable.GetString(708842) + StringTable.GetString(708923) +
                               StringTable.GetString(709004) + StringTable.GetString(709097) + StringTable.GetString(709182) +
                               StringTable.GetString(709275) + StringTable.GetString(709372) + StringTable.GetString(709489) +
                               StringTable.GetString(709590) + StringTable.GetString(709715) + StringTable.GetString(709816) +
                               StringTable.GetString(709917) + StringTable.GetString(710002) + StringTable.GetString(1149320);
                lcSqlstring += StringTable.GetString(710319) + StringTable.GetString(710420) + StringTable.GetString(710505) +
                               StringTable.GetString(710618) + StringTable.GetString(710715) + StringTable.GetString(710808) +
                               StringTable.GetString(710905) + StringTable.GetString(711035) + StringTable.GetString(711165) +
                               StringTable.GetString(711266) + StringTable.GetString(711383) + StringTable.GetString(711486) +
                               StringTable.GetString(711603) + StringTable.GetString(711700) + StringTable.GetString(711801);
                // Three groups of six fragments. The first and third groups share five keys, and
                // the middle group differs at two positions.
                lcSqlstring += StringTable.GetString(711945) + StringTable.GetString(711980) + StringTable.GetString(712085) +
                               StringTable.GetString(10817) + StringTable.GetString(712279) + StringTable.GetString(712378) +
                               StringTable.GetString(711945) + StringTable.GetString(711980) + StringTable.GetString(712443) +
                               StringTable.GetString(10817) + StringTable.GetString(712279) + StringTable.GetString(712699) +
                               StringTable.GetString(711945) + StringTable.GetString(711980) + StringTable.GetString(712085) +
                               StringTable.GetString(10817) + StringTable.GetString(712279) + StringTable.GetString(712774);
                lcSqlstring += StringTable.GetString(712908) + StringTable.GetString(1149417) + StringTable.GetString(1149532) +
                               StringTable.GetString(1149670) + StringTable.GetString(1149804) + StringTable.GetString(1149934) +
                               StringTable.GetString(1150080) + StringTable.GetString(1150210) + StringTable.GetString(1150348) +
                               StringTable.GetString(1150490) + StringTable.GetString(713608) + StringTable.GetString(713725) +
                               StringTable.GetString(713861) + StringTable.GetString(713946) + StringTable.GetString(1150648);
                // The last firm-number insertion. It is followed by the fixed fragments that end
                // the statement.
                lcSqlstring = lcSqlstring + StringTable.GetString(1150723) + loVelmera.gcFirmnumber + StringTable.GetString(481);
                lcSqlstring += StringTable.GetString(1150792) + StringTable.GetString(714065) + StringTable.GetString(714088) +
                               StringTable.GetString(714131) + StringTable.GetString(714172);

                // The finished statement runs on the same open connection. Fill builds the columns
                // from the result and adds every returned row to tloldt. A database error thrown
                // here reaches the catch block, which logs the complete statement.
                loVelmera.moDataadapter = new OracleDataAdapter(lcSqlstring, loVelmera.gcConn);
                loVelmera.moDataadapter.Fill(tloldt);

                // Closed on success as well, so callers get back a closed connection on every path
                // after the first check.
                if (loVelmera.gcConn.State == ConnectionState.Open)
                    loVelmera.gcConn.Close();

                // May be empty: a run that matches no rows still returns a table, unlike every
                // failure path.
                return tloldt;
            }
            catch (Exception loException)
            {
                // Reset so that a stack trace without the expected pattern reports 0.
                lnLineno = 0;
                // Two regex checks on the stack trace: the StringTable pattern must match, and the
                // match must start after position 0. Only then is the text after the marker
                // parsed.
                if (Regex.IsMatch(loException.StackTrace, StringTable.GetString(21737)))
                {
                    if (Regex.Match(loException.StackTrace, StringTable.GetString(21737)).Index > 0)
                    {
                        // Digits are read from six characters past the start of the marker, with
                        // leading whitespace allowed. int.TryParse sets lnLineno to 0 when no
                        // digits follow.
                        int.TryParse(Regex.Match(loException.StackTrace.Substring(loException.StackTrace.IndexOf(StringTable.GetString(21748), 0) + 6), "^\\s*\\d+").Value, out lnLineno);
                    }
                }
                // The message combines the exception text, the current method's name obtained
                // through reflection, and the parsed number. It replaces any earlier
                // gcErrormessage.
                loVelmera.gcErrormessage = StringTable.GetString(21761) + loException.Message + Environment.NewLine +
                                            StringTable.GetString(21808) + MethodBase.GetCurrentMethod().Name +
                                            StringTable.GetString(21827) + lnLineno;
                // The log receives the stack trace, the composed message, the firm number and
                // lcSqlstring. lcSqlstring holds the session query if the failure happened before
                // the main statement was begun, or otherwise the main statement as far as it was
                // built.
                loVelmera.WriteToErrorLog(StringTable.GetString(36599), loException.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, StringTable.GetString(522), lcSqlstring);
                if (loVelmera.gcConn.State == ConnectionState.Open)
                    loVelmera.gcConn.Close();
                // Null tells the caller that the run failed, the same as every other early exit;
                // details are in gcErrormessage and the error log.
                return null;
            }
        }
    }
}
