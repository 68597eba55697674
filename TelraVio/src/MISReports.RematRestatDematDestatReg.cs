/*
 * Builds Oracle SQL text for remat, restat, physical-to-demat and physical-to-destat register
 * reports, runs it through ExecuteDataTable and returns the resulting DataTable. Each public
 * method appends clauses to a StringBuilder and writes values straight into the statement: firm
 * numbers, dates formatted as dd/MM/yyyy, and (in the last two methods) caller text passed through
 * the private quoting helpers. All four share one message contract: on success the ref message
 * starts with "OK", and on any exception it is replaced by the stack trace, optionally followed by
 * the query built so far, before the exception is rethrown. GetListForClientDematDestatReg lists
 * the clients that own demat or destat requests, while GetDataForDematDestatReg returns the
 * request rows themselves, narrowed by client, family, branch and quantity criteria.
 */
using System;
using System.Linq;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
namespace TelraVio
{
    public partial class MISReports : ValidateConnection
    {
        /// <summary>
        /// Returns remat requests for one firm entered before vFromdate, narrowed by vStatus.
        /// Several selected columns are aliased to demat-style names (cdrfnumber, ndrnnumber,
        /// ddrnsetupdate, ndematreqqty), so callers read the same column names here as from
        /// GetDataForMainRestatList.
        /// </summary>
        public DataTable GetDataForMainRematList(long vFirmnumber
                                   , DateTime vFromdate, string vStatus
                                   , int vPendingdays, string vExcel, ref string lcErrorMessage, bool lbReturnError = false
                                   )
        {
            // Declared outside the try block so the catch block can append whatever part of the
            // query had been built when the failure happened.
            StringBuilder loStringBuilder = new StringBuilder();
            string lcRqsql = string.Empty;
            string lcRnsql = string.Empty;
            string lcStatus = string.Empty;
            StringBuilder lctotalstr = new StringBuilder();
            StringBuilder lcemailstr = new StringBuilder();
            DateTime? lddate = null;
            try
            {
                loStringBuilder.AppendFormat(" select tblremat.crrfnumber as cdrfnumber, tblremat.nrrnnumber as ndrnnumber,  ");
                loStringBuilder.AppendFormat(" tblremat.cclientboid, tblclmast.cclientname,                 ");
                loStringBuilder.AppendFormat(" tblremat.dentrydate as ddrnsetupdate, tblremat.dclosedate,   ");
                // The rejected quantity takes priority over the stored status. A row with 5
                // rejected units reads 'Reject' even when crrnstatus is 'C'. With no rejected
                // units, 'S' and a single space both read 'Setup', 'C' reads 'Close', and any
                // other code falls through decode to null.
                loStringBuilder.AppendFormat(" case                                                         ");
                loStringBuilder.AppendFormat(" when tblremat.ndematrejectedqty > 0 then                     ");
                loStringBuilder.AppendFormat(" 'Reject'                                                     ");
                loStringBuilder.AppendFormat(" else                                                         ");
                loStringBuilder.AppendFormat(" decode(tblremat.crrnstatus, 'S', 'Setup',' ','Setup', 'C', 'Close')  ");
                loStringBuilder.AppendFormat(" end as cstatus,       ");
                // Pending days are only computed for status 'S'. For a row entered 10.3 days
                // before now, round gives 10 and the column shows 9. Rows with any other status
                // get an empty value.
                loStringBuilder.AppendFormat(" decode(tblremat.crrnstatus, 'S',  ");
                loStringBuilder.AppendFormat("  round(sysdate - tblremat.dentrydate) - 1, '') as npenddays,   ");
                loStringBuilder.AppendFormat(" tblremat.cisincode, tblisin.cisinshortname, tblrtamast.nrtaid, ");
                loStringBuilder.AppendFormat(" tblrtamast.crtafirstname, tblremat.clockinstatus as cqtymode,  ");
                // A null or zero requested quantity is shown blank rather than as 0. The accepted
                // quantity below follows the same rule.
                loStringBuilder.AppendFormat(" decode(nvl(tblremat.nquantity, 0), 0, '', tblremat.nquantity) as ndematreqqty,  ");
                loStringBuilder.AppendFormat(" decode(nvl(tblremat.ndematacceptedqty, 0), 0, '',      ");
                loStringBuilder.AppendFormat("     tblremat.ndematacceptedqty) as ndematacceptedqty,  ");
                // The rejected quantity is the reverse of the two columns above: a positive value
                // is shown as is, and anything else becomes the text '0' rather than blank.
                loStringBuilder.AppendFormat(" case                                                   ");
                loStringBuilder.AppendFormat("    when tblremat.ndematrejectedqty > 0 then            ");
                loStringBuilder.AppendFormat("    decode(nvl(tblremat.ndematrejectedqty, 0), 0, '',   ");
                loStringBuilder.AppendFormat("    tblremat.ndematrejectedqty)                         ");
                loStringBuilder.AppendFormat("    else                                                ");
                loStringBuilder.AppendFormat("     '0'                                                ");
                loStringBuilder.AppendFormat("  end as ndematrejectedqty, ' ' as crejectionreason,    ");
                loStringBuilder.AppendFormat("  tblremat.ncertificateno as nnoofcertificates, tblremat.cmaker, ");
                loStringBuilder.AppendFormat("  tblremat.cchecker                                  ");
                // Uses Oracle's old comma join syntax. Every (+) marks the client, RTA and ISIN
                // tables as optional, so a remat row with no matching master record is still
                // returned, with those columns null.
                loStringBuilder.AppendFormat("  from tblremat, tblclmast, tblrtamast,  tblisin     ");
                loStringBuilder.AppendFormat("  where tblremat.nfirmnumber = {0} ", vFirmnumber);
                loStringBuilder.AppendFormat("    and tblremat.nfirmnumber = tblclmast.nfirmnumber(+)  ");
                loStringBuilder.AppendFormat("    and tblremat.cclientboid = tblclmast.cclientboid(+)  ");
                // Base bound applied for every status: to_date yields midnight of vFromdate, so
                // rows entered on vFromdate itself are excluded and only earlier entries qualify.
                loStringBuilder.AppendFormat("    and tblremat.dentrydate < to_date('{0}', 'DD/MM/YYYY') ", vFromdate.ToString("dd/MM/yyyy"));
                loStringBuilder.AppendFormat("    and tblremat.nrtaid = tblrtamast.nrtaid(+)      ");
                loStringBuilder.AppendFormat("    and tblremat.cisincode = tblisin.cisincode(+)   ");
                // The status checks are exact, case-sensitive string comparisons. A vStatus
                // matching none of "Closed", "Pending", "Rejected" or "ALL" adds no status filter,
                // leaving only the base date bound.
                if (vStatus == "Closed")
                {
                    loStringBuilder.AppendFormat("  and tblremat.crrnstatus = 'C' ");
                }
                if (vStatus == "Pending")
                {
                    if (vPendingdays != 0)
                    {
                        // With vFromdate as day D and vPendingdays 5, the lower bound is D minus
                        // 5. Combined with the base bound, this keeps setup rows entered from D-5
                        // up to, but not including, D.
                        lddate = vFromdate.AddDays(-vPendingdays);
                        loStringBuilder.AppendLine("   And (tblremat.crrnstatus  in ( 'S',' ') ) ");
                        loStringBuilder.AppendFormat(" And tblremat.dentrydate >=  TO_DATE('{0}','DD/MM/YYYY') ", lddate.Value.ToString("dd/MM/yyyy"));
                    }
                    else
                    {
                        // With zero pending days there is no lower bound. The <= vFromdate check
                        // adds nothing beyond the stricter base < bound, so every setup row
                        // entered before vFromdate is returned.
                        loStringBuilder.AppendLine("   And (tblremat.crrnstatus  in ( 'S',' ') ) ");
                        loStringBuilder.AppendFormat(" And tblremat.dentrydate <=  TO_DATE('{0}','DD/MM/YYYY') ", vFromdate.ToString("dd/MM/yyyy"));
                    }
                }
                // Rejected requests must be both closed ('C') and carry a positive rejected
                // quantity.
                if (vStatus == "Rejected")
                {
                    loStringBuilder.AppendLine("   And  tblremat.ndematrejectedqty > 0 ");
                    loStringBuilder.AppendLine("   And  tblremat.crrnstatus = 'C' ");
                    loStringBuilder.AppendFormat("   And tblremat.dentrydate  <=  TO_DATE('{0}','DD/MM/YYYY') ", vFromdate.ToString("dd/MM/yyyy"));
                }
                // Repeats the base upper bound, so "ALL" returns every status entered before
                // vFromdate.
                if (vStatus == "ALL")
                {
                    loStringBuilder.AppendFormat("  And tblremat.dentrydate  <  TO_DATE('{0}','DD/MM/YYYY') ", vFromdate.ToString("dd/MM/yyyy"));
                }
                loStringBuilder.AppendFormat("  order by tblremat.crrfnumber  ");
                // On success the full query text follows "OK" directly, with no separator, whether
                // or not lbReturnError is set.
                lcErrorMessage = "OK" + loStringBuilder.ToString();
                return this.ExecuteDataTable(loStringBuilder.ToString());

            }
            catch (Exception ex)
            {

                // The message holds the stack trace, not the exception message. The query is
                // appended only when lbReturnError is true, and the original exception is still
                // rethrown to the caller.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + loStringBuilder.ToString();
                throw;
            }
        }


