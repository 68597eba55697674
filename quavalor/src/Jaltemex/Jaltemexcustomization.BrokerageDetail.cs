/*
 * Builds one long Oracle query text for a brokerage detail report, runs it on the shared
 * connection and returns the rows as a DataTable. The query text is made from the caller's filters
 * and from the session data held in loVelmera. Every fixed piece of the query comes from
 * StringTable entries, and the filters and the session's branch settings are spliced in between
 * them. The query is assembled in four sections in a row, and each one rebuilds the same kinds of
 * filters with its own table entries. Closing pieces chosen by tnAngleselection follow, and
 * failures are reported through loVelmera.gcErrormessage and a null result.
 */
using System;
using System.Data;
using AldeRia;
using Velmera;
using Microsoft.VisualBasic;
using System.Data.SqlClient;
using Resources;


namespace Jaltemex
{
    public partial class Jaltemexcustomization
    {
        /// <summary>
        /// The result has whatever columns the assembled query returns. tnAngleselection shapes the
        /// query: values above 1000 add extra pieces, and 4 or 1004 add the large blocks and the
        /// zone, region and branch tail. Values 5 or 1005 pick a different rewrite of tcMainstring
        /// in the last section. tcMainstring and tcSubstring are appended as given, after the built
        /// filters. On failure the method returns null and the reason is left in
        /// loVelmera.gcErrormessage.
        /// </summary>
        public DataTable getBrokeragedetail(int tnEntireexchange, string tcExchangecode,
            int tnEntirebooktype, string tcBooktypecode, int tnStartsettlement, int tnEndSettlement, DateTime tdStartdate,
            DateTime tdEnddate, int tnIgnorefirmnumber, int tnAngleselection, int tnDatasessionid,
            string tcBackend, string tcDbfalias, string tcMainstring,
            string tcSubstring, string tcTransactiontype, int tnEntireZone,
            string tcZonefilter, int tnEntireregion, string tcRegionfilter, int tnEntirebranch, string tcBranchfilter,
            string tcFirmFilter, Velmera.ldclasslibrary loVelmera, AldeRia.ldclasslibrary loLdAddon, int tnEntireproduct, string tcProductfilter)
        {
            // Declared outside the try block so the error log below can record whatever query text
            // had been built when a failure happened.
            string lcMainSql = string.Empty;
            string lcExchangeFilter, lcBooktypeFilter, lcSettlementFilter, lcDateFilter, lcFirmFilter;
            DataTable loDt;
            // lcTransactiontablename and lcTransactiontransdatefield are read once from the table
            // and reused by later sections. lcBranchJoin holds the join text used when the
            // sub-branch code list is active.
            string lcBranchJoin, lcTransactiontablename, lcTransactiontransdatefield;
            bool lossubbranchoracode;
            string lcBranchCodesTags, lcBranchHosTags;
            int lnTag;
            // The filter strings declared here are reassigned section by section. The value each
            // one holds when a section appends it decides what that section gets.
            string lcProductFilter, lcLeftgroupby, lcSodtransactiontype, lcWhere, lcSodothertype, lcSodtowards, lcSubbr;
            int lnSubtag;
            string lcSubbrcode;
            int lnSubused, lnSubcount;
            try
            {
                // The shared connection must already be open. This method never opens it: it
                // returns null with message entry 1 and leaves the connection as it is.
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = StringTable.GetString(1);
                    return null;
                }
                // A 32-bit process on a 64-bit OS is refused before any query is built, and the
                // connection is closed on that path.
                if (Environment.Is64BitOperatingSystem)
                {
                    if (!Environment.Is64BitProcess)
                    {
                        loVelmera.gcErrormessage = StringTable.GetString(205);
                        if (loVelmera.gcConn.State == ConnectionState.Open)
                            loVelmera.gcConn.Close();
                        return null;
                    }
                }
                // Apostrophes in the caller's filter lists are doubled so each value stays inside
                // its quoted literal. The null-conditional operator leaves a null argument null. A
                // null list that later reaches Replace throws, and the catch block turns that into
                // a null result.
                tcExchangecode = tcExchangecode?.Replace("'", "''");
                tcFirmFilter = tcFirmFilter?.Replace("'", "''");
                tcZonefilter = tcZonefilter?.Replace("'", "''");
                tcRegionfilter = tcRegionfilter?.Replace("'", "''");
                tcBranchfilter = tcBranchfilter?.Replace("'", "''");
                tcBooktypecode = tcBooktypecode?.Replace("'", "''");
                tcProductfilter = tcProductfilter?.Replace("'", "''");
                // The chained assignment resets all five filter strings to empty, so a filter
                // whose condition fails adds nothing to the query.
                lcExchangeFilter = lcBooktypeFilter = lcSettlementFilter = lcDateFilter = lcFirmFilter = string.Empty;
                loDt = new DataTable();
                lcBranchJoin = string.Empty;
                lcTransactiontablename = StringTable.GetString(254128);
                lcTransactiontransdatefield = StringTable.GetString(254133);
                // Set to true once any session filter flag selects the sub-branch code list.
                // Nothing sets it back to false, so it stays true for every later section and adds
                // the extra join and tail pieces there too.
                lossubbranchoracode = false;
                // The exchange filter exists only when an exchange code is given and
                // tnEntireexchange is 0. Inside the list, the text of entry 21471 is replaced by
                // entry 254183, and the result is wrapped by entries 254138 and 46361.
                if (!string.IsNullOrWhiteSpace(tcExchangecode))
                {
                    lcExchangeFilter = tnEntireexchange == 0 ? StringTable.GetString(254138) + tcExchangecode.Replace(StringTable.GetString(21471), StringTable.GetString(254183)) + StringTable.GetString(46361) : "";
                }
                if (!string.IsNullOrWhiteSpace(tcBooktypecode))
                {
                    // The book-type filter needs both tnEntireexchange and tnEntirebooktype to be
                    // 0, so choosing every exchange also drops any book-type restriction.
                    lcBooktypeFilter = tnEntireexchange == 0 && tnEntirebooktype == 0 ? StringTable.GetString(254226) + tcBooktypecode.Replace(StringTable.GetString(21471), StringTable.GetString(254267)) + StringTable.GetString(46361) : "";
                }
                lcSettlementFilter = "";
                // Settlement numbers are applied only under the same two zero flags. For example,
                // start 0 and end 0 give no filter. Start 5 and end 5 give entry 254306, then 5,
                // then entry 522. Start 3 and end 7 give entry 254343, 3, entry 254382, 7, entry
                // 522.
                if (tnEntireexchange == 0 && tnEntirebooktype == 0)
                {
                    if (tnStartsettlement == 0 && tnEndSettlement == 0)
                    {
                        lcSettlementFilter = "";
                    }
                    else if (tnStartsettlement == tnEndSettlement)
                    {
                        lcSettlementFilter = StringTable.GetString(254306) + tnStartsettlement + StringTable.GetString(522);
                    }
                    else
                    {
                        lcSettlementFilter = StringTable.GetString(254343) + tnStartsettlement + StringTable.GetString(254382) + tnEndSettlement + StringTable.GetString(522);
                    }
                }
                lcDateFilter = "";
                // Equal start and end dates pick the single-date form; different dates are both
                // written in the range form. Both are formatted with the pattern in entry 629.
                if (System.Convert.ToString(tdStartdate) != string.Empty)
                {
                    if (System.Convert.ToString(tdEnddate) != string.Empty)
                    {
                        if (tdStartdate == tdEnddate)
                        {
                            lcDateFilter = StringTable.GetString(254421) + tdStartdate.ToString(StringTable.GetString(629)) + StringTable.GetString(650);
                        }
                        else
                        {
                            lcDateFilter = StringTable.GetString(254472) + tdStartdate.ToString(StringTable.GetString(629)) +
                                                    StringTable.GetString(254525) + tdEnddate.ToString(StringTable.GetString(629)) + StringTable.GetString(650);
                        }
                    }
                }
                // With tnIgnorefirmnumber 0, the session's own firm number is used and
                // tcFirmFilter is ignored. Any other value uses the caller's firm list instead,
                // which must then be non-null.
                lcFirmFilter = tnIgnorefirmnumber == 0 ? StringTable.GetString(254712) + loVelmera.gcFirmnumber + StringTable.GetString(481) : StringTable.GetString(254616) + tcFirmFilter.Replace(StringTable.GetString(21471), StringTable.GetString(254665)) + StringTable.GetString(46361);
                lcBranchCodesTags = "";
                lcBranchHosTags = "";
                // Branch restrictions apply only when the first character of gcBranchid equals
                // entry 92549 and the whole id differs from entry 92552. An empty gcBranchid makes
                // Substring throw, which ends in the catch block. Any other id leaves both branch
                // strings empty.
                if (loVelmera.gcBranchid.Substring(0, 1) == StringTable.GetString(92549))
                {
                    if (loVelmera.gcBranchid != StringTable.GetString(92552))
                    {
                        // With gnSubho 1, the user's sub-branch list is used. Otherwise the filter
                        // is on the single gcBranchcode.
                        if (loVelmera.gnSubho == 1)
                        {
                            // Up to 75 sub-branches, or any number for an individual login, are
                            // listed inline. A longer list is replaced by a fragment keyed by the
                            // session firm number and user id.
                            if (loVelmera.gaSubbranchho.Length <= 75 || loVelmera.gnIndividuallogin == 1)
                            {
                                lcBranchCodesTags = StringTable.GetString(92563);
                                // Items are joined with entry 92650 while the next item is
                                // non-blank. A blank next item adds entry 92659 and stops the
                                // loop. For example, {"B1","B2",""} gives 92563, B1, 92650, B2,
                                // 92659. {"B1","B2"} gives 92563, B1, 92650, B2 with nothing after
                                // the last item. An empty array leaves only entry 92563.
                                for (lnTag = 0; lnTag <= loVelmera.gaSubbranchho.Length - 1; lnTag++)
                                {
                                    lcBranchCodesTags = lcBranchCodesTags + StringTable.GetString(254759) + loVelmera.gaSubbranchho[lnTag] + StringTable.GetString(481);
                                    if (lnTag + 1 <= loVelmera.gaSubbranchho.Length - 1)
                                    {
                                        if (loVelmera.gaSubbranchho[lnTag + 1].Trim() != string.Empty)
                                        {
                                            lcBranchCodesTags += StringTable.GetString(92650);
                                        }
                                        else
                                        {
                                            lcBranchCodesTags += StringTable.GetString(92659);
                                            break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                lcBranchCodesTags = StringTable.GetString(254790);
                                lcBranchCodesTags = lcBranchCodesTags + StringTable.GetString(254962) + loVelmera.gcFirmnumber +
                                                  StringTable.GetString(255035) + loVelmera.gcUserid + StringTable.GetString(481);
                                lcBranchCodesTags += StringTable.GetString(255096);
                            }
                            // Any of these eight session flags switches on the code list built
                            // from gaSubbranchcode. It also switches on the extra join and tail
                            // pieces in every section that follows.
                            if (loVelmera.gnFamilyfilter == 1 || loVelmera.gnSubFamilyfilter == 1 || loVelmera.gnDealerfilter == 1 || loVelmera.gnTeamleaderfilter == 1 ||
                                loVelmera.gnIntroducerfilter == 1 || loVelmera.gnRelationshipfilter == 1 || loVelmera.gnCurDealerfilter == 1 ||
                                loVelmera.gnCrossdealerfilter == 1)
                            {
                                lossubbranchoracode = true;
                                lcBranchHosTags += StringTable.GetString(92563);
                                // Each item gets one prefix, chosen in this order: family,
                                // sub-family, dealer, current dealer, cross dealer, team leader,
                                // introducer. A session with only the relationship flag set falls
                                // to the final else branch and gets entry 92918.
                                for (lnTag = 0; lnTag <= loVelmera.gaSubbranchcode.Length - 1; lnTag++)
                                {
                                    if (loVelmera.gnFamilyfilter == 1)
                                    {
                                        lcBranchHosTags = lcBranchHosTags + StringTable.GetString(92662) + loVelmera.gaSubbranchcode[lnTag] + StringTable.GetString(481);
                                    }
                                    else if (loVelmera.gnSubFamilyfilter == 1)
                                    {
                                        lcBranchHosTags = lcBranchHosTags + StringTable.GetString(92695) + loVelmera.gaSubbranchcode[lnTag] + StringTable.GetString(481);
                                    }
                                    else if (loVelmera.gnDealerfilter == 1)
                                    {
                                        lcBranchHosTags = lcBranchHosTags + StringTable.GetString(92734) + loVelmera.gaSubbranchcode[lnTag] + StringTable.GetString(481);
                                    }
                                    else if (loVelmera.gnCurDealerfilter == 1)
                                    {
                                        lcBranchHosTags = lcBranchHosTags + StringTable.GetString(255181) + loVelmera.gaSubbranchcode[lnTag] + StringTable.GetString(481);
                                    }
                                    else if (loVelmera.gnCrossdealerfilter == 1)
                                    {
                                        // The cross-dealer form writes the same code twice, with
                                        // entry 202035 between the two copies.
                                        lcBranchHosTags = lcBranchHosTags + StringTable.GetString(92734) + loVelmera.gaSubbranchcode[lnTag] + StringTable.GetString(202035) + loVelmera.gaSubbranchcode[lnTag] + StringTable.GetString(481);
                                    }
                                    else if (loVelmera.gnTeamleaderfilter == 1)
                                    {
                                        lcBranchHosTags = lcBranchHosTags + StringTable.GetString(92824) + loVelmera.gaSubbranchcode[lnTag] + StringTable.GetString(481);
                                    }
                                    else if (loVelmera.gnIntroducerfilter == 1)
                                    {
                                        lcBranchHosTags = lcBranchHosTags + StringTable.GetString(92867) + loVelmera.gaSubbranchcode[lnTag] + StringTable.GetString(481);
                                    }
                                    else
                                    {
                                        lcBranchHosTags = lcBranchHosTags + StringTable.GetString(92918) + loVelmera.gaSubbranchcode[lnTag] + StringTable.GetString(481);
                                    }
                                    // This uses the same joining rule as the sub-branch list: a
                                    // separator while the next code is non-blank, then the closing
                                    // entry and a stop at the first blank.
                                    if (lnTag + 1 <= loVelmera.gaSubbranchcode.Length - 1)
                                    {
                                        if (loVelmera.gaSubbranchcode[lnTag + 1].Trim() != string.Empty)
                                        { lcBranchHosTags += StringTable.GetString(92650); }
                                        else { lcBranchHosTags += StringTable.GetString(92659); break; }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Without sub-branch HO mode, the filter is the single session branch
                            // code between entries 255230 and 481.
                            lcBranchCodesTags = StringTable.GetString(255230) + loVelmera.gcBranchcode + StringTable.GetString(481);
                        }
                    }
                }
                lcProductFilter = string.Empty;
                // The product filter is built only when tnEntireproduct is 0, and entry 38334
                // closes it. With any other value it stays empty in every section.
                if (tnEntireproduct == 0)
                {
                    lcProductFilter = StringTable.GetString(255269) + tcProductfilter.Replace(StringTable.GetString(21471), StringTable.GetString(255320)) + StringTable.GetString(38334);
                }
                // First-section group-by piece. Each later section replaces or reuses it with its
                // own entry.
                lcLeftgroupby = StringTable.GetString(255367);
                lcSodtransactiontype = string.Empty;
                lcWhere = string.Empty;

                // The transaction type is matched against four table entries. The first three set
                // a type code that is used with one where prefix. The fourth sets a different code
                // with a different prefix. An unmatched type leaves lcWhere empty.
                if (tcTransactiontype == StringTable.GetString(832))
                {
                    lcSodtransactiontype = StringTable.GetString(255503);
                    lcWhere = StringTable.GetString(255508) + lcSodtransactiontype + StringTable.GetString(481);
                }
                else if (tcTransactiontype == StringTable.GetString(825))
                {
                    lcSodtransactiontype = StringTable.GetString(22108);
                    lcWhere = StringTable.GetString(255508) + lcSodtransactiontype + StringTable.GetString(481);
                }
                else if (tcTransactiontype == StringTable.GetString(806))
                {
                    lcSodtransactiontype = StringTable.GetString(255553);
                    lcWhere = StringTable.GetString(255508) + lcSodtransactiontype + StringTable.GetString(481);
                }
                else if (tcTransactiontype == StringTable.GetString(255486))
                {
                    lcSodothertype = StringTable.GetString(255558);
                    lcWhere = StringTable.GetString(255561) + lcSodothertype + StringTable.GetString(481);
                }
                // The branch join is added only when the sub-branch code list is in use.
                if (lossubbranchoracode)
                {
                    lcBranchJoin = StringTable.GetString(255608);
                }
                lcSodtowards = string.Empty;
                // First section: the head, the optional join, then the piece for tnAngleselection
                // above 1000 and the piece for 4 or 1004. A value of 1004 gets both of those
                // pieces.
                lcMainSql += StringTable.GetString(255669);
                lcMainSql = lcMainSql + StringTable.GetString(255710) + lcBranchJoin;
                if (tnAngleselection > 1000)
                {
                    lcMainSql += StringTable.GetString(255737);
                }
                if (tnAngleselection == 4 || tnAngleselection == 1004)
                {
                    lcMainSql += StringTable.GetString(255816);
                }
                lcMainSql += StringTable.GetString(255895);
                // The long block for angle 4 or 1004 is a fixed run of table entries with no
                // caller data in it. The entries are simply concatenated, so their order is the
                // query text itself.
                if (tnAngleselection == 4 || tnAngleselection == 1004)
                {
                    lcMainSql = lcMainSql +
                                  StringTable.GetString(255982) + StringTable.GetString(256009) + StringTable.GetString(256098) + StringTable.GetString(256141) +
                                  StringTable.GetString(256287) + StringTable.GetString(256439) + StringTable.GetString(256534) + StringTable.GetString(256684) +
                                  StringTable.GetString(256830) + StringTable.GetString(256982) + StringTable.GetString(257077) + StringTable.GetString(257227) +
                                  StringTable.GetString(257268) + StringTable.GetString(256098) + StringTable.GetString(256141) + StringTable.GetString(257301) +
                                  StringTable.GetString(256439) + StringTable.GetString(257447) + StringTable.GetString(256684) + StringTable.GetString(257591) +
                                  StringTable.GetString(256982) + StringTable.GetString(257737) + StringTable.GetString(257227) + StringTable.GetString(257881) +
                                  StringTable.GetString(255982) + StringTable.GetString(256009) + StringTable.GetString(256098) + StringTable.GetString(257982) +
                                  StringTable.GetString(256534) + StringTable.GetString(258152) + StringTable.GetString(257077) + StringTable.GetString(8627) +
                                  StringTable.GetString(8676) + StringTable.GetString(257227) + StringTable.GetString(257268) + StringTable.GetString(256098) +
                                  StringTable.GetString(257982) + StringTable.GetString(257447) + StringTable.GetString(258152) + StringTable.GetString(257737) +
                                  StringTable.GetString(8627) + StringTable.GetString(8676) + StringTable.GetString(257227) + StringTable.GetString(258322) +
                                  StringTable.GetString(255982) + StringTable.GetString(256009) + StringTable.GetString(256098) + StringTable.GetString(258538) +
                                  StringTable.GetString(256534) + StringTable.GetString(258690) + StringTable.GetString(257077) + StringTable.GetString(8627) +
                                  StringTable.GetString(8676) + StringTable.GetString(257227) + StringTable.GetString(257268) + StringTable.GetString(256098) +
                                  StringTable.GetString(258842) + StringTable.GetString(259056) + StringTable.GetString(259210) + StringTable.GetString(259424) +
                                  StringTable.GetString(258538) + StringTable.GetString(257447) + StringTable.GetString(258690) + StringTable.GetString(257737) +
                                  StringTable.GetString(8627) + StringTable.GetString(8676) + StringTable.GetString(257227) + StringTable.GetString(259578);
                }
                // The piece in entry 259809 follows only when the sub-branch code list is in use.
                // The same entry plays this role in every section.
                lcMainSql = lcMainSql + StringTable.GetString(259774) + (lossubbranchoracode ? StringTable.GetString(259809) : "");
                // Filters follow in a fixed order: date, exchange, the caller's main and sub
                // strings, book type, settlement, firm, branch list and transaction type. An empty
                // filter adds nothing and leaves the others in place.
                lcMainSql = lcMainSql + StringTable.GetString(118603) + lcDateFilter + lcExchangeFilter + tcMainstring + tcSubstring;
                lcMainSql = lcMainSql + lcBooktypeFilter + lcSettlementFilter + lcFirmFilter + lcBranchCodesTags + lcWhere;
                // A caller branch list is applied when tnEntirebranch is 0, whatever the session
                // branch restriction above is. It is added a second time further on in this
                // section.
                if (tnEntirebranch == 0)
                {
                    lcMainSql = lcMainSql + StringTable.GetString(259840) + tcBranchfilter.Replace(StringTable.GetString(21471), StringTable.GetString(259887)) + StringTable.GetString(46361);
                }
                lcMainSql += StringTable.GetString(259926);
                // The table name and date field read earlier are spliced in between fixed entries,
                // followed by the group-by piece and the product filter.
                lcMainSql = lcMainSql + StringTable.GetString(260082) + lcTransactiontablename + StringTable.GetString(481);
                lcMainSql += StringTable.GetString(260189);
                lcMainSql = lcMainSql + StringTable.GetString(260272) + lcTransactiontransdatefield + StringTable.GetString(260333);
                lcMainSql = lcMainSql + StringTable.GetString(260382) + lcLeftgroupby + StringTable.GetString(522) + lcProductFilter;
                // Adds the branch tail piece and then the code list built from gaSubbranchcode.
                if (lossubbranchoracode)
                {
                    lcMainSql += StringTable.GetString(260445);
                    lcMainSql = lcMainSql + StringTable.GetString(260540) + lcBranchHosTags;
                }
                if (tnEntirebranch == 0)
                {
                    lcMainSql = lcMainSql + StringTable.GetString(259840) + tcBranchfilter.Replace(StringTable.GetString(21471), StringTable.GetString(259887)) + StringTable.GetString(46361);
                }
                // Closing pieces for angle 4 or 1004. A value of 1004 adds entry 260695 between
                // them, and entry 260783 ends this section only on this path.
                if (tnAngleselection == 4 || tnAngleselection == 1004)
                {
                    lcMainSql += StringTable.GetString(260627);
                    lcMainSql += StringTable.GetString(260648);
                    if (tnAngleselection == 1004)
                    {
                        lcMainSql += StringTable.GetString(260695);
                    }
                    lcMainSql += StringTable.GetString(260734);
                    lcMainSql += StringTable.GetString(260783);
                }

                // Second section: the exchange, book type, settlement, date and firm filters are
                // rebuilt with the same rules as above but with this section's own table entries.
                // The escaped caller values are reused unchanged.
                if (!string.IsNullOrWhiteSpace(tcExchangecode))
                {
                    lcExchangeFilter = tnEntireexchange == 0 ? StringTable.GetString(260790) + tcExchangecode.Replace(StringTable.GetString(21471), StringTable.GetString(260839)) + StringTable.GetString(46361) : "";
                }
                if (!string.IsNullOrWhiteSpace(tcBooktypecode))
                {
                    lcBooktypeFilter = tnEntireexchange == 0 && tnEntirebooktype == 0 ? StringTable.GetString(260886) + tcBooktypecode.Replace(StringTable.GetString(21471), StringTable.GetString(260931)) + StringTable.GetString(46361) : "";
                }
                lcSettlementFilter = "";
                if (tnEntireexchange == 0 && tnEntirebooktype == 0)
                {
                    if (tnStartsettlement == 0 && tnEndSettlement == 0)
                    {
                        lcSettlementFilter = "";
                    }
                    else if (tnStartsettlement == tnEndSettlement)
                    {
                        lcSettlementFilter = StringTable.GetString(260974) + tnStartsettlement + StringTable.GetString(522);
                    }
                    else
                    {
                        lcSettlementFilter = StringTable.GetString(261015) + tnStartsettlement + StringTable.GetString(261058) + tnEndSettlement + StringTable.GetString(522);
                    }
                }
                lcDateFilter = "";
                // The single-date form here closes with entry 261156, and the range form does too,
                // where the first section used entry 650 for both.
                if (System.Convert.ToString(tdStartdate) != string.Empty)
                {
                    if (System.Convert.ToString(tdEnddate) != string.Empty)
                    {
                        if (tdStartdate == tdEnddate)
                        {
                            lcDateFilter = StringTable.GetString(261101) + tdStartdate.ToString(StringTable.GetString(629)) + StringTable.GetString(261156);
                        }
                        else
                        {
                            lcDateFilter = StringTable.GetString(261191) + tdStartdate.ToString(StringTable.GetString(629)) +
                                                    StringTable.GetString(261248) + tdEnddate.ToString(StringTable.GetString(629)) + StringTable.GetString(261156);
                        }
                    }
                }
                // Same firm rule as the first section: the session firm when tnIgnorefirmnumber is
                // 0, the caller list otherwise.
                lcFirmFilter = tnIgnorefirmnumber == 0 ? StringTable.GetString(261449) + loVelmera.gcFirmnumber + StringTable.GetString(481) : StringTable.GetString(261345) + tcFirmFilter.Replace(StringTable.GetString(21471), StringTable.GetString(261398)) + StringTable.GetString(46361);
                // The group-by piece changes for this section. The branch strings start again from
                // empty, so nothing from the first section carries over into them.
                lcLeftgroupby = StringTable.GetString(261500);
                lcSubbr = "";
                lcBranchHosTags = string.Empty;
                // Same branch conditions and list rules as the first section. The result goes into
                // lcSubbr instead of lcBranchCodesTags, with entry 261627 before each sub-branch.
                // lossubbranchoracode can be set again here but never cleared.
                if (loVelmera.gcBranchid.Substring(0, 1) == StringTable.GetString(92549))
                {
                    if (loVelmera.gcBranchid != StringTable.GetString(92552))
                    {
                        if (loVelmera.gnSubho == 1)
                        {
                            if (loVelmera.gaSubbranchho.Length <= 75 || loVelmera.gnIndividuallogin == 1)
                            {
                                lcSubbr = StringTable.GetString(92563);
                                for (lnSubtag = 0; lnSubtag <= loVelmera.gaSubbranchho.Length - 1; lnSubtag++)
                                {
                                    lcSubbr = lcSubbr + StringTable.GetString(261627) + loVelmera.gaSubbranchho[lnSubtag] + StringTable.GetString(481);
                                    if (lnSubtag + 1 <= loVelmera.gaSubbranchho.Length - 1)
                                    {
                                        if (loVelmera.gaSubbranchho[lnSubtag + 1].Trim() != string.Empty)
                                        {
                                            lcSubbr += StringTable.GetString(92650);
                                        }
                                        else
                                        {
                                            lcSubbr += StringTable.GetString(92659);
                                            break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                lcSubbr = StringTable.GetString(261662);
                                lcSubbr = lcSubbr + StringTable.GetString(254962) + loVelmera.gcFirmnumber +
                                                  StringTable.GetString(255035) + loVelmera.gcUserid + StringTable.GetString(481);
                                lcSubbr += StringTable.GetString(255096);
                            }
                            if (loVelmera.gnFamilyfilter == 1 || loVelmera.gnSubFamilyfilter == 1 || loVelmera.gnDealerfilter == 1 || loVelmera.gnTeamleaderfilter == 1 ||
                                loVelmera.gnIntroducerfilter == 1 || loVelmera.gnRelationshipfilter == 1 || loVelmera.gnCurDealerfilter == 1 ||
                                loVelmera.gnCrossdealerfilter == 1)
                            {
                                lossubbranchoracode = true;
                                lcBranchHosTags += StringTable.GetString(92563);
                                for (lnSubtag = 0; lnSubtag <= loVelmera.gaSubbranchcode.Length - 1; lnSubtag++)
                                {
                                    if (loVelmera.gnFamilyfilter == 1)
                                    {
                                        lcBranchHosTags = lcBranchHosTags + StringTable.GetString(92662) + loVelmera.gaSubbranchcode[lnSubtag] + StringTable.GetString(481);
                                    }
                                    else if (loVelmera.gnSubFamilyfilter == 1)
                                    {
                                        lcBranchHosTags = lcBranchHosTags + StringTable.GetString(92695) + loVelmera.gaSubbranchcode[lnSubtag] + StringTable.GetString(481);
                                    }
                                    else if (loVelmera.gnDealerfilter == 1)
                                    {
                                        lcBranchHosTags = lcBranchHosTags + StringTable.GetString(92734) + loVelmera.gaSubbranchcode[lnSubtag] + StringTable.GetString(481);
                                    }
                                    else if (loVelmera.gnCurDealerfilter == 1)
                                    {
                                        lcBranchHosTags = lcBranchHosTags + StringTable.GetString(255181) + loVelmera.gaSubbranchcode[lnSubtag] + StringTable.GetString(481);
                                    }
                                    else if (loVelmera.gnCrossdealerfilter == 1)
                                    {
                                        lcBranchHosTags = lcBranchHosTags + StringTable.GetString(92734) + loVelmera.gaSubbranchcode[lnSubtag] + StringTable.GetString(202035) + loVelmera.gaSubbranchcode[lnSubtag] + StringTable.GetString(481);
                                    }
                                    else if (loVelmera.gnTeamleaderfilter == 1)
                                    {
                                        lcBranchHosTags = lcBranchHosTags + StringTable.GetString(92824) + loVelmera.gaSubbranchcode[lnSubtag] + StringTable.GetString(481);
                                    }
                                    else if (loVelmera.gnIntroducerfilter == 1)
                                    {
                                        lcBranchHosTags = lcBranchHosTags + StringTable.GetString(92867) + loVelmera.gaSubbranchcode[lnSubtag] + StringTable.GetString(481);
                                    }
                                    else
                                    {
                                        lcBranchHosTags = lcBranchHosTags + StringTable.GetString(92918) + loVelmera.gaSubbranchcode[lnSubtag] + StringTable.GetString(481);
                                    }
                                    if (lnSubtag + 1 <= loVelmera.gaSubbranchcode.Length - 1)
                                    {
                                        if (loVelmera.gaSubbranchcode[lnSubtag + 1].Trim() != string.Empty)
                                        { lcBranchHosTags += StringTable.GetString(92650); }
                                        else { lcBranchHosTags += StringTable.GetString(92659); break; }
                                    }
                                }
                            }
                        }
                        else
                        {
                            lcSubbr = StringTable.GetString(261838) + loVelmera.gcBranchcode + StringTable.GetString(481);
                        }
                    }
                }
                // Rebuilt with this section's entries. When tnEntireproduct is not 0, the filter
                // stays empty.
                if (tnEntireproduct == 0)
                {
                    lcProductFilter = StringTable.GetString(261881) + tcProductfilter.Replace(StringTable.GetString(21471), StringTable.GetString(261936)) + StringTable.GetString(38334);
                }
                // Same four transaction-type cases, with entry 261987 or 262036 as the prefix. An
                // unmatched type keeps lcWhere empty, because the same test failed in the first
                // section too.
                if (tcTransactiontype == StringTable.GetString(832))
                {
                    lcSodtransactiontype = StringTable.GetString(255503);
                    lcWhere = StringTable.GetString(261987) + lcSodtransactiontype + StringTable.GetString(481);
                }
                else if (tcTransactiontype == StringTable.GetString(825))
                {
                    lcSodtransactiontype = StringTable.GetString(22108);
                    lcWhere = StringTable.GetString(261987) + lcSodtransactiontype + StringTable.GetString(481);
                }
                else if (tcTransactiontype == StringTable.GetString(806))
                {
                    lcSodtransactiontype = StringTable.GetString(255553);
                    lcWhere = StringTable.GetString(261987) + lcSodtransactiontype + StringTable.GetString(481);
                }
                else if (tcTransactiontype == StringTable.GetString(255486))
                {
                    lcSodothertype = StringTable.GetString(255558);
                    lcWhere = StringTable.GetString(262036) + lcSodothertype + StringTable.GetString(481);
                }
                // Replaces the first section's join text with this section's own, again only when
                // the code list is in use.
                if (lossubbranchoracode)
                {
                    lcBranchJoin = StringTable.GetString(262087);
                }
                // Second-section head, then the same angle-dependent pieces as the first section,
                // using this section's entries.
                lcMainSql += StringTable.GetString(262152);
                lcMainSql = lcMainSql + StringTable.GetString(262179) + lcBranchJoin;
                if (tnAngleselection > 1000)
                {
                    lcMainSql += StringTable.GetString(262204);
                }
                if (tnAngleselection == 4 || tnAngleselection == 1004)
                {
                    lcMainSql += StringTable.GetString(262283);
                }
                lcMainSql += StringTable.GetString(262362);
                if (tnAngleselection == 4 || tnAngleselection == 1004)
                {
                    lcMainSql = lcMainSql +
                                  StringTable.GetString(255982) + StringTable.GetString(262449) + StringTable.GetString(262542) + StringTable.GetString(15330) +
                                  StringTable.GetString(15534) + StringTable.GetString(262587) + StringTable.GetString(15861) + StringTable.GetString(262757) +
                                  StringTable.GetString(16285) + StringTable.GetString(15534) + StringTable.GetString(262587) + StringTable.GetString(16701) +
                                  StringTable.GetString(262757) + StringTable.GetString(17125) + StringTable.GetString(17176) + StringTable.GetString(262925) +
                                  StringTable.GetString(257268) + StringTable.GetString(262542) + StringTable.GetString(15330) + StringTable.GetString(15534) +
                                  StringTable.GetString(15649) + StringTable.GetString(15861) + StringTable.GetString(16075) + StringTable.GetString(16285) +
                                  StringTable.GetString(15534) + StringTable.GetString(16489) + StringTable.GetString(16701) + StringTable.GetString(16915) +
                                  StringTable.GetString(17125) + StringTable.GetString(17176) + StringTable.GetString(263028) + StringTable.GetString(263119) +
                                  StringTable.GetString(255982) + StringTable.GetString(262449) + StringTable.GetString(262542) + StringTable.GetString(15330) +
                                  StringTable.GetString(263176) + StringTable.GetString(262587) + StringTable.GetString(15330) + StringTable.GetString(263344) +
                                  StringTable.GetString(262757) + StringTable.GetString(16285) + StringTable.GetString(263176) + StringTable.GetString(262587) +
                                  StringTable.GetString(16285) + StringTable.GetString(263344) + StringTable.GetString(262757) + StringTable.GetString(17125) +
                                  StringTable.GetString(17176) + StringTable.GetString(263457) + StringTable.GetString(257268) + StringTable.GetString(15287) +
                                  StringTable.GetString(263657) + StringTable.GetString(263859) + StringTable.GetString(264025) + StringTable.GetString(263657) +
                                  StringTable.GetString(264235) + StringTable.GetString(264346) + StringTable.GetString(264554) + StringTable.GetString(263859) +
                                  StringTable.GetString(264756) + StringTable.GetString(264554) + StringTable.GetString(264235) + StringTable.GetString(264966) +
                                  StringTable.GetString(8627) + StringTable.GetString(8676) + StringTable.GetString(265174) + StringTable.GetString(265360) +
                                  StringTable.GetString(265411) + StringTable.GetString(265440) + StringTable.GetString(265535) + StringTable.GetString(265582) +
                                  StringTable.GetString(265788) + StringTable.GetString(265960) + StringTable.GetString(265582) + StringTable.GetString(266132) +
                                  StringTable.GetString(266249) + StringTable.GetString(266419) + StringTable.GetString(265788) + StringTable.GetString(265960) +
                                  StringTable.GetString(266419) + StringTable.GetString(266132) + StringTable.GetString(266249) + StringTable.GetString(5775) +
                                  StringTable.GetString(5828) + StringTable.GetString(266625) + StringTable.GetString(3002) + StringTable.GetString(265535) +
                                  StringTable.GetString(265582) + StringTable.GetString(265788) + StringTable.GetString(266829) + StringTable.GetString(265582) +
                                  StringTable.GetString(266132) + StringTable.GetString(267043) + StringTable.GetString(266419) + StringTable.GetString(265788) +
                                  StringTable.GetString(267255) + StringTable.GetString(266419) + StringTable.GetString(266132) + StringTable.GetString(267469) +
                                  StringTable.GetString(5775) + StringTable.GetString(5828) + StringTable.GetString(267681) + StringTable.GetString(267873);
                }
                lcMainSql = lcMainSql + StringTable.GetString(267924) + (lossubbranchoracode ? StringTable.GetString(259809) : "");
                // Before it is appended, the caller's main string has the text of entry 267967
                // replaced by entry 267980. The other filters keep the first section's order, with
                // lcSubbr in the branch-list place.
                lcMainSql = lcMainSql + StringTable.GetString(118603) + lcDateFilter + lcExchangeFilter +
                              tcMainstring.Replace(StringTable.GetString(267967), StringTable.GetString(267980)) + tcSubstring;
                lcMainSql = lcMainSql + lcBooktypeFilter + lcSettlementFilter + lcFirmFilter + lcSubbr + lcSodtowards + lcWhere;
                // The table name, date field, group-by piece and product filter are spliced
                // between this section's fixed entries, with entry 268341 after the product
                // filter.
                lcMainSql = lcMainSql + StringTable.GetString(267997) + lcTransactiontablename + StringTable.GetString(481);
                lcMainSql = lcMainSql + StringTable.GetString(268112) + lcTransactiontransdatefield + StringTable.GetString(481);
                lcMainSql = lcMainSql + StringTable.GetString(268177) + lcLeftgroupby + StringTable.GetString(522);
                lcMainSql = lcMainSql + StringTable.GetString(268254) + lcProductFilter + StringTable.GetString(268341);
                if (lossubbranchoracode)
                {
                    lcMainSql += StringTable.GetString(268392);
                    lcMainSql = lcMainSql + StringTable.GetString(268491) + lcBranchHosTags;
                }
                // The caller branch list appears once in this section, after the optional branch
                // tail.
                if (tnEntirebranch == 0)
                {
                    lcMainSql = lcMainSql + StringTable.GetString(268582) + tcBranchfilter.Replace(StringTable.GetString(21471), StringTable.GetString(268625)) + StringTable.GetString(46361);
                }
                // Closing pieces for angle 4 or 1004, built from entries 19889 and 19908. A value
                // of 1004 adds entry 268668.
                if (tnAngleselection == 4 || tnAngleselection == 1004)
                {
                    lcMainSql += StringTable.GetString(19889);
                    lcMainSql += StringTable.GetString(19908);
                    if (tnAngleselection == 1004)
                    {
                        lcMainSql += StringTable.GetString(268668);
                    }
                    lcMainSql += StringTable.GetString(268709);
                    lcMainSql += StringTable.GetString(260783);
                }

                // Third section: the exchange, book type, settlement, date and firm filters are
                // rebuilt once more with this section's entries.
                if (!string.IsNullOrWhiteSpace(tcExchangecode))
                {
                    lcExchangeFilter = tnEntireexchange == 0 ? StringTable.GetString(268760) + tcExchangecode.Replace(StringTable.GetString(21471), StringTable.GetString(268819)) + StringTable.GetString(46361) : "";
                }
                if (!string.IsNullOrWhiteSpace(tcBooktypecode))
                {
                    lcBooktypeFilter = tnEntireexchange == 0 && tnEntirebooktype == 0 ? StringTable.GetString(268876) + tcBooktypecode.Replace(StringTable.GetString(21471), StringTable.GetString(268931)) + StringTable.GetString(46361) : "";
                }
                lcSettlementFilter = "";
                if (tnEntireexchange == 0 && tnEntirebooktype == 0)
                {
                    if (tnStartsettlement == 0 && tnEndSettlement == 0)
                    {
                        lcSettlementFilter = "";
                    }
                    else if (tnStartsettlement == tnEndSettlement)
                    {
                        lcSettlementFilter = StringTable.GetString(268984) + tnStartsettlement + StringTable.GetString(522);
                    }
                    else
                    {
                        lcSettlementFilter = StringTable.GetString(269035) + tnStartsettlement + StringTable.GetString(269088) + tnEndSettlement + StringTable.GetString(522);
                    }
                }
                lcDateFilter = "";
                if (System.Convert.ToString(tdStartdate) != string.Empty)
                {
                    if (System.Convert.ToString(tdEnddate) != string.Empty)
                    {
                        if (tdStartdate == tdEnddate)
                        {
                            lcDateFilter = StringTable.GetString(269141) + tdStartdate.ToString(StringTable.GetString(629)) + StringTable.GetString(650);
                        }
                        else
                        {
                            lcDateFilter = StringTable.GetString(269206) + tdStartdate.ToString(StringTable.GetString(629)) +
                                                    StringTable.GetString(269273) + tdEnddate.ToString(StringTable.GetString(629)) + StringTable.GetString(261156);
                        }
                    }
                }
                lcFirmFilter = tnIgnorefirmnumber == 0 ? StringTable.GetString(269502) + loVelmera.gcFirmnumber + StringTable.GetString(481) : StringTable.GetString(269378) + tcFirmFilter.Replace(StringTable.GetString(21471), StringTable.GetString(269441)) + StringTable.GetString(46361);
                // Here each transaction type maps straight to one whole where entry. An unmatched
                // type keeps lcWhere from the second section, which was empty for the same reason.
                if (tcTransactiontype == StringTable.GetString(832))
                {
                    lcWhere = StringTable.GetString(269563);
                }
                else if (tcTransactiontype == StringTable.GetString(825))
                {
                    lcWhere = StringTable.GetString(269628);
                }
                else if (tcTransactiontype == StringTable.GetString(806))
                {
                    lcWhere = StringTable.GetString(269693);
                }
                else if (tcTransactiontype == StringTable.GetString(255486))
                {
                    lcWhere = StringTable.GetString(269758);
                }
                // Both branch strings start again from empty. The list is written into lcSubbrcode
                // with entry 269823 before each sub-branch, following the same rules as the first
                // section.
                lcSodtowards = string.Empty;
                lcSubbrcode = string.Empty;
                lcBranchHosTags = string.Empty;
                if (loVelmera.gcBranchid.Substring(0, 1) == StringTable.GetString(92549))
                {
                    if (loVelmera.gcBranchid != StringTable.GetString(92552))
                    {
                        if (loVelmera.gnSubho == 1)
                        {
                            if (loVelmera.gaSubbranchho.Length <= 75 || loVelmera.gnIndividuallogin == 1)
                            {
                                lcSubbrcode = StringTable.GetString(92563);
                                for (lnSubused = 0; lnSubused <= loVelmera.gaSubbranchho.Length - 1; lnSubused++)
                                {
                                    lcSubbrcode = lcSubbrcode + StringTable.GetString(269823) + loVelmera.gaSubbranchho[lnSubused] + StringTable.GetString(481);
                                    if (lnSubused + 1 <= loVelmera.gaSubbranchho.Length - 1)
                                    {
                                        if (loVelmera.gaSubbranchho[lnSubused + 1].Trim() != string.Empty)
                                        {
                                            lcSubbrcode += StringTable.GetString(92650);
                                        }
                                        else
                                        {
                                            lcSubbrcode += StringTable.GetString(92659);
                                            break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                lcSubbrcode = StringTable.GetString(269876);
                                lcSubbrcode = lcSubbrcode + StringTable.GetString(254962) + loVelmera.gcFirmnumber +
                                                  StringTable.GetString(255035) + loVelmera.gcUserid + StringTable.GetString(481);
                                lcSubbrcode += StringTable.GetString(255096);
                            }
                            if (loVelmera.gnFamilyfilter == 1 || loVelmera.gnSubFamilyfilter == 1 || loVelmera.gnDealerfilter == 1 || loVelmera.gnTeamleaderfilter == 1 ||
                                loVelmera.gnIntroducerfilter == 1 || loVelmera.gnRelationshipfilter == 1 || loVelmera.gnCurDealerfilter == 1 ||
                                loVelmera.gnCrossdealerfilter == 1)
                            {
                                lossubbranchoracode = true;
                                lcBranchHosTags += StringTable.GetString(92563);
                                for (lnSubused = 0; lnSubused <= loVelmera.gaSubbranchcode.Length - 1; lnSubused++)
                                {
                                    if (loVelmera.gnFamilyfilter == 1)
                                    {
                                        lcBranchHosTags = lcBranchHosTags + StringTable.GetString(92662) + loVelmera.gaSubbranchcode[lnSubused] + StringTable.GetString(481);
                                    }
                                    else if (loVelmera.gnSubFamilyfilter == 1)
                                    {
                                        lcBranchHosTags = lcBranchHosTags + StringTable.GetString(92695) + loVelmera.gaSubbranchcode[lnSubused] + StringTable.GetString(481);
                                    }
                                    else if (loVelmera.gnDealerfilter == 1)
                                    {
                                        lcBranchHosTags = lcBranchHosTags + StringTable.GetString(92734) + loVelmera.gaSubbranchcode[lnSubused] + StringTable.GetString(481);
                                    }
                                    else if (loVelmera.gnCurDealerfilter == 1)
                                    {
                                        lcBranchHosTags = lcBranchHosTags + StringTable.GetString(255181) + loVelmera.gaSubbranchcode[lnSubused] + StringTable.GetString(481);
                                    }
                                    else if (loVelmera.gnCrossdealerfilter == 1)
                                    {
                                        lcBranchHosTags = lcBranchHosTags + StringTable.GetString(92734) + loVelmera.gaSubbranchcode[lnSubused] + StringTable.GetString(202035) + loVelmera.gaSubbranchcode[lnSubused] + StringTable.GetString(481);
                                    }
                                    else if (loVelmera.gnTeamleaderfilter == 1)
                                    {
                                        lcBranchHosTags = lcBranchHosTags + StringTable.GetString(92824) + loVelmera.gaSubbranchcode[lnSubused] + StringTable.GetString(481);
                                    }
                                    else if (loVelmera.gnIntroducerfilter == 1)
                                    {
                                        lcBranchHosTags = lcBranchHosTags + StringTable.GetString(92867) + loVelmera.gaSubbranchcode[lnSubused] + StringTable.GetString(481);
                                    }
                                    else
                                    {
                                        lcBranchHosTags = lcBranchHosTags + StringTable.GetString(92918) + loVelmera.gaSubbranchcode[lnSubused] + StringTable.GetString(481);
                                    }
                                    if (lnSubused + 1 <= loVelmera.gaSubbranchcode.Length - 1)
                                    {
                                        if (loVelmera.gaSubbranchcode[lnSubused + 1].Trim() != string.Empty)
                                        { lcBranchHosTags += StringTable.GetString(92650); }
                                        else { lcBranchHosTags += StringTable.GetString(92659); break; }
                                    }
                                }
                            }
                        }
                        else
                        {
                            lcSubbrcode = StringTable.GetString(270070) + loVelmera.gcBranchcode + StringTable.GetString(481);
                        }
                    }
                }
                // In this section the product filter is placed among the main filters, not after a
                // group-by piece.
                if (tnEntireproduct == 0)
                {
                    lcProductFilter = StringTable.GetString(270131) + tcProductfilter.Replace(StringTable.GetString(21471), StringTable.GetString(270196)) + StringTable.GetString(38334);
                }
                // Third-section head. Entry 270290 also opens the fourth section.
                lcMainSql += StringTable.GetString(270257);
                lcMainSql += StringTable.GetString(270290);
                if (tnAngleselection > 1000)
                {
                    lcMainSql += StringTable.GetString(270313);
                }
                if (tnAngleselection == 4 || tnAngleselection == 1004)
                {
                    lcMainSql += StringTable.GetString(270400);
                }
                // This fixed block is added for every tnAngleselection value, unlike the similar
                // blocks in the first two sections.
                lcMainSql = lcMainSql +
                              StringTable.GetString(270489) + StringTable.GetString(270586) + StringTable.GetString(270707) + StringTable.GetString(270744) +
                              StringTable.GetString(270962) + StringTable.GetString(271069) + StringTable.GetString(271174) + StringTable.GetString(271217) +
                              StringTable.GetString(271264) + StringTable.GetString(270707) + StringTable.GetString(270744) + StringTable.GetString(271331) +
                              StringTable.GetString(271069) + StringTable.GetString(271174) + StringTable.GetString(271217) + StringTable.GetString(271438) +
                              StringTable.GetString(270707) + StringTable.GetString(271505) + StringTable.GetString(271733) + StringTable.GetString(271069) +
                              StringTable.GetString(271174) + StringTable.GetString(271217) + StringTable.GetString(271860) + StringTable.GetString(270707) +
                              StringTable.GetString(271505) + StringTable.GetString(271927) + StringTable.GetString(271069) + StringTable.GetString(271174) +
                              StringTable.GetString(271217) + StringTable.GetString(272054);
                lcMainSql = lcMainSql + StringTable.GetString(272119) + (lossubbranchoracode ? StringTable.GetString(259809) : "");
                // Filters follow in this order: date, exchange, book type, settlement, firm, then
                // the caller's main string with entry 267967 replaced by entry 272215. After that
                // come the sub string, the branch list, the product filter and the transaction
                // type.
                lcMainSql = lcMainSql + StringTable.GetString(272186) + lcDateFilter + lcExchangeFilter + lcBooktypeFilter + lcSettlementFilter;
                lcMainSql = lcMainSql + lcFirmFilter + tcMainstring.Replace(StringTable.GetString(267967), StringTable.GetString(272215)) + tcSubstring + lcSubbrcode;
                lcMainSql = lcMainSql + lcProductFilter + lcSodtowards + lcWhere;
                if (tnEntirebranch == 0)
                {
                    lcMainSql = lcMainSql + StringTable.GetString(272242) + tcBranchfilter.Replace(StringTable.GetString(21471), StringTable.GetString(272305)) + StringTable.GetString(46361);
                }
                // Branch tail and code list follow the caller branch list here, the reverse of
                // their order in the first section.
                if (lossubbranchoracode)
                {
                    lcMainSql += StringTable.GetString(272366);
                    lcMainSql = lcMainSql + StringTable.GetString(272479) + lcBranchHosTags;
                }
                // Closing pieces for angle 4 or 1004. A value of 1004 adds entry 272666.
                if (tnAngleselection == 4 || tnAngleselection == 1004)
                {
                    lcMainSql += StringTable.GetString(272584);
                    lcMainSql += StringTable.GetString(272605);
                    if (tnAngleselection == 1004)
                    {
                        lcMainSql += StringTable.GetString(272666);
                    }
                    lcMainSql += StringTable.GetString(272719);
                }
                // Added for every tnAngleselection value here. The first two sections add entry
                // 260783 only inside their angle 4 or 1004 block.
                lcMainSql += StringTable.GetString(260783);

                // Fourth section: the exchange, book type, settlement and firm filters are rebuilt
                // with this section's entries. The date filter is not rebuilt, because both dates
                // are written directly into the text below.
                lcSodtowards = string.Empty;
                if (!string.IsNullOrWhiteSpace(tcExchangecode))
                {
                    lcExchangeFilter = tnEntireexchange == 0 ? StringTable.GetString(272782) + tcExchangecode.Replace(StringTable.GetString(21471), StringTable.GetString(272857)) + StringTable.GetString(46361) : "";
                }
                if (!string.IsNullOrWhiteSpace(tcBooktypecode))
                {
                    lcBooktypeFilter = tnEntireexchange == 0 && tnEntirebooktype == 0 ? StringTable.GetString(272930) + tcBooktypecode.Replace(StringTable.GetString(21471), StringTable.GetString(273013)) + StringTable.GetString(46361) : "";
                }
                lcSettlementFilter = "";
                if (tnEntireexchange == 0 && tnEntirebooktype == 0)
                {
                    if (tnStartsettlement == 0 && tnEndSettlement == 0)
                    {
                        lcSettlementFilter = "";
                    }
                    else if (tnStartsettlement == tnEndSettlement)
                    {
                        lcSettlementFilter = StringTable.GetString(273094) + tnStartsettlement + StringTable.GetString(522);
                    }
                    else
                    {
                        lcSettlementFilter = StringTable.GetString(273161) + tnStartsettlement + StringTable.GetString(273230) + tnEndSettlement + StringTable.GetString(522);
                    }
                }
                // Same firm rule again: the session firm when tnIgnorefirmnumber is 0, the caller
                // list otherwise.
                lcFirmFilter = tnIgnorefirmnumber == 0 ? StringTable.GetString(273455) + loVelmera.gcFirmnumber + StringTable.GetString(481) : StringTable.GetString(273299) + tcFirmFilter.Replace(StringTable.GetString(21471), StringTable.GetString(273378)) + StringTable.GetString(46361);
                // The branch strings start from empty once more and follow the same rules, with
                // entry 273532 before each sub-branch.
                lcSubbrcode = string.Empty;
                lcBranchHosTags = string.Empty;
                if (loVelmera.gcBranchid.Substring(0, 1) == StringTable.GetString(92549))
                {
                    if (loVelmera.gcBranchid != StringTable.GetString(92552))
                    {
                        if (loVelmera.gnSubho == 1)
                        {
                            if (loVelmera.gaSubbranchho.Length <= 75 || loVelmera.gnIndividuallogin == 1)
                            {
                                lcSubbrcode = StringTable.GetString(92563);
                                for (lnSubcount = 0; lnSubcount <= loVelmera.gaSubbranchho.Length - 1; lnSubcount++)
                                {
                                    lcSubbrcode = lcSubbrcode + StringTable.GetString(273532) + loVelmera.gaSubbranchho[lnSubcount] + StringTable.GetString(481);
                                    if (lnSubcount + 1 <= loVelmera.gaSubbranchho.Length - 1)
                                    {
                                        if (loVelmera.gaSubbranchho[lnSubcount + 1].Trim() != string.Empty)
                                        {
                                            lcSubbrcode += StringTable.GetString(92650);
                                        }
                                        else
                                        {
                                            lcSubbrcode += StringTable.GetString(92659);
                                            break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                lcSubbrcode = StringTable.GetString(273593);
                                lcSubbrcode = lcSubbrcode + StringTable.GetString(254962) + loVelmera.gcFirmnumber +
                                                  StringTable.GetString(255035) + loVelmera.gcUserid + StringTable.GetString(481);
                                lcSubbrcode += StringTable.GetString(255096);
                            }
                            if (loVelmera.gnFamilyfilter == 1 || loVelmera.gnSubFamilyfilter == 1 || loVelmera.gnDealerfilter == 1 || loVelmera.gnTeamleaderfilter == 1 ||
                                loVelmera.gnIntroducerfilter == 1 || loVelmera.gnRelationshipfilter == 1 || loVelmera.gnCurDealerfilter == 1 ||
                                loVelmera.gnCrossdealerfilter == 1)
                            {
                                lossubbranchoracode = true;
                                lcBranchHosTags += StringTable.GetString(92563);
                                for (lnSubcount = 0; lnSubcount <= loVelmera.gaSubbranchcode.Length - 1; lnSubcount++)
                                {
                                    if (loVelmera.gnFamilyfilter == 1)
                                    {
                                        lcBranchHosTags = lcBranchHosTags + StringTable.GetString(92662) + loVelmera.gaSubbranchcode[lnSubcount] + StringTable.GetString(481);
                                    }
                                    else if (loVelmera.gnSubFamilyfilter == 1)
                                    {
                                        lcBranchHosTags = lcBranchHosTags + StringTable.GetString(92695) + loVelmera.gaSubbranchcode[lnSubcount] + StringTable.GetString(481);
                                    }
                                    else if (loVelmera.gnDealerfilter == 1)
                                    {
                                        lcBranchHosTags = lcBranchHosTags + StringTable.GetString(92734) + loVelmera.gaSubbranchcode[lnSubcount] + StringTable.GetString(481);
                                    }
                                    else if (loVelmera.gnCurDealerfilter == 1)
                                    {
                                        lcBranchHosTags = lcBranchHosTags + StringTable.GetString(255181) + loVelmera.gaSubbranchcode[lnSubcount] + StringTable.GetString(481);
                                    }
                                    else if (loVelmera.gnCrossdealerfilter == 1)
                                    {
                                        lcBranchHosTags = lcBranchHosTags + StringTable.GetString(92734) + loVelmera.gaSubbranchcode[lnSubcount] + StringTable.GetString(202035) + loVelmera.gaSubbranchcode[lnSubcount] + StringTable.GetString(481);
                                    }
                                    else if (loVelmera.gnTeamleaderfilter == 1)
                                    {
                                        lcBranchHosTags = lcBranchHosTags + StringTable.GetString(92824) + loVelmera.gaSubbranchcode[lnSubcount] + StringTable.GetString(481);
                                    }
                                    else if (loVelmera.gnIntroducerfilter == 1)
                                    {
                                        lcBranchHosTags = lcBranchHosTags + StringTable.GetString(92867) + loVelmera.gaSubbranchcode[lnSubcount] + StringTable.GetString(481);
                                    }
                                    else
                                    {
                                        lcBranchHosTags = lcBranchHosTags + StringTable.GetString(92918) + loVelmera.gaSubbranchcode[lnSubcount] + StringTable.GetString(481);
                                    }
                                    if (lnSubcount + 1 <= loVelmera.gaSubbranchcode.Length - 1)
                                    {
                                        if (loVelmera.gaSubbranchcode[lnSubcount + 1].Trim() != string.Empty)
                                        { lcBranchHosTags += StringTable.GetString(92650); }
                                        else { lcBranchHosTags += StringTable.GetString(92659); break; }
                                    }
                                }
                            }
                        }
                        else
                        {
                            lcSubbrcode = StringTable.GetString(273795) + loVelmera.gcBranchcode + StringTable.GetString(481);
                        }
                    }
                }
                // When tnEntireproduct is 0 the product filter is rebuilt here. Otherwise it stays
                // empty, as in every section.
                if (tnEntireproduct == 0)
                {
                    lcProductFilter = StringTable.GetString(273864) + tcProductfilter.Replace(StringTable.GetString(21471), StringTable.GetString(273943)) + StringTable.GetString(38334);
                }
                // Fourth-section head and angle pieces. Entries 274259 and 274374 follow for every
                // value.
                lcMainSql += StringTable.GetString(274018);
                lcMainSql += StringTable.GetString(270290);
                if (tnAngleselection > 1000)
                {
                    lcMainSql += StringTable.GetString(274049);
                }
                if (tnAngleselection == 4 || tnAngleselection == 1004)
                {
                    lcMainSql += StringTable.GetString(274150);
                }
                lcMainSql += StringTable.GetString(274259);
                lcMainSql += StringTable.GetString(274374);
                lcMainSql = lcMainSql + StringTable.GetString(274501) + (lossubbranchoracode ? StringTable.GetString(259809) : "");
                // Both dates are formatted with entry 629. The start date is closed with entry
                // 261156 and the end date with entry 650, so a single day still gets both bounds.
                lcMainSql = lcMainSql + StringTable.GetString(274600) + tdStartdate.ToString(StringTable.GetString(629)) + StringTable.GetString(261156);
                lcMainSql = lcMainSql + StringTable.GetString(274713) + tdEnddate.ToString(StringTable.GetString(629)) + StringTable.GetString(650);
                lcMainSql = lcMainSql + lcExchangeFilter + lcBooktypeFilter + lcSettlementFilter + lcFirmFilter;
                // Angles 5 and 1005 rewrite the caller's main string with the pair of entries
                // 274826 and 274855. Every other value uses 274916 and 274945. Here the code list
                // in lcBranchHosTags goes in among the filters rather than after a tail piece.
                if (tnAngleselection == 5 || tnAngleselection == 1005)
                {
                    lcMainSql = lcMainSql + tcMainstring.Replace(StringTable.GetString(274826), StringTable.GetString(274855)) + tcSubstring +
                                  lcSubbrcode + lcProductFilter + lcBranchHosTags;
                }
                else
                {
                    lcMainSql = lcMainSql + tcMainstring.Replace(StringTable.GetString(274916), StringTable.GetString(274945)) + tcSubstring +
                                  lcSubbrcode + lcProductFilter + lcBranchHosTags;
                }
                if (tnEntirebranch == 0)
                {
                    lcMainSql = lcMainSql + StringTable.GetString(275008) + tcBranchfilter.Replace(StringTable.GetString(21471), StringTable.GetString(275079)) + StringTable.GetString(46361);
                }
                // The tail in this section is two fixed entries, because the code list itself was
                // already added with the filters.
                if (lossubbranchoracode)
                {
                    lcMainSql += StringTable.GetString(275148);
                    lcMainSql += StringTable.GetString(275280);
                }
                // Closing pieces for angle 4 or 1004. A value of 1004 adds entry 275486, and entry
                // 38334 ends the block.
                if (tnAngleselection == 4 || tnAngleselection == 1004)
                {
                    lcMainSql += StringTable.GetString(272584);
                    lcMainSql += StringTable.GetString(275407);
                    if (tnAngleselection == 1004)
                    {
                        lcMainSql += StringTable.GetString(275486);
                    }
                    lcMainSql += StringTable.GetString(275553);
                    lcMainSql += StringTable.GetString(38334);
                }
                // From here on the pieces are fixed entries chosen only by tnAngleselection. No
                // filter is added again, apart from zone, region and branch on the angle 4 or 1004
                // path.
                lcMainSql += StringTable.GetString(275630);
                if (tnAngleselection == 4 || tnAngleselection == 1004)
                {
                    lcMainSql = lcMainSql +
                                  StringTable.GetString(275874) + StringTable.GetString(275987) + StringTable.GetString(276100) + StringTable.GetString(276209) +
                                  StringTable.GetString(276318) + StringTable.GetString(276419) + StringTable.GetString(276530) + StringTable.GetString(276623) +
                                  StringTable.GetString(276716) + StringTable.GetString(276815) + StringTable.GetString(276918) + StringTable.GetString(277015) +
                                  StringTable.GetString(277116) + StringTable.GetString(277227) + StringTable.GetString(277346);
                }
                // The above-1000 pieces here and below add up. For example, 1004 gets every
                // above-1000 piece and every angle-4 block, 4 gets only the angle-4 blocks, and
                // 1005 gets only the above-1000 pieces.
                if (tnAngleselection > 1000)
                {
                    lcMainSql += StringTable.GetString(277473);
                }
                if (tnAngleselection == 4 || tnAngleselection == 1004)
                {
                    lcMainSql = lcMainSql +
                                  StringTable.GetString(277691) + StringTable.GetString(277849) + StringTable.GetString(277944) + StringTable.GetString(278039) +
                                  StringTable.GetString(278130) + StringTable.GetString(278221) + StringTable.GetString(278324) + StringTable.GetString(278614) +
                                  StringTable.GetString(278721) + StringTable.GetString(278830) + StringTable.GetString(278939) + StringTable.GetString(279048) +
                                  StringTable.GetString(279157) + StringTable.GetString(279244) + StringTable.GetString(279359) + StringTable.GetString(279392) +
                                  StringTable.GetString(279530) + StringTable.GetString(279611) + StringTable.GetString(279648) + StringTable.GetString(279731) +
                                  StringTable.GetString(279359) + StringTable.GetString(279392) + StringTable.GetString(279800) + StringTable.GetString(279611) +
                                  StringTable.GetString(279899) + StringTable.GetString(280000) + StringTable.GetString(280077) + StringTable.GetString(280233) +
                                  StringTable.GetString(280274) + StringTable.GetString(280420) + StringTable.GetString(280511) + StringTable.GetString(280558) +
                                  StringTable.GetString(280649) + StringTable.GetString(280744) + StringTable.GetString(280077) + StringTable.GetString(280233) +
                                  StringTable.GetString(280274) + StringTable.GetString(280874) + StringTable.GetString(280511) + StringTable.GetString(280983) +
                                  StringTable.GetString(281092);
                }
                // Added for every tnAngleselection value. It is split so that each above-1000
                // piece lands between the fixed entries that follow.
                lcMainSql = lcMainSql +
                              StringTable.GetString(281189) + StringTable.GetString(281236) + StringTable.GetString(281311) + StringTable.GetString(281430);
                if (tnAngleselection > 1000)
                {
                    lcMainSql += StringTable.GetString(281557);
                }
                lcMainSql = lcMainSql + StringTable.GetString(281668) + StringTable.GetString(281749) + StringTable.GetString(281933);
                if (tnAngleselection > 1000)
                {
                    lcMainSql += StringTable.GetString(282129);
                }
                lcMainSql = lcMainSql + StringTable.GetString(282305) + StringTable.GetString(282384) + StringTable.GetString(282610);
                if (tnAngleselection > 1000)
                {
                    lcMainSql += StringTable.GetString(282854);
                }
                if (tnAngleselection == 4 || tnAngleselection == 1004)
                {
                    // Final block for angle 4 or 1004. The zone, region and branch filters are
                    // added after it.
                    lcMainSql = lcMainSql +
                                  StringTable.GetString(283072) + StringTable.GetString(283155) + StringTable.GetString(283435) + StringTable.GetString(283693) +
                                  StringTable.GetString(283812) + StringTable.GetString(283909) + StringTable.GetString(284022) + StringTable.GetString(284131) +
                                  StringTable.GetString(284246) + StringTable.GetString(284363) + StringTable.GetString(284519) + StringTable.GetString(284671) +
                                  StringTable.GetString(284829) + StringTable.GetString(284985) + StringTable.GetString(285068) + StringTable.GetString(285183) +
                                  StringTable.GetString(285294) + StringTable.GetString(285413) + StringTable.GetString(285549) + StringTable.GetString(285711) +
                                  StringTable.GetString(285794) + StringTable.GetString(285905) + StringTable.GetString(286008) + StringTable.GetString(286127) +
                                  StringTable.GetString(286259) + StringTable.GetString(286376) + StringTable.GetString(286491) + StringTable.GetString(286641) +
                                  StringTable.GetString(286775);
                    // Zone and region filters exist only on this path. Each one is applied when
                    // its flag is 0 and is built from the escaped caller list. A null list whose
                    // flag is 0 throws and ends in the catch block.
                    if (tnEntireZone == 0)
                    {
                        lcMainSql = lcMainSql + StringTable.GetString(286804) + tcZonefilter.Replace(StringTable.GetString(21471), StringTable.GetString(286869)) + StringTable.GetString(46361);
                    }
                    if (tnEntireregion == 0)
                    {
                        lcMainSql = lcMainSql + StringTable.GetString(286928) + tcRegionfilter.Replace(StringTable.GetString(21471), StringTable.GetString(286995)) + StringTable.GetString(46361);
                    }
                    // The caller branch list is added once more for the angle 4 or 1004 path.
                    if (tnEntirebranch == 0)
                    {
                        lcMainSql = lcMainSql + StringTable.GetString(287056) + tcBranchfilter.Replace(StringTable.GetString(21471), StringTable.GetString(287103)) + StringTable.GetString(46361);
                    }
                    lcMainSql += StringTable.GetString(260627);
                    lcMainSql += StringTable.GetString(287144);
                    // Entry 287346 is added twice for values above 1000, once after each of the
                    // two closing pieces.
                    if (tnAngleselection > 1000)
                    {
                        lcMainSql += StringTable.GetString(287346);
                    }
                    lcMainSql += StringTable.GetString(100373);
                    lcMainSql += StringTable.GetString(287542);
                    if (tnAngleselection > 1000)
                    {
                        lcMainSql += StringTable.GetString(287346);
                    }
                }
                // The finished text runs through a new OracleDataAdapter on the shared connection.
                // The adapter is kept in loVelmera.moDataadapter, replacing any earlier one, and
                // Fill adds the rows to loDt.
                loVelmera.moDataadapter = new Oracle.ManagedDataAccess.Client.OracleDataAdapter(lcMainSql, loVelmera.gcConn);
                loVelmera.moDataadapter.Fill(loDt);
                // The message is entry 21730 followed by the row count. On this path the
                // connection is left open for the caller.
                loVelmera.gcErrormessage = StringTable.GetString(21730) + loDt.Rows.Count.ToString();
                return loDt;
            }
            catch (Exception ex)
            {
                // Stays 0 when no number can be read from the stack trace.
                int errorlinenum = 0;
                // When the pattern in entry 21737 is found past the start of the trace, the text
                // six characters after the first entry 21748 is read, and its leading digits
                // become errorlinenum. TryParse leaves 0 when there are none.
                if (System.Text.RegularExpressions.Regex.IsMatch(ex.StackTrace, StringTable.GetString(21737)))
                {
                    if (System.Text.RegularExpressions.Regex.Match(ex.StackTrace, StringTable.GetString(21737)).Index > 0)
                    {
                        int.TryParse(System.Text.RegularExpressions.Regex.Match(ex.StackTrace.Substring(ex.StackTrace.IndexOf(StringTable.GetString(21748), 0) + 6), @"^\d+").Value, out errorlinenum);
                    }
                }
                // The message joins the exception text, the method name and errorlinenum with
                // fixed entries. The full stack trace goes only to the error log.
                loVelmera.gcErrormessage = StringTable.GetString(21761) + ex.Message + Environment.NewLine + StringTable.GetString(21808) + System.Reflection.MethodBase.GetCurrentMethod().Name + StringTable.GetString(21827) + errorlinenum;
                // The connection is closed on failure, unlike on the success path.
                if (loVelmera.gcConn.State == ConnectionState.Open)
                    loVelmera.gcConn.Close();
                // The log gets the user id and the login IP address joined as one value, plus the
                // query text built so far, which may be empty or only partly built.
                loVelmera.WriteToErrorLog(StringTable.GetString(287611), ex.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, loVelmera.gcUserid + loVelmera.gcLoginipaddress, lcMainSql);
                return null;
            }
        }
    }
}
