/*
 * Builds one large Oracle query for a turnover and brokerage report by joining numbered
 * StringTable fragments, runs it through an OracleDataAdapter on the caller's open connection, and
 * returns the filled DataTable, or null with loVelmera.gcErrormessage set on failure.
 * getTurnplusbrok assembles four sections in a fixed order, headed position, net position, trade
 * and brokerage, then appends an outer column and grouping part chosen by tnAngleselection. Each
 * section rebuilds its exchange, book type, settlement, date, firm, branch, zone, region and
 * product clauses from the same parameters, using its own fragment ids. The private helpers turn
 * parameters and loVelmera state into clause text, and the connection is left open on success but
 * closed on an exception or when a 32-bit process runs on a 64-bit OS.
 */
using System;
using System.Data;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using Velmera;
using Oracle.ManagedDataAccess.Client;
using StringTable = Resources.StringTable;

namespace Velrevel
{
   public partial class Brisalioexternal
    {
    /// <summary>
    /// Returns the report rows for the given filters, or null on failure. A tnEntire* flag of 0
    /// means "restrict by the matching filter string", and any other value means "take all".
    /// tnAngleselection picks the report layout; a code above 1000 is the non-netting form of the
    /// code minus 1000. The quote-escaped filter strings go inside the query text, while
    /// tcMainstring and tcSubstring are appended as given.
    /// </summary>
    public DataTable getTurnplusbrok(int tnEntireexchange, string tcExchangecode,
                            int tnEntirebooktype, string tcBooktypecode,
                            int tnStartsettlement, int tnEndSettlement,
                            DateTime tdStartdate,
                            DateTime tdEnddate, int tnIgnorefirmnumber,
                            int tnAngleselection, int tnDatasessionid,
                            string tcBackend, string tcMainstring, string tcSubstring, int tnIgnoreexchange,
                            int tnSebiturnover, int tnAdjustrefund, ldclasslibrary loVelmera,
                            string tcFirmFilter, int tnEntireZone, string tcZonefilter, int tnEntireregion, string tcRegionfilter,
                            int tnEntirebranch, string tcBranchfilter, int tnEntireproduct, string tcProductfilter,
                            string tcClientFilter, string tcStartclientcode, string tcEndclientcode,
                            string tcStartclientname, string tcEndclientname, int tnTurnonStrike, string tcTagtype)
        {
            // Starts empty and grows section by section; the catch block logs whatever text was
            // built before a failure.
            string lcQueryString = string.Empty;
            string lcProductstring, lcBooktypestring, lcSettlementstring, lcDatestring;
            string lcFirmnumberstring;

            DataTable loDatatable;
            string lcBranchfilterstring;
            bool lcPreclosedExists;
            string lcDefaultdatevaluation;
            string lcDefaultorderdate;
            string lcSubbranchstring;
            string lcSubbranchstring2;
            string lcSubbranchstring3;
            string lcProductFilter;
            string lcContractSeriesstring;
            string lcClientstring;
            string lcColumns;

            // Hierarchy layouts are 17, 30 and 33 and their 1000-series forms. For example, 1017
            // sets llHierarchyangle and llNonnettinghierarchy, while 7 sets neither flag.
            bool llHierarchyangle = tnAngleselection == 17 || tnAngleselection == 1017 ||
                                    tnAngleselection == 30 || tnAngleselection == 1030 ||
                                    tnAngleselection == 33 || tnAngleselection == 1033;
            // Only the 1000-series forms of the three hierarchy layouts count as non-netting
            // hierarchy.
            bool llNonnettinghierarchy = tnAngleselection == 1017 || tnAngleselection == 1030 || tnAngleselection == 1033;
            // These three non-netting layouts are not hierarchy layouts. They take the detail
            // variant of each section's closing fragments and of the outer column groups.
            bool llNonnettingdetail = tnAngleselection == 1007 || tnAngleselection == 1035 || tnAngleselection == 1055;

            try
            {
                // Returns without closing anything, because the connection is not open; callers
                // must open loVelmera.gcConn first.
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = StringTable.Get(1);
                    return null;
                }

                // A 32-bit process on a 64-bit OS is refused. Unlike the closed-connection case,
                // the connection is open here, so it is closed before returning null.
                if ((Environment.Is64BitOperatingSystem) && !(Environment.Is64BitProcess))
                {
                    loVelmera.gcErrormessage = StringTable.Get(205);

                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }

                // Doubles single quotes so each value can sit inside a quoted literal in the
                // query. The null-conditional operator leaves a null argument null instead of
                // throwing here.
                tcExchangecode = tcExchangecode?.Replace("'", "''");
                tcFirmFilter = tcFirmFilter?.Replace("'", "''");
                tcZonefilter = tcZonefilter?.Replace("'", "''");
                tcRegionfilter = tcRegionfilter?.Replace("'", "''");
                tcBranchfilter = tcBranchfilter?.Replace("'", "''");
                tcBooktypecode = tcBooktypecode?.Replace("'", "''");
                tcProductfilter = tcProductfilter?.Replace("'", "''");

                lcProductstring = string.Empty;
                lcBooktypestring = string.Empty;
                lcSettlementstring = string.Empty;
                lcFirmnumberstring = string.Empty;
                lcDatestring = string.Empty;
                loDatatable = new DataTable();
                lcPreclosedExists = false;
                // Two fixed default values from the string table, reused in the position and net
                // position sections.
                lcDefaultdatevaluation = StringTable.Get(254128);
                lcDefaultorderdate = StringTable.Get(254133);

                // Position query
                if (!string.IsNullOrWhiteSpace(tcExchangecode))
                {
                    lcProductstring = tnEntireexchange == 0 ? StringTable.Get(254138) + tcExchangecode.Replace(StringTable.Get(21471), StringTable.Get(254183)) + StringTable.Get(46361) : "";
                }

                if (!string.IsNullOrWhiteSpace(tcBooktypecode))
                {
                    lcBooktypestring = tnEntireexchange == 0 && tnEntirebooktype == 0 ? StringTable.Get(254226) + tcBooktypecode.Replace(StringTable.Get(21471), StringTable.Get(254267)) + StringTable.Get(46361) : "";
                }

                lcSettlementstring = "";
                // Settlement is filtered under the same two flags. For example, 0 and 0 gives no
                // clause, 5 and 5 gives the single-value form, and 5 and 8 gives the range form
                // with both numbers.
                if (tnEntireexchange == 0 && tnEntirebooktype == 0)
                {
                    if (tnStartsettlement == 0 && tnEndSettlement == 0)
                    {
                        lcSettlementstring = "";
                    }
                    else if (tnStartsettlement == tnEndSettlement)
                    {
                        lcSettlementstring = StringTable.Get(254306) + tnStartsettlement + StringTable.Get(522);
                    }
                    else
                    {
                        lcSettlementstring = StringTable.Get(254343) + tnStartsettlement + StringTable.Get(254382) + tnEndSettlement + StringTable.Get(522);
                    }
                }

                lcDatestring = "";
                if (Convert.ToString(tdStartdate) != string.Empty)
                {
                    if (Convert.ToString(tdEnddate) != string.Empty)
                    {
                        // Equal start and end dates give the single-date form; otherwise a range
                        // is written. Dates are formatted with the pattern from fragment 629.
                        if (tdStartdate == tdEnddate)
                        {
                            lcDatestring = StringTable.Get(254421) + tdStartdate.ToString(StringTable.Get(629)) + StringTable.Get(650);
                        }
                        else
                        {
                            lcDatestring = StringTable.Get(254472) + tdStartdate.ToString(StringTable.Get(629)) +
                                           StringTable.Get(254525) + tdEnddate.ToString(StringTable.Get(629)) + StringTable.Get(650);
                        }
                    }
                }

                // tnIgnorefirmnumber = 0 restricts to the logged-in firm in
                // loVelmera.gcFirmnumber. Any other value uses the caller's tcFirmFilter list
                // instead.
                if (tnIgnorefirmnumber == 0)
                {
                    lcFirmnumberstring = StringTable.Get(254712) + loVelmera.gcFirmnumber + StringTable.Get(481);
                }
                else
                {
                    // tcFirmFilter is required on this path; a null value makes Replace throw, and
                    // the catch block then returns null.
                    lcFirmnumberstring = StringTable.Get(254616) + tcFirmFilter.Replace(StringTable.Get(21471), StringTable.Get(254665)) + StringTable.Get(46361);
                }

                // Returns this section's branch clause from loVelmera's branch arrays. It may set
                // lcPreclosedExists through ref and fill lcBranchfilterstring with the hierarchy
                // filter. The flag depends only on loVelmera switches, so each later section's
                // call gives the same flag.
                lcSubbranchstring = GetSubbranchstring(loVelmera, 254759, 254790, 255230, ref lcPreclosedExists, out lcBranchfilterstring);

                lcProductFilter = string.Empty;
                // The product clause is closed with 38334 rather than 46361. When tnEntireproduct
                // is non-zero, lcProductFilter stays empty for every section.
                if (tnEntireproduct == 0)
                {
                    lcProductFilter = StringTable.Get(255269) + tcProductfilter.Replace(StringTable.Get(21471), StringTable.Get(255320)) + StringTable.Get(38334);
                }

                lcContractSeriesstring = StringTable.Get(255367);
                lcClientstring = string.Empty;
                lcColumns = string.Empty;

                lcQueryString += GetStrings(255669, 255710);
                // Hierarchy layouts take a different head fragment, between the common fragments
                // around it.
                lcQueryString += llHierarchyangle ? StringTable.Get(1162683) : StringTable.Get(1162835);
                lcQueryString += StringTable.Get(1162756);

                if (tnAngleselection > 1000)  //All Nonnetting queries start with "1" before report code.
                {
                    lcQueryString += StringTable.Get(1162906);
                }

                lcQueryString += GetStrings(1162967, 1163010, 308326, 1163115, 1163277, 1163445, 1163556, 1163722,
                                            1163884, 1164052, 1164163, 307691, 271174, 307150, 1164329, 1164483,
                                            1164637, 1164740, 1164892, 1165046, 1165200, 1165303, 1165455, 1165504);
                // The extra fragment 1165609 goes in only when a hierarchy filter exists, matching
                // the clause appended further down under the same flag.
                lcQueryString = lcQueryString + StringTable.Get(259774) + (lcPreclosedExists ? StringTable.Get(1165609) : "");
                // Adds zone or region header text only when those filters are active; see
                // GetZoneheader.
                lcQueryString += GetZoneheader(tnEntireZone, tnEntireregion);
                // Fragment 118603 comes before the filter strings, which are concatenated in this
                // order; an empty filter adds nothing.
                lcQueryString = lcQueryString + StringTable.Get(118603) + lcDatestring + lcProductstring + tcMainstring + tcSubstring;
                lcQueryString = lcQueryString + lcBooktypestring + lcSettlementstring + lcFirmnumberstring + lcSubbranchstring;

                // The hierarchy branch filter from GetSubbranchstring is appended only when the
                // flag was set.
                if (lcPreclosedExists)
                {
                    lcQueryString = lcQueryString + StringTable.Get(1165887) + lcBranchfilterstring;
                }

                lcQueryString += StringTable.Get(259926);
                // The default date value from fragment 254128 is wrapped between a prefix and
                // fragment 481.
                lcQueryString = lcQueryString + StringTable.Get(260082) + lcDefaultdatevaluation + StringTable.Get(481);
                lcQueryString += StringTable.Get(260189);
                lcQueryString = lcQueryString + StringTable.Get(260272) + lcDefaultorderdate + StringTable.Get(481);
                lcQueryString = lcQueryString + StringTable.Get(260382) + lcContractSeriesstring + StringTable.Get(522) + lcProductFilter;

                // Adds the zone and region filters with this section's join fragments. The second
                // array is used only when the region is limited and the zone is not.
                lcQueryString += GetZoneRegionfilter(tnEntireZone, tcZonefilter, tnEntireregion, tcRegionfilter, 1166613,
                                                     new[] { 1166045, 1166197, 1166387, 1166508 },
                                                     new[] { 1165794, 1166045, 1166197 });

                // The branch restriction uses tcBranchfilter and runs only when tnEntirebranch is
                // 0; a null filter on this path throws into the catch block.
                if (tnEntirebranch == 0)
                {
                    lcQueryString = lcQueryString + StringTable.Get(1166674) + tcBranchfilter.Replace(StringTable.Get(21471), StringTable.Get(259887)) + StringTable.Get(46361);
                }

                lcQueryString += GetStrings(1166713, 260627);

                // The 1007/1035 branch and the final else append the same pair, so only hierarchy
                // layouts get a different ending for this section.
                if (tnAngleselection == 1007 || tnAngleselection == 1035)
                {
                    lcQueryString += GetStrings(1166764, 1166801);
                }
                else if (llHierarchyangle)
                {
                    lcQueryString += GetStrings(1166840, 1166871);
                }
                else
                {
                    lcQueryString += GetStrings(1166764, 1166801);
                }

                // Fragment 260783 separates the first three sections; the brokerage section ends
                // with 38334 instead.
                lcQueryString += StringTable.Get(260783);

                // Net position query
                if (!string.IsNullOrWhiteSpace(tcExchangecode))
                {
                    lcProductstring = tnEntireexchange == 0 ? StringTable.Get(260790) + tcExchangecode.Replace(StringTable.Get(21471), StringTable.Get(260839)) + StringTable.Get(46361) : "";
                }

                if (!string.IsNullOrWhiteSpace(tcBooktypecode))
                {
                    lcBooktypestring = tnEntireexchange == 0 && tnEntirebooktype == 0 ? StringTable.Get(260886) + tcBooktypecode.Replace(StringTable.Get(21471), StringTable.Get(260931)) + StringTable.Get(46361) : "";
                }

                lcSettlementstring = "";
                // Unlike the position section, settlement is left out for layout 11, for 6 and 206
                // of either sign, and for 9 and 5009.
                if (tnEntireexchange == 0 && tnEntirebooktype == 0 && tnAngleselection != 11)
                {
                    if (Math.Abs(tnAngleselection) != 6 && tnAngleselection != 9 && tnAngleselection != 5009 && Math.Abs(tnAngleselection) != 206)
                    {
                        if (tnStartsettlement == 0 && tnEndSettlement == 0)
                        {
                            lcSettlementstring = "";
                        }
                        else if (tnStartsettlement == tnEndSettlement)
                        {
                            lcSettlementstring = StringTable.Get(260974) + tnStartsettlement + StringTable.Get(522);
                        }
                        else
                        {
                            lcSettlementstring = StringTable.Get(261015) + tnStartsettlement + StringTable.Get(261058) + tnEndSettlement + StringTable.Get(522);
                        }
                    }
                }

                lcDatestring = "";
                if (Convert.ToString(tdStartdate) != string.Empty)
                {
                    if (Convert.ToString(tdEnddate) != string.Empty)
                    {
                        if (tdStartdate == tdEnddate)
                        {
                            lcDatestring = StringTable.Get(261101) + tdStartdate.ToString(StringTable.Get(629)) + StringTable.Get(261156);
                        }
                        else
                        {
                            lcDatestring = StringTable.Get(261191) + tdStartdate.ToString(StringTable.Get(629)) +
                                           StringTable.Get(261248) + tdEnddate.ToString(StringTable.Get(629)) + StringTable.Get(261156);
                        }
                    }
                }

                if (tnIgnorefirmnumber == 0)
                {
                    lcFirmnumberstring = StringTable.Get(261449) + loVelmera.gcFirmnumber + StringTable.Get(481);
                }
                else
                {
                    lcFirmnumberstring = StringTable.Get(261345) + tcFirmFilter.Replace(StringTable.Get(21471), StringTable.Get(261398)) + StringTable.Get(46361);
                }

                // The net position section uses its own contract series fragment and branch
                // fragment ids.
                lcContractSeriesstring = StringTable.Get(261500);
                lcSubbranchstring2 = GetSubbranchstring(loVelmera, 261627, 261662, 261838, ref lcPreclosedExists, out lcBranchfilterstring);

                if (tnEntireproduct == 0)
                {
                    lcProductFilter = StringTable.Get(261881) + tcProductfilter.Replace(StringTable.Get(21471), StringTable.Get(261936)) + StringTable.Get(38334);
                }

                lcQueryString += GetStrings(262152, 262179);
                lcQueryString += llHierarchyangle ? StringTable.Get(1166908) : StringTable.Get(1167068);
                lcQueryString += StringTable.Get(1166985);

                // Non-netting layouts get eight extra fragments; the trade section reuses the same
                // eight ids.
                if (tnAngleselection > 1000)
                {
                    lcQueryString += GetStrings(1143690, 1167143, 1167238, 1167289, 1167414, 1144053, 1167463, 1167508);
                }

                lcQueryString += GetStrings(13554, 13585, 13682, 13731, 13941, 14062, 14238, 14458, 14632, 13941,
                                            14062, 14842, 14458, 15062, 15119, 15180, 5930, 15287, 15330, 15534,
                                            15649, 15861, 16075, 16285, 15534, 16489, 16701, 16915, 17125, 17176,
                                            17231, 1167555);
                lcQueryString = lcQueryString + StringTable.Get(1167614) + lcClientstring + (lcPreclosedExists ? StringTable.Get(1167758) : "");
                lcQueryString += GetZoneheader(tnEntireZone, tnEntireregion);
                lcQueryString = lcQueryString + StringTable.Get(118603) + lcDatestring + lcProductstring + tcMainstring + tcSubstring;
                // Here the hierarchy branch filter is appended after the product filter, later
                // than in the position section.
                lcQueryString = lcQueryString + lcBooktypestring + lcSettlementstring + lcFirmnumberstring + lcSubbranchstring2 + lcColumns;
                lcQueryString = lcQueryString + StringTable.Get(267997) + lcDefaultdatevaluation + StringTable.Get(481);
                lcQueryString = lcQueryString + StringTable.Get(268112) + lcDefaultorderdate + StringTable.Get(481);
                lcQueryString = lcQueryString + StringTable.Get(268177) + lcContractSeriesstring + StringTable.Get(522);
                // Fixed fragments between the contract series clause and the product filter.
                lcQueryString += GetStrings(1167791, 1167894, 1167981, 1168104);
                lcQueryString = lcQueryString + StringTable.Get(268254) + lcProductFilter + StringTable.Get(522);

                if (lcPreclosedExists)
                {
                    lcQueryString = lcQueryString + StringTable.Get(1168318) + lcBranchfilterstring;
                }

                lcQueryString += GetZoneRegionfilter(tnEntireZone, tcZonefilter, tnEntireregion, tcRegionfilter, 1169084,
                                                     new[] { 1168484, 1168650, 1168846, 1168973 },
                                                     new[] { 1169151, 1169246, 1166197 });

                if (tnEntirebranch == 0)
                {
                    lcQueryString = lcQueryString + StringTable.Get(268582) + tcBranchfilter.Replace(StringTable.Get(21471), StringTable.Get(268625)) + StringTable.Get(46361);
                }

                lcQueryString += GetStrings(1169406, 260627);

                // The closing fragments combine two choices. The first fragment, 1169505 or
                // 1169955, picks detail or hierarchy, and the tail, either the nine shared ids or
                // 1169990, picks non-netting or netting.
                if (llNonnettingdetail)
                {
                    lcQueryString += StringTable.Get(1169505) + GetStrings(1169544, 1169587, 1169600, 1169687, 1169730, 1169847, 1169888, 1169907, 1169944);
                }
                else if (llHierarchyangle)
                {
                    if (llNonnettinghierarchy)
                    {
                        lcQueryString += StringTable.Get(1169955) + GetStrings(1169544, 1169587, 1169600, 1169687, 1169730, 1169847, 1169888, 1169907, 1169944);
                    }
                    else
                    {
                        lcQueryString += GetStrings(1169955, 1169990);
                    }
                }
                else
                {
                    lcQueryString += GetStrings(1169505, 1169990);
                }

                lcQueryString += StringTable.Get(260783);

                // Trade query
                if (!string.IsNullOrWhiteSpace(tcExchangecode))
                {
                    lcProductstring = tnEntireexchange == 0 ? StringTable.Get(268760) + tcExchangecode.Replace(StringTable.Get(21471), StringTable.Get(268819)) + StringTable.Get(46361) : "";
                }

                if (!string.IsNullOrWhiteSpace(tcBooktypecode))
                {
                    lcBooktypestring = tnEntireexchange == 0 && tnEntirebooktype == 0 ? StringTable.Get(268876) + tcBooktypecode.Replace(StringTable.Get(21471), StringTable.Get(268931)) + StringTable.Get(46361) : "";
                }

                lcSettlementstring = "";
                // The trade section drops settlement for the same layouts as the net position
                // section, except 5009, which keeps its settlement clause here.
                if (tnEntireexchange == 0 && tnEntirebooktype == 0 && tnAngleselection != 11)
                {
                    if (Math.Abs(tnAngleselection) != 6 && tnAngleselection != 9 && Math.Abs(tnAngleselection) != 206)
                    {
                        if (tnStartsettlement == 0 && tnEndSettlement == 0)
                        {
                            lcSettlementstring = "";
                        }
                        else if (tnStartsettlement == tnEndSettlement)
                        {
                            lcSettlementstring = StringTable.Get(268984) + tnStartsettlement + StringTable.Get(522);
                        }
                        else
                        {
                            lcSettlementstring = StringTable.Get(269035) + tnStartsettlement + StringTable.Get(269088) + tnEndSettlement + StringTable.Get(522);
                        }
                    }
                }

                lcDatestring = "";
                if (Convert.ToString(tdStartdate) != string.Empty)
                {
                    if (Convert.ToString(tdEnddate) != string.Empty)
                    {
                        if (tdStartdate == tdEnddate)
                        {
                            // The single-date form closes with 650, and the range form below
                            // closes with 261156.
                            lcDatestring = StringTable.Get(269141) + tdStartdate.ToString(StringTable.Get(629)) + StringTable.Get(650);
                        }
                        else
                        {
                            lcDatestring = StringTable.Get(269206) + tdStartdate.ToString(StringTable.Get(629)) +
                                           StringTable.Get(269273) + tdEnddate.ToString(StringTable.Get(629)) + StringTable.Get(261156);
                        }
                    }
                }

                if (tnIgnorefirmnumber == 0)
                {
                    lcFirmnumberstring = StringTable.Get(269502) + loVelmera.gcFirmnumber + StringTable.Get(481);
                }
                else
                {
                    lcFirmnumberstring = StringTable.Get(269378) + tcFirmFilter.Replace(StringTable.Get(21471), StringTable.Get(269441)) + StringTable.Get(46361);
                }

                lcClientstring = string.Empty;
                lcColumns = string.Empty;
                // lcSubbranchstring3 holds the trade section's branch clause; the brokerage
                // section later overwrites the same variable with its own.
                lcSubbranchstring3 = GetSubbranchstring(loVelmera, 269823, 269876, 270070, ref lcPreclosedExists, out lcBranchfilterstring);

                if (tnEntireproduct == 0)
                {
                    lcProductFilter = StringTable.Get(270131) + tcProductfilter.Replace(StringTable.Get(21471), StringTable.Get(270196)) + StringTable.Get(38334);
                }

                lcQueryString += GetStrings(270257, 270290);
                lcQueryString += llHierarchyangle ? StringTable.Get(1170031) : StringTable.Get(1170211);
                lcQueryString += StringTable.Get(1170122);

                if (tnAngleselection > 1000)
                {
                    lcQueryString += GetStrings(1143690, 1167143, 1167238, 1167289, 1167414, 1144053, 1167463, 1167508);
                }

                lcQueryString += StringTable.Get(1170292);
                lcQueryString = lcQueryString + StringTable.Get(1170397) + lcClientstring + (lcPreclosedExists ? StringTable.Get(1165609) : "");
                lcQueryString += GetZoneheader(tnEntireZone, tnEntireregion);
                // In the trade section, the filter strings come right after fragment 272186, with
                // book type and settlement before firm and the caller's main and sub strings.
                lcQueryString = lcQueryString + StringTable.Get(272186) + lcDatestring + lcProductstring + lcBooktypestring + lcSettlementstring;
                lcQueryString = lcQueryString + lcFirmnumberstring + tcMainstring + tcSubstring + lcSubbranchstring3 + lcProductFilter + lcColumns;
                // The hierarchy branch filter follows these fixed fragments, unlike the net
                // position section where it follows the product clause.
                lcQueryString += GetStrings(520503, 520620, 1170569);

                if (lcPreclosedExists)
                {
                    lcQueryString = lcQueryString + StringTable.Get(1170707) + lcBranchfilterstring;
                }

                // The zone join list here has five ids, one more than in the other sections.
                lcQueryString += GetZoneRegionfilter(tnEntireZone, tcZonefilter, tnEntireregion, tcRegionfilter, 1166613,
                                                     new[] { 1170893, 1166197, 1166387, 1166508, 1171081 },
                                                     new[] { 1165794, 1170893, 1166197 });

                if (tnEntirebranch == 0)
                {
                    lcQueryString = lcQueryString + StringTable.Get(272242) + tcBranchfilter.Replace(StringTable.Get(21471), StringTable.Get(272305)) + StringTable.Get(46361);
                }

                lcQueryString += StringTable.Get(272584);

                if (llNonnettingdetail)
                {
                    // As in the net position section, the leading fragments pick detail or
                    // hierarchy and the trailing ones pick non-netting or netting. The non-netting
                    // hierarchy tail reuses the net position section's shared ids.
                    lcQueryString += GetStrings(1171200, 1171253, 1171310, 1171327, 1171418, 1171465, 1171586, 1171631, 1171654, 1171695);
                }
                else if (llHierarchyangle)
                {
                    if (llNonnettinghierarchy)
                    {
                        lcQueryString += GetStrings(1171710, 1171763, 1169587, 1169600, 1169687, 1169730, 1169847, 1169888, 1169907, 1169944);
                    }
                    else
                    {
                        lcQueryString += GetStrings(1171710, 1171816);
                    }
                }
                else
                {
                    lcQueryString += GetStrings(1171200, 1171867);
                }

                lcQueryString += StringTable.Get(260783);
                // Both values are cleared before the brokerage section builds its text.
                lcClientstring = string.Empty;
                lcColumns = string.Empty;

                // Brokerage query
                if (!string.IsNullOrWhiteSpace(tcExchangecode))
                {
                    lcProductstring = tnEntireexchange == 0 ? StringTable.Get(272782) + tcExchangecode.Replace(StringTable.Get(21471), StringTable.Get(272857)) + StringTable.Get(46361) : "";
                }

                if (!string.IsNullOrWhiteSpace(tcBooktypecode))
                {
                    lcBooktypestring = tnEntireexchange == 0 && tnEntirebooktype == 0 ? StringTable.Get(272930) + tcBooktypecode.Replace(StringTable.Get(21471), StringTable.Get(273013)) + StringTable.Get(46361) : "";
                }

                lcSettlementstring = "";
                // Like the position section, the brokerage section applies settlement for every
                // layout.
                if (tnEntireexchange == 0 && tnEntirebooktype == 0)
                {
                    if (tnStartsettlement == 0 && tnEndSettlement == 0)
                    {
                        lcSettlementstring = "";
                    }
                    else if (tnStartsettlement == tnEndSettlement)
                    {
                        lcSettlementstring = StringTable.Get(273094) + tnStartsettlement + StringTable.Get(522);
                    }
                    else
                    {
                        lcSettlementstring = StringTable.Get(273161) + tnStartsettlement + StringTable.Get(273230) + tnEndSettlement + StringTable.Get(522);
                    }
                }

                if (tnIgnorefirmnumber == 0)
                {
                    lcFirmnumberstring = StringTable.Get(273455) + loVelmera.gcFirmnumber + StringTable.Get(481);
                }
                else
                {
                    lcFirmnumberstring = StringTable.Get(273299) + tcFirmFilter.Replace(StringTable.Get(21471), StringTable.Get(273378)) + StringTable.Get(46361);
                }

                lcSubbranchstring3 = GetSubbranchstring(loVelmera, 273532, 273593, 273795, ref lcPreclosedExists, out lcBranchfilterstring);

                if (tnEntireproduct == 0)
                {
                    lcProductFilter = StringTable.Get(273864) + tcProductfilter.Replace(StringTable.Get(21471), StringTable.Get(273943)) + StringTable.Get(38334);
                }

                // The brokerage head reuses fragment 270290 from the trade section.
                lcQueryString += GetStrings(274018, 270290);
                lcQueryString += llHierarchyangle ? StringTable.Get(1171922) : StringTable.Get(274150);
                lcQueryString += StringTable.Get(274259);

                if (tnAngleselection > 1000)
                {
                    // The non-netting head fragments differ from the ones the net position and
                    // trade sections share.
                    lcQueryString += GetStrings(648105, 1172029, 1172132, 1172191, 1172325, 3002, 1172382, 1172435);
                }

                lcQueryString += StringTable.Get(1172490);
                lcQueryString = lcQueryString + StringTable.Get(1172624) + (lcPreclosedExists ? StringTable.Get(1172818) : "");
                lcQueryString += GetZoneheader(tnEntireZone, tnEntireregion);
                // The brokerage section has no lcDatestring. The start and end dates are always
                // written into the query here, with their own fragments, rather than through the
                // equal-or-range choice used above.
                lcQueryString = lcQueryString + StringTable.Get(1172849) + tdStartdate.ToString(StringTable.Get(629)) + StringTable.Get(261156);
                lcQueryString = lcQueryString + StringTable.Get(1172956) + tdEnddate.ToString(StringTable.Get(629)) + StringTable.Get(650);
                lcQueryString += GetStrings(1173063, 1173193);
                // The remaining filters are appended after the fixed fragments 1173063 and
                // 1173193.
                lcQueryString = lcQueryString + lcProductstring + lcBooktypestring + lcSettlementstring + lcFirmnumberstring;
                lcQueryString = lcQueryString + tcMainstring + tcSubstring + lcSubbranchstring3 + lcProductFilter;
                lcQueryString += StringTable.Get(1173306);

                if (lcPreclosedExists)
                {
                    lcQueryString = lcQueryString + StringTable.Get(1173456) + lcBranchfilterstring;
                }

                lcQueryString += GetZoneRegionfilter(tnEntireZone, tcZonefilter, tnEntireregion, tcRegionfilter, 1166613,
                                                     new[] { 1173678, 1166197, 1166387, 1166508 },
                                                     new[] { 1165794, 1173678, 1166197 });

                if (tnEntirebranch == 0)
                {
                    lcQueryString = lcQueryString + StringTable.Get(275008) + tcBranchfilter.Replace(StringTable.Get(21471), StringTable.Get(275079)) + StringTable.Get(46361);
                }

                // Each of the four endings starts with 272584. The rest of the list picks detail,
                // non-netting hierarchy, netting hierarchy or the default.
                if (llNonnettingdetail)
                {
                    lcQueryString += GetStrings(272584, 275407, 473200, 677849, 1173890, 1173987, 1174040, 1174167, 172498, 1174218, 1174265);
                }
                else if (llHierarchyangle)
                {
                    if (llNonnettinghierarchy)
                    {
                        lcQueryString += GetStrings(272584, 1174286, 1174359, 619948, 1174440, 1174539, 1174594, 1174724, 48189, 1174777, 1174826);
                    }
                    else
                    {
                        lcQueryString += GetStrings(272584, 1174286, 1174849);
                    }
                }
                else
                {
                    lcQueryString += GetStrings(272584, 275407, 275553);
                }

                // Closes the brokerage section; the outer report part follows.
                lcQueryString += StringTable.Get(38334);

                // Report columns
                if (tnAngleselection == 17 || tnAngleselection == 1017)
                {
                    lcQueryString += StringTable.Get(1174928);
                }
                else if (tnAngleselection == 30 || tnAngleselection == 1030)
                {
                    lcQueryString += StringTable.Get(1175194);
                    // Only the netting form of layout 30 adds fragment 1175297.
                    if (tnAngleselection == 30)
                    {
                        lcQueryString += StringTable.Get(1175297);
                    }
                }
                else if (tnAngleselection == 33 || tnAngleselection == 1033)
                {
                    lcQueryString += GetStrings(1175457, 1175556);
                }
                else if (tnAngleselection == 55 || tnAngleselection == 1055)
                {
                    lcQueryString += StringTable.Get(1175659);
                }
                else if (tnAngleselection == 35 || tnAngleselection == 1035)
                {
                    lcQueryString += StringTable.Get(1175801);
                }
                else
                {
                    lcQueryString += StringTable.Get(1175906);
                }

                // Non-netting layouts add one more column fragment after the chosen one.
                if (tnAngleselection > 1000)
                {
                    lcQueryString += StringTable.Get(1176142);
                }

                if (tnAngleselection == 30 || tnAngleselection == 1030)
                {
                    lcQueryString += GetStrings(1176380, 1176512, 1176639);
                }
                else if (tnAngleselection == 33 || tnAngleselection == 1033)
                {
                    lcQueryString += StringTable.Get(1176639);
                }
                else if (tnAngleselection == 55 || tnAngleselection == 255 || tnAngleselection == 1055 || tnAngleselection == 1255)
                {
                    lcQueryString += GetStrings(1176766, 1176916, 1176380, 1176512, 1176639, 1177048, 1177167);
                }
                else if (tnAngleselection == 35 || tnAngleselection == 235 || tnAngleselection == 1035 || tnAngleselection == 1235)
                {
                    lcQueryString += GetStrings(1177286, 1176916, 1176380, 1176512, 1176639, 1177048, 1177167);
                }
                else
                {
                    lcQueryString += GetStrings(275874, 275987, 276100, 276209, 276318);
                    // Layouts 17 and 1017 stop after the five base fragments; every other layout
                    // in this branch also gets the long list.
                    if (tnAngleselection != 17 && tnAngleselection != 1017)
                    {
                        lcQueryString += GetStrings(1177401, 276530, 276623, 276716, 276815, 276918, 277015, 277116,
                                                    277227, 277346, 1177508, 1177619, 1177775, 1177816, 1177913, 1178002,
                                                    1178132, 1178215, 1178415, 1178508, 1178599, 1178672, 1178779, 280511,
                                                    1178868, 1178941);
                    }
                }

                lcQueryString += GetStrings(1179020, 1179212, 1179350, 1179516, 281189);

                // Both branches build three column groups, each followed by an extra fragment in
                // its non-netting form. Hierarchy layouts test llNonnettinghierarchy, and the rest
                // test llNonnettingdetail.
                if (llHierarchyangle)
                {
                    lcQueryString += GetStrings(281236, 1179664, 281430);
                    if (llNonnettinghierarchy)
                    {
                        lcQueryString += StringTable.Get(1179796);
                    }
                    lcQueryString += GetStrings(281668, 1179913, 281933);
                    if (llNonnettinghierarchy)
                    {
                        lcQueryString += StringTable.Get(1180115);
                    }
                    lcQueryString += GetStrings(282305, 1180297, 282610);
                    if (llNonnettinghierarchy)
                    {
                        lcQueryString += StringTable.Get(1180547);
                    }

                    // The tag type column and filter are placed around fragments 1180853 and
                    // 1181133; GetTagtypefilter adds nothing unless tcTagtype is one of two
                    // recognized values.
                    lcQueryString += GetTagtypecolumn(tcTagtype);
                    lcQueryString += GetStrings(1180853, 1181133);
                    lcQueryString += GetTagtypefilter(tcTagtype);
                    // For hierarchy layouts the area tail leaves out the branch clause, because
                    // false is passed for tlWithbranch.
                    lcQueryString += GetAreatailfilter(tnEntireZone, tcZonefilter, tnEntireregion, tcRegionfilter, tnEntirebranch, tcBranchfilter, false);

                    // Each hierarchy layout closes with its own grouping fragments. The
                    // 1000-series form adds 1181781, and layout 30 alone adds 1181660.
                    if (tnAngleselection == 30 || tnAngleselection == 1030)
                    {
                        lcQueryString += GetStrings(260627, 1181597);
                        if (tnAngleselection == 30)
                        {
                            lcQueryString += StringTable.Get(1181660);
                        }
                        if (tnAngleselection == 1030)
                        {
                            lcQueryString += StringTable.Get(1181781);
                        }
                        lcQueryString += GetStrings(100373, 1181985);
                    }
                    else if (tnAngleselection == 33 || tnAngleselection == 1033)
                    {
                        lcQueryString += GetStrings(260627, 1182058, 1181597);
                        if (tnAngleselection == 1033)
                        {
                            lcQueryString += StringTable.Get(1181781);
                        }
                        lcQueryString += GetStrings(100373, 1182121);
                    }
                    else
                    {
                        lcQueryString += GetStrings(260627, 1182192);
                        if (tnAngleselection == 1017)
                        {
                            lcQueryString += StringTable.Get(1181781);
                        }
                        lcQueryString += GetStrings(100373, 1182418);
                    }
                }
                else
                {
                    lcQueryString += GetStrings(281236, 281311, 281430);
                    if (llNonnettingdetail)
                    {
                        lcQueryString += StringTable.Get(1179796);
                    }
                    lcQueryString += GetStrings(281668, 281749, 281933);
                    if (llNonnettingdetail)
                    {
                        lcQueryString += StringTable.Get(1180115);
                    }
                    lcQueryString += GetStrings(282305, 282384, 282610);
                    if (llNonnettingdetail)
                    {
                        lcQueryString += StringTable.Get(1180547);
                    }

                    // Non-hierarchy layouts pass true, so the area tail also carries the branch
                    // restriction when tnEntirebranch is 0.
                    if (tnAngleselection == 55 || tnAngleselection == 1055)
                    {
                        lcQueryString += GetStrings(283072, 283155, 283435, 1182479, 1182590, 1182717);
                        lcQueryString += GetTagtypecolumn(tcTagtype);
                        lcQueryString += GetStrings(285794, 285905);
                        lcQueryString += GetTagtypefilter(tcTagtype);
                        lcQueryString += GetAreatailfilter(tnEntireZone, tcZonefilter, tnEntireregion, tcRegionfilter, tnEntirebranch, tcBranchfilter, true);
                        lcQueryString += GetStrings(260627, 1182863);
                        // Inside this branch the layout is 55 or 1055, so in practice only 1055
                        // adds fragment 1181781.
                        if (tnAngleselection == 1055 || tnAngleselection == 1255)
                        {
                            lcQueryString += StringTable.Get(1181781);
                        }
                        lcQueryString += GetStrings(100373, 1182956);
                    }
                    else if (tnAngleselection == 35 || tnAngleselection == 1035)
                    {
                        lcQueryString += GetStrings(283072, 283155, 283435, 1183059, 1183128, 1183239);
                        lcQueryString += GetTagtypecolumn(tcTagtype);
                        lcQueryString += GetStrings(1183346, 1183457);
                        lcQueryString += GetTagtypefilter(tcTagtype);
                        lcQueryString += GetAreatailfilter(tnEntireZone, tcZonefilter, tnEntireregion, tcRegionfilter, tnEntirebranch, tcBranchfilter, true);
                        lcQueryString += GetStrings(260627, 1183560);
                        // As in the other groups, only the 1000-series layout adds fragment
                        // 1181781 before the closing fragments.
                        if (tnAngleselection == 1035)
                        {
                            lcQueryString += StringTable.Get(1181781);
                        }
                        lcQueryString += GetStrings(100373, 1183625);
                    }
                    else
                    {
                        lcQueryString += GetStrings(283072, 283155, 283435, 1183700, 1183840, 1184148, 1184434, 1184525,
                                                    1184809, 1185071, 1185203, 1185509);
                        lcQueryString += GetTagtypecolumn(tcTagtype);
                        lcQueryString += GetStrings(285794, 285905);
                        lcQueryString += GetTagtypefilter(tcTagtype);
                        lcQueryString += GetAreatailfilter(tnEntireZone, tcZonefilter, tnEntireregion, tcRegionfilter, tnEntirebranch, tcBranchfilter, true);
                        lcQueryString += GetStrings(260627, 287144);
                        // In the default group only 1007 adds 1181781; other 1000-series layouts
                        // reaching this branch close without it.
                        if (tnAngleselection == 1007)
                        {
                            lcQueryString += StringTable.Get(1181781);
                        }
                        lcQueryString += GetStrings(100373, 287542);
                    }
                }

                // Stores the adapter on loVelmera, replacing any adapter it held before. Fill runs
                // the whole query on the connection that was already open and adds the rows to
                // loDatatable.
                loVelmera.moDataadapter = new OracleDataAdapter(lcQueryString, loVelmera.gcConn);
                loVelmera.moDataadapter.Fill(loDatatable);
                // On success gcErrormessage carries a status text plus the row count, for example
                // fragment 21730 followed by 42 for 42 rows.
                loVelmera.gcErrormessage = StringTable.Get(21730) + loDatatable.Rows.Count.ToString();
                return loDatatable;
            }
            catch (Exception loException)
            {
                // Stays 0 unless a line number can be read from the stack trace.
                int lnLinenumber = 0;
                // The number is read only when pattern 21737 matches past the start of the trace.
                // The code then takes the digits at the start of the text six characters after
                // where fragment 21748 first begins; if there are none, TryParse leaves 0.
                if (Regex.IsMatch(loException.StackTrace, StringTable.Get(21737)))
                {
                    if (Regex.Match(loException.StackTrace, StringTable.Get(21737)).Index > 0)
                    {
                        int.TryParse(Regex.Match(loException.StackTrace.Substring(loException.StackTrace.IndexOf(StringTable.Get(21748), 0) + 6), @"^\d+").Value, out lnLinenumber);
                    }
                }

                // Combines the exception message, the method name (getTurnplusbrok, since
                // GetCurrentMethod runs inside it) and the parsed line number.
                loVelmera.gcErrormessage = StringTable.Get(21761) + loException.Message + Environment.NewLine +
                                            StringTable.Get(21808) + MethodBase.GetCurrentMethod().Name +
                                            StringTable.Get(21827) + lnLinenumber;

                // Closes the connection on failure, so after a null result caused by an exception
                // the caller finds it closed.
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }

