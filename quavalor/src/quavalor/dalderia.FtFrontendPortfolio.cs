/*
 * Builds one Oracle query for a portfolio view from many filter parameters. It runs the query over
 * the shared connection on the Velmera session object and returns the filled table, or null after
 * storing an error text in gcErrormessage. Every piece of SQL text comes from TableText, which
 * joins numbered StringTable entries, so those ids fix the query's shape. Only parameter values,
 * the firm number, the user id, sub-branch entries and the branch code are spliced in. A first
 * lookup decides whether the global variant is used. Filter fragments are then prepared for two
 * table aliases, and the angle selection picks one of two long assembly sequences. Once the
 * open-state check passes, the connection is closed if still open before returning.
 */
using System;
using System.Text.RegularExpressions;
using System.Data;
using Oracle.ManagedDataAccess.Client;
using Resources;

namespace quavalor
{
    public partial class dalderia
    {
        /// <summary>
        /// Returns the rows of the assembled query, or null when the connection is not open, when a
        /// 32-bit process runs on a 64-bit system, or when anything throws. Results and errors both
        /// travel through loVelmera: gcErrormessage carries a row-count text or the error text.
        /// Because the connection is closed before returning, a caller that calls again must reopen
        /// gcConn first, or the opening check fails.
        /// </summary>
        public DataTable ftfrontendportfolio(int tnEntireexchange, string tcExchangecode, int tnEntirebooktype, string tcBooktypecode, int tnStartsettlement, int tnEndSettlement, DateTime tdStartdate, DateTime tdEnddate, int tnIgnorefirmnumber, int tnAngleselection, int tnDatasessionid, string tcBackend, string tcClientfilter, string tcSubstring, string tcAdditionalfilter, Velmera.ldclasslibrary loVelmera, string tcFirmfilter, AldeRia.ldclasslibrary loLdAddon, int tnMarkethistory, DateTime tdMarketdate, bool tlBrowsedata, string tcProductfilter, int tnShowpendingtrades)
        {
            // Declared outside the try block so the catch block can write whatever SQL text was
            // built so far to the error log.
            var lcSqlcmd = "";
            bool llGlobal;
            DataTable loDatatable, loDatatable1;
            string lcClientfilterbranchnumberin, lcClientfilterfrom;
            int lnCounter;
            string lcTablealias, lcPositionalias, lcExchangesubquery, lcBooktypesubquery, lcSettlementsubquery, lcDatesubquery, lcFirmsubquery,
                lcExchangesubquery1, lcBooktypesubquery1, lcSettlementsubquery1, lcDatesubquery1, lcStartdatesubquery, lcEnddatesubquery, lcFirmsubquery1,
                lcAvailableexchangesubquery, lcAvailableexchangeoptionsql, lcClientfilterpositionsubquery, lcClientfilterclientaccsubquery;
            int lnAvailableexchangeoption;
            int lnCount;

            // Every exception inside this block, including ones from string building such as
            // Substring on a short branch id, ends in the catch block, which returns null.
            try
            {
                // Checked first and left as is: this is the only failure path that does not close
                // the connection, because it was never open.
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = TableText(1);
                    return null;
                }

                // A 32-bit process on a 64-bit operating system is refused. The connection is
                // closed so no open handle is left behind before null is returned.
                if (Environment.Is64BitOperatingSystem && !Environment.Is64BitProcess)
                {
                    loVelmera.gcErrormessage = TableText(205);
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }

                    return null;
                }

                // llGlobal stays false unless the lookup below proves otherwise, and it selects
                // between paired SQL variants throughout both switch cases.
                llGlobal = false;
                loDatatable = new DataTable();
                // The first query is keyed by the session's firm number and user id, each wrapped
                // in fixed StringTable fragments.
                lcSqlcmd = TableText(756401);
                lcSqlcmd += TableText(756512);
                lcSqlcmd = lcSqlcmd + TableText(756583) + loVelmera.gcFirmnumber + TableText(481);
                lcSqlcmd = lcSqlcmd + TableText(756658) + loVelmera.gcUserid + TableText(481);
                // Replaces any adapter left on the session object. The same field is reused for
                // the main query later, so it ends up holding the last adapter run.
                loVelmera.moDataadapter = new OracleDataAdapter(lcSqlcmd, loVelmera.gcConn);
                loVelmera.moDataadapter.Fill(loDatatable);
                // With zero rows llGlobal keeps false. Only the first row is examined, even if the
                // lookup returns several.
                if (loDatatable.Rows.Count != 0)
                {
                    // Convert.ToString turns a DBNull column into an empty string, so a null value
                    // compares unequal and leaves llGlobal false unless the compared text is
                    // itself empty.
                    if (Convert.ToString(loDatatable.Rows[0][TableText(756729)]) == TableText(21535))
                    {
                        llGlobal = true;
                    }
                }

