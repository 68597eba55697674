/*
 * Builds one Oracle SQL report query for maker-checker entries of a firm within an issue-date
 * range, picking the source table and column mapping from the file type, and runs it through
 * ExecuteDataTable. Each branch first reads the firm's pricing flags into a parameter block, then
 * prices every distinct ISIN found among checked, non-rejected entries as of a separate closing
 * date, and finally joins the entries to client, ISIN, market-type and rate data. All four
 * branches return the same column aliases, so the resulting DataTable has one shape whichever type
 * is asked for. Errors are reported through the ref message and also rethrown.
 */
using System;
using Oracle.ManagedDataAccess.Client;
using System.Data;
using System.Text;

namespace TelraVio
{
    public partial class MISReports : ValidateConnection
    {
        /// <summary>
        /// Only file types 3, 4, 5 and 10 append any SQL; for any other value the builder stays
        /// empty and ExecuteDataTable receives an empty string. vClosingdate is used only to price
        /// the ISINs, while vFromdate and vTodate bound the issue dates. Both bounds become
        /// midnight of the given day through to_date with a day/month/year mask, so the range
        /// includes the to-date only for values stored without a time part. lcErrorMessage is ref,
        /// so the caller sees "OK" or the error text even when the exception propagates.
        /// </summary>
        public DataTable GetDataForSummaryMakercheckerZoom(long vFirmnumber, DateTime vFromdate, DateTime vTodate, long vFiletype, DateTime vClosingdate, int vExchangeId
                                                    , ref string lcErrorMessage, bool lbReturnError = false)
        {
            // Declared outside the try so the catch block can append the query text built so far
            // to the error message.
            StringBuilder lcSbQuery = null;
            string lcQuery = string.Empty;
            string vCmdesc = string.Empty;

            try
            {
                lcSbQuery = new StringBuilder();

                // The four branches are independent ifs, not else-ifs, but vFiletype can match at
                // most one of them, so only one query is ever built.
                if (vFiletype == 4)
                {
                    // The clparameter block yields one row per matching tblparameter row. nvl
                    // defaults each pricing flag to 'Y' only when the row exists and the column is
                    // null. If the firm has no parameter row, the block is empty, the cross join
                    // below produces no rates, and every entry falls back to a rate of 0.
                    lcSbQuery.AppendLine("with clparameter as										");
                    lcSbQuery.AppendLine(" (select nvl(tblparameter.cgetfacevalue, 'Y') as cgetfacevalue,	");
                    lcSbQuery.AppendLine("         nvl(tblparameter.cgetlastclrate, 'Y') as cgetlastclrate,	");
                    lcSbQuery.AppendLine("         trunc(tblparameter.dlastclosingdate) as dlastclosingdate	");
                    lcSbQuery.AppendLine("    from tblparameter											");
                    // AppendFormat adds no line break, so the closing "),", with the firm number
                    // formatted in, runs straight into the next CTE name. The separating comma is
                    // what keeps the WITH clause valid.
                    lcSbQuery.AppendFormat("    where tblparameter.nfirmnumber = {0} ),", vFirmnumber);
                    // Computes one rate per distinct (issue date, ISIN, short name) triple through
                    // the dpcdsl.newclosingrate object's getrate(). The two flags from clparameter
                    // and the closing date are passed in, so each ISIN is priced as of
                    // vClosingdate rather than as of its own issue date.
                    lcSbQuery.AppendLine("tblclosingrate as													");
                    lcSbQuery.AppendLine(" (select tblisindetails.ddateofissue, tblisindetails.cisincode, tblisindetails.cisinshortname,	");
                    lcSbQuery.AppendFormat("         dpcdsl.newclosingrate(tblisindetails.cisincode, to_date('{0}','dd/mm/yyyy'), clparameter.cgetfacevalue, clparameter.cgetlastclrate)	", vClosingdate.ToString("dd/MM/yyyy"));
                    lcSbQuery.AppendLine("         .getrate() as nclosingrate									");
                    // The inner distinct list limits pricing to entries that pass the checker,
                    // serial and rejection tests below. Only ISINs of those entries get a rate; an
                    // ISIN seen only on unchecked or rejected rows gets none.
                    lcSbQuery.AppendLine("    from clparameter,(select distinct tblinterdepository.ddateofissue, tblinterdepository.cisincode, tblisin.cisinshortname	");
                    lcSbQuery.AppendLine("             from tblinterdepository, tblisin							");
                    lcSbQuery.AppendFormat("             where tblinterdepository.nfirmnumber = {0}", vFirmnumber);
                    // The literal is six blanks, so a blank-padded checker does not qualify. Under
                    // SQL three-valued logic, a null cchecker or a null crejected also fails these
                    // != tests and drops the row from pricing.
                    lcSbQuery.AppendLine("              and tblinterdepository.cchecker != '      '			");
                    lcSbQuery.AppendLine("              and tblinterdepository.nfiletype = 4				");
                    lcSbQuery.AppendLine("              and tblinterdepository.nserialno > 0				");
                    lcSbQuery.AppendLine("              and tblinterdepository.crejected != 'Y'				");
                    lcSbQuery.AppendLine("              and tblinterdepository.cisincode = tblisin.cisincode	");
                    // The inner date range repeats the outer one so that only ISINs appearing in
                    // the reported period are priced.
                    lcSbQuery.AppendFormat("    and tblinterdepository.ddateofissue >= to_date('{0}','dd/mm/yyyy')    ", vFromdate.ToString("dd/MM/yyyy"));
                    lcSbQuery.AppendFormat("    and tblinterdepository.ddateofissue <= TO_DATE('{0}','DD/MM/YYYY')    ", vTodate.ToString("dd/MM/yyyy"));
                    lcSbQuery.AppendLine("            order by tblinterdepository.ddateofissue) tblisindetails)	");
                    // The main select applies no checker, serial or rejection filter of its own.
                    // Every entry of the firm, type and date range is listed, and those filters
                    // affect only whether a rate is found.
                    lcSbQuery.AppendLine("select tblinterdepository.ddateofissue as ddateofissue,		");
                    // Oracle's || turns the number into text and treats a null slip number as
                    // empty. Slip 'A10' with serial 7 gives 'A107', and no separator is added, so
                    // different slip/serial pairs can give the same text.
                    lcSbQuery.AppendLine("       tblinterdepository.cslipno || tblinterdepository.nserialno as cserialno,	");
                    lcSbQuery.AppendLine("       tblinterdepository.cclientboid as cclientboid, tblclmast.cclientname as cclientname,	");
                    lcSbQuery.AppendLine("       tblinterdepository.cisincode as cisincode, tblisin.cisinshortname as cisinshortname,	");
                    // 11 maps to 'ZALVITRO' and 12 to 'NSE'. Any other value, including null, shows
                    // 'OTHER'.
                    lcSbQuery.AppendLine("       decode(tblinterdepository.nexchangeid, 11, 'ZALVITRO', 12, 'NSE', 'OTHER') as cexchangeid,	");
                    lcSbQuery.AppendLine("       tblmarkettype.cmarkettypedesc as cmarkettypedesc,			");
                    lcSbQuery.AppendLine("       tblinterdepository.csettlementtype as csettlementtype,		");
                    lcSbQuery.AppendLine("       tblinterdepository.ccounterboid as ccounterboid,			");
                    lcSbQuery.AppendLine("       tblinterdepository.ccounterdpid as ccounterdpid,			");
                    lcSbQuery.AppendLine("       nvl(tblinterdepository.nquantity, 0) as nquantity,			");
                    // nvl turns a missing rate into 0, so an entry whose ISIN was not priced still
                    // appears with rate 0 and amount 0.
                    lcSbQuery.AppendLine("       nvl(tblclosingrate.nclosingrate, 0) as nclosingrate,		");
                    // The amount is quantity times rate after both are defaulted to 0. For
                    // example, 150 units at 12.5 give 1875, and a null quantity gives 0 whatever
                    // the rate.
                    lcSbQuery.AppendLine("       (nvl(tblinterdepository.nquantity, 0) * nvl(tblclosingrate.nclosingrate, 0)) as namt,	");
                    lcSbQuery.AppendLine("       tblinterdepository.cmaker as cmaker, tblinterdepository.cchecker as cchecker,	");
                    lcSbQuery.AppendLine("       tblinterdepository.crechecker as crechecker, tblinterdepository.creverify as creverify,	");
                    lcSbQuery.AppendLine("       tblinterdepository.nentrymethod as nentrymethod,			");
                    // The sum columns carry the same per-row quantity and value as nquantity and
                    // namt; the query itself aggregates nothing.
                    lcSbQuery.AppendLine("       nvl(tblinterdepository.nquantity, 0) as nqtysum,			");
                    lcSbQuery.AppendLine("       nvl(tblinterdepository.nquantity, 0) * nvl(tblclosingrate.nclosingrate, 0) as nvalsum,	");
                    // cearlypay is a single blank in every branch, which keeps the column set
                    // identical to the other file types.
                    lcSbQuery.AppendLine("       ' ' as cearlypay											");
                    // The comma list uses old-style Oracle joins: predicates without (+) are inner
                    // joins, those with (+) keep the entry when the right side has no match.
                    lcSbQuery.AppendLine("  from tblinterdepository, tblclmast, tblisin, tblmarkettype, tblclosingrate	");
                    lcSbQuery.AppendFormat("  where tblinterdepository.nfirmnumber = {0}", vFirmnumber);
                    lcSbQuery.AppendFormat("    and tblinterdepository.ddateofissue >= to_date('{0}','dd/mm/yyyy')    ", vFromdate.ToString("dd/MM/yyyy"));
                    lcSbQuery.AppendFormat("    and tblinterdepository.ddateofissue <= TO_DATE('{0}','DD/MM/YYYY')    ", vTodate.ToString("dd/MM/yyyy"));
                    // The client match uses both BO id and firm number, so a client row must
                    // belong to the same firm. Entries with no client master row are dropped by
                    // this inner join.
                    lcSbQuery.AppendLine("   and tblinterdepository.cclientboid = tblclmast.cclientboid	");
                    lcSbQuery.AppendLine("   and tblinterdepository.nfirmnumber = tblclmast.nfirmnumber	");
                    // For types 4 and 5 the ISIN join is inner, so entries whose ISIN is absent
                    // from tblisin are not listed.
                    lcSbQuery.AppendLine("   and tblinterdepository.cisincode = tblisin.cisincode		");
                    lcSbQuery.AppendLine("   and tblinterdepository.nfiletype = 4							");
                    // The market type is matched on exchange id, file type and market code
                    // together. If any of these is unmatched, cmarkettypedesc is null but the row
                    // stays.
                    lcSbQuery.AppendLine("   and tblinterdepository.nexchangeid = tblmarkettype.nexchangecode(+)	");
                    lcSbQuery.AppendLine("   and tblinterdepository.nfiletype = tblmarkettype.nfiletype(+)	");
                    lcSbQuery.AppendLine("   and tblinterdepository.cmarkettype = tblmarkettype.cmarketcode(+)	");
                    // The rate join is on ISIN only, while tblclosingrate holds one row per issue
                    // date and ISIN. An ISIN issued on two dates in the range therefore yields two
                    // rate rows for each entry with that ISIN.
                    lcSbQuery.AppendLine("   and tblinterdepository.cisincode = tblclosingrate.cisincode(+)	");
                    // The query sorts by issue date, then by the text serial, so 'A10' comes
                    // before 'A9'.
                    lcSbQuery.AppendLine(" order by 1, 2												");
                }
                // Type 5 reads tbloffmarket with the same structure as type 4. The counter BO id
                // comes from ccountercdslboid, and the counter DP id is a blank literal.
                if (vFiletype == 5)
                {
                    lcSbQuery.AppendLine("with clparameter as										");
                    lcSbQuery.AppendLine(" (select nvl(tblparameter.cgetfacevalue, 'Y') as cgetfacevalue,	");
                    lcSbQuery.AppendLine("         nvl(tblparameter.cgetlastclrate, 'Y') as cgetlastclrate,	");
                    lcSbQuery.AppendLine("         trunc(tblparameter.dlastclosingdate) as dlastclosingdate	");
                    lcSbQuery.AppendLine("    from tblparameter											");
                    lcSbQuery.AppendFormat("    where tblparameter.nfirmnumber = {0} ),", vFirmnumber);
                    lcSbQuery.AppendLine("tblclosingrate as													");
                    lcSbQuery.AppendLine(" (select tblisindetails.ddateofissue, tblisindetails.cisincode, tblisindetails.cisinshortname,	");
                    lcSbQuery.AppendFormat("          dpcdsl.newclosingrate(tblisindetails.cisincode, to_date('{0}','dd/mm/yyyy'), clparameter.cgetfacevalue, clparameter.cgetlastclrate)", vClosingdate.ToString("dd/MM/yyyy"));
                    lcSbQuery.AppendLine("         .getrate() as nclosingrate									");
                    lcSbQuery.AppendLine("    from clparameter,												");
                    lcSbQuery.AppendLine("         (select distinct tbloffmarket.ddateofissue, tbloffmarket.cisincode, tblisin.cisinshortname	");
                    lcSbQuery.AppendLine("             from tbloffmarket, tblisin								");
                    // As in the other branches, the firm number is formatted directly into the SQL
                    // text, and the following AppendLine supplies the leading whitespace before
                    // "and".
                    lcSbQuery.AppendFormat("             where tbloffmarket.nfirmnumber = {0}", vFirmnumber);
                    lcSbQuery.AppendLine("              and tbloffmarket.cchecker != '      '				");
                    lcSbQuery.AppendLine("              and tbloffmarket.nfiletype = 5					");
                    lcSbQuery.AppendLine("              and tbloffmarket.nserialno > 0					");
                    lcSbQuery.AppendLine("              and tbloffmarket.crejected != 'Y'					");
                    lcSbQuery.AppendLine("              and tbloffmarket.cisincode = tblisin.cisincode		");
                    lcSbQuery.AppendFormat("    and tbloffmarket.ddateofissue >= to_date('{0}','dd/mm/yyyy')    ", vFromdate.ToString("dd/MM/yyyy"));
                    lcSbQuery.AppendFormat("    and tbloffmarket.ddateofissue <= TO_DATE('{0}','DD/MM/YYYY')    ", vTodate.ToString("dd/MM/yyyy"));
                    lcSbQuery.AppendLine("            order by tbloffmarket.ddateofissue) tblisindetails)		");
                    lcSbQuery.AppendLine("select tbloffmarket.ddateofissue as ddateofissue,		");
                    lcSbQuery.AppendLine("       tbloffmarket.cslipno || tbloffmarket.nserialno as cserialno,	");
                    lcSbQuery.AppendLine("       tbloffmarket.cclientboid as cclientboid, tblclmast.cclientname as cclientname,	");
                    lcSbQuery.AppendLine("       tbloffmarket.cisincode as cisincode, tblisin.cisinshortname as cisinshortname,	");
                    lcSbQuery.AppendLine("       decode(tbloffmarket.nexchangeid, 11, 'ZALVITRO', 12, 'NSE', 'OTHER') as cexchangeid,	");
                    lcSbQuery.AppendLine("       tblmarkettype.cmarkettypedesc as cmarkettypedesc,			");
                    lcSbQuery.AppendLine("       tbloffmarket.csettlementtype as csettlementtype,			");
                    // Type 5 has no counter DP column of its own, so a blank fills it to keep the
                    // column layout shared with type 4.
                    lcSbQuery.AppendLine("       tbloffmarket.ccountercdslboid as ccounterboid, ' ' as ccounterdpid,	");
                    lcSbQuery.AppendLine("       nvl(tbloffmarket.nquantity, 0) as nquantity,				");
                    lcSbQuery.AppendLine("       nvl(tblclosingrate.nclosingrate, 0) as nclosingrate,		");
                    lcSbQuery.AppendLine("       (nvl(tbloffmarket.nquantity, 0) * nvl(tblclosingrate.nclosingrate, 0)) as namt,	");
                    lcSbQuery.AppendLine("       tbloffmarket.cmaker as cmaker, tbloffmarket.cchecker as cchecker,	");
                    lcSbQuery.AppendLine("       tbloffmarket.crechecker as crechecker, tbloffmarket.creverify as creverify,	");
                    lcSbQuery.AppendLine("       tbloffmarket.nentrymethod as nentrymethod, nvl(tbloffmarket.nquantity, 0) as nqtysum,	");
                    lcSbQuery.AppendLine("       nvl(tbloffmarket.nquantity, 0) * nvl(tblclosingrate.nclosingrate, 0) as nvalsum,	");
                    lcSbQuery.AppendLine("       ' ' as cearlypay											");
                    lcSbQuery.AppendLine("  from tbloffmarket, tblclmast, tblisin, tblmarkettype, tblclosingrate	");
                    lcSbQuery.AppendFormat("  where tbloffmarket.nfirmnumber = {0}", vFirmnumber);
                    lcSbQuery.AppendFormat("    and tbloffmarket.ddateofissue >= to_date('{0}','dd/mm/yyyy')    ", vFromdate.ToString("dd/MM/yyyy"));
                    lcSbQuery.AppendFormat("    and tbloffmarket.ddateofissue <= TO_DATE('{0}','DD/MM/YYYY')    ", vTodate.ToString("dd/MM/yyyy"));
                    lcSbQuery.AppendLine("   and tbloffmarket.cclientboid = tblclmast.cclientboid			");
                    lcSbQuery.AppendLine("   and tbloffmarket.nfirmnumber = tblclmast.nfirmnumber			");
                    lcSbQuery.AppendLine("   and tbloffmarket.cisincode = tblisin.cisincode				");
                    lcSbQuery.AppendLine("   and tbloffmarket.nexchangeid = tblmarkettype.nexchangecode(+)	");
                    lcSbQuery.AppendLine("   and tbloffmarket.nfiletype = tblmarkettype.nfiletype(+)		");
                    lcSbQuery.AppendLine("   and tbloffmarket.cmarkettype = tblmarkettype.cmarketcode(+)	");
                    lcSbQuery.AppendLine("   and tbloffmarket.cisincode = tblclosingrate.cisincode(+)		");
                    lcSbQuery.AppendLine("   and tbloffmarket.nfiletype = 5								");
                    lcSbQuery.AppendLine(" order by 1, 2												");
                }
                // Type 3 reads tblonmarket. ccmid fills the counter BO id and the counter DP id is
                // blank.
                if (vFiletype == 3)
                {
                    lcSbQuery.AppendLine(" with clparameter as																			");
                    lcSbQuery.AppendLine("  (select nvl(tblparameter.cgetfacevalue, 'Y') as cgetfacevalue,								");
                    lcSbQuery.AppendLine("          nvl(tblparameter.cgetlastclrate, 'Y') as cgetlastclrate,								");
                    lcSbQuery.AppendLine("          trunc(tblparameter.dlastclosingdate) as dlastclosingdate								");
                    lcSbQuery.AppendLine("     from tblparameter																		");
                    lcSbQuery.AppendFormat("    where tblparameter.nfirmnumber = {0} ),", vFirmnumber);
                    lcSbQuery.AppendLine(" tblclosingrate as																			");
                    lcSbQuery.AppendLine("  (select tblisindetails.ddateofissue, tblisindetails.cisincode, tblisindetails.cisinshortname,	");
                    lcSbQuery.AppendFormat("          dpcdsl.newclosingrate(tblisindetails.cisincode, to_date('{0}','dd/mm/yyyy'), clparameter.cgetfacevalue, clparameter.cgetlastclrate)", vClosingdate.ToString("dd/MM/yyyy"));
                    lcSbQuery.AppendLine("          .getrate() as nclosingrate															");
                    lcSbQuery.AppendLine("     from clparameter,(select distinct tblonmarket.ddateofissue, tblonmarket.cisincode, tblisin.cisinshortname	");
                    lcSbQuery.AppendLine("              from tblonmarket, tblisin															");
                    lcSbQuery.AppendFormat("             where tblonmarket.nfirmnumber = {0}", vFirmnumber);
                    lcSbQuery.AppendLine("               and tblonmarket.cchecker != '      '												");
                    lcSbQuery.AppendLine("               and tblonmarket.nfiletype = 3														");
                    lcSbQuery.AppendLine("               and tblonmarket.nserialno > 0														");
                    lcSbQuery.AppendLine("               and tblonmarket.crejected != 'Y'													");
                    lcSbQuery.AppendLine("               and tblonmarket.cisincode = tblisin.cisincode										");
                    lcSbQuery.AppendFormat("    and tblonmarket.ddateofissue >= to_date('{0}','dd/mm/yyyy')    ", vFromdate.ToString("dd/MM/yyyy"));
                    lcSbQuery.AppendFormat("    and tblonmarket.ddateofissue <= TO_DATE('{0}','DD/MM/YYYY')    ", vTodate.ToString("dd/MM/yyyy"));
                    lcSbQuery.AppendLine("             order by tblonmarket.ddateofissue) tblisindetails)										");
                    lcSbQuery.AppendLine(" select tblonmarket.ddateofissue as ddateofissue,												");
                    lcSbQuery.AppendLine("        tblonmarket.cslipno || tblonmarket.nserialno as cserialno,							");
                    lcSbQuery.AppendLine("        tblonmarket.cclientboid as cclientboid, tblclmast.cclientname as cclientname,			");
                    lcSbQuery.AppendLine("        tblonmarket.cisincode as cisincode, tblisin.cisinshortname as cisinshortname,			");
                    lcSbQuery.AppendLine("        decode(tblonmarket.nexchangeid, 11, 'ZALVITRO', 12, 'NSE', 'OTHER') as cexchangeid,		");
                    lcSbQuery.AppendLine("        tblmarkettype.cmarkettypedesc as cmarkettypedesc,										");
                    lcSbQuery.AppendLine("        tblonmarket.csettlementtype as csettlementtype, tblonmarket.ccmid as ccounterboid,	");
                    lcSbQuery.AppendLine("        ' ' as ccounterdpid, nvl(tblonmarket.nquantity, 0) as nquantity,						");
                    // Unlike the other branches, the rate is not wrapped in nvl here. An unpriced
                    // ISIN shows a null rate, while namt and nvalsum still come out as 0 through
                    // their own nvl.
                    lcSbQuery.AppendLine("        tblclosingrate.nclosingrate,															");
                    lcSbQuery.AppendLine("        nvl(tblclosingrate.nclosingrate, 0) * nvl(tblonmarket.nquantity, 0) as namt,			");
                    lcSbQuery.AppendLine("        tblonmarket.cmaker as cmaker, tblonmarket.cchecker as cchecker,						");
                    lcSbQuery.AppendLine("        tblonmarket.crechecker as crechecker, tblonmarket.creverify as creverify,				");
                    lcSbQuery.AppendLine("        tblonmarket.nentrymethod as nentrymethod, nvl(tblonmarket.nquantity, 0) as nqtysum,	");
                    lcSbQuery.AppendLine("        nvl(tblclosingrate.nclosingrate, 0) * nvl(tblonmarket.nquantity, 0) as nvalsum,		");
                    lcSbQuery.AppendLine("        ' ' as cearlypay																		");
                    lcSbQuery.AppendLine("   from tblonmarket, tblclmast, tblisin, tblmarkettype, tblclosingrate							");
                    lcSbQuery.AppendFormat("  where tblonmarket.nfirmnumber = {0}", vFirmnumber);
                    lcSbQuery.AppendLine("    and tblonmarket.cclientboid = tblclmast.cclientboid										");
                    lcSbQuery.AppendLine("    and tblonmarket.nfirmnumber = tblclmast.nfirmnumber										");
                    // Types 3 and 10 outer-join tblisin, so entries with an unknown ISIN are still
                    // listed with a null short name. They cannot get a rate, because the pricing
                    // block joins tblisin inner.
                    lcSbQuery.AppendLine("    and tblonmarket.cisincode = tblisin.cisincode(+)											");
                    lcSbQuery.AppendLine("    and tblonmarket.nfiletype = 3																");
                    lcSbQuery.AppendFormat("    and tblonmarket.ddateofissue >= TO_DATE('{0}','DD/MM/YYYY')    ", vFromdate.ToString("dd/MM/yyyy"));
                    lcSbQuery.AppendFormat("    and tblonmarket.ddateofissue <= TO_DATE('{0}','DD/MM/YYYY')    ", vTodate.ToString("dd/MM/yyyy"));
                    lcSbQuery.AppendLine("    and tblonmarket.nexchangeid = tblmarkettype.nexchangecode(+)								");
                    lcSbQuery.AppendLine("    and tblonmarket.nfiletype = tblmarkettype.nfiletype(+)									");
                    lcSbQuery.AppendLine("    and tblonmarket.cmarkettype = tblmarkettype.cmarketcode(+)								");
                    lcSbQuery.AppendLine("    and tblonmarket.cisincode = tblclosingrate.cisincode(+)									");
                    lcSbQuery.AppendLine("  order by 1, 2																				");
                }
                // Type 10 also reads tblonmarket, filtered to file type 10. cearlypayinboid fills
                // the counter BO id and ccmid the counter DP id, a different mapping from type 3.
                if (vFiletype == 10)
                {
                    lcSbQuery.AppendLine("with clparameter as												");
                    lcSbQuery.AppendLine(" (select nvl(tblparameter.cgetfacevalue, 'Y') as cgetfacevalue,	");
                    lcSbQuery.AppendLine("         nvl(tblparameter.cgetlastclrate, 'Y') as cgetlastclrate,	");
                    lcSbQuery.AppendLine("         trunc(tblparameter.dlastclosingdate) as dlastclosingdate	");
                    lcSbQuery.AppendLine("    from tblparameter												");
                    lcSbQuery.AppendFormat("    where tblparameter.nfirmnumber = {0} ),", vFirmnumber);
                    lcSbQuery.AppendLine("tblclosingrate as													");
                    lcSbQuery.AppendLine(" (select tblisindetails.ddateofissue, tblisindetails.cisincode, tblisindetails.cisinshortname,	");
                    lcSbQuery.AppendFormat("          dpcdsl.newclosingrate(tblisindetails.cisincode, to_date('{0}','dd/mm/yyyy'), clparameter.cgetfacevalue, clparameter.cgetlastclrate)", vClosingdate.ToString("dd/MM/yyyy"));
                    lcSbQuery.AppendLine("         .getrate() as nclosingrate									");
                    lcSbQuery.AppendLine("    from clparameter,												");
                    lcSbQuery.AppendLine("         (select distinct tblonmarket.ddateofissue, tblonmarket.cisincode, tblisin.cisinshortname	");
                    lcSbQuery.AppendLine("             from tblonmarket, tblisin									");
                    lcSbQuery.AppendFormat("             where tblonmarket.nfirmnumber = {0}", vFirmnumber);
                    lcSbQuery.AppendLine("              and tblonmarket.cchecker != '      '				");
                    lcSbQuery.AppendLine("              and tblonmarket.nfiletype = 10					");
                    lcSbQuery.AppendLine("              and tblonmarket.nserialno > 0					");
                    lcSbQuery.AppendLine("              and tblonmarket.crejected != 'Y'					");
                    lcSbQuery.AppendLine("              and tblonmarket.cisincode = tblisin.cisincode		");
                    lcSbQuery.AppendFormat("    and tblonmarket.ddateofissue >= to_date('{0}','dd/mm/yyyy')    ", vFromdate.ToString("dd/MM/yyyy"));
                    lcSbQuery.AppendFormat("    and tblonmarket.ddateofissue <= TO_DATE('{0}','DD/MM/YYYY')    ", vTodate.ToString("dd/MM/yyyy"));
                    lcSbQuery.AppendLine("            order by tblonmarket.ddateofissue) tblisindetails)		");
                    lcSbQuery.AppendLine("select tblonmarket.ddateofissue as ddateofissue,		");
                    lcSbQuery.AppendLine("       tblonmarket.cslipno || tblonmarket.nserialno as cserialno,	");
                    lcSbQuery.AppendLine("       tblonmarket.cclientboid as cclientboid, tblclmast.cclientname as cclientname,	");
                    lcSbQuery.AppendLine("       tblonmarket.cisincode as cisincode, tblisin.cisinshortname as cisinshortname,	");
                    lcSbQuery.AppendLine("       decode(tblonmarket.nexchangeid, 11, 'ZALVITRO', 12, 'NSE', 'OTHER') as cexchangeid,	");
                    lcSbQuery.AppendLine("       tblmarkettype.cmarkettypedesc as cmarkettypedesc,			");
                    lcSbQuery.AppendLine("       tblonmarket.csettlementtype as csettlementtype, tblonmarket.cearlypayinboid as ccounterboid,	");
                    lcSbQuery.AppendLine("       tblonmarket.ccmid as ccounterdpid, nvl(tblonmarket.nquantity, 0) as nquantity,	");
                    lcSbQuery.AppendLine("       nvl(tblclosingrate.nclosingrate, 0) as nclosingrate,		");
                    lcSbQuery.AppendLine("       nvl(tblclosingrate.nclosingrate, 0) * nvl(tblonmarket.nquantity, 0) as namt,	");
                    lcSbQuery.AppendLine("       tblonmarket.cmaker as cmaker, tblonmarket.cchecker as cchecker,	");
                    lcSbQuery.AppendLine("       tblonmarket.crechecker as crechecker, tblonmarket.creverify as creverify,	");
                    lcSbQuery.AppendLine("       tblonmarket.nentrymethod as nentrymethod, nvl(tblonmarket.nquantity, 0) as nqtysum,	");
                    lcSbQuery.AppendLine("       nvl(tblclosingrate.nclosingrate, 0) * nvl(tblonmarket.nquantity, 0) as nvalsum,	");
                    lcSbQuery.AppendLine("       ' ' as cearlypay											");
                    lcSbQuery.AppendLine("  from tblonmarket, tblclmast, tblisin, tblmarkettype, tblclosingrate	");
                    lcSbQuery.AppendFormat("  where tblonmarket.nfirmnumber = {0}", vFirmnumber);
                    lcSbQuery.AppendLine("   and tblonmarket.cclientboid = tblclmast.cclientboid			");
                    lcSbQuery.AppendLine("   and tblonmarket.nfirmnumber = tblclmast.nfirmnumber			");
                    lcSbQuery.AppendLine("   and tblonmarket.cisincode = tblisin.cisincode(+)				");
                    // The file-type filter keeps type 10 rows apart from type 3 rows in the same
                    // table; without it both would be listed and priced together.
                    lcSbQuery.AppendLine("   and tblonmarket.nfiletype = 10								");
                    lcSbQuery.AppendFormat("    and tblonmarket.ddateofissue >= to_date('{0}','dd/mm/yyyy')    ", vFromdate.ToString("dd/MM/yyyy"));
                    lcSbQuery.AppendFormat("    and tblonmarket.ddateofissue <= TO_DATE('{0}','DD/MM/YYYY')    ", vTodate.ToString("dd/MM/yyyy"));
                    lcSbQuery.AppendLine("   and tblonmarket.nexchangeid = tblmarkettype.nexchangecode(+)	");
                    lcSbQuery.AppendLine("   and tblonmarket.nfiletype = tblmarkettype.nfiletype(+)		");
                    lcSbQuery.AppendLine("   and tblonmarket.cmarkettype = tblmarkettype.cmarketcode(+)	");
                    lcSbQuery.AppendLine("   and tblonmarket.cisincode = tblclosingrate.cisincode(+)	    ");
                    lcSbQuery.AppendLine("    order by 1, 2												");
                }

                // Set before execution so the caller sees "OK" on success. If ExecuteDataTable
                // throws, the catch overwrites it.
                lcErrorMessage = "OK";
                return ExecuteDataTable(lcSbQuery.ToString());
            }
            catch (Exception ex)
            {
                // The message carries the stack trace, not the exception message.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                // The query text is added only when the caller asks for it.
                if (lbReturnError) { lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcSbQuery.ToString(); }
                // A bare throw rethrows the original exception with its stack intact. The caller
                // gets both the exception and the message already written through the ref
                // parameter.
                throw;
            }
        }
    }
}
