/*
 * Builds one long Oracle query and fills a DataTable from it. The query is made from fixed
 * StringTable fragments, the given date range, branch-scope lists taken from the caller's Velmera
 * state, and optional filter strings, and it runs through an OracleDataAdapter on the shared
 * connection held by loVelmera. Results come back two ways: the return value is the table or null,
 * and each return path leaves a status or error text in loVelmera.gcErrormessage. The caller must
 * open gcConn first, and every path after that first check closes it again, so each call needs a
 * freshly opened connection. The adapter used stays on loVelmera.moDataadapter after the call.
 */
using System;
using System.Data;
using System.Data.Common;
using Oracle.ManagedDataAccess.Client;
using Resources;

namespace quavalor
{
    public partial class dalderia
    {
        /// <summary>
        /// Each tnEntire* flag works the same way: 0 splices the matching tc*Filter text into the
        /// query, and any other value leaves that filter out without reading its string.
        /// tcProductfilter has no flag and is used whenever it is non-null and non-empty. The firm
        /// filter is inserted at three points in the statement. The exchange, book type and product
        /// filters go in at two points, after the first and second date ranges. The branch, zone
        /// and region filters go in at one point, after lcSubfilterids. A null filter string whose
        /// flag is 0 throws at Replace, lands in the catch and returns null.
        /// </summary>
        public DataTable Regionnationalranking(Velmera.ldclasslibrary loVelmera, DateTime tdStartdate, DateTime tdEnddate, int tnEntireZone, string tcZonefilter, int tnEntireregion, string tcRegionfilter, int tnEntirebranch, string tcBranchfilter, int tnEntirefirm, string tcFirmFilter, int tnEntireExchange, string tcExchangefilter, int tnEntireBooktype, string tcBooktypefilter, string tcProductfilter)
        {
            // Declared outside the try so the catch block can hand the error log whatever query
            // text had been built when the failure happened. If the exception comes before
            // fragment assembly starts, the logged text is empty.
            string lcSqlstatements = String.Empty;
            // Created before the try and returned only on success. A query that yields zero rows
            // returns null instead, so callers never receive an empty table from this method.
            DataTable loData = new DataTable();
            try
            {
                // The three scope strings start empty and stay empty unless the branch checks
                // below fill them, and appending an empty string adds nothing to the query.
                // lcSubbranchids goes after the first end date, lcSubbranchcodes after the second,
                // and lcSubfilterids into the last filtered section.
                string lcSubbranchids = String.Empty;
                string lcSubbranchcodes = string.Empty;
                string lcSubfilterids = string.Empty;
                // This is the precondition. An unopened connection returns null here with message
                // 1, and unlike the later exits it leaves the connection as it is.
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = StringTable.GetString(1);
                    return null;
                }
                // On a 64-bit operating system a 32-bit process is rejected with message 205, and
                // the connection is closed before returning. On a 32-bit operating system the
                // whole check is skipped.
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
                // Branch scoping applies only when the first character of gcBranchid equals the
                // key 92549 text and gcBranchid as a whole differs from the key 92552 text.
                // Otherwise all three scope strings stay empty. An empty or null gcBranchid throws
                // here and ends in the catch with a null result.
                if (loVelmera.gcBranchid.Substring(0, 1) == StringTable.GetString(92549))
                {
                    if (loVelmera.gcBranchid != StringTable.GetString(92552))
                    {
                        // When gnSubho equals 1, the lists are built from the gaSubbranchho and
                        // gaSubbranchcode arrays. Any other value scopes the query to the single
                        // gcBranchcode in the else branch.
                        if (loVelmera.gnSubho == 1)
                        {
                            int lnI = 1;
                            // Both lists open with the same 92563 piece. Each array entry is then
                            // wrapped in its own prefix and the 481 suffix, and the ids list uses
                            // a different prefix from the codes list.
                            lcSubbranchids = StringTable.GetString(92563);
                            lcSubbranchcodes = StringTable.GetString(92563);
                            lnI = 0;
                            // Entries are joined with the 92650 separator while the next entry is
                            // non-blank. When the next entry is blank, the 92659 closing piece is
                            // appended and the loop stops, so nothing after the first blank is
                            // used. For {"A","B",""} the result is opener, A-piece, separator,
                            // B-piece, closer. If the array holds no blank entry, the last entry
                            // gets nothing after it from this loop. An empty array leaves just the
                            // opener, and a null next entry throws at Trim and ends in the catch.
                            for (lnI = 0; lnI <= loVelmera.gaSubbranchho.Length - 1; lnI++)
                            {
                                lcSubbranchids = lcSubbranchids + StringTable.GetString(254759) + loVelmera.gaSubbranchho[lnI] + StringTable.GetString(481);
                                lcSubbranchcodes = lcSubbranchcodes + StringTable.GetString(261627) + loVelmera.gaSubbranchho[lnI] + StringTable.GetString(481);
                                // The bounds test keeps the look-ahead from reading past the
                                // array. On the last index, lnI + 1 exceeds Length - 1, so no
                                // separator or closer is added.
                                if (lnI + 1 <= loVelmera.gaSubbranchho.Length - 1)
                                {
                                    if (loVelmera.gaSubbranchho[lnI + 1].Trim() != string.Empty)
                                    {
                                        lcSubbranchids += StringTable.GetString(92650);
                                        lcSubbranchcodes += StringTable.GetString(92650);
                                    }
                                    else
                                    {
                                        lcSubbranchids += StringTable.GetString(92659);
                                        lcSubbranchcodes += StringTable.GetString(92659);
                                        break;
                                    }
                                }
                            }
                            // The sub-filter list is built only when at least one of these eight
                            // flags equals 1. With all of them at other values, lcSubfilterids
                            // stays empty and the later section receives no extra restriction from
                            // it.
                            if (loVelmera.gnFamilyfilter == 1 || loVelmera.gnSubFamilyfilter == 1 || loVelmera.gnDealerfilter == 1 || loVelmera.gnTeamleaderfilter == 1 || loVelmera.gnIntroducerfilter == 1 || loVelmera.gnRelationshipfilter == 1 || loVelmera.gnCurDealerfilter == 1 || loVelmera.gnCrossdealerfilter == 1)
                            {
                                lnI = 0;
                                lcSubfilterids += StringTable.GetString(92563);
                                lnI = 0;
                                // This loop uses the same look-ahead joining rule as the
                                // sub-branch loop, but walks gaSubbranchcode. The prefix for each
                                // entry is chosen by flag precedence: Family, then SubFamily,
                                // Dealer, CurDealer, Crossdealer, Teamleader and Introducer. The
                                // final else is reached only when gnRelationshipfilter is the flag
                                // that is set. With Family and Dealer both equal to 1, every entry
                                // gets the Family prefix, because the first matching test wins.
                                for (lnI = 0; lnI <= loVelmera.gaSubbranchcode.Length - 1; lnI++)
                                {
                                    if (loVelmera.gnFamilyfilter == 1)
                                    {
                                        lcSubfilterids = lcSubfilterids + StringTable.GetString(92662) + loVelmera.gaSubbranchcode[lnI] + StringTable.GetString(481);
                                    }
                                    else if (loVelmera.gnSubFamilyfilter == 1)
                                    {
                                        lcSubfilterids = lcSubfilterids + StringTable.GetString(92695) + loVelmera.gaSubbranchcode[lnI] + StringTable.GetString(481);
                                    }
                                    else if (loVelmera.gnDealerfilter == 1)
                                    {
                                        lcSubfilterids = lcSubfilterids + StringTable.GetString(92734) + loVelmera.gaSubbranchcode[lnI] + StringTable.GetString(481);
                                    }
                                    else if (loVelmera.gnCurDealerfilter == 1)
                                    {
                                        lcSubfilterids = lcSubfilterids + StringTable.GetString(255181) + loVelmera.gaSubbranchcode[lnI] + StringTable.GetString(481);
                                    }
                                    else if (loVelmera.gnCrossdealerfilter == 1)
                                    {
                                        // A cross-dealer entry carries the code twice: the 92734
                                        // prefix, the code, the 202035 text, the code again, then
                                        // the usual 481 suffix.
                                        lcSubfilterids = lcSubfilterids + StringTable.GetString(92734) + loVelmera.gaSubbranchcode[lnI] + StringTable.GetString(202035) + loVelmera.gaSubbranchcode[lnI] + StringTable.GetString(481);
                                    }
                                    else if (loVelmera.gnTeamleaderfilter == 1)
                                    {
                                        lcSubfilterids = lcSubfilterids + StringTable.GetString(92824) + loVelmera.gaSubbranchcode[lnI] + StringTable.GetString(481);
                                    }
                                    else if (loVelmera.gnIntroducerfilter == 1)
                                    {
                                        lcSubfilterids = lcSubfilterids + StringTable.GetString(92867) + loVelmera.gaSubbranchcode[lnI] + StringTable.GetString(481);
                                    }
                                    else {
                                        // The else branch is reached only when
                                        // gnRelationshipfilter is 1. The outer condition
                                        // guarantees one of the eight flags is set, and the seven
                                        // tests above have all failed.
                                        lcSubfilterids = lcSubfilterids + StringTable.GetString(92918) + loVelmera.gaSubbranchcode[lnI] + StringTable.GetString(481);
                                    }
                                    if (lnI + 1 <= loVelmera.gaSubbranchcode.Length - 1)
                                    {
                                        if (loVelmera.gaSubbranchcode[lnI + 1].Trim() != string.Empty)
                                        {
                                            lcSubfilterids += StringTable.GetString(92650);
                                        }
                                        else
                                        {
                                            lcSubfilterids += StringTable.GetString(92659);
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Without sub-branches, each list holds a single item built from
                            // gcBranchcode, using prefixes distinct from the multi-entry ones.
                            // lcSubfilterids stays empty on this path.
                            lcSubbranchids = StringTable.GetString(255230) + loVelmera.gcBranchcode + StringTable.GetString(481);
                            lcSubbranchcodes = StringTable.GetString(261838) + loVelmera.gcBranchcode + StringTable.GetString(481);
                        }
                    }
                }
                // The statement is assembled by appending fragments in a fixed order, and several
                // keys are reused at more than one point. Each piece continues the text of the one
                // before, so reordering, dropping or duplicating an append changes the SQL sent to
                // Oracle.
                lcSqlstatements = StringTable.GetString(736579);
                lcSqlstatements += StringTable.GetString(736622);
                lcSqlstatements += StringTable.GetString(736705);
                lcSqlstatements += StringTable.GetString(310301);
                lcSqlstatements += StringTable.GetString(736824);
                lcSqlstatements += StringTable.GetString(736974);
                lcSqlstatements += StringTable.GetString(312929);
                lcSqlstatements += StringTable.GetString(737077);
                lcSqlstatements += StringTable.GetString(737122);
                lcSqlstatements += StringTable.GetString(737189);
                lcSqlstatements += StringTable.GetString(737262);
                lcSqlstatements += StringTable.GetString(737315);
                lcSqlstatements += StringTable.GetString(737406);
                lcSqlstatements += StringTable.GetString(737475);
                lcSqlstatements += StringTable.GetString(737538);
                lcSqlstatements += StringTable.GetString(737643);
                lcSqlstatements += StringTable.GetString(737720);
                lcSqlstatements += StringTable.GetString(737854);
                lcSqlstatements += StringTable.GetString(737935);
                lcSqlstatements += StringTable.GetString(737189);
                lcSqlstatements += StringTable.GetString(738018);
                lcSqlstatements += StringTable.GetString(737315);
                lcSqlstatements += StringTable.GetString(737406);
                lcSqlstatements += StringTable.GetString(737475);
                lcSqlstatements += StringTable.GetString(737538);
                lcSqlstatements += StringTable.GetString(737643);
                lcSqlstatements += StringTable.GetString(737720);
                lcSqlstatements += StringTable.GetString(737854);
                lcSqlstatements += StringTable.GetString(738071);
                lcSqlstatements += StringTable.GetString(738154);
                lcSqlstatements += StringTable.GetString(738195);
                lcSqlstatements += StringTable.GetString(738298);
                lcSqlstatements += StringTable.GetString(738351);
                lcSqlstatements += StringTable.GetString(738517);
                lcSqlstatements += StringTable.GetString(738691);
                lcSqlstatements += StringTable.GetString(738802);
                lcSqlstatements += StringTable.GetString(738974);
                lcSqlstatements += StringTable.GetString(739140);
                lcSqlstatements += StringTable.GetString(739314);
                lcSqlstatements += StringTable.GetString(739425);
                lcSqlstatements += StringTable.GetString(327651);
                lcSqlstatements += StringTable.GetString(312929);
                lcSqlstatements += StringTable.GetString(738298);
                lcSqlstatements += StringTable.GetString(738351);
                lcSqlstatements += StringTable.GetString(739597);
                lcSqlstatements += StringTable.GetString(738691);
                lcSqlstatements += StringTable.GetString(739761);
                lcSqlstatements += StringTable.GetString(738974);
                lcSqlstatements += StringTable.GetString(739923);
                lcSqlstatements += StringTable.GetString(739314);
                lcSqlstatements += StringTable.GetString(740087);
                lcSqlstatements += StringTable.GetString(330872);
                lcSqlstatements += StringTable.GetString(740249);
                lcSqlstatements += StringTable.GetString(740366);
                lcSqlstatements += StringTable.GetString(740411);
                lcSqlstatements += StringTable.GetString(740476);
                lcSqlstatements += StringTable.GetString(740601);
                // Both dates are rendered with the format string under key 629 and followed by the
                // 95164 text. Whether a time of day appears depends only on that format, because
                // DateTime.ToString prints just the parts the format names. lcSubbranchids is
                // appended directly after the end date.
                lcSqlstatements = lcSqlstatements + StringTable.GetString(740718) + tdStartdate.ToString(StringTable.GetString(629)) + StringTable.GetString(95164);
                lcSqlstatements = lcSqlstatements + StringTable.GetString(740793) + tdEnddate.ToString(StringTable.GetString(629)) + StringTable.GetString(95164) + lcSubbranchids;
                if (tnEntirefirm == 0)
                {
                    // Single quotes in the filter are doubled, as inside an SQL string literal.
                    // Every occurrence of the 21471 text is then replaced with 254665, and the
                    // fragment ends with 46361. For a filter of O'B, the first step gives O''B
                    // before the second replacement runs.
                    lcSqlstatements = lcSqlstatements + StringTable.GetString(254616) + tcFirmFilter.Replace("'", "''").Replace(StringTable.GetString(21471), StringTable.GetString(254665)) + StringTable.GetString(46361);
                }
                if (tnEntireExchange == 0)
                {
                    lcSqlstatements = lcSqlstatements + StringTable.GetString(254138) + tcExchangefilter.Replace("'", "''").Replace(StringTable.GetString(21471), StringTable.GetString(722425)) + StringTable.GetString(46361);
                }
                if (tnEntireBooktype == 0)
                {
                    lcSqlstatements = lcSqlstatements + StringTable.GetString(254226) + tcBooktypefilter.Replace("'", "''").Replace(StringTable.GetString(21471), StringTable.GetString(254267)) + StringTable.GetString(46361);
                }
                // The product filter is checked only for null or empty, not by a flag. Its
                // fragment ends with 38334 rather than the 46361 used by the other filters.
                if (!string.IsNullOrEmpty(tcProductfilter))
                {
                    lcSqlstatements = lcSqlstatements + StringTable.GetString(255269) + tcProductfilter.Replace("'", "''").Replace(StringTable.GetString(21471), StringTable.GetString(255320)) + StringTable.GetString(38334);
                }
                // A fixed run of fragments continues the statement after the first filtered
                // section. Its order must be kept, as described for the head.
                lcSqlstatements += StringTable.GetString(740868);
                lcSqlstatements += StringTable.GetString(740931);
                lcSqlstatements += StringTable.GetString(740994);
                lcSqlstatements += StringTable.GetString(741057);
                lcSqlstatements += StringTable.GetString(741120);
                lcSqlstatements += StringTable.GetString(741189);
                lcSqlstatements += StringTable.GetString(741258);
                lcSqlstatements += StringTable.GetString(741341);
                lcSqlstatements += StringTable.GetString(741410);
                lcSqlstatements += StringTable.GetString(741473);
                lcSqlstatements += StringTable.GetString(741534);
                lcSqlstatements += StringTable.GetString(741591);
                lcSqlstatements += StringTable.GetString(741618);
                lcSqlstatements += StringTable.GetString(741705);
                lcSqlstatements += StringTable.GetString(310301);
                lcSqlstatements += StringTable.GetString(741820);
                lcSqlstatements += StringTable.GetString(741978);
                lcSqlstatements += StringTable.GetString(742069);
                lcSqlstatements += StringTable.GetString(742231);
                lcSqlstatements += StringTable.GetString(742371);
                lcSqlstatements += StringTable.GetString(742231);
                lcSqlstatements += StringTable.GetString(742533);
                lcSqlstatements += StringTable.GetString(742634);
                lcSqlstatements += StringTable.GetString(742812);
                lcSqlstatements += StringTable.GetString(307748);
                lcSqlstatements += StringTable.GetString(742911);
                lcSqlstatements += StringTable.GetString(742952);
                lcSqlstatements += StringTable.GetString(743019);
                lcSqlstatements += StringTable.GetString(737262);
                lcSqlstatements += StringTable.GetString(738298);
                lcSqlstatements += StringTable.GetString(743096);
                lcSqlstatements += StringTable.GetString(743272);
                lcSqlstatements += StringTable.GetString(743379);
                lcSqlstatements += StringTable.GetString(743500);
                lcSqlstatements += StringTable.GetString(743599);
                lcSqlstatements += StringTable.GetString(743500);
                lcSqlstatements += StringTable.GetString(743720);
                lcSqlstatements += StringTable.GetString(743781);
                lcSqlstatements += StringTable.GetString(743919);
                lcSqlstatements += StringTable.GetString(743976);
                lcSqlstatements += StringTable.GetString(744029);
                lcSqlstatements += StringTable.GetString(744084);
                lcSqlstatements += StringTable.GetString(737935);
                lcSqlstatements += StringTable.GetString(743019);
                lcSqlstatements += StringTable.GetString(738018);
                lcSqlstatements += StringTable.GetString(738298);
                lcSqlstatements += StringTable.GetString(743096);
                lcSqlstatements += StringTable.GetString(743272);
                lcSqlstatements += StringTable.GetString(743379);
                lcSqlstatements += StringTable.GetString(743500);
                lcSqlstatements += StringTable.GetString(743599);
                lcSqlstatements += StringTable.GetString(743500);
                lcSqlstatements += StringTable.GetString(744137);
                lcSqlstatements += StringTable.GetString(743781);
                lcSqlstatements += StringTable.GetString(744198);
                lcSqlstatements += StringTable.GetString(744257);
                lcSqlstatements += StringTable.GetString(744314);
                lcSqlstatements += StringTable.GetString(744084);
                lcSqlstatements += StringTable.GetString(738071);
                lcSqlstatements += StringTable.GetString(738154);
                lcSqlstatements += StringTable.GetString(744371);
                lcSqlstatements += StringTable.GetString(744478);
                lcSqlstatements += StringTable.GetString(744525);
                lcSqlstatements += StringTable.GetString(744691);
                lcSqlstatements += StringTable.GetString(744857);
                lcSqlstatements += StringTable.GetString(744525);
                lcSqlstatements += StringTable.GetString(745047);
                lcSqlstatements += StringTable.GetString(745154);
                lcSqlstatements += StringTable.GetString(745342);
                lcSqlstatements += StringTable.GetString(744691);
                lcSqlstatements += StringTable.GetString(744857);
                lcSqlstatements += StringTable.GetString(745342);
                lcSqlstatements += StringTable.GetString(745047);
                lcSqlstatements += StringTable.GetString(745154);
                lcSqlstatements += StringTable.GetString(320007);
                lcSqlstatements += StringTable.GetString(745508);
                lcSqlstatements += StringTable.GetString(745577);
                lcSqlstatements += StringTable.GetString(745638);
                lcSqlstatements += StringTable.GetString(745776);
                lcSqlstatements += StringTable.GetString(745903);
                lcSqlstatements += StringTable.GetString(745972);
                lcSqlstatements += StringTable.GetString(746043);
                lcSqlstatements += StringTable.GetString(746112);
                lcSqlstatements += StringTable.GetString(746155);
                lcSqlstatements += StringTable.GetString(746204);
                lcSqlstatements += StringTable.GetString(746374);
                lcSqlstatements += StringTable.GetString(746544);
                lcSqlstatements += StringTable.GetString(746204);
                lcSqlstatements += StringTable.GetString(746776);
                lcSqlstatements += StringTable.GetString(746887);
                lcSqlstatements += StringTable.GetString(747117);
                lcSqlstatements += StringTable.GetString(746374);
                lcSqlstatements += StringTable.GetString(747287);
                lcSqlstatements += StringTable.GetString(747117);
                lcSqlstatements += StringTable.GetString(746776);
                lcSqlstatements += StringTable.GetString(747519);
                lcSqlstatements += StringTable.GetString(743976);
                lcSqlstatements += StringTable.GetString(747749);
                lcSqlstatements += StringTable.GetString(747808);
                lcSqlstatements += StringTable.GetString(747875);
                lcSqlstatements += StringTable.GetString(748021);
                lcSqlstatements += StringTable.GetString(748144);
                lcSqlstatements += StringTable.GetString(319851);
                lcSqlstatements += StringTable.GetString(748221);
                lcSqlstatements += StringTable.GetString(748296);
                lcSqlstatements += StringTable.GetString(748365);
                lcSqlstatements += StringTable.GetString(748418);
                lcSqlstatements += StringTable.GetString(748485);
                lcSqlstatements += StringTable.GetString(748588);
                lcSqlstatements += StringTable.GetString(748675);
                lcSqlstatements += StringTable.GetString(748736);
                lcSqlstatements += StringTable.GetString(748861);
                // The second date range uses the same date format and closing text as the first
                // but different leading fragments. It is followed by lcSubbranchcodes instead of
                // lcSubbranchids.
                lcSqlstatements = lcSqlstatements + StringTable.GetString(748978) + tdStartdate.ToString(StringTable.GetString(629)) + StringTable.GetString(95164);
                lcSqlstatements = lcSqlstatements + StringTable.GetString(749057) + tdEnddate.ToString(StringTable.GetString(629)) + StringTable.GetString(95164) + lcSubbranchcodes;
                // The firm, exchange, book type and product filters are repeated here with their
                // own leading keys and their own replacement text for 21471. The same filter
                // string therefore appears twice in the final query when its flag is 0.
                if (tnEntirefirm == 0)
                {
                    lcSqlstatements = lcSqlstatements + StringTable.GetString(261345) + tcFirmFilter.Replace("'", "''").Replace(StringTable.GetString(21471), StringTable.GetString(261398)) + StringTable.GetString(46361);
                }
                if (tnEntireExchange == 0)
                {
                    lcSqlstatements = lcSqlstatements + StringTable.GetString(260790) + tcExchangefilter.Replace("'", "''").Replace(StringTable.GetString(21471), StringTable.GetString(731637)) + StringTable.GetString(46361);
                }
                if (tnEntireBooktype == 0)
                {
                    lcSqlstatements = lcSqlstatements + StringTable.GetString(260886) + tcBooktypefilter.Replace("'", "''").Replace(StringTable.GetString(21471), StringTable.GetString(260931)) + StringTable.GetString(46361);
                }
                if (!string.IsNullOrEmpty(tcProductfilter))
                {
                    lcSqlstatements = lcSqlstatements + StringTable.GetString(261881) + tcProductfilter.Replace("'", "''").Replace(StringTable.GetString(21471), StringTable.GetString(261936)) + StringTable.GetString(38334);
                }
                lcSqlstatements += StringTable.GetString(749136);
                lcSqlstatements += StringTable.GetString(749203);
                lcSqlstatements += StringTable.GetString(749276);
                lcSqlstatements += StringTable.GetString(749349);
                lcSqlstatements += StringTable.GetString(749422);
                lcSqlstatements += StringTable.GetString(749509);
                lcSqlstatements += StringTable.GetString(749574);
                lcSqlstatements += StringTable.GetString(749601);
                lcSqlstatements += StringTable.GetString(749686);
                lcSqlstatements += StringTable.GetString(749797);
                lcSqlstatements += StringTable.GetString(749908);
                lcSqlstatements += StringTable.GetString(750007);
                lcSqlstatements += StringTable.GetString(750102);
                lcSqlstatements += StringTable.GetString(750193);
                lcSqlstatements += StringTable.GetString(750290);
                lcSqlstatements += StringTable.GetString(750325);
                lcSqlstatements += StringTable.GetString(750370);
                lcSqlstatements += StringTable.GetString(750459);
                lcSqlstatements += StringTable.GetString(750556);
                lcSqlstatements += StringTable.GetString(750613);
                lcSqlstatements += StringTable.GetString(750706);
                lcSqlstatements += StringTable.GetString(750787);
                lcSqlstatements += StringTable.GetString(750884);
                lcSqlstatements += StringTable.GetString(750947);
                lcSqlstatements += StringTable.GetString(751050);
                lcSqlstatements += StringTable.GetString(751167);
                lcSqlstatements += StringTable.GetString(751228);
                lcSqlstatements += StringTable.GetString(751347);
                lcSqlstatements += StringTable.GetString(734159);
                // The third section receives lcSubfilterids. That string is non-empty only in
                // sub-branch mode with one of the eight filter flags set.
                lcSqlstatements = lcSqlstatements + StringTable.GetString(734226) + lcSubfilterids;
                if (tnEntirefirm == 0)
                {
                    lcSqlstatements = lcSqlstatements + StringTable.GetString(288020) + tcFirmFilter.Replace("'", "''").Replace(StringTable.GetString(21471), StringTable.GetString(288071)) + StringTable.GetString(46361);
                }
                // The branch, zone and region filters are applied only at this point. A zone or
                // region restriction does not reach the first two sections.
                if (tnEntirebranch == 0)
                {
                    lcSqlstatements = lcSqlstatements + StringTable.GetString(734309) + tcBranchfilter.Replace("'", "''").Replace(StringTable.GetString(21471), StringTable.GetString(287103)) + StringTable.GetString(46361);
                }
                if (tnEntireZone == 0)
                {
                    lcSqlstatements = lcSqlstatements + StringTable.GetString(734352) + tcZonefilter.Replace("'", "''").Replace(StringTable.GetString(21471), StringTable.GetString(286869)) + StringTable.GetString(46361);
                }
                if (tnEntireregion == 0)
                {
                    lcSqlstatements = lcSqlstatements + StringTable.GetString(734415) + tcRegionfilter.Replace("'", "''").Replace(StringTable.GetString(21471), StringTable.GetString(286995)) + StringTable.GetString(46361);
                }
                // The remaining fixed fragments complete the statement after the last optional
                // filter. No further values are inserted from this point on.
                lcSqlstatements += StringTable.GetString(751483);
                lcSqlstatements += StringTable.GetString(751546);
                lcSqlstatements += StringTable.GetString(751571);
                lcSqlstatements += StringTable.GetString(751666);
                lcSqlstatements += StringTable.GetString(751761);
                lcSqlstatements += StringTable.GetString(751866);
                lcSqlstatements += StringTable.GetString(751971);
                lcSqlstatements += StringTable.GetString(752076);
                lcSqlstatements += StringTable.GetString(752181);
                lcSqlstatements += StringTable.GetString(752304);
                lcSqlstatements += StringTable.GetString(752431);
                lcSqlstatements += StringTable.GetString(752530);
                lcSqlstatements += StringTable.GetString(752645);
                lcSqlstatements += StringTable.GetString(752431);
                lcSqlstatements += StringTable.GetString(752722);
                lcSqlstatements += StringTable.GetString(752858);
                lcSqlstatements += StringTable.GetString(752973);
                lcSqlstatements += StringTable.GetString(753032);
                lcSqlstatements += StringTable.GetString(753276);
                lcSqlstatements += StringTable.GetString(753516);
                lcSqlstatements += StringTable.GetString(753627);
                lcSqlstatements += StringTable.GetString(753738);
                lcSqlstatements += StringTable.GetString(753833);
                lcSqlstatements += StringTable.GetString(753926);
                lcSqlstatements += StringTable.GetString(753971);
                lcSqlstatements += StringTable.GetString(754020);
                lcSqlstatements += StringTable.GetString(754147);
                lcSqlstatements += StringTable.GetString(754260);
                lcSqlstatements += StringTable.GetString(754331);
                lcSqlstatements += StringTable.GetString(754541);
                lcSqlstatements += StringTable.GetString(754630);
                lcSqlstatements += StringTable.GetString(754719);
                lcSqlstatements += StringTable.GetString(754808);
                lcSqlstatements += StringTable.GetString(754897);
                lcSqlstatements += StringTable.GetString(754986);
                lcSqlstatements += StringTable.GetString(755075);
                lcSqlstatements += StringTable.GetString(755156);
                lcSqlstatements += StringTable.GetString(755241);
                lcSqlstatements += StringTable.GetString(755342);
                lcSqlstatements += StringTable.GetString(755419);
                lcSqlstatements += StringTable.GetString(755528);
                lcSqlstatements += StringTable.GetString(755633);
                lcSqlstatements += StringTable.GetString(755722);
                lcSqlstatements += StringTable.GetString(755811);
                lcSqlstatements += StringTable.GetString(755989);
                lcSqlstatements += StringTable.GetString(756139);
                lcSqlstatements += StringTable.GetString(756212);
                lcSqlstatements += StringTable.GetString(756271);
                lcSqlstatements += StringTable.GetString(756304);
                // The new adapter replaces any earlier one on loVelmera. Fill runs the query on
                // the connection opened by the caller and adds the returned rows to loData.
                loVelmera.moDataadapter = new OracleDataAdapter(lcSqlstatements, loVelmera.gcConn);
                int lnResult = loVelmera.moDataadapter.Fill(loData);
                // A query that returns no rows is treated as a failure, with message 736506, a
                // closed connection and a null result. A caller can tell this case from an
                // exception only by reading gcErrormessage.
                if (loData.Rows.Count == 0)
                {
                    loVelmera.gcErrormessage = StringTable.GetString(736506);
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                        loVelmera.gcConn.Close();
                    return null;
                }
                // The success message is the 21730 text followed by the row count. With 25 rows it
                // ends in "25".
                loVelmera.gcErrormessage = StringTable.GetString(21730) + loData.Rows.Count.ToString();
                if (loVelmera.gcConn.State == ConnectionState.Open)
                    loVelmera.gcConn.Close();
                return loData;
            }
            catch (Exception exception)
            {
                // The line number stays 0 unless the stack-trace search below finds digits to
                // parse.
                int lnerrorLine = 0;
                // When pattern 21737 matches the stack trace at an index above 0, the text
                // starting six characters after the first occurrence of the 21748 text is searched
                // for leading digits after optional whitespace. TryParse leaves 0 when nothing
                // parses. If 21748 is absent, IndexOf returns -1, so the search begins at index 5.
                if (System.Text.RegularExpressions.Regex.IsMatch(exception.StackTrace, StringTable.GetString(21737)))
                {
                    if (System.Text.RegularExpressions.Regex.Match(exception.StackTrace, StringTable.GetString(21737)).Index > 0)
                        int.TryParse(System.Text.RegularExpressions.Regex.Match(exception.StackTrace.Substring(exception.StackTrace.IndexOf(StringTable.GetString(21748), 0) + 6), @"^\s*\d+").Value, out lnerrorLine);
                }
                // The message combines the exception text, a newline, the method name read through
                // reflection ("Regionnationalranking") and the parsed line number, each preceded
                // by its own StringTable text.
                loVelmera.gcErrormessage = StringTable.GetString(21761) + exception.Message + Environment.NewLine + StringTable.GetString(21808) + System.Reflection.MethodBase.GetCurrentMethod().Name + StringTable.GetString(21827) + lnerrorLine;
                // The log entry receives the method name, stack trace, composed message, firm
                // number, the key 522 text, and the query text as far as it had been built.
                loVelmera.WriteToErrorLog(System.Reflection.MethodBase.GetCurrentMethod().Name, exception.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, StringTable.GetString(522), lcSqlstatements);
                // The connection is closed before the null return, the same as on the other exits
                // after the first check, so the caller must reopen it before the next call.
                if (loVelmera.gcConn.State == ConnectionState.Open)
                    loVelmera.gcConn.Close();
                return null;
            }
        }
    }
}