                // loDatatable1 receives the main query's rows and is the table this method
                // returns.
                loDatatable1 = new DataTable();
                // Both client-filter strings stay empty unless every branch test below passes. In
                // that case no branch restriction is added to the query.
                lcClientfilterbranchnumberin = "";
                lcClientfilterfrom = "";
                // Substring(0, 1) throws on an empty gcBranchid. That exception reaches the catch
                // block, so an empty branch id yields null.
                if (loVelmera.gcBranchid.Substring(0, 1) == TableText(92549))
                {
                    if (loVelmera.gcBranchid != TableText(92552))
                    {
                        // When gnSubho is 1, the filter is built from the sub-branch list.
                        // Otherwise it uses the single branch code.
                        if (loVelmera.gnSubho == 1)
                        {
                            // Up to 75 sub-branches, or any count when gnIndividuallogin is 1, are
                            // written inline one by one. A longer list switches to a form keyed by
                            // firm number and user id, so the query text does not grow with the
                            // list.
                            if (loVelmera.gaSubbranchho.Length <= 75 || loVelmera.gnIndividuallogin == 1)
                            {
                                lcClientfilterbranchnumberin = TableText(92563);
                                lcClientfilterfrom = TableText(92563);
                                // Each sub-branch adds one fragment to each of the two strings.
                                // For example, three entries run lnCounter 0, 1 and 2 and append
                                // three fragments to each. An empty array leaves only the opening
                                // fragment from TableText(92563).
                                lnCounter = 0;
                                for (; lnCounter <= loVelmera.gaSubbranchho.Length - 1; lnCounter++)
                                {
                                    // Two parallel strings are kept because the position-based SQL
                                    // uses lcClientfilterbranchnumberin while case 200 uses
                                    // lcClientfilterfrom. They differ only in their leading
                                    // fragment.
                                    lcClientfilterbranchnumberin = lcClientfilterbranchnumberin + TableText(254759) + loVelmera.gaSubbranchho[lnCounter] + TableText(481);
                                    lcClientfilterfrom = lcClientfilterfrom + TableText(659956) + loVelmera.gaSubbranchho[lnCounter] + TableText(481);
                                }
                            }
                            else
                            {
                                // Both strings end with the same closing fragment
                                // TableText(255096) and embed gcFirmnumber and gcUserid without
                                // escaping.
                                lcClientfilterbranchnumberin = TableText(254790) + TableText(254962) + loVelmera.gcFirmnumber + TableText(255035) + loVelmera.gcUserid + TableText(481);
                                lcClientfilterbranchnumberin = lcClientfilterbranchnumberin + TableText(255096);
                                lcClientfilterfrom = TableText(660017) + TableText(254962) + loVelmera.gcFirmnumber + TableText(255035) + loVelmera.gcUserid + TableText(481);
                                lcClientfilterfrom = lcClientfilterfrom + TableText(255096);
                            }
                        }
                        else
                        {
                            // A single branch code is embedded directly, again in two parallel
                            // forms for the two query shapes.
                            lcClientfilterbranchnumberin = TableText(255230) + loVelmera.gcBranchcode + TableText(481);
                            lcClientfilterfrom = TableText(660219) + loVelmera.gcBranchcode + TableText(481);
                        }
                    }
                }

                // The first alias is used by every filter fragment built before it is reassigned
                // below. lcPositionalias is used only by the available-exchange option text.
                lcTablealias = TableText(21975);
                lcPositionalias = TableText(22108);

                // A nonzero tnEntireexchange drops the exchange, book-type and settlement
                // conditions together. The book-type condition is also dropped on its own when
                // tnEntirebooktype is nonzero.
                if (tnEntireexchange != 0)
                {
                    lcExchangesubquery = "";
                }
                else
                {
                    // Apostrophes in the caller's code list are doubled first. Each occurrence of
                    // the TableText(21471) token is then followed by the same alias-and-column
                    // text that opens the fragment, so every listed value refers to the same
                    // aliased column.
                    lcExchangesubquery = TableText(92563) + lcTablealias + TableText(458) + tcExchangecode.Replace("'", "''").Replace(TableText(21471), TableText(660366) + lcTablealias + TableText(458)) + TableText(46361);
                }

                if (tnEntireexchange != 0 || tnEntirebooktype != 0)
                {
                    lcBooktypesubquery = "";
                }
                else
                {
                    lcBooktypesubquery = TableText(92563) + lcTablealias + TableText(486) + tcBooktypecode.Replace("'", "''").Replace(TableText(21471), TableText(660366) + lcTablealias + TableText(486)) + TableText(46361);
                }

                // Settlement text stays empty when tnEntireexchange is nonzero, matching the
                // dropped exchange condition.
                lcSettlementsubquery = "";
                if (tnEntireexchange == 0)
                {
                    // Equal bounds give a single-value condition, for example start 5 and end 5.
                    // Different bounds, for example 5 and 9, give a condition with separate start
                    // and end parts.
                    if (tnStartsettlement == tnEndSettlement)
                    {
                        lcSettlementsubquery = TableText(447) + lcTablealias + TableText(505) + tnStartsettlement + TableText(522);
                    }
                    else
                    {
                        lcSettlementsubquery = TableText(447) + lcTablealias + TableText(525) + tnStartsettlement + TableText(447) + lcTablealias + TableText(544) + tnEndSettlement + TableText(522);
                    }
                }

                // DateTime equality compares time of day too, so two dates on the same day with
                // different times take the range branch.
                if (tdStartdate == tdEnddate)
                {
                    // The start-date and end-date fragments are identical in both branches. Only
                    // lcDatesubquery differs, between a single-date form and a start-and-end form.
                    // All dates are formatted with the pattern stored at TableText(629).
                    lcStartdatesubquery = TableText(756760) + lcTablealias + TableText(756765) + tdStartdate.ToString(TableText(629)) + TableText(650);
                    lcEnddatesubquery = TableText(522) + lcTablealias + TableText(765) + tdEnddate.ToString(TableText(629)) + TableText(650);
                    lcDatesubquery = TableText(522) + lcTablealias + TableText(590) + tdStartdate.ToString(TableText(629)) + TableText(650);
                }
                else
                {
                    lcStartdatesubquery = TableText(756760) + lcTablealias + TableText(756765) + tdStartdate.ToString(TableText(629)) + TableText(650);
                    lcEnddatesubquery = TableText(522) + lcTablealias + TableText(765) + tdEnddate.ToString(TableText(629)) + TableText(650);
                    lcDatesubquery = TableText(522) + lcTablealias + TableText(683) + tdStartdate.ToString(TableText(629)) + TableText(724) + lcTablealias + TableText(756804) + tdEnddate.ToString(TableText(629)) + TableText(650);
                }