        /// <summary>
        /// Returns restat requests for one firm entered before vFromdate, ordered by their
        /// reference number. The first five columns use the same aliases as the remat list. The
        /// query itself uses only vFirmnumber and vFromdate.
        /// </summary>
        public DataTable GetDataForMainRestatList(long vFirmnumber, DateTime vFromdate, string vStatus
          , int vPendingdays, string vExcel, ref string lcErrorMessage, bool lbReturnError = false
          )
        {
            StringBuilder loStringBuilder = new StringBuilder();
            string lcRqsql = string.Empty;
            string lcRnsql = string.Empty;
            StringBuilder lctotalstr = new StringBuilder();
            StringBuilder lcemailstr = new StringBuilder();
            try
            {
                // The reference and request numbers are aliased to cdrfnumber and ndrnnumber so
                // both main lists expose the same key column names.
                loStringBuilder.AppendFormat("    select tblrestat.cmfrrfnumber as cdrfnumber, tblrestat.nrrnnumber as ndrnnumber,  ");
                loStringBuilder.AppendFormat("   tblrestat.cclientboid, tblclmast.cclientname,                       ");
                loStringBuilder.AppendFormat("   tblrestat.dentrydate as ddrnsetupdate,                              ");
                loStringBuilder.AppendFormat("   tblrestat.cisincode as cisincode,                                   ");
                loStringBuilder.AppendFormat("   tblisin.cisinshortname, tblrtamast.nrtaid,                          ");
                loStringBuilder.AppendFormat("   tblrtamast.crtafirstname,                                           ");
                loStringBuilder.AppendFormat("   tblrestat.callqtyflag,                                              ");
                loStringBuilder.AppendFormat("   tblrestat.nquantity,                                                ");
                loStringBuilder.AppendFormat("   tblrestat.clockinstatus,                                            ");
                loStringBuilder.AppendFormat("   tblrestat.clockinid,                                                ");
                loStringBuilder.AppendFormat("   tblrestat.nlockincode,                                              ");
                loStringBuilder.AppendFormat("   tblrestat.dlockinreleasedate,                                       ");
                loStringBuilder.AppendFormat("   tblrestat.cremarks,                                                 ");
                loStringBuilder.AppendFormat("   tblrestat.cmftype,                                                  ");
                loStringBuilder.AppendFormat("   tblrestat.nmfamount,                                                ");
                loStringBuilder.AppendFormat("   tblrestat.cmaker,                                                   ");
                loStringBuilder.AppendFormat("   tblrestat.cchecker                                                  ");
                loStringBuilder.AppendFormat("   from tblrestat, tblclmast, tblrtamast,  tblisin                     ");
                loStringBuilder.AppendFormat("  where tblrestat.nfirmnumber = {0} ", vFirmnumber);
                loStringBuilder.AppendFormat("    and tblrestat.nfirmnumber = tblclmast.nfirmnumber(+)               ");
                loStringBuilder.AppendFormat("    and tblrestat.cclientboid = tblclmast.cclientboid(+)               ");
                // As in the remat list, to_date gives midnight of vFromdate, so only entries
                // strictly before that day qualify.
                loStringBuilder.AppendFormat("    and tblrestat.dentrydate < to_date('{0}', 'DD/MM/YYYY') ", vFromdate.ToString("dd/MM/yyyy"));
                // Here the RTA is reached through the ISIN master (tblisin.nrtaid), not through a
                // column on tblrestat. A restat row whose ISIN has no master record therefore
                // shows no RTA details.
                loStringBuilder.AppendFormat("    and tblisin.nrtaid = tblrtamast.nrtaid(+)                          ");
                loStringBuilder.AppendFormat("    and tblrestat.cisincode = tblisin.cisincode(+)                     ");
                loStringBuilder.AppendFormat("  order by tblrestat.cmfrrfnumber                                      ");
                // Success also reports "OK" followed by the query text, matching
                // GetDataForMainRematList.
                lcErrorMessage = "OK" + loStringBuilder.ToString();
                return this.ExecuteDataTable(loStringBuilder.ToString());

            }
            catch (Exception ex)
            {

                // Same failure handling as the remat list: stack trace, optional query, then
                // rethrow.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + loStringBuilder.ToString();
                throw;
            }
        }