                // Logs the partly built query with the firm and the user-plus-address value. It is
                // empty if the failure came before the first append.
                loVelmera.WriteToErrorLog(StringTable.Get(1185797), loException.StackTrace, loVelmera.gcErrormessage,
                                           loVelmera.gcFirmnumber, loVelmera.gcUserid + loVelmera.gcLoginipaddress, lcQueryString);
                return null;
            }
        }

        /// <summary>
        /// Joins the fragments for the given ids in order with no separator, so GetStrings(a, b)
        /// equals StringTable.Get(a) + StringTable.Get(b), and no ids give an empty string. It also
        /// accepts a ready-made int array.
        /// </summary>
        private static string GetStrings(params int[] taIds)
        {
            StringBuilder loBuilder = new StringBuilder();
            foreach (int lnId in taIds)
            {
                loBuilder.Append(StringTable.Get(lnId));
            }
            return loBuilder.ToString();
        }

        /// <summary>
        /// Builds a branch clause from loVelmera's branch data, using the caller's three fragment
        /// ids for the list item, login and single-branch forms. It sets tlHierarchyfilter to true
        /// when a hierarchy filter applies and never sets it to false. tcHierarchyfilter is always
        /// assigned, empty unless that filter is built.
        /// </summary>
        private static string GetSubbranchstring(ldclasslibrary loVelmera, int tnItemid, int tnLoginid, int tnBranchid,
                                                 ref bool tlHierarchyfilter, out string tcHierarchyfilter)
        {
            string lcSubbranchstring = string.Empty;
            tcHierarchyfilter = string.Empty;

            // Returns an empty clause when the first character of gcBranchid is not fragment
            // 92549, or when gcBranchid equals 92552. This exit comes before the flag logic, so
            // the flag is untouched.
            if (loVelmera.gcBranchid.Substring(0, 1) != StringTable.Get(92549) || loVelmera.gcBranchid == StringTable.Get(92552))
            {
                return lcSubbranchstring;
            }

            // When gnSubho is not 1, the clause is a single branch code from gcBranchcode, and the
            // hierarchy flag and filter are not set.
            if (loVelmera.gnSubho != 1)
            {
                return StringTable.Get(tnBranchid) + loVelmera.gcBranchcode + StringTable.Get(481);
            }

            // Up to 75 sub-branches, or an individual login, gives an explicit list. Larger sets
            // use a login-based clause instead of a very long list.
            if (loVelmera.gaSubbranchho.Length <= 75 || loVelmera.gnIndividuallogin == 1)
            {
                lcSubbranchstring = StringTable.Get(92563);
                for (int lnSubbranch = 0; lnSubbranch <= loVelmera.gaSubbranchho.Length - 1; lnSubbranch++)
                {
                    lcSubbranchstring = lcSubbranchstring + StringTable.Get(tnItemid) + loVelmera.gaSubbranchho[lnSubbranch] + StringTable.Get(481);
                    // Items are joined with 92650. At the first blank entry after the current one,
                    // the loop closes with 92659 and stops. For example, with "A", "B" and "", the
                    // result is the opening fragment, A, 92650, B, 92659, and the blank entry is
                    // never written.
                    if ((lnSubbranch + 1) <= loVelmera.gaSubbranchho.Length - 1)
                    {
                        if (loVelmera.gaSubbranchho[(lnSubbranch + 1)].Trim() != string.Empty)
                        {
                            lcSubbranchstring = lcSubbranchstring + StringTable.Get(92650);
                        }
                        else
                        {
                            lcSubbranchstring = lcSubbranchstring + StringTable.Get(92659);
                            break;
                        }
                    }
                }
            }
            else
            {
                // The login-based form is keyed on the firm number and user id instead of listing
                // each sub-branch.
                lcSubbranchstring = StringTable.Get(tnLoginid) + StringTable.Get(254962) + loVelmera.gcFirmnumber +
                                    StringTable.Get(255035) + loVelmera.gcUserid + StringTable.Get(481) + StringTable.Get(255096);
            }

            // Any one of the eight filter switches turns on the hierarchy filter, which the
            // callers then append after their own branch clause.
            if (loVelmera.gnFamilyfilter == 1 || loVelmera.gnSubFamilyfilter == 1 || loVelmera.gnDealerfilter == 1 || loVelmera.gnTeamleaderfilter == 1 || loVelmera.gnIntroducerfilter == 1 || loVelmera.gnRelationshipfilter == 1 || loVelmera.gnCurDealerfilter == 1 || loVelmera.gnCrossdealerfilter == 1)
            {
                tlHierarchyfilter = true;
                tcHierarchyfilter = GetHierarchyfilter(loVelmera);
            }

            return lcSubbranchstring;
        }

        /// <summary>
        /// Builds a list with one clause per entry of gaSubbranchcode, in the same form for every
        /// code. The first switch set in this order decides the form: family, sub-family, dealer,
        /// current dealer, cross dealer, team leader, introducer. It is called only when one of
        /// eight switches is set, so the final branch serves gnRelationshipfilter.
        /// </summary>
        private static string GetHierarchyfilter(ldclasslibrary loVelmera)
        {
            string lcFilter = StringTable.Get(92563);

            for (int lnBranch = 0; lnBranch <= loVelmera.gaSubbranchcode.Length - 1; lnBranch++)
            {
                string lcCode = loVelmera.gaSubbranchcode[lnBranch];

                if (loVelmera.gnFamilyfilter == 1)
                {
                    lcFilter = lcFilter + StringTable.Get(92662) + lcCode + StringTable.Get(481);
                }
                else if (loVelmera.gnSubFamilyfilter == 1)
                {
                    lcFilter = lcFilter + StringTable.Get(92695) + lcCode + StringTable.Get(481);
                }
                else if (loVelmera.gnDealerfilter == 1)
                {
                    lcFilter = lcFilter + StringTable.Get(92734) + lcCode + StringTable.Get(481);
                }
                else if (loVelmera.gnCurDealerfilter == 1)
                {
                    lcFilter = lcFilter + StringTable.Get(255181) + lcCode + StringTable.Get(481);
                }
                else if (loVelmera.gnCrossdealerfilter == 1)
                {
                    // The cross-dealer form writes the same code twice, joined by fragment 202035.
                    lcFilter = lcFilter + StringTable.Get(92734) + lcCode + StringTable.Get(202035) + lcCode + StringTable.Get(481);
                }
                else if (loVelmera.gnTeamleaderfilter == 1)
                {
                    lcFilter = lcFilter + StringTable.Get(92824) + lcCode + StringTable.Get(481);
                }
                else if (loVelmera.gnIntroducerfilter == 1)
                {
                    lcFilter = lcFilter + StringTable.Get(92867) + lcCode + StringTable.Get(481);
                }
                else
                {
                    lcFilter = lcFilter + StringTable.Get(92918) + lcCode + StringTable.Get(481);
                }

                // Uses the same joining rule as the sub-branch list: 92650 between codes, and
                // 92659 followed by a stop at the first blank next entry.
                if ((lnBranch + 1) <= loVelmera.gaSubbranchcode.Length - 1)
                {
                    if (loVelmera.gaSubbranchcode[(lnBranch + 1)].Trim() != string.Empty)
                    {
                        lcFilter = lcFilter + StringTable.Get(92650);
                    }
                    else
                    {
                        lcFilter = lcFilter + StringTable.Get(92659);
                        break;
                    }
                }
            }

            return lcFilter;
        }

        /// <summary>
        /// Returns the zone fragment when the zone is limited. It returns the region fragment only
        /// when the region is limited and the zone is not. For example, zone 0 and region 0 gives
        /// 1165638, zone 1 and region 0 gives 1165794, and zone 1 and region 1 gives an empty
        /// string.
        /// </summary>
        private static string GetZoneheader(int tnEntireZone, int tnEntireregion)
        {
            string lcHeader = string.Empty;
            if (tnEntireZone == 0)
            {
                lcHeader += StringTable.Get(1165638);
            }
            if (tnEntireregion == 0 && tnEntireZone != 0)
            {
                lcHeader += StringTable.Get(1165794);
            }
            return lcHeader;
        }

        /// <summary>
        /// Appends the zone list, with the caller's join fragments and prefix id, when tnEntireZone
        /// is 0. It appends the region list with the fixed prefix 734415 when tnEntireregion is 0.
        /// Both lists use the same joiner ids as GetAreatailfilter.
        /// </summary>
        private static string GetZoneRegionfilter(int tnEntireZone, string tcZonefilter, int tnEntireregion, string tcRegionfilter,
                                                  int tnZoneprefix, int[] taZonejoin, int[] taRegionjoin)
        {
            string lcFilter = string.Empty;

            if (tnEntireZone == 0)
            {
                lcFilter += GetStrings(taZonejoin);
                lcFilter = lcFilter + StringTable.Get(tnZoneprefix) + tcZonefilter.Replace(StringTable.Get(21471), StringTable.Get(286869)) + StringTable.Get(46361);
            }

            if (tnEntireregion == 0)
            {
                // The region join fragments are added only when the zone is not limited; otherwise
                // the zone joins already came before the region clause.
                if (tnEntireZone != 0)
                {
                    lcFilter += GetStrings(taRegionjoin);
                }
                lcFilter = lcFilter + StringTable.Get(734415) + tcRegionfilter.Replace(StringTable.Get(21471), StringTable.Get(286995)) + StringTable.Get(46361);
            }

            return lcFilter;
        }

        /// <summary>
        /// Starts with seven fixed fragments, then adds zone and region lists for limited filters.
        /// The branch list is added only when tlWithbranch is true and tnEntirebranch is 0, so
        /// hierarchy layouts never get a branch clause here.
        /// </summary>
        private static string GetAreatailfilter(int tnEntireZone, string tcZonefilter, int tnEntireregion, string tcRegionfilter,
                                                int tnEntirebranch, string tcBranchfilter, bool tlWithbranch)
        {
            string lcFilter = GetStrings(286008, 286127, 286259, 286376, 286491, 286641, 286775);

            if (tnEntireZone == 0)
            {
                lcFilter = lcFilter + StringTable.Get(286804) + tcZonefilter.Replace(StringTable.Get(21471), StringTable.Get(286869)) + StringTable.Get(46361);
            }

            if (tnEntireregion == 0)
            {
                lcFilter = lcFilter + StringTable.Get(286928) + tcRegionfilter.Replace(StringTable.Get(21471), StringTable.Get(286995)) + StringTable.Get(46361);
            }

            if (tlWithbranch && tnEntirebranch == 0)
            {
                lcFilter = lcFilter + StringTable.Get(287056) + tcBranchfilter.Replace(StringTable.Get(21471), StringTable.Get(287103)) + StringTable.Get(46361);
            }

            return lcFilter;
        }

        /// <summary>
        /// A trimmed tcTagtype different from fragment 1180773 selects column fragment 1180780; a
        /// value equal to it selects 285711.
        /// </summary>
        private static string GetTagtypecolumn(string tcTagtype)
        {
            if (tcTagtype.Trim() != StringTable.Get(1180773))
            {
                return StringTable.Get(1180780);
            }
            return StringTable.Get(285711);
        }

        /// <summary>
        /// Returns a filter only when the trimmed tag type matches 1181419 or 1181507, each with
        /// its own fragment. The 1180773 value and any other value give an empty string.
        /// </summary>
        private static string GetTagtypefilter(string tcTagtype)
        {
            if (tcTagtype.Trim() != StringTable.Get(1180773))
            {
                if (tcTagtype.Trim() == StringTable.Get(1181419))
                {
                    return StringTable.Get(1181426);
                }
                if (tcTagtype.Trim() == StringTable.Get(1181507))
                {
                    return StringTable.Get(1181514);
                }
            }
            return string.Empty;
        }
    }
}