                // A nonzero tnIgnorefirmnumber filters by the caller's firm list, escaped and
                // expanded like the exchange list. Otherwise the session's own firm number is
                // used.
                if (tnIgnorefirmnumber != 0)
                {
                    lcFirmsubquery = TableText(92563) + lcTablealias + TableText(563) + tcFirmfilter.Replace("'", "''").Replace(TableText(21471), TableText(660366) + lcTablealias + TableText(563)) + TableText(46361);
                }
                else
                {
                    lcFirmsubquery = TableText(447) + lcTablealias + TableText(563) + loVelmera.gcFirmnumber + TableText(22118);
                }

                // From here the fragments are rebuilt against the second alias. These "1" variants
                // are used only by the opening part of case 200.
                lcTablealias = TableText(660325);

                if (tnEntireexchange != 0)
                {
                    lcExchangesubquery1 = "";
                }
                else
                {
                    lcExchangesubquery1 = TableText(92563) + lcTablealias + TableText(458) + tcExchangecode.Replace("'", "''").Replace(TableText(21471), TableText(660366) + lcTablealias + TableText(458)) + TableText(46361);
                }

                if (tnEntireexchange != 0 || tnEntirebooktype != 0)
                {
                    lcBooktypesubquery1 = "";
                }
                else
                {
                    lcBooktypesubquery1 = TableText(92563) + lcTablealias + TableText(486) + tcBooktypecode.Replace("'", "''").Replace(TableText(21471), TableText(660366) + lcTablealias + TableText(486)) + TableText(46361);
                }

                lcSettlementsubquery1 = "";
                if (tnEntireexchange == 0)
                {
                    if (tnStartsettlement == tnEndSettlement)
                    {
                        lcSettlementsubquery1 = TableText(447) + lcTablealias + TableText(505) + tnStartsettlement + TableText(522);
                    }
                    else
                    {
                        lcSettlementsubquery1 = TableText(447) + lcTablealias + TableText(525) + tnStartsettlement + TableText(447) + lcTablealias + TableText(544) + tnEndSettlement + TableText(522);
                    }
                }

                if (tdStartdate == tdEnddate)
                {
                    // Unlike lcDatesubquery, this single-date form starts with TableText(447),
                    // matching the other "1" fragments.
                    lcDatesubquery1 = TableText(447) + lcTablealias + TableText(590) + tdStartdate.ToString(TableText(629)) + TableText(650);
                }
                else
                {
                    lcDatesubquery1 = TableText(447) + lcTablealias + TableText(683) + tdStartdate.ToString(TableText(629)) + TableText(724) + lcTablealias + TableText(756804) + tdEnddate.ToString(TableText(629)) + TableText(650);
                }

                if (tnIgnorefirmnumber != 0)
                {
                    lcFirmsubquery1 = TableText(92563) + lcTablealias + TableText(563) + tcFirmfilter.Replace("'", "''").Replace(TableText(21471), TableText(660366) + lcTablealias + TableText(563)) + TableText(46361);
                }
                else
                {
                    lcFirmsubquery1 = TableText(447) + lcTablealias + TableText(563) + loVelmera.gcFirmnumber + TableText(22118);
                }

                // These three fragments start empty, and nothing in this method assigns them
                // again, so they add nothing where they are concatenated.
                lcClientfilterpositionsubquery = string.Empty;
                lcClientfilterclientaccsubquery = string.Empty;
                lcAvailableexchangesubquery = "";
                // The option value is fixed at -99 and written into lcAvailableexchangeoptionsql,
                // which refers to the position alias twice.
                lnAvailableexchangeoption = -99;
                lcAvailableexchangeoptionsql = TableText(756845) + lcPositionalias + TableText(756896) + lcPositionalias + TableText(756989) + lnAvailableexchangeoption + TableText(757034);

