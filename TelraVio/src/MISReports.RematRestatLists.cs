/*
 * Builds Oracle SQL text for three report lists and runs each through ExecuteDataTable, returning
 * the raw DataTable to the caller. Two of the methods list rematerialisation and re-statement
 * requests for a firm entered before a cut-off date, and the third lists the distinct clients who
 * have rows in a chosen request table. Every query is assembled piece by piece in a StringBuilder,
 * with string inputs passed through EscapeSqlLiteral and numbers and dates formatted directly into
 * the text. Each method can add the same branch-login restriction, and each reports through the
 * ref lcErrorMessage before returning or rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;

namespace TelraVio
{
    public partial class MISReports : ValidateConnection
    {
        /// <summary>
        /// Rematerialisatoin Summary List
        /// Driving table is TBLREMAT
        /// </summary>
        public DataTable GetDataForMainRematList(long vFirmnumber, DateTime vFromdate, String vStatus,
            int vPendingdays, String vExcel, Boolean vIsBranchlogin, String vUsername,
            String vFinancialyear, ref String lcErrorMessage, Boolean lbReturnError = false)
        {
            System.Text.StringBuilder loStr = new StringBuilder();
            String lcRemark = string.Empty;
            String lcReject = string.Empty;
            StringBuilder lcBgColorClient = new StringBuilder();
            StringBuilder lcFgColorClient = new StringBuilder();
            DateTime? ldDate = null;

            DataTable loDatatable;

            try
            {
                // Each fragment starts and ends with spaces because AppendFormat adds no line
                // break, so the spaces keep the SQL tokens apart. None of the fixed fragments
                // holds a brace, and any literal brace added to an AppendFormat fragment would
                // have to be doubled.
                loStr.AppendFormat(" select tblremat.crrfnumber as cdrfnumber, tblremat.nrrnnumber as ndrnnumber,  ");
                loStr.AppendFormat(" tblremat.cclientboid, tblclmast.cclientname,                 ");
                loStr.AppendFormat(" tblremat.dentrydate as ddrnsetupdate, tblremat.dclosedate,   ");
                // A positive rejected quantity labels the row 'Reject' whatever its crrnstatus.
                // Otherwise 'S' or a single space maps to 'Setup' and 'C' to 'Close', and any
                // other code falls through Oracle decode's missing default to null.
                loStr.AppendFormat(" case                                                         ");
                loStr.AppendFormat(" when tblremat.ndematrejectedqty > 0 then                     ");
                loStr.AppendFormat(" 'Reject'                                                     ");
                loStr.AppendFormat(" else                                                         ");
                loStr.AppendFormat(" decode(tblremat.crrnstatus, 'S', 'Setup',' ','Setup', 'C', 'Close')  ");
                loStr.AppendFormat(" end as cstatus,       ");
                // Pending days are computed only for status 'S', so blank-status rows show 'Setup'
                // but get an empty value here. As an example, an entry made 10.4 days before
                // sysdate rounds to 10, and minus one gives 9.
                loStr.AppendFormat(" decode(tblremat.crrnstatus, 'S',  ");
                loStr.AppendFormat("  round(sysdate - tblremat.dentrydate) - 1, '') as npenddays,   ");
                loStr.AppendFormat(" tblremat.cisincode, tblisin.cisinshortname, tblrtamast.nrtaid, ");
                loStr.AppendFormat(" tblrtamast.crtafirstname, tblremat.clockinstatus as cqtymode,  ");
                // decode turns a null or zero quantity into '', which Oracle treats as null, so
                // the report shows an empty cell rather than 0. The accepted quantity below
                // follows the same rule.
                loStr.AppendFormat(" decode(nvl(tblremat.nquantity, 0), 0, '', tblremat.nquantity) as ndematreqqty,  ");
                loStr.AppendFormat(" decode(nvl(tblremat.ndematacceptedqty, 0), 0, '',      ");
                loStr.AppendFormat("     tblremat.ndematacceptedqty) as ndematacceptedqty,  ");
                // The rejected quantity does not follow that rule. Rows with no rejection show the
                // text '0', and crejectionreason is always a single space.
                loStr.AppendFormat(" case                                                   ");
                loStr.AppendFormat("    when tblremat.ndematrejectedqty > 0 then            ");
                loStr.AppendFormat("    decode(nvl(tblremat.ndematrejectedqty, 0), 0, '',   ");
                loStr.AppendFormat("    tblremat.ndematrejectedqty)                         ");
                loStr.AppendFormat("    else                                                ");
                loStr.AppendFormat("     '0'                                                ");
                loStr.AppendFormat("  end as ndematrejectedqty, ' ' as crejectionreason,    ");
                loStr.AppendFormat("  tblremat.ncertificateno as nnoofcertificates, tblremat.cmaker, ");
                loStr.AppendFormat("  tblremat.cchecker                                  ");
                // The (+) markers below make client master, RTA and ISIN outer joins, so a request
                // row is kept even when no match exists in those tables and their columns come
                // back null.
                loStr.AppendFormat("  from tblremat, tblclmast, tblrtamast,  tblisin     ");
                // The firm number is a long, so it is written in as plain digits without quotes.
                loStr.AppendFormat("  where tblremat.nfirmnumber = {0} ", vFirmnumber);
                loStr.AppendFormat("    and tblremat.nfirmnumber = tblclmast.nfirmnumber(+)  ");
                loStr.AppendFormat("    and tblremat.cclientboid = tblclmast.cclientboid(+)  ");
                // This is the base cut-off for every status. Only entries strictly before midnight
                // of vFromdate are read, and the dd/MM/yyyy text must match the 'DD/MM/YYYY' mask
                // given to to_date.
                loStr.AppendFormat("    and tblremat.dentrydate < to_date('{0}', 'DD/MM/YYYY') ", vFromdate.ToString("dd/MM/yyyy"));
                loStr.AppendFormat("    and tblremat.nrtaid = tblrtamast.nrtaid(+)      ");
                loStr.AppendFormat("    and tblremat.cisincode = tblisin.cisincode(+)   ");

                // For a branch login, rows are limited to client branches found in tblInternetUser
                // for this financial year, firm and operator, together with the sub-branches in
                // tbliesubbranch flagged Callowdplogin = 'Y'. Rows with no client master have a
                // null branch and drop out under this filter.
                if (vIsBranchlogin)
                {
                    // This fragment opens the IN subquery, and the next line closes it after the
                    // union. The two must stay together or the SQL becomes unbalanced.
                    loStr.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSqlLiteral(vFinancialyear), vFirmnumber, EscapeSqlLiteral(vUsername));
                    loStr.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", vFirmnumber, EscapeSqlLiteral(vUsername));
                }

                // vStatus is compared case-sensitively against fixed words. A value matching none
                // of them leaves only the base cut-off in force.
                if (vStatus == "Closed")
                {
                    loStr.AppendFormat("  and tblremat.crrnstatus = 'C' ");
                }
                if (vStatus == "Pending")
                {
                    // A non-zero vPendingdays gives a window that starts that many days before
                    // vFromdate and is still capped by the strict base cut-off. For example, with
                    // 7 the query returns 'S' or blank entries from midnight seven days earlier up
                    // to the day before vFromdate.
                    if (vPendingdays != 0)
                    {
                        // The time of day is dropped when the date is formatted as dd/MM/yyyy, so
                        // the lower bound is always midnight.
                        ldDate = vFromdate.AddDays(-vPendingdays);
                        loStr.AppendLine("   And (tblremat.crrnstatus  in ( 'S',' ') ) ");
                        loStr.AppendFormat(" And tblremat.dentrydate >=  TO_DATE('{0}','DD/MM/YYYY') ", ldDate.Value.ToString("dd/MM/yyyy"));
                    }
                    else
                    {
                        // With zero pending days, every open entry is returned. This upper bound
                        // is combined with the stricter base condition, so vFromdate itself is
                        // still excluded.
                        loStr.AppendLine("   And (tblremat.crrnstatus  in ( 'S',' ') ) ");
                        loStr.AppendFormat(" And tblremat.dentrydate <=  TO_DATE('{0}','DD/MM/YYYY') ", vFromdate.ToString("dd/MM/yyyy"));
                    }
                }
                // Rejected rows must have a positive rejected quantity and also be closed. An open
                // request with a rejection is listed under no status filter except ALL or an
                // unmatched value.
                if (vStatus == "Rejected")
                {
                    loStr.AppendLine("   And  tblremat.ndematrejectedqty > 0 ");
                    loStr.AppendLine("   And  tblremat.crrnstatus = 'C' ");
                    loStr.AppendFormat("   And tblremat.dentrydate  <=  TO_DATE('{0}','DD/MM/YYYY') ", vFromdate.ToString("dd/MM/yyyy"));
                }
                // ALL repeats the base cut-off, so it returns the same rows as an unmatched
                // status.
                if (vStatus == "ALL")
                {
                    loStr.AppendFormat("  And tblremat.dentrydate  <  TO_DATE('{0}','DD/MM/YYYY') ", vFromdate.ToString("dd/MM/yyyy"));

                }
                // Results are sorted by the request reference, which the select exposes as
                // cdrfnumber.
                loStr.AppendFormat("  order by tblremat.crrfnumber  ");

                // On success the message is "OK" followed by the full query text, so callers that
                // test the message should check its prefix rather than compare the whole string.
                lcErrorMessage = "OK" + loStr.ToString();

                // The query runs only after the message is set. If execution fails, the catch
                // block replaces that message before rethrowing.
                loDatatable = ExecuteDataTable(loStr.ToString());

                return loDatatable;
            }
            catch (Exception ex)
            {
                // The message records the stack trace rather than ex.Message, and the exception is
                // still rethrown, so callers receive both.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    // The SQL text is appended only when the caller asks for it through
                    // lbReturnError.
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + loStr.ToString();
                }
                // A bare throw keeps the original stack trace, and no partial DataTable is
                // returned.
                throw;
            }

        }

        /// <summary>
        /// Re-Statement Summary List
        /// Driving table is TBLRESTAT
        /// </summary>
        public DataTable GetDataForMainRestatList(long vFirmnumber, DateTime vFromdate, String vStatus,
            int vPendingdays,  String vExcel, Boolean vIsBranchlogin, String vUsername,
            String vFinancialyear, ref String lcErrorMessage, Boolean lbReturnError = false)
        {
            System.Text.StringBuilder loStr = new StringBuilder();
            String lcRemark = string.Empty;
            String lcReject = string.Empty;
            StringBuilder lcBgColorClient = new StringBuilder();
            StringBuilder lcFgColorClient = new StringBuilder();

            try
            {
                // The column aliases cdrfnumber, ndrnnumber and ddrnsetupdate match those of the
                // rematerialisation list, so shared consumers can read both results by the same
                // names. Quantities and lock-in fields are returned as stored, with no decode
                // applied.
                loStr.AppendFormat("    select tblrestat.cmfrrfnumber as cdrfnumber, tblrestat.nrrnnumber as ndrnnumber,  ");
                loStr.AppendFormat("   tblrestat.cclientboid, tblclmast.cclientname,                       ");
                loStr.AppendFormat("   tblrestat.dentrydate as ddrnsetupdate,                              ");
                loStr.AppendFormat("   tblrestat.cisincode as cisincode,                                   ");
                loStr.AppendFormat("   tblisin.cisinshortname, tblrtamast.nrtaid,                          ");
                loStr.AppendFormat("   tblrtamast.crtafirstname,                                           ");
                loStr.AppendFormat("   tblrestat.callqtyflag,                                              ");
                loStr.AppendFormat("   tblrestat.nquantity,                                                ");
                loStr.AppendFormat("   tblrestat.clockinstatus,                                            ");
                loStr.AppendFormat("   tblrestat.clockinid,                                                ");
                loStr.AppendFormat("   tblrestat.nlockincode,                                              ");
                loStr.AppendFormat("   tblrestat.dlockinreleasedate,                                       ");
                loStr.AppendFormat("   tblrestat.cremarks,                                                 ");
                loStr.AppendFormat("   tblrestat.cmftype,                                                  ");
                loStr.AppendFormat("   tblrestat.nmfamount,                                                ");
                loStr.AppendFormat("   tblrestat.cmaker,                                                   ");
                loStr.AppendFormat("   tblrestat.cchecker                                                  ");
                // These are the same outer joins as the rematerialisation list, except that the
                // RTA row is reached through the ISIN's nrtaid, not through a column on tblrestat.
                loStr.AppendFormat("   from tblrestat, tblclmast, tblrtamast,  tblisin                     ");
                loStr.AppendFormat("  where tblrestat.nfirmnumber = {0} ", vFirmnumber);
                loStr.AppendFormat("    and tblrestat.nfirmnumber = tblclmast.nfirmnumber(+)               ");
                loStr.AppendFormat("    and tblrestat.cclientboid = tblclmast.cclientboid(+)               ");
                // Only the firm and the strict cut-off before vFromdate filter this list. vStatus
                // and vPendingdays add no clauses here.
                loStr.AppendFormat("    and tblrestat.dentrydate < to_date('{0}', 'DD/MM/YYYY') ", vFromdate.ToString("dd/MM/yyyy"));
                // Because tblisin is itself outer-joined, an unmatched ISIN gives a null nrtaid,
                // and the RTA columns then come back null as well.
                loStr.AppendFormat("    and tblisin.nrtaid = tblrtamast.nrtaid(+)                          ");
                loStr.AppendFormat("    and tblrestat.cisincode = tblisin.cisincode(+)                     ");

                // This is the same branch-login restriction as the rematerialisation list, and the
                // two fragments must stay paired.
                if (vIsBranchlogin)
                {
                    loStr.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSqlLiteral(vFinancialyear), vFirmnumber, EscapeSqlLiteral(vUsername));
                    loStr.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", vFirmnumber, EscapeSqlLiteral(vUsername));
                }

                // Results are sorted by cmfrrfnumber, which the select exposes as cdrfnumber.
                loStr.AppendFormat("  order by tblrestat.cmfrrfnumber                                      ");

                // As in the rematerialisation list, a successful call leaves "OK" plus the query
                // text in the message.
                lcErrorMessage = "OK" + loStr.ToString();

                DataTable loDatatable;
                loDatatable = ExecuteDataTable(loStr.ToString());

                return loDatatable;
            }
            catch (Exception ex)
            {
                // Failure handling matches the rematerialisation list: the stack trace, the
                // optional query text, then a rethrow.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + loStr.ToString();
                }
                throw;
            }


        }

        /// <summary>
        /// Lists the distinct clients of a firm who have at least one row in the request table
        /// chosen by lcOption ("DEMAT", "DESTAT", "REMAT" or "RESTAT", compared case-sensitively).
        /// The optional narrowing to a single client is applied only for a 16-character id. Each
        /// branch joins the client master with its status description and account details, and
        /// returns the same ten columns sorted by client id.
        /// </summary>
        public DataTable GetListForClientDematDestatReg(long lnFirmnumber, String lcClientid,
            String lcOption, Boolean vIsBranchlogin, String vUsername,
            String vFinancialyear, ref String lcErrorMessage, Boolean lbReturnError = false)
        {

            // The builder is created inside the try block. Because the option branches are
            // independent ifs, the query text stays empty if lcOption matches none of them.
            System.Text.StringBuilder loStr = null;
            String lcRemark = string.Empty;
            String lcReject = string.Empty;

            try
            {
                loStr = new StringBuilder();

                // In each branch the request table is inner-joined, so a client appears only if it
                // has a matching row, and distinct collapses clients that have several requests to
                // one row.
                if (lcOption == "DEMAT")
                {
                    // initcap turns the status description into mixed case, for example 'ACTIVE'
                    // becomes 'Active'.
                    loStr.AppendLine(" select distinct tblclmast.nfirmnumber as nfirmnumber, ");
                    loStr.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName,tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription,tblcldetails.daccountopeningdate,tblcldetails.daccountclosingdate,tblclmast.cclientstatus   ");
                    loStr.AppendLine(" from tblclmast,   tbldpstatus,tblcldetails,tblPhysicaltodemat ");
                    loStr.AppendLine(" where ");
                    loStr.AppendLine(" tblPhysicaltodemat.cclientboid = tblclmast.cclientboid ");
                    loStr.AppendLine(" and tblPhysicaltodemat.nfirmnumber = tblclmast.nfirmnumber ");
                    loStr.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                    loStr.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber(+) ");
                    loStr.AppendLine(" and tblclmast.cClientBoId = tblcldetails.cClientBoId(+) ");
                    // The firm filter is applied to tblclmast. The inner join on nfirmnumber then
                    // carries it to the request table.
                    loStr.AppendFormat(" and tblclmast.nfirmnumber = {0} ", lnFirmnumber);
                    // This is the same paired branch-login subquery as in the summary lists, keyed
                    // here by lnFirmnumber.
                    if (vIsBranchlogin)
                    {
                        loStr.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSqlLiteral(vFinancialyear), lnFirmnumber, EscapeSqlLiteral(vUsername));
                        loStr.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmnumber, EscapeSqlLiteral(vUsername));
                    }
                    // The single-client filter is added only when the trimmed id has exactly 16
                    // characters. A null, blank or other-length id silently lists every qualifying
                    // client. The id is escaped but not trimmed before it goes into the query.
                    if (!string.IsNullOrWhiteSpace(lcClientid) && lcClientid.Trim().Length == 16)
                    {
                        loStr.AppendFormat(" and tblclmast.cClientBoId = '{0}' ", EscapeSqlLiteral(lcClientid));
                    }
                    loStr.AppendLine(" order by tblclmast.cclientboid");
                }
                // This branch is the same as the DEMAT branch except that the request table is
                // tblphysicaltodestat.
                if (lcOption == "DESTAT")
                {
                    loStr.AppendLine(" select distinct tblclmast.nfirmnumber as nfirmnumber, ");
                    loStr.AppendLine(" tblclmast.cclientboid as cClientBoId,   ");
                    loStr.AppendLine(" tblclmast.cclientname as cClientName,   ");
                    loStr.AppendLine(" tblclmast.cbranchcode,                  ");
                    loStr.AppendLine(" tblclmast.CFAMILYCODE,                  ");
                    loStr.AppendLine(" tblclmast.cgroupcode,                   ");
                    loStr.AppendLine(" initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription, ");
                    loStr.AppendLine(" tblcldetails.daccountopeningdate,       ");
                    loStr.AppendLine(" tblcldetails.daccountclosingdate,       ");
                    loStr.AppendLine(" tblclmast.cclientstatus                 ");
                    loStr.AppendLine("  from tblclmast, tbldpstatus, tblcldetails, tblphysicaltodestat ");
                    loStr.AppendLine(" where tblphysicaltodestat.cclientboid = tblclmast.cclientboid   ");
                    loStr.AppendLine("   and tblphysicaltodestat.nfirmnumber = tblclmast.nfirmnumber   ");
                    loStr.AppendLine("   and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+)        ");
                    loStr.AppendLine("   and tblclmast.nfirmnumber = tblcldetails.nfirmnumber(+)       ");
                    loStr.AppendLine("   and tblclmast.cClientBoId = tblcldetails.cClientBoId(+)       ");
                    loStr.AppendFormat("   and tblclmast.nfirmnumber = {0} ", lnFirmnumber);
                    if (vIsBranchlogin)
                    {
                        loStr.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSqlLiteral(vFinancialyear), lnFirmnumber, EscapeSqlLiteral(vUsername));
                        loStr.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmnumber, EscapeSqlLiteral(vUsername));
                    }
                    if (!string.IsNullOrWhiteSpace(lcClientid) && lcClientid.Trim().Length == 16)
                    {
                        loStr.AppendFormat(" and tblclmast.cClientBoId = '{0}' ", EscapeSqlLiteral(lcClientid));
                    }
                    loStr.AppendLine(" order by tblclmast.cclientboid                                  ");
                }
                // Here the client is required to have a tblremat row, which is the driving table
                // of the rematerialisation summary list.
                if (lcOption == "REMAT")
                {
                    loStr.AppendLine(" select distinct tblclmast.nfirmnumber as nfirmnumber, ");
                    loStr.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName,tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription,tblcldetails.daccountopeningdate,tblcldetails.daccountclosingdate,tblclmast.cclientstatus   ");
                    loStr.AppendLine(" from tblclmast,   tbldpstatus,tblcldetails,tblremat ");
                    loStr.AppendLine(" where ");
                    loStr.AppendLine(" tblremat.cclientboid = tblclmast.cclientboid ");
                    loStr.AppendLine(" and tblremat.nfirmnumber = tblclmast.nfirmnumber ");
                    loStr.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                    loStr.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber(+) ");
                    loStr.AppendLine(" and tblclmast.cClientBoId = tblcldetails.cClientBoId(+) ");
                    loStr.AppendFormat(" and tblclmast.nfirmnumber = {0} ", lnFirmnumber);
                    if (vIsBranchlogin)
                    {
                        loStr.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSqlLiteral(vFinancialyear), lnFirmnumber, EscapeSqlLiteral(vUsername));
                        loStr.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmnumber, EscapeSqlLiteral(vUsername));
                    }
                    if (!string.IsNullOrWhiteSpace(lcClientid) && lcClientid.Trim().Length == 16)
                    {
                        loStr.AppendFormat(" and tblclmast.cClientBoId = '{0}' ", EscapeSqlLiteral(lcClientid));
                    }
                    loStr.AppendLine(" order by tblclmast.cclientboid");
                }
                // Here the client is required to have a tblrestat row, which is the driving table
                // of the re-statement summary list.
                if (lcOption == "RESTAT")
                {
                    loStr.AppendLine(" select distinct tblclmast.nfirmnumber as nfirmnumber, ");
                    loStr.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName,tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription,tblcldetails.daccountopeningdate,tblcldetails.daccountclosingdate,tblclmast.cclientstatus   ");
                    loStr.AppendLine(" from tblclmast,   tbldpstatus,tblcldetails,tblrestat ");
                    loStr.AppendLine(" where ");
                    loStr.AppendLine(" tblrestat.cclientboid = tblclmast.cclientboid ");
                    loStr.AppendLine(" and tblrestat.nfirmnumber = tblclmast.nfirmnumber ");
                    loStr.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                    loStr.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber(+) ");
                    loStr.AppendLine(" and tblclmast.cClientBoId = tblcldetails.cClientBoId(+) ");
                    loStr.AppendFormat(" and tblclmast.nfirmnumber = {0} ", lnFirmnumber);
                    if (vIsBranchlogin)
                    {
                        loStr.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSqlLiteral(vFinancialyear), lnFirmnumber, EscapeSqlLiteral(vUsername));
                        loStr.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmnumber, EscapeSqlLiteral(vUsername));
                    }
                    if (!string.IsNullOrWhiteSpace(lcClientid) && lcClientid.Trim().Length == 16)
                    {
                        loStr.AppendFormat(" and tblclmast.cClientBoId = '{0}' ", EscapeSqlLiteral(lcClientid));
                    }
                    loStr.AppendLine(" order by tblclmast.cclientboid");
                }

                // Unlike the summary lists, a successful call here sets the message to just "OK",
                // without the query text.
                lcErrorMessage = "OK";

                // The message is set before execution, so a failing query replaces it in the catch
                // block.
                return ExecuteDataTable(loStr.ToString());

            }
            catch (Exception ex)
            {
                // loStr is always assigned before any statement that can fail, so the query text
                // is available for the optional message.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + loStr.ToString();
                }
                // The exception is rethrown after the message is filled in, so callers get both
                // the message and the exception.
                throw;
            }



        }

    }
}