        /// <summary>
        /// Lists distinct clients of one firm that have at least one physical-to-demat request
        /// (lcOption "DEMAT") or physical-to-destat request ("DESTAT"). lcClientid can narrow the
        /// list to a single account. Any other option leaves the statement text empty before it is
        /// executed.
        /// </summary>
        public DataTable GetListForClientDematDestatReg(long lnFirmnumber, string lcClientid, string lcOption
                           , ref string lcErrorMessage, bool lbReturnError = false
                        )
        {
            // Kept outside the try block so the catch block can report the partial query.
            StringBuilder loStringBuilder = null;
            string lcWhere = string.Empty;
            string lcCriteria1 = string.Empty;
            try
            {
                loStringBuilder = new StringBuilder();
                #region Demat
                if (lcOption == "DEMAT")
                {
                    // distinct collapses a client with several requests into one row, because the
                    // request table is joined but none of its columns are selected.
                    loStringBuilder.AppendLine(" select distinct tblclmast.nfirmnumber as nfirmnumber, ");

                    loStringBuilder.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName,tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription,tblcldetails.daccountopeningdate,tblcldetails.daccountclosingdate,tblclmast.cclientstatus   ");
                    loStringBuilder.AppendLine(" from tblclmast,   tbldpstatus,tblcldetails,tblPhysicaltodemat ");
                    loStringBuilder.AppendLine(" where ");
                    // The request table is joined without (+), which is what restricts the list to
                    // clients that have requests. The status and detail tables stay optional.
                    loStringBuilder.AppendLine(" tblPhysicaltodemat.cclientboid = tblclmast.cclientboid ");
                    loStringBuilder.AppendLine(" and tblPhysicaltodemat.nfirmnumber = tblclmast.nfirmnumber ");
                    loStringBuilder.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                    loStringBuilder.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber(+) ");
                    loStringBuilder.AppendLine(" and tblclmast.cClientBoId = tblcldetails.cClientBoId(+) ");
                    loStringBuilder.AppendFormat(" and tblclmast.nfirmnumber = {0} ", lnFirmnumber);
                    // Only a client id that is exactly 16 characters after trimming is applied.
                    // For example, "1201" is ignored and every client of the firm is returned. The
                    // untrimmed value is what gets quoted into the filter.
                    if (!string.IsNullOrWhiteSpace(lcClientid) && lcClientid.Trim().Length == 16)
                    {
                        // ToSqlLiteral doubles any single quote so the id stays inside its quoted
                        // literal.
                        loStringBuilder.AppendFormat(" and tblclmast.cClientBoId = '{0}' ", ToSqlLiteral(lcClientid));
                    }
                    loStringBuilder.AppendLine(" order by tblclmast.cclientboid");
                }

                #endregion
                #region DeStat
                if (lcOption == "DESTAT")
                {
                    // Mirrors the DEMAT branch column for column, but requires a matching
                    // tblphysicaltodestat row instead.
                    loStringBuilder.AppendLine(" select distinct tblclmast.nfirmnumber as nfirmnumber, ");
                    loStringBuilder.AppendLine(" tblclmast.cclientboid as cClientBoId,   ");
                    loStringBuilder.AppendLine(" tblclmast.cclientname as cClientName,   ");
                    loStringBuilder.AppendLine(" tblclmast.cbranchcode,                  ");
                    loStringBuilder.AppendLine(" tblclmast.CFAMILYCODE,                  ");
                    loStringBuilder.AppendLine(" tblclmast.cgroupcode,                   ");
                    loStringBuilder.AppendLine(" initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription, ");
                    loStringBuilder.AppendLine(" tblcldetails.daccountopeningdate,       ");
                    loStringBuilder.AppendLine(" tblcldetails.daccountclosingdate,       ");
                    loStringBuilder.AppendLine(" tblclmast.cclientstatus                 ");
                    loStringBuilder.AppendLine("  from tblclmast, tbldpstatus, tblcldetails, tblphysicaltodestat ");
                    loStringBuilder.AppendLine(" where tblphysicaltodestat.cclientboid = tblclmast.cclientboid   ");
                    loStringBuilder.AppendLine("   and tblphysicaltodestat.nfirmnumber = tblclmast.nfirmnumber   ");
                    loStringBuilder.AppendLine("   and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+)        ");
                    loStringBuilder.AppendLine("   and tblclmast.nfirmnumber = tblcldetails.nfirmnumber(+)       ");
                    loStringBuilder.AppendLine("   and tblclmast.cClientBoId = tblcldetails.cClientBoId(+)       ");
                    loStringBuilder.AppendFormat("   and tblclmast.nfirmnumber = {0} ", lnFirmnumber);
                    // Same 16-character rule as the DEMAT branch.
                    if (!string.IsNullOrWhiteSpace(lcClientid) && lcClientid.Trim().Length == 16)
                    {
                        loStringBuilder.AppendFormat(" and tblclmast.cClientBoId = '{0}' ", ToSqlLiteral(lcClientid));
                    }
                    loStringBuilder.AppendLine(" order by tblclmast.cclientboid                                  ");

                }
                #endregion
                // Unlike the main lists, success here reports a bare "OK" without the query text.
                lcErrorMessage = "OK";
                return this.ExecuteDataTable(loStringBuilder.ToString());
            }
            catch (Exception ex)
            {

                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + loStringBuilder.ToString();
                throw;
            }
        }