                // Math.Abs makes -2 and -200 behave like 2 and 200. For any other value no case
                // runs, lcSqlcmd still holds the first lookup query, and that query is filled into
                // loDatatable1 and returned.
                switch (Math.Abs(tnAngleselection))
                {
                    // Case 2 concatenates three segments built from the same pattern, keyed by
                    // lcStartdatesubquery, then lcEnddatesubquery, then lcDatesubquery. A common
                    // tail for market data follows.
                    case 2:
                        lcSqlcmd = string.Empty;
                        // A multi-id TableText call concatenates its entries in argument order, so
                        // reordering ids reorders the SQL.
                        lcSqlcmd += TableText(757041, 757096, 757191, 757284, 757373, 757460);
                        // Each llGlobal split swaps in a different run of fragments. The global
                        // and non-global runs must stay in step with each other, since the text
                        // around them is shared.
                        if (llGlobal)
                        {
                            lcSqlcmd += TableText(757567, 757654, 757739, 757814, 757911, 758323, 758777);
                        }
                        else
                        {
                            lcSqlcmd += TableText(759233, 759268, 759381, 759466, 759507, 759558, 759665, 759833, 760015, 101352, 760098,
                                759833, 760266, 760347, 760390, 760457, 757739, 757814, 760544, 760964, 761428);
                        }
                        lcSqlcmd += TableText(761894, 762174);
                        if (llGlobal)
                        {
                            lcSqlcmd += TableText(762456, 762624, 762727, 762867, 762624, 763035);
                        }
                        else
                        {
                            lcSqlcmd += TableText(763177, 763321, 763386, 763524, 763639, 763704, 763785, 763917, 764115, 764325, 764432,
                                764513, 764598, 764677, 764867, 307150, 765011, 765141, 765248, 765311, 765384, 765507, 765586, 765659,
                                765849, 766065, 766166, 766223);
                        }
                        lcSqlcmd += TableText(766415, 757739, 757814, 766510, 766754, 766795, 766890, 767003, 767108, 767205, 767296);
                        // The firm number is spliced in between fixed fragments, not passed as a
                        // bind parameter.
                        lcSqlcmd = lcSqlcmd + TableText(767379) + loVelmera.gcFirmnumber + TableText(481);
                        lcSqlcmd += TableText(767446, 767573, 767705);
                        // Filter order is start date, available exchange, firm, exchange, book
                        // type and settlement. The fragments' own leading text joins them, so this
                        // order must be kept.
                        lcSqlcmd = lcSqlcmd + lcStartdatesubquery + lcAvailableexchangesubquery;
                        lcSqlcmd = lcSqlcmd + lcFirmsubquery + lcExchangesubquery + lcBooktypesubquery + lcSettlementsubquery;
                        // tcSubstring is appended exactly as passed in, so the caller must supply
                        // finished query text.
                        lcSqlcmd = lcSqlcmd + lcAvailableexchangeoptionsql + tcSubstring + lcClientfilterbranchnumberin;
                        lcSqlcmd += lcClientfilterpositionsubquery;
                        // The product filter is added only when tcProductfilter is non-null and
                        // non-empty. Apostrophes are doubled, and each TableText(21471) token is
                        // replaced by the fixed fragment TableText(255320), which does not depend
                        // on an alias.
                        if (!string.IsNullOrEmpty(tcProductfilter))
                        {
                            lcSqlcmd = lcSqlcmd + TableText(255269) + tcProductfilter.Replace("'", "''").Replace(TableText(21471), TableText(255320)) + TableText(38334);
                        }
                        // This fragment is shared by all three segments of case 2 and closes the
                        // filter part that precedes the llGlobal split.
                        lcSqlcmd += TableText(767806, 767879);
                        if (llGlobal)
                        {
                            lcSqlcmd += TableText(767952);
                        }
                        else
                        {
                            lcSqlcmd += TableText(768007);
                        }
                        // Closes the first segment and opens the second. The second repeats the
                        // same llGlobal-dependent runs as the first, so a change to one segment
                        // usually needs the same change in the other.
                        lcSqlcmd += TableText(768070, 768141, 768216, 768261, 768384, 768503, 768556, 768688, 768747, 768877, 768946,
                            769092, 769236, 769436, 103408, 769578, 769712, 769779, 768877, 769915, 770073, 770227, 770427, 103408,
                            770565, 769712, 770709, 770804, 770859, 770997, 771062, 9194, 771200, 771348, 771494, 771696, 771840,
                            771911, 772047, 772112, 9194, 772250, 772410, 772566, 772768, 83419, 772914, 773060, 773129, 773281,
                            773348, 773471, 773590, 773711, 773883, 774004, 774121, 774253, 774433, 774470, 774559, 774654, 774711,
                            774808, 774903, 774994, 775083);
                        if (llGlobal)
                        {
                            lcSqlcmd += TableText(757567, 757654, 757739, 757814, 757911, 758323, 758777);
                        }
                        else
                        {
                            lcSqlcmd += TableText(759233, 759268, 759381, 759466, 759507, 759558, 759665, 759833, 760015, 101352, 760098,
                                759833, 760266, 760347, 760390, 760457, 757739, 757814, 760544, 760964, 761428);
                        }
                        lcSqlcmd += TableText(761894, 762174);
                        if (llGlobal)
                        {
                            lcSqlcmd += TableText(762456, 762624, 762727, 762867, 762624, 763035);
                        }
                        else
                        {
                            lcSqlcmd += TableText(763177, 763321, 763386, 763524, 763639, 763704, 763785, 763917, 764115, 764325, 764432,
                                764513, 764598, 764677, 764867, 307150, 765011, 765141, 765248, 765311, 765384, 765507, 765586, 765659,
                                765849, 766065, 766166, 766223);
                        }
                        lcSqlcmd += TableText(766415, 757739, 757814, 766510, 766754, 766795, 766890, 767003, 767108, 767205, 767296);
                        lcSqlcmd = lcSqlcmd + TableText(767379) + loVelmera.gcFirmnumber + TableText(481);
                        lcSqlcmd += TableText(767446, 767573, 767705);
                        // The second segment differs from the first here, taking the end-date
                        // fragment where the first took the start-date fragment.
                        lcSqlcmd = lcSqlcmd + lcEnddatesubquery + lcAvailableexchangesubquery;
                        lcSqlcmd = lcSqlcmd + lcFirmsubquery + lcExchangesubquery + lcBooktypesubquery + lcSettlementsubquery;
                        lcSqlcmd = lcSqlcmd + lcAvailableexchangeoptionsql + tcSubstring + lcClientfilterbranchnumberin;
                        lcSqlcmd += lcClientfilterpositionsubquery;
                        if (!string.IsNullOrEmpty(tcProductfilter))
                        {
                            lcSqlcmd = lcSqlcmd + TableText(255269) + tcProductfilter.Replace("'", "''").Replace(TableText(21471), TableText(255320)) + TableText(38334);
                        }
                        lcSqlcmd += TableText(767806, 767879);
                        if (llGlobal)
                        {
                            lcSqlcmd += TableText(767952);
                        }
                        else
                        {
                            lcSqlcmd += TableText(768007);
                        }
                        // This joining run differs from the one at the end of the first segment in
                        // several ids, so the two cannot be merged without changing the SQL.
                        lcSqlcmd += TableText(768070, 768141, 775192, 775237, 775362, 768503, 775483, 5828, 775621, 4127, 775759,
                            775907, 776053, 776257, 103408, 776407, 769712, 776543, 768877, 776681, 776841, 776997, 777201, 87495,
                            777353, 769712, 777499, 770804, 777594, 777734, 777795, 777935, 778006, 778156, 778304, 778510, 83419,
                            778656, 773060, 778796, 9194, 778936, 779098, 779256, 779462, 83419, 779614, 773060, 779762, 779916,
                            779985, 780110, 780231, 780354, 780530, 780653, 780772, 780906, 211520, 781090, 781179, 781272, 774711,
                            774808, 781317, 781479);
                        // Both branches share most ids and differ in two places: 781888 against
                        // 782234, and 781888 against 782380.
                        if (llGlobal)
                        {
                            lcSqlcmd += TableText(781643, 781730, 781797, 781888, 781977, 781643, 782072, 781797, 781888, 782139);
                        }
                        else
                        {
                            lcSqlcmd += TableText(781643, 781730, 781797, 782234, 781977, 781643, 782072, 781797, 782380, 782139);
                        }
                        lcSqlcmd += TableText(634657, 782526, 782633, 782758, 782875, 782984, 783087);
                        // The third segment's firm prefix uses TableText(634710), not the
                        // TableText(767379) used by the first two segments.
                        lcSqlcmd = lcSqlcmd + TableText(634710) + loVelmera.gcFirmnumber + TableText(481);
                        lcSqlcmd += TableText(767446, 767573, 767705);
                        // The third segment filters with lcDatesubquery, either the single date or
                        // the start-to-end range chosen earlier.
                        lcSqlcmd = lcSqlcmd + lcDatesubquery + lcAvailableexchangesubquery;
                        lcSqlcmd = lcSqlcmd + lcFirmsubquery + lcExchangesubquery + lcBooktypesubquery + lcSettlementsubquery;
                        lcSqlcmd = lcSqlcmd + lcAvailableexchangeoptionsql + tcSubstring + lcClientfilterbranchnumberin;
                        lcSqlcmd += lcClientfilterpositionsubquery;
                        if (!string.IsNullOrEmpty(tcProductfilter))
                        {
                            lcSqlcmd = lcSqlcmd + TableText(255269) + tcProductfilter.Replace("'", "''").Replace(TableText(21471), TableText(255320)) + TableText(38334);
                        }
                        // The longest fixed run, closing the three segments. Its ids are the same
                        // in case 200 apart from a few near its end.
                        lcSqlcmd += TableText(767806, 783192, 783259, 783477, 599481, 783685, 783772, 783869, 783992, 784107, 784218,
                            784352, 784494, 784583, 784721, 784851, 784886, 785013, 10817, 12308, 785209, 785274, 785385, 784851,
                            785506, 785617, 10817, 12308, 785787, 785854, 785967, 784851, 786090, 786207, 786385, 10817, 12308,
                            786444, 786509, 786564, 786716, 786908, 786969, 787084, 787139, 787194, 787346, 787494, 787621, 787678,
                            787795, 787880, 787935, 788008, 788178, 765586, 788382, 788516, 788607, 788791, 788971, 728972, 788971,
                            789125, 765311, 788008, 789226, 789438, 789513, 789653, 786908, 789724, 789924, 790074, 790131, 787880,
                            790216, 790301, 790483, 790705, 790796, 790942, 791029, 791116, 791300, 791480, 104612, 791480, 791630,
                            791737, 791818, 791921, 792121, 792361, 792464, 792628, 792747, 792963, 793175, 793365, 793484, 793666,
                            52673, 793796, 793992, 794230, 794329, 794489, 790705, 794586, 794812, 794978, 795093, 795305, 795557,
                            795678, 795854, 795971, 796088, 796302, 796512, 796698, 793484, 796821, 796942, 796997, 787084, 797060,
                            786509, 786564, 786716, 786908, 786969, 787084, 787139, 787194, 787346, 797137, 786908, 787678, 797273,
                            787880, 787935, 788008, 797356, 84607, 788382, 797566, 797657, 797845, 798029, 798189, 798286, 789125,
                            636313, 798440, 798610, 798772, 84607, 798924, 789653, 796942, 799066, 799268, 787084, 799416, 787880,
                            790216, 790301, 790483, 790705, 790796, 799497, 799582, 799667, 799849, 800027, 730505, 800183, 791630,
                            800331, 800392, 800471, 800647, 800863, 800942, 801082, 801179, 801369, 801559, 88158, 798029, 801729,
                            107509, 801834, 802008, 802180, 802326, 802180, 802409, 81152, 802478, 802684, 802838, 802927, 803113,
                            803339, 803434, 803584, 803675, 803764, 803950, 804132, 804284, 804373, 804525, 804618, 804675, 787084,
                            804732, 804809, 804939, 79824, 805075, 805215, 805347, 805481, 805546, 12308, 805589, 805660, 805826,
                            806036, 806182, 805660, 806316, 806036, 806498, 806634, 806719, 806877, 806984, 807075, 807162, 807285,
                            807376, 807499, 807594, 807705, 807804, 807915, 808006, 808099, 808168, 808241, 808379, 808513, 808586,
                            808794, 808994);
                        // Two further firm conditions follow, each wrapping gcFirmnumber in its
                        // own fixed prefix.
                        lcSqlcmd = lcSqlcmd + TableText(809069) + loVelmera.gcFirmnumber + TableText(481);
                        lcSqlcmd += TableText(809142, 809374);
                        lcSqlcmd = lcSqlcmd + TableText(809453) + loVelmera.gcFirmnumber + TableText(481);
                        lcSqlcmd += TableText(809528);
                        // A tnMarkethistory of zero uses one source fragment. Any other value uses
                        // another and adds a condition on tdMarketdate, formatted with the same
                        // pattern as the other dates.
                        if (tnMarkethistory == 0)
                        {
                            lcSqlcmd += TableText(809756);
                            lcSqlcmd = lcSqlcmd + TableText(809841) + loVelmera.gcFirmnumber + TableText(481);
                            lcSqlcmd += TableText(809914);
                        }
                        else
                        {
                            lcSqlcmd += TableText(810134);
                            lcSqlcmd = lcSqlcmd + TableText(809841) + loVelmera.gcFirmnumber + TableText(481);
                            lcSqlcmd += TableText(809914);
                            lcSqlcmd = lcSqlcmd + TableText(810233) + tdMarketdate.ToString(TableText(629)) + TableText(650);
                        }
                        // Final closing fragments, identical in both cases.
                        lcSqlcmd += TableText(810318, 810355, 810420);
                        break;

                    // Case 200 starts with an extra opening part built from the second-alias
                    // fragments and lcClientfilterfrom. It then follows the three-segment layout
                    // of case 2, with several id runs changed.
                    case 200:
                        lcSqlcmd = "";
                        lcSqlcmd += TableText(810485, 255710, 810530, 810645, 810758, 810892, 811001, 811104, 811209);
                        // Exchange, book type and settlement come first here, then TableText(522)
                        // and firm, client-branch and date conditions, ending with another
                        // TableText(522).
                        lcSqlcmd = lcSqlcmd + lcExchangesubquery1 + lcBooktypesubquery1 + lcSettlementsubquery1;
                        lcSqlcmd = lcSqlcmd + TableText(522) + lcFirmsubquery1 + lcClientfilterfrom + lcDatesubquery1 + lcClientfilterclientaccsubquery + TableText(522);
                        lcSqlcmd += TableText(811314, 811419, 811524);
                        if (!string.IsNullOrEmpty(tcProductfilter))
                        {
                            // This product filter uses its own prefix TableText(811629) and token
                            // replacement TableText(696437), unlike the later segments.
                            lcSqlcmd = lcSqlcmd + TableText(811629) + tcProductfilter.Replace("'", "''").Replace(TableText(21471), TableText(696437)) + TableText(38334);
                        }
                        // After the opening part, this run leads into the first segment. Its first
                        // five ids after 811937 match the start of case 2.
                        lcSqlcmd += TableText(811728, 811761, 811850, 635731, 811937, 757096, 757191, 757284, 757373, 757460);
                        if (llGlobal)
                        {
                            lcSqlcmd += TableText(757567, 757654, 757739, 757814, 757911, 758323, 758777);
                        }
                        else
                        {
                            lcSqlcmd += TableText(759233, 759268, 759381, 759466, 759507, 759558, 759665, 759833, 760015, 101352, 760098,
                                759833, 760266, 760347, 760390, 760457, 757739, 757814, 760544, 760964, 761428);
                        }
                        lcSqlcmd += TableText(761894, 762174);
                        if (llGlobal)
                        {
                            lcSqlcmd += TableText(762456, 762624, 762727, 762867, 762624, 763035);
                        }
                        else
                        {
                            lcSqlcmd += TableText(763177, 763321, 763386, 763524, 763639, 763704, 763785, 763917, 764115, 764325, 764432,
                                764513, 764598, 764677, 764867, 307150, 765011, 765141, 765248, 765311, 765384, 765507, 765586, 765659,
                                765849, 766065, 766166, 766223);
                        }
                        // Differs from case 2 only in its last id, 811986 instead of 767296.
                        lcSqlcmd += TableText(766415, 757739, 757814, 766510, 766754, 766795, 766890, 767003, 767108, 767205, 811986);
                        lcSqlcmd = lcSqlcmd + TableText(767379) + loVelmera.gcFirmnumber + TableText(481);
                        lcSqlcmd += TableText(767446, 767573, 767705);
                        lcSqlcmd = lcSqlcmd + lcStartdatesubquery + lcAvailableexchangesubquery;
                        lcSqlcmd = lcSqlcmd + lcFirmsubquery + lcExchangesubquery + lcBooktypesubquery + lcSettlementsubquery;
                        lcSqlcmd = lcSqlcmd + lcAvailableexchangeoptionsql + tcSubstring + lcClientfilterbranchnumberin;
                        lcSqlcmd += lcClientfilterpositionsubquery;
                        if (!string.IsNullOrEmpty(tcProductfilter))
                        {
                            lcSqlcmd = lcSqlcmd + TableText(255269) + tcProductfilter.Replace("'", "''").Replace(TableText(21471), TableText(255320)) + TableText(38334);
                        }
                        lcSqlcmd += TableText(767806, 767879);
                        if (llGlobal)
                        {
                            lcSqlcmd += TableText(767952);
                        }
                        else
                        {
                            lcSqlcmd += TableText(768007);
                        }
                        lcSqlcmd += TableText(768070, 768141, 768216, 768261, 768384, 768503, 768556, 768688, 768747, 768877, 768946,
                            769092, 769236, 769436, 103408, 769578, 769712, 769779, 768877, 769915, 770073, 770227, 770427, 103408,
                            770565, 769712, 770709, 770804, 770859, 770997, 771062, 9194, 771200, 771348, 771494, 771696, 771840,
                            771911, 772047, 772112, 9194, 772250, 772410, 772566, 772768, 83419, 772914, 773060, 773129, 773281,
                            773348, 773471, 773590, 773711, 773883, 774004, 774121, 774253, 774433, 774470, 774559, 774654, 774711,
                            774808, 774903, 774994, 775083);
                        // In the second segment the global path adds only TableText(757567), while
                        // the non-global path adds the first fifteen ids of the usual run.
                        if (llGlobal)
                        {
                            lcSqlcmd += TableText(757567);
                        }
                        else
                        {
                            lcSqlcmd += TableText(759233, 759268, 759381, 759466, 759507, 759558, 759665, 759833, 760015, 101352, 760098,
                                759833, 760266, 760347, 760390);
                        }
                        // The two branches here lay out the middle of the second segment
                        // differently from case 2, each starting with the same three ids.
                        if (llGlobal)
                        {
                            lcSqlcmd += TableText(766415, 757739, 757814, 812087, 812505, 812969, 761894, 762174, 762456, 762624, 762727,
                                762867, 762624, 763035);
                        }
                        else
                        {
                            lcSqlcmd += TableText(766415, 757739, 757814, 813435, 813861, 814333, 761894, 762174, 763177, 763321, 763386,
                                763524, 763639, 763704, 763785, 763917, 764115, 764325, 764432, 764513, 764598, 764677, 764867, 307150,
                                765011, 765141, 765248, 765311, 765384, 765507, 765586, 765659, 765849, 766065, 766166, 766223);
                        }
                        // This segment takes its join fragments 782526 to 783087, which case 2
                        // uses only in its third segment.
                        lcSqlcmd += TableText(766415, 757739, 757814, 766510, 766754, 782526, 782633, 782758, 782875, 782984, 783087);
                        lcSqlcmd = lcSqlcmd + TableText(767379) + loVelmera.gcFirmnumber + TableText(481);
                        lcSqlcmd += TableText(767446, 767573, 767705);
                        lcSqlcmd = lcSqlcmd + lcEnddatesubquery + lcAvailableexchangesubquery;
                        lcSqlcmd = lcSqlcmd + lcFirmsubquery + lcExchangesubquery + lcBooktypesubquery + lcSettlementsubquery;
                        lcSqlcmd = lcSqlcmd + lcAvailableexchangeoptionsql + tcSubstring + lcClientfilterbranchnumberin;
                        lcSqlcmd += lcClientfilterpositionsubquery;
                        if (!string.IsNullOrEmpty(tcProductfilter))
                        {
                            lcSqlcmd = lcSqlcmd + TableText(255269) + tcProductfilter.Replace("'", "''").Replace(TableText(21471), TableText(255320)) + TableText(38334);
                        }
                        lcSqlcmd += TableText(767806, 767879);
                        if (llGlobal)
                        {
                            lcSqlcmd += TableText(767952);
                        }
                        else
                        {
                            lcSqlcmd += TableText(768007);
                        }
                        // From here to the market-history tail, the text matches case 2 apart from
                        // a few ids near the end of the long closing run.
                        lcSqlcmd += TableText(768070, 768141, 775192, 775237, 775362, 768503, 775483, 5828, 775621, 4127, 775759,
                            775907, 776053, 776257, 103408, 776407, 769712, 776543, 768877, 776681, 776841, 776997, 777201, 87495,
                            777353, 769712, 777499, 770804, 777594, 777734, 777795, 777935, 778006, 778156, 778304, 778510, 83419,
                            778656, 773060, 778796, 9194, 778936, 779098, 779256, 779462, 83419, 779614, 773060, 779762, 779916,
                            779985, 780110, 780231, 780354, 780530, 780653, 780772, 780906, 211520, 781090, 781179, 781272, 774711,
                            774808, 781317, 781479);
                        if (llGlobal)
                        {
                            lcSqlcmd += TableText(781643, 781730, 781797, 781888, 781977, 781643, 782072, 781797, 781888, 782139);
                        }
                        else
                        {
                            lcSqlcmd += TableText(781643, 781730, 781797, 782234, 781977, 781643, 782072, 781797, 782380, 782139);
                        }
                        lcSqlcmd += TableText(634657, 782526, 782633, 782758, 782875, 782984, 783087);
                        lcSqlcmd = lcSqlcmd + TableText(634710) + loVelmera.gcFirmnumber + TableText(481);
                        lcSqlcmd += TableText(767446, 767573, 767705);
                        lcSqlcmd = lcSqlcmd + lcDatesubquery + lcAvailableexchangesubquery;
                        lcSqlcmd = lcSqlcmd + lcFirmsubquery + lcExchangesubquery + lcBooktypesubquery + lcSettlementsubquery;
                        lcSqlcmd = lcSqlcmd + lcAvailableexchangeoptionsql + tcSubstring + lcClientfilterbranchnumberin;
                        lcSqlcmd += lcClientfilterpositionsubquery;
                        if (!string.IsNullOrEmpty(tcProductfilter))
                        {
                            lcSqlcmd = lcSqlcmd + TableText(255269) + tcProductfilter.Replace("'", "''").Replace(TableText(21471), TableText(255320)) + TableText(38334);
                        }
                        // Matches the closing run of case 2 except where 814807, 815085, and the
                        // ids 815335, 815448 and 815710 replace or extend it.
                        lcSqlcmd += TableText(767806, 783192, 783259, 783477, 599481, 783685, 783772, 783869, 783992, 784107, 784218,
                            784352, 784494, 784583, 784721, 784851, 784886, 785013, 10817, 12308, 785209, 785274, 785385, 784851,
                            785506, 785617, 10817, 12308, 785787, 785854, 785967, 784851, 786090, 786207, 786385, 10817, 12308,
                            786444, 786509, 786564, 786716, 786908, 786969, 787084, 787139, 787194, 787346, 787494, 787621, 787678,
                            787795, 787880, 787935, 788008, 788178, 765586, 788382, 788516, 788607, 788791, 788971, 728972, 788971,
                            789125, 765311, 788008, 789226, 789438, 789513, 789653, 786908, 789724, 789924, 790074, 790131, 787880,
                            790216, 790301, 790483, 790705, 790796, 790942, 791029, 791116, 791300, 791480, 104612, 791480, 791630,
                            791737, 791818, 791921, 792121, 792361, 792464, 792628, 792747, 792963, 793175, 793365, 793484, 793666,
                            52673, 793796, 793992, 794230, 794329, 794489, 790705, 794586, 794812, 794978, 795093, 795305, 795557,
                            795678, 795854, 795971, 796088, 796302, 796512, 796698, 793484, 796821, 796942, 796997, 787084, 797060,
                            786509, 786564, 786716, 786908, 786969, 787084, 787139, 787194, 787346, 797137, 786908, 787678, 797273,
                            787880, 787935, 788008, 797356, 84607, 788382, 797566, 797657, 797845, 798029, 798189, 798286, 789125,
                            636313, 798440, 798610, 798772, 84607, 798924, 789653, 796942, 799066, 799268, 787084, 799416, 787880,
                            790216, 790301, 790483, 790705, 790796, 799497, 799582, 799667, 799849, 800027, 730505, 800183, 791630,
                            800331, 800392, 800471, 800647, 800863, 800942, 801082, 801179, 801369, 801559, 88158, 798029, 801729,
                            107509, 801834, 802008, 802180, 802326, 802180, 802409, 81152, 802478, 802684, 802838, 802927, 803113,
                            803339, 803434, 803584, 803675, 803764, 803950, 804132, 804284, 804373, 804525, 804618, 804675, 787084,
                            804732, 804809, 804939, 79824, 805075, 805215, 805347, 805481, 805546, 12308, 805589, 805660, 814807,
                            806036, 806182, 805660, 815085, 806036, 806498, 806634, 806719, 806877, 806984, 807075, 807162, 807285,
                            807376, 807499, 807594, 807705, 807804, 807915, 808006, 808099, 808168, 808241, 808379, 808513, 808586,
                            808794, 815335, 815448, 815710, 808994);
                        lcSqlcmd = lcSqlcmd + TableText(809069) + loVelmera.gcFirmnumber + TableText(481);
                        lcSqlcmd += TableText(809142, 809374);
                        lcSqlcmd = lcSqlcmd + TableText(809453) + loVelmera.gcFirmnumber + TableText(481);
                        lcSqlcmd += TableText(809528);
                        if (tnMarkethistory == 0)
                        {
                            lcSqlcmd += TableText(809756);
                            lcSqlcmd = lcSqlcmd + TableText(809841) + loVelmera.gcFirmnumber + TableText(481);
                            lcSqlcmd += TableText(809914);
                        }
                        else
                        {
                            lcSqlcmd += TableText(810134);
                            lcSqlcmd = lcSqlcmd + TableText(809841) + loVelmera.gcFirmnumber + TableText(481);
                            lcSqlcmd += TableText(809914);
                            lcSqlcmd = lcSqlcmd + TableText(810233) + tdMarketdate.ToString(TableText(629)) + TableText(650);
                        }
                        lcSqlcmd += TableText(810318, 810355, 810420);
                        break;
                }

                // The main query runs on the same shared connection and adapter field as the first
                // lookup.
                loVelmera.moDataadapter = new OracleDataAdapter(lcSqlcmd, loVelmera.gcConn);
                loVelmera.moDataadapter.Fill(loDatatable1);
                // On success gcErrormessage holds a fixed text plus the row count, so it is not
                // empty after a successful call. An empty result reports 0.
                loVelmera.gcErrormessage = TableText(21730) + loDatatable1.Rows.Count.ToString();
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                return loDatatable1;
            }
            catch (Exception e)
            {
                // lnCount stays 0 unless a number can be read from the stack trace.
                lnCount = 0;
                // The pattern must match at an index above zero before anything is parsed, so a
                // match at the very start of the trace is ignored.
                if (Regex.IsMatch(e.StackTrace, TableText(21737)))
                {
                    if (Regex.Match(e.StackTrace, TableText(21737)).Index > 0)
                    {
                        // Digits are read from six characters past the first occurrence of the
                        // TableText(21748) marker. int.TryParse leaves lnCount at 0 when no digits
                        // are found there.
                        int.TryParse(Regex.Match(e.StackTrace.Substring(e.StackTrace.IndexOf(TableText(21748), 0) + 6), @"^\s*\d+").Value, out lnCount);
                    }
                }
                // The error text combines the exception message, the method name obtained by
                // reflection, and lnCount.
                loVelmera.gcErrormessage = TableText(21761) + e.Message + Environment.NewLine + TableText(21808) + System.Reflection.MethodBase.GetCurrentMethod().Name + TableText(21827) + lnCount;
                // The log call also receives the stack trace, the firm number and lcSqlcmd as it
                // stood when the exception occurred, so a failure during assembly logs partial
                // SQL.
                loVelmera.WriteToErrorLog(TableText(815964), e.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, TableText(522), lcSqlcmd);

                // Also closes the connection on failure, so the connection state after any failure
                // matches the success path.
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                return null;
            }
        }

        /// <summary>
        /// Joins StringTable entries in the order given. For example TableText(a, b) returns entry
        /// a followed by entry b, and a call with no ids returns an empty string.
        /// </summary>
        private static string TableText(params int[] tnIds)
        {
            var lcText = "";
            foreach (var lnId in tnIds)
            {
                // String concatenation in a loop builds a new string per id, so long id lists cost
                // a copy for each entry.
                lcText += StringTable.GetString(lnId);
            }
            return lcText;
        }
    }
}