        /// <summary>
        /// Returns demat or destat request rows for one firm within a date range, ordered by client
        /// name. Client criteria are only applied when their paired flag is set: vCode for the code
        /// range, vAlpha for the name range and vNone for the explicit client list. The three
        /// quantity flags each add a further condition, and all conditions are combined with AND.
        /// </summary>
        public DataTable GetDataForDematDestatReg(long vFirmnumber
                           , string lcOption
                           , DateTime vFromdate
                           , DateTime vTodate
                                   , bool vCode
                                    , string vFromClientCode
                                    , string vToClientCode
                                   , bool vAlpha
                                    , string vFromClientName
                                    , string vToClientName
                                   , bool vNone
                                   , string vUdsclient
                                   , string vBranchcode, string vFamilyFrom, string vFamilyTo
                                   , bool vSetupDate
                                   , bool vAcceptAmtCreteria, bool vRejectAmtCreteria, bool vPendingAmtCreteria
                                   , ref string lcErrorMessage, bool lbReturnError = false
                                   )
        {
            // Both builders are declared outside the try block so the catch block can report the
            // partial query.
            StringBuilder loStringBuilder = null;
            StringBuilder loStringBuilderWhere = null;
            string lcWhere = string.Empty;
            string lcCriteria1 = string.Empty;
            try
            {
                loStringBuilder = new StringBuilder();
                // Client criteria are gathered separately here first, then appended after
                // whichever option block runs, so the same filters apply to both DEMAT and DESTAT.
                loStringBuilderWhere = new StringBuilder();
                if (!string.IsNullOrWhiteSpace(vBranchcode))
                {
                    loStringBuilderWhere.AppendFormat(" and tblclmast.cbranchcode = '{0}' ", ToSqlLiteral(vBranchcode));
                }
                // A range filter is only added when both ends are non-blank; a single bound is
                // ignored. Bounds are inclusive string comparisons, so family codes "F01" to "F05"
                // keep "F03" but also any longer code such as "F03X" that sorts between them.
                if (!string.IsNullOrWhiteSpace(vFamilyFrom) && !string.IsNullOrWhiteSpace(vFamilyTo))
                {
                    loStringBuilderWhere.AppendFormat(" and ( tblclmast.cfamilycode >= '{0}' ", ToSqlLiteral(vFamilyFrom));
                    loStringBuilderWhere.AppendFormat(" and tblclmast.cfamilycode <= '{0}' ) ", ToSqlLiteral(vFamilyTo));
                }
                // The code range needs both bounds and vCode to be true. Otherwise the supplied
                // codes have no effect.
                if (!string.IsNullOrWhiteSpace(vFromClientCode) && !string.IsNullOrWhiteSpace(vToClientCode))
                {
                    if (vCode)
                    {
                        loStringBuilderWhere.AppendFormat(" and ( tblclmast.cclientboid >= '{0}' ", ToSqlLiteral(vFromClientCode));
                        loStringBuilderWhere.AppendFormat(" and tblclmast.cclientboid <= '{0}' ) ", ToSqlLiteral(vToClientCode));
                    }
                }
                // The name range works the same way, gated by vAlpha, and compares names as
                // strings.
                if (!string.IsNullOrWhiteSpace(vFromClientName) && !string.IsNullOrWhiteSpace(vToClientName))
                {
                    if (vAlpha)
                    {
                        loStringBuilderWhere.AppendFormat(" and ( tblclmast.cclientname >= '{0}' ", ToSqlLiteral(vFromClientName));
                        loStringBuilderWhere.AppendFormat(" and tblclmast.cclientname <= '{0}' ) ", ToSqlLiteral(vToClientName));
                    }
                }
                // ToSqlInList turns the caller's comma-separated list into a quoted IN list. It is
                // only called here, with text already known to be non-blank.
                if (!string.IsNullOrWhiteSpace(vUdsclient))
                {
                    if (vNone)
                    {
                        loStringBuilderWhere.AppendFormat(" and  tblclmast.cclientboid in {0} ", ToSqlInList(vUdsclient));
                    }
                }
                #region Demat
                if (lcOption == "DEMAT")
                {

                    loStringBuilder.AppendLine(" Select tblPhysicaltodemat.Ndematreqqty,tblPhysicaltodemat.Ndematacceptedqty,  ");
                    loStringBuilder.AppendLine(" tblPhysicaltodemat.Ndematrejectedqty,tblPhysicaltodemat.Ndematrequestnumber,  ");
                    loStringBuilder.AppendLine(" tblPhysicaltodemat.Cdrfnumber,tblPhysicaltodemat.Ddrnsetupdate,tblPhysicaltodemat.Dclosedate,tblPhysicaltodemat.Cisincode,  ");
                    // Pending quantity is requested minus accepted plus rejected, with nulls
                    // counted as zero. For 100 requested, 60 accepted and 15 rejected, npendqty is
                    // 25.
                    loStringBuilder.AppendLine(" (nvl(tblPhysicaltodemat.NDEMATREQQTY,0)-(nvl(tblPhysicaltodemat.NDEMATACCEPTEDQTY,0)+nvl(tblPhysicaltodemat.NDEMATREJECTEDQTY,0))) as npendqty,  ");
                    // The 'No Error' reason is reported as null, so only real rejection reasons
                    // reach the report.
                    loStringBuilder.AppendLine("  case when  trim(tblPhytodemrejectioncode.cRejectionReason)   = 'No Error' THEN null ELSE trim(tblPhytodemrejectioncode.cRejectionReason)  end as CREJECTIONREASON,  ");
                    loStringBuilder.AppendLine("  tblclmast.cClientboid,  ");
                    loStringBuilder.AppendLine("  tblclmast.cClientname,    ");
                    loStringBuilder.AppendLine("  tblclmast.cClientstatus,  ");
                    loStringBuilder.AppendLine("  tblisin.CISINSHORTNAME,   ");
                    loStringBuilder.AppendLine("  tblclmast.nfirmnumber     ");
                    loStringBuilder.AppendLine(" From tblclmast, tblisin, tblPhysicaltodemat, tblPhytodemrejectioncode  ");
                    loStringBuilder.AppendLine(" WHERE tblPhysicaltodemat.cclientboid = tblclmast.cclientboid  ");
                    loStringBuilder.AppendLine(" and tblPhysicaltodemat.nfirmnumber = tblclmast.nfirmnumber  ");
                    // This join has no (+), so a request appears only if its rejection code exists
                    // in tblPhytodemrejectioncode. The ISIN join below is optional.
                    loStringBuilder.AppendLine(" and tblPhysicaltodemat.nRejectioncode =  tblPhytodemrejectioncode.nRejectioncode                 ");
                    loStringBuilder.AppendLine(" and tblPhysicaltodemat.cisincode = tblisin.cisincode(+)     ");
                    loStringBuilder.AppendLine(string.Format(" and tblPhysicaltodemat.nfirmnumber = {0} ", vFirmnumber));
                    // vSetupDate picks which date the range is applied to: the setup date when
                    // true, the close date otherwise. Both bounds are inclusive, and the time of
                    // day of the parameters is dropped by the dd/MM/yyyy format.
                    if (vSetupDate)
                    {
                        loStringBuilder.AppendLine(string.Format(" and (tblPhysicaltodemat.DDRNSETUPDATE >= to_date('{0}','dd/mm/yyyy') And  tblPhysicaltodemat.DDRNSETUPDATE <= to_date('{1}','dd/mm/yyyy') ) ", vFromdate.ToString("dd/MM/yyyy"), vTodate.ToString("dd/MM/yyyy")));
                    }
                    else
                    {
                        loStringBuilder.AppendLine(string.Format(" and (tblPhysicaltodemat.DCLOSEDATE >= to_date('{0}','dd/mm/yyyy') And  tblPhysicaltodemat.DCLOSEDATE <= to_date('{1}','dd/mm/yyyy') ) ", vFromdate.ToString("dd/MM/yyyy"), vTodate.ToString("dd/MM/yyyy")));
                    }
                    // Each quantity flag adds its own condition. Setting both accept and reject
                    // returns only requests with both accepted and rejected units.
                    if (vAcceptAmtCreteria)
                    {

                        loStringBuilder.AppendLine(" and  tblphysicaltodemat.ndematacceptedqty>0 ");
                    }
                    if (vRejectAmtCreteria)
                    {
                        loStringBuilder.AppendLine(" and tblphysicaltodemat.ndematrejectedqty>0 ");
                    }
                    if (vPendingAmtCreteria)
                    {
                        // The same pending quantity as npendqty, written here without nvl.
                        loStringBuilder.AppendLine(" and tblphysicaltodemat.NDEMATREQQTY-(tblphysicaltodemat.ndematacceptedqty+tblphysicaltodemat.ndematrejectedqty)>0 ");
                    }
                }
                #endregion
                #region DeStat
                if (lcOption == "DESTAT")
                {

                    // Destat detail columns are aliased to the DEMAT column names (Ndematreqqty,
                    // Ndematrequestnumber, Ddrnsetupdate and so on), so the caller reads one
                    // layout for either option.
                    loStringBuilder.AppendLine(" Select tblphysicaltodestatdet.nquantity as  Ndematreqqty, ");
                    loStringBuilder.AppendLine("  tblphysicaltodestatdet.Ndematacceptedqty,                  ");
                    loStringBuilder.AppendLine("  tblphysicaltodestatdet.Ndematrejectedqty,                   ");
                    loStringBuilder.AppendLine("  tblphysicaltodestatdet.ndrnnumber as Ndematrequestnumber,   ");
                    loStringBuilder.AppendLine("  tblphysicaltodestat.cdrfnumber as Cdrfnumber,               ");
                    loStringBuilder.AppendLine("  tblphysicaltodestat.dentrydate as Ddrnsetupdate,            ");
                    loStringBuilder.AppendLine("  tblphysicaltodestatdet.dclosedate as Dclosedate,            ");
                    loStringBuilder.AppendLine("  tblphysicaltodestatdet.Cisincode,                           ");
                    loStringBuilder.AppendLine("  (nvl(tblphysicaltodestatdet.nquantity, 0) -                 ");
                    loStringBuilder.AppendLine("  (nvl(tblphysicaltodestatdet.NDEMATACCEPTEDQTY, 0) +         ");
                    loStringBuilder.AppendLine("  nvl(tblphysicaltodestatdet.NDEMATREJECTEDQTY, 0))) as npendqty, ");
                    loStringBuilder.AppendLine("  case                                                        ");
                    loStringBuilder.AppendLine("    when trim(tblPhytodemrejectioncode.cRejectionReason) = 'No Error' THEN ");
                    loStringBuilder.AppendLine("     null                                                      ");
                    loStringBuilder.AppendLine("    ELSE                                                       ");
                    loStringBuilder.AppendLine("     trim(tblPhytodemrejectioncode.cRejectionReason)           ");
                    loStringBuilder.AppendLine("  end as CREJECTIONREASON,                                     ");
                    loStringBuilder.AppendLine("  tblclmast.cClientboid,                                       ");
                    loStringBuilder.AppendLine("  tblclmast.cClientname,                                       ");
                    loStringBuilder.AppendLine("  tblclmast.cClientstatus,                                     ");
                    loStringBuilder.AppendLine("  tblisin.CISINSHORTNAME,                                      ");
                    loStringBuilder.AppendLine("  tblclmast.nfirmnumber                                        ");
                    loStringBuilder.AppendLine("  From tblclmast, tblisin, tblphysicaltodestatdet,tblphysicaltodestat, tblPhytodemrejectioncode ");
                    loStringBuilder.AppendLine("  WHERE tblphysicaltodestat.cclientboid = tblclmast.cclientboid            ");
                    loStringBuilder.AppendLine("  and tblphysicaltodestat.nfirmnumber = tblclmast.nfirmnumber             ");
                    // Header and detail rows are matched on both the reference number and the
                    // firm. Client and date-of-entry data come from the header, while quantities,
                    // ISIN and close date come from the detail.
                    loStringBuilder.AppendLine("  and tblphysicaltodestat.cdrfnumber = tblphysicaltodestatdet.cdrfnumber  ");
                    loStringBuilder.AppendLine("  and tblphysicaltodestat.nfirmnumber = tblphysicaltodestatdet.nfirmnumber ");
                    loStringBuilder.AppendLine("  and tblphysicaltodestatdet.nRejectioncode =                             ");
                    loStringBuilder.AppendLine("      tblPhytodemrejectioncode.nRejectioncode                             ");
                    loStringBuilder.AppendLine("  and tblphysicaltodestatdet.cisincode = tblisin.cisincode(+)             ");
                    // AppendFormat adds no line break here. The following clauses begin with a
                    // space, which keeps the SQL tokens apart.
                    loStringBuilder.AppendFormat("  and tblphysicaltodestat.nfirmnumber =  {0} ", vFirmnumber);
                    if (vSetupDate)
                    {
                        // The setup-date range uses the header's entry date, while the close-date
                        // range below uses each detail row's close date.
                        loStringBuilder.AppendLine(string.Format(" and (tblphysicaltodestat.dentrydate >= to_date('{0}','dd/mm/yyyy') And  tblphysicaltodestat.dentrydate <= to_date('{1}','dd/mm/yyyy') ) ", vFromdate.ToString("dd/MM/yyyy"), vTodate.ToString("dd/MM/yyyy")));
                    }
                    else
                    {
                        loStringBuilder.AppendLine(string.Format(" and (tblphysicaltodestatdet.dclosedate >= to_date('{0}','dd/mm/yyyy') And  tblphysicaltodestatdet.dclosedate <= to_date('{1}','dd/mm/yyyy') ) ", vFromdate.ToString("dd/MM/yyyy"), vTodate.ToString("dd/MM/yyyy")));
                    }

                    if (vAcceptAmtCreteria)
                    {

                        loStringBuilder.AppendLine(" and tblphysicaltodestatdet.Ndematacceptedqty>0 ");
                    }
                    if (vRejectAmtCreteria)
                    {
                        loStringBuilder.AppendLine(" and tblphysicaltodestatdet.Ndematrejectedqty>0 ");
                    }
                    if (vPendingAmtCreteria)
                    {
                        loStringBuilder.AppendLine(" and tblphysicaltodestatdet.nquantity-(tblphysicaltodestatdet.Ndematacceptedqty+tblphysicaltodestatdet.Ndematrejectedqty)>0 ");
                    }

                }
                #endregion
                // Client criteria are attached after the option-specific conditions. Each one
                // starts with " and", so it extends the existing WHERE clause.
                if (!string.IsNullOrWhiteSpace(loStringBuilderWhere.ToString()))
                {
                    loStringBuilder.AppendFormat("{0}", loStringBuilderWhere.ToString());
                }
                // cclientname resolves to the selected tblclmast.cClientname, since unquoted
                // Oracle identifiers are case-insensitive.
                loStringBuilder.AppendLine("  Order by cclientname                                            ");
                lcErrorMessage = "OK";
                // The query text is only attached to the success message when lbReturnError is
                // set.
                if (lbReturnError)
                    lcErrorMessage = "OK  " + loStringBuilder.ToString();
                return this.ExecuteDataTable(loStringBuilder.ToString());
            }
            catch (Exception ex)
            {

                // Same failure handling as the other methods: stack trace, optional query, then
                // rethrow.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + loStringBuilder.ToString();
                throw;
            }
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal. For
        /// example, O'Neil becomes O''Neil, and null passes through as null.
        /// </summary>
        private static string ToSqlLiteral(string lcValue)
        {
            return lcValue == null ? null : lcValue.Replace("'", "''");
        }

        /// <summary>
        /// Rebuilds a comma-separated client list as a parenthesised list of quoted literals. Input
        /// "('A','B')" and input "A, B" both produce ('A','B').
        /// </summary>
        private static string ToSqlInList(string lcList)
        {
            string lcBody = lcList.Trim();
            // Outer parentheses are only removed when the text has both of them, after trimming.
            if (lcBody.StartsWith("(") && lcBody.EndsWith(")"))
                lcBody = lcBody.Substring(1, lcBody.Length - 2);
            // Each item is trimmed. An item already wrapped in single quotes is unwrapped and has
            // its doubled quotes collapsed, then every item is re-quoted through ToSqlLiteral.
            // This means 'O''Neil' and O'Neil both end up as 'O''Neil'. Commas inside quoted items
            // are still split on.
            var loItems = lcBody.Split(',')
                .Select(x => x.Trim())
                .Select(x => x.Length >= 2 && x.StartsWith("'") && x.EndsWith("'") ? x.Substring(1, x.Length - 2).Replace("''", "'") : x)
                .Select(x => "'" + ToSqlLiteral(x) + "'");
            // An item that is empty after trimming, such as the one between the two commas in
            // "A,,B", becomes an empty quoted literal.
            return "(" + string.Join(",", loItems) + ")";
        }
    }
}
