/*
 * Builds Oracle SQL text for a report of pending dematerialisation requests and for two lookups of
 * single requests, runs it through ExecuteDataTable and returns the rows as a DataTable.
 * GetReportRTAPending first turns the caller's RTA id, name, id-list and request-number options
 * into one string of " And" conditions plus an order-by clause. It then embeds them in one of two
 * query shapes chosen by lcRtaIsInAddress. Results and failures travel back together: the ref
 * lcErrorMessage is set to "OK" on success, while validation failures and exceptions return null
 * with a text in that message. TryBuildRtaIdList turns a free-text id list into the IN list the
 * report uses.
 */
#region Namespaces used
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using Microsoft.Practices.EnterpriseLibrary.Data;
#endregion Namespaces used

#region RTA Pending report Class

namespace TelraVio
{
    public partial class RptLetters : ValidateConnection
    {
        #region To get particular query
        #endregion To get particular query

        #region For RTA Pending Report

        /// <summary>
        /// To get RTA Pending Report
        /// </summary>
        ///<param name="lnFirmNumber">long</param>
        ///<param name="lbRtaCode">bool</param>
        ///<param name="lnRtaIdFrom">long?</param>
        ///<param name="lnRtaIdTo">long?</param>
        ///<param name="lbRtaAlpha">bool</param>
        ///<param name="lcRtaNameFrom">string</param>
        ///<param name="lcRtaNameTo">string</param>
        ///<param name="lcUdsRta">string</param>
        ///<param name="lbNoRta">bool</param>
        ///<param name="lcDrnNoFrom">string</param>
        ///<param name="lcDrnNoTo">string</param>
        ///<param name="lcSortOption">string</param>
        ///<param name="lcRtaIsInAddress">string</param>
        ///<param name="lbDateRange">bool</param>
        ///<param name="lbSetupDate">bool</param>
        ///<param name="ldSetupDateFrom">DateTime</param>
        ///<param name="ldSetupDateTo">DateTime </param>
        ///<param name="ldSetupDatePeriod">DateTime </param>
        ///<param name="lnPendingPeriod">int </param>
        ///<param name="lcErrorMessage">string</param>
        ///<param name="lbReturnError">bool</param>
        public DataTable GetReportRTAPending(long lnFirmNumber, bool lbRtaCode, long? lnRtaIdFrom, long? lnRtaIdTo,
                 bool lbRtaAlpha, string lcRtaNameFrom, string lcRtaNameTo, string lcUdsRta, bool lbNoRta,
                 string lcDrnNoFrom, string lcDrnNoTo, string lcSortOption, string lcRtaIsInAddress, bool lbDateRange,
                 bool lbSetupDate, DateTime ldSetupDateFrom, DateTime ldSetupDateTo, DateTime ldSetupDatePeriod,
                 int lnPendingPeriod, ref string lcErrorMessage, bool lbReturnError = false)
        {
            // lcRTACondition collects the optional filters, and every fragment starts with " And",
            // so it can only be appended after a WHERE clause. lcSortBy must come after it, at the
            // very end of the statement.
            string lcSql = string.Empty;
            string lcRTACondition = string.Empty;
            string lcSortBy = string.Empty;
            DataTable loDataTable;
            try
            {

                // The id checks compare nullable values, so a null bound is neither zero nor
                // greater than the other bound. It passes both checks and leaves that end of the
                // range open.
                if (lbRtaCode)
                {
                    if ((lnRtaIdFrom == 0) || (lnRtaIdTo == 0))
                    {
                        lcErrorMessage = "From RTA Id and/or To RTA Id can not be zero";
                        return loDataTable = null;
                    }
                    if (lnRtaIdFrom > lnRtaIdTo)
                    {
                        lcErrorMessage = "From RTA Id can not be Greater than To RTA Id";
                        return loDataTable = null;
                    }
                    // Example: From = null, To = 50 gives " And (1 = 1  And tblrtamast.nrtaid <=
                    // 50 )", and From = 10, To = 50 gives ">= 10 ... <= 50". If both are null, the
                    // always-true " And (1 = 1  )" is added. The parenthesis opened here is closed
                    // by the next line, so the two lines must stay together.
                    lcRTACondition += lnRtaIdFrom == null ? " And (1 = 1 " : string.Format(" And (tblrtamast.nrtaid >= {0} ", lnRtaIdFrom);
                    lcRTACondition += lnRtaIdTo == null ? " )" : string.Format(" And tblrtamast.nrtaid <= {0} )", lnRtaIdTo);
                }

                // The name range is applied only when both names are non-blank and lbRtaAlpha is
                // set; a single name is ignored. Quotes are doubled so a name such as O'Neil stays
                // inside the SQL literal. The test is a string comparison on the trimmed first
                // name, so "A" to "C" keeps "Bharat" and "C" but not "Chen", which sorts after
                // "C".
                if ((!string.IsNullOrWhiteSpace(lcRtaNameFrom)) && (!string.IsNullOrWhiteSpace(lcRtaNameTo)))
                {
                    if (lbRtaAlpha)
                    {
                        lcRTACondition += string.Format(" And (trim(tblrtamast.crtafirstname) >= '{0}' ", lcRtaNameFrom.Replace("'", "''"));
                        lcRTACondition += string.Format(" And trim(tblrtamast.crtafirstname) <= '{0}' )", lcRtaNameTo.Replace("'", "''"));
                    }
                }

                // An id list is used only when lbNoRta is set. A list that cannot be parsed stops
                // the report with a message before any SQL runs.
                if (!string.IsNullOrWhiteSpace(lcUdsRta))
                {
                    if (lbNoRta)
                    {
                        string lcRtaIdList;
                        if (!TryBuildRtaIdList(lcUdsRta, out lcRtaIdList))
                        {
                            lcErrorMessage = "RTA list must contain numeric RTA Ids only";
                            return loDataTable = null;
                        }
                        // lcRtaIdList already carries its own parentheses, e.g. "(12,7)", so the
                        // format adds none.
                        lcRTACondition += string.Format(" And  tblrtamast.nrtaid  in {0} ", lcRtaIdList);
                    }
                }

                // Request numbers are trimmed and compared as numbers, so 9 sorts before 10.
                if ((!string.IsNullOrWhiteSpace(lcDrnNoFrom)) && (!string.IsNullOrWhiteSpace(lcDrnNoTo)))
                {
                    lcRTACondition += string.Format(" And (to_number(Rtrim(ltrim(tblphysicaltodemat.NDEMATREQUESTNUMBER))) >= to_number('{0}') ", lcDrnNoFrom.Replace("'", "''"));
                    lcRTACondition += string.Format(" And to_number(Rtrim(ltrim(tblphysicaltodemat.NDEMATREQUESTNUMBER))) <= to_number('{0}') )", lcDrnNoTo.Replace("'", "''"));
                }

                // Only the exact, case-sensitive value "Alpha" sorts by RTA name first; null or
                // any other value sorts by RTA id first. Both orders then fall back to address,
                // client, BO id, request number and ISIN, so rows within one RTA keep a fixed
                // order.
                if (lcSortOption == "Alpha")
                {
                    lcSortBy += string.Format("order by tblrtamast.crtafirstname, tblphysicaltodemat.nrtaid, tblrtadet.crtaaddress1, tblclmast.cclientname,  ");
                    lcSortBy += string.Format(" tblclmast.cclientboid, tblphysicaltodemat.ndematrequestnumber, tblisin.cisinshortname, tblisin.cisincode  ");
                }
                else
                {
                    lcSortBy += string.Format("order by  tblphysicaltodemat.nrtaid,tblrtamast.crtafirstname, tblrtadet.crtaaddress1, tblclmast.cclientname,  ");
                    lcSortBy += string.Format(" tblclmast.cclientboid, tblphysicaltodemat.ndematrequestnumber, tblisin.cisinshortname, tblisin.cisincode  ");
                }

                // Only "N" selects the plain form, which reads the RTA address from tblrtadet.
                // Null or any other value takes the else branch, which may print the ISIN's own
                // address instead.
                if (lcRtaIsInAddress == "N")
                {
                    lcSql = "select tblphysicaltodemat.nfirmnumber, tblphysicaltodemat.ndematrequestnumber, tblphysicaltodemat.nrtaid, ";
                    lcSql += string.Format("tblphysicaltodemat.ndematreqqty, tblphysicaltodemat.cisincode, tblphysicaltodemat.cclientboid, ");
                    lcSql += string.Format(" tblphysicaltodemat.ddrnsetupdate,  ");
                    lcSql += string.Format(" tblclmast.cclientboid,  tblclmast.cclientname,  ");
                    lcSql += string.Format("tblrtadet.crtaaddress1, tblrtadet.crtaaddress2, tblrtadet.crtaaddress3, tblrtadet.crtacity, tblrtadet.crtastate,  ");
                    lcSql += string.Format("tblrtadet.crtacountry, tblrtadet.crtazip, tblrtadet.crtaphone1, tblrtadet.crtaphone2, tblisin.cisinshortname,  ");
                    lcSql += string.Format("tblclmast.nfirmnumber, tblrtamast.crtafirstname  ");

                    // nage follows the column list above with its own comma. When both options
                    // are set, the date-range reference date is used.
                    if (lbDateRange)
                    {
                        lcSql += string.Format(", (to_date('{0}', 'dd/MM/yyyy') - tblphysicaltodemat.ddrnsetupdate) as nage  ", ldSetupDatePeriod.ToString("dd/MM/yyyy"));
                    }
                    else if (lbSetupDate)
                    {
                        lcSql += string.Format(", (to_date('{0}', 'dd/MM/yyyy') - tblphysicaltodemat.ddrnsetupdate) as nage  ", ldSetupDateTo.ToString("dd/MM/yyyy"));
                    }

                    // tblrtamast is reached through tblisin.nrtaid, not through the request's own
                    // nrtaid, so the RTA name and active status ('A') come from the ISIN's RTA
                    // row. The (+) marks are Oracle outer-join syntax on tblisin and tblrtadet.
                    lcSql += string.Format("from tblclmast, tblisin, tblphysicaltodemat, tblrtadet, tblrtamast  ");
                    lcSql += string.Format("where tblphysicaltodemat.cclientboid = tblclmast.cclientboid  ");
                    lcSql += string.Format("and tblphysicaltodemat.nfirmnumber = tblclmast.nfirmnumber  ");
                    lcSql += string.Format("and tblphysicaltodemat.cisincode = tblisin.cisincode(+)  ");
                    lcSql += string.Format("and tblphysicaltodemat.nrtaid = tblrtadet.nrtaid(+)  ");
                    lcSql += string.Format("and tblphysicaltodemat.cisincode = tblisin.cisincode(+)  ");
                    lcSql += string.Format("and tblisin.nrtaid = tblrtamast.nrtaid  ");
                    lcSql += string.Format("and tblrtamast.crtastatus = 'A'  ");
                    lcSql += string.Format("and tblphysicaltodemat.nfirmnumber = {0}  ", lnFirmNumber);
                    // A row qualifies when cdrnstatus is 'S' or the pending status is 'Setup'. A
                    // later condition also requires a non-null pending status, so a row with
                    // cdrnstatus 'S' and a null pending status is left out.
                    lcSql += string.Format("and (tblphysicaltodemat.cdrnstatus = 'S' or tblphysicaltodemat.cdematpendingstatus = 'Setup')  ");

                    if (lbDateRange)
                    {
                        // Oracle date subtraction gives days, and the test is strict. With
                        // lnPendingPeriod = 30 and a reference date of 31/03, a request set up on
                        // 01/03 has age 30 and is left out, while one set up on 28/02 of a
                        // non-leap year has age 31 and is kept.
                        lcSql += string.Format("and (to_date('{0}', 'dd/MM/yyyy') - tblphysicaltodemat.ddrnsetupdate > {1})  ", ldSetupDatePeriod.ToString("dd/MM/yyyy"), lnPendingPeriod);
                    }



                    // The setup-date range includes both ends, with each bound taken at midnight
                    // because to_date carries no time. When both flags are set, this range and the
                    // age filter above apply together.
                    if (lbSetupDate)
                    {
                        lcSql += string.Format("and (tblphysicaltodemat.ddrnsetupdate >= to_date('{0}','dd/MM/yyyy') and tblphysicaltodemat.ddrnsetupdate <= to_date('{1}','dd/MM/yyyy'))  ", ldSetupDateFrom.ToString("dd/MM/yyyy"), ldSetupDateTo.ToString("dd/MM/yyyy"));
                    }

                    lcSql += string.Format("and tblphysicaltodemat.cisincode = tblisin.cisincode(+)  ");
                    lcSql += string.Format("and tblisin.nrtaid = tblrtamast.nrtaid  ");
                    lcSql += string.Format("and tblrtamast.crtastatus = 'A'  ");
                    lcSql += string.Format("and tblphysicaltodemat.nfirmnumber = {0}  ", lnFirmNumber);
                    lcSql += string.Format("and tblphysicaltodemat.cdematpendingstatus is not null  ");

                    // This is appended after every fixed WHERE condition because each fragment
                    // begins with " And". The sort clause then follows as the final text.
                    if (!string.IsNullOrWhiteSpace(lcRTACondition.ToString()))
                    {
                        lcSql += lcRTACondition;
                    }

                    if (!string.IsNullOrWhiteSpace(lcSortBy.ToString()))
                    {
                        lcSql += lcSortBy;
                    }
                }

                else
                {
                    // The tbltemp common table expression picks one address per ISIN and RTA. If
                    // tblisin.cisinaddress1 is non-null, every address and phone column comes from
                    // the ISIN; otherwise every one comes from tblrtadet. The choice depends only
                    // on cisinaddress1, so an ISIN with a zip but no first address line still
                    // shows the RTA's zip.
                    lcSql = string.Format(" with tbltemp as (select crtaaddress1 as rtaadd, tblisin.cisinaddress1 as isinadd, ");
                    lcSql += string.Format("decode(tblisin.cisinaddress1, null, crtaaddress1, cisinaddress1) as crtaaddress1, ");
                    lcSql += string.Format("decode(tblisin.cisinaddress1, null, crtaaddress2, cisinaddress2) as crtaaddress2, ");
                    lcSql += string.Format("decode(tblisin.cisinaddress1, null, crtaaddress3, cisinaddress3) as crtaaddress3, ");
                    lcSql += string.Format("decode(tblisin.cisinaddress1, null, crtacity, cisincity) as crtacity, ");
                    lcSql += string.Format("decode(tblisin.cisinaddress1, null, crtastate, cisinstate) as crtastate, ");
                    lcSql += string.Format("decode(tblisin.cisinaddress1, null, crtacountry, cisincountry) as crtacountry, ");
                    lcSql += string.Format("decode(tblisin.cisinaddress1, null, crtaphone1, cisinphone1) as crtaphone1, ");
                    lcSql += string.Format("decode(tblisin.cisinaddress1, null, crtaphone2, cisinphone2) as crtaphone2, ");
                    lcSql += string.Format("decode(tblisin.cisinaddress1, null, crtazip, cisinzip) as crtazip, tblisin.cisincode, tblisin.nrtaid ");
                    // tbltemp is an inner join of tblisin and tblrtadet on nrtaid, so it holds
                    // only ISINs whose RTA has a detail row.
                    lcSql += string.Format("from tblisin, tblrtadet  where tblisin.nrtaid = tblrtadet.nrtaid)  ");


                    lcSql += string.Format(" select tblphysicaltodemat.nfirmnumber, tblphysicaltodemat.ndematrequestnumber, tblphysicaltodemat.nrtaid, ");
                    lcSql += string.Format("      tblphysicaltodemat.ndematreqqty, tblphysicaltodemat.cisincode, tblphysicaltodemat.cclientboid, ");
                    lcSql += string.Format("        tblphysicaltodemat.ddrnsetupdate, ");
                    lcSql += string.Format("        tblclmast.cclientboid,  tblclmast.cclientname, ");
                    lcSql += string.Format("      tbltemp.crtaaddress1, tbltemp.crtaaddress2, tbltemp.crtaaddress3, tbltemp.crtacity, tbltemp.crtastate, ");
                    lcSql += string.Format("      tbltemp.crtacountry, tbltemp.crtazip, tbltemp.crtaphone1, tbltemp.crtaphone2, tblisin.cisinshortname, ");
                    lcSql += string.Format("      tblclmast.nfirmnumber, tblrtamast.crtafirstname ");

                    if (lbDateRange)
                    {
                        lcSql += string.Format("     , (to_date('{0}', 'dd/MM/yyyy') - tblphysicaltodemat.ddrnsetupdate) as nage ", ldSetupDatePeriod.ToString("dd/MM/yyyy"));
                    }
                    else if (lbSetupDate)
                    {
                        lcSql += string.Format("     , (to_date('{0}', 'dd/MM/yyyy') - tblphysicaltodemat.ddrnsetupdate) as nage ", ldSetupDateTo.ToString("dd/MM/yyyy"));
                    }

                    lcSql += string.Format(" from tblclmast, tblisin, tblphysicaltodemat, tblrtadet, tblrtamast,tbltemp ");
                    lcSql += string.Format(" where tblphysicaltodemat.cclientboid = tblclmast.cclientboid ");
                    lcSql += string.Format(" and tblphysicaltodemat.nfirmnumber = tblclmast.nfirmnumber ");
                    lcSql += string.Format(" and tblphysicaltodemat.cisincode = tblisin.cisincode(+) ");
                    lcSql += string.Format(" and tblphysicaltodemat.nrtaid = tblrtadet.nrtaid(+) ");
                    lcSql += string.Format(" and tblphysicaltodemat.cisincode = tblisin.cisincode(+) ");
                    // Rows are tied to tbltemp by ISIN code and by the nrtaid of the tblrtadet row
                    // joined through the request. A request therefore appears in this branch only
                    // when its ISIN has a tbltemp row with that same nrtaid, even though tblisin
                    // and tblrtadet are outer-joined.
                    lcSql += string.Format(" and tblisin.cisincode = tbltemp.cisincode ");
                    lcSql += string.Format(" and tblrtadet.nrtaid = tbltemp.nrtaid ");
                    lcSql += string.Format(" and tblisin.nrtaid = tblrtamast.nrtaid ");
                    lcSql += string.Format(" and tblrtamast.crtastatus = 'A' ");
                    lcSql += string.Format(" and tblphysicaltodemat.nfirmnumber = {0} ", lnFirmNumber);
                    // The status, firm, date and RTA filters below match the "N" branch. This
                    // shape adds the tbltemp join and changes which address is shown.
                    lcSql += string.Format(" and (tblphysicaltodemat.cdrnstatus = 'S' or tblphysicaltodemat.cdematpendingstatus = 'Setup') ");

                    if (lbDateRange)
                    {
                        lcSql += string.Format("and (to_date('{0}', 'dd/MM/yyyy') - tblphysicaltodemat.ddrnsetupdate > {1})  ", ldSetupDatePeriod.ToString("dd/MM/yyyy"), lnPendingPeriod);
                    }



                    if (lbSetupDate)
                    {
                        lcSql += string.Format("and (tblphysicaltodemat.ddrnsetupdate >= to_date('{0}','dd/MM/yyyy') and tblphysicaltodemat.ddrnsetupdate <= to_date('{1}','dd/MM/yyyy'))  ", ldSetupDateFrom.ToString("dd/MM/yyyy"), ldSetupDateTo.ToString("dd/MM/yyyy"));
                    }

                    lcSql += string.Format(" and tblphysicaltodemat.cisincode = tblisin.cisincode(+) ");
                    lcSql += string.Format(" and tblisin.nrtaid = tblrtamast.nrtaid ");
                    lcSql += string.Format(" and tblrtamast.crtastatus = 'A' ");
                    lcSql += string.Format(" and tblphysicaltodemat.nfirmnumber = {0} ", lnFirmNumber);
                    lcSql += string.Format(" and tblphysicaltodemat.cdematpendingstatus is not null ");

                    if (!string.IsNullOrWhiteSpace(lcRTACondition.ToString()))
                    {
                        lcSql += lcRTACondition;
                    }

                    if (!string.IsNullOrWhiteSpace(lcSortBy.ToString()))
                    {
                        lcSql += lcSortBy;
                    }
                }

                // "OK" is set before the query runs, and if ExecuteDataTable throws, the catch
                // replaces it. So the message stays "OK" only when ExecuteDataTable returned.
                lcErrorMessage = "OK";
                return loDataTable = ExecuteDataTable(lcSql.ToString());
            }
            catch (Exception ex)
            {
                // The message is the stack trace prefixed with "Error : ". With lbReturnError, the
                // SQL text built so far is appended after a newline; it may be partial or empty if
                // the failure came before the query was complete.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcSql.ToString();
                loDataTable = null;
            }
            // This line is reached only from the catch, since every other path returns earlier.
            // Null here and null from the validation returns both mean no data, and lcErrorMessage
            // tells the cases apart.
            return loDataTable;
        }

        /// <summary>
        /// Get DRN Pending List for particular Drn No and RTA
        /// from tblphysicaltodemat ,tblrtamast Table
        /// </summary>
        /// <param name="lnFirNumber">int</param>
        /// <param name="lnSrNo">long?</param>
        /// <param name="lcErrorMessage">string</param>
        /// <returns>DataTable</returns>
        public DataTable GetRTADematPendListSingleDrnData(int lnFirNumber, long? lnSrNo, ref string lcErrorMessage)
        {
            string lcSql = string.Empty;
            string lcError = string.Empty;
            try
            {
                // Lists each distinct firm, request number and RTA for pending requests, with the
                // RTA id and name aliased as NRTACODE and CRTANAME. Unlike the report, it joins
                // tblrtamast on the request's own nrtaid, and it returns no address or ISIN
                // columns.
                lcSql = "select distinct tblphysicaltodemat.nfirmnumber as nfirmnumber, ";
                lcSql += "  tblphysicaltodemat.ndematrequestnumber as NDEMATREQUESTNUMBER,tblrtamast.nrtaid as NRTACODE, ";
                lcSql += "  tblrtamast.crtafirstname as CRTANAME ";
                lcSql += "  from tblrtamast, tblphysicaltodemat ";
                lcSql += "  where tblphysicaltodemat.nrtaid = tblrtamast.nrtaid ";
                lcSql += "  and tblrtamast.crtastatus = 'A' ";
                lcSql += string.Format("and (tblphysicaltodemat.cdrnstatus = 'S' or tblphysicaltodemat.cdematpendingstatus = 'Setup')  ");
                lcSql += string.Format(" and tblphysicaltodemat.nfirmnumber = {0} ", lnFirNumber);
                lcSql += string.Format(" and tblphysicaltodemat.cdematpendingstatus is not null  ");

                // A null or zero lnSrNo leaves the request-number filter off, so every pending
                // request of the firm is returned. Any other value, e.g. 1045, adds " and
                // tblphysicaltodemat.ndematrequestnumber = 1045 ".
                if (lnSrNo != null)
                {
                    if ((lnSrNo != 0) && (lnSrNo != null))
                    {
                        lcSql += string.Format(" and  tblphysicaltodemat.ndematrequestnumber = {0} ", lnSrNo);
                    }
                }

                lcErrorMessage = "OK";
                return ExecuteDataTable(lcSql.ToString());
            }
            catch (Exception ex)
            {
                // Unlike the report, the message here is the bare stack trace without the "Error :
                // " prefix. Callers see null and a message other than "OK".
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// Get DRN Setup List for particular Drn No and RTA
        /// from tblphysicaltodemat and tblrtamast Table
        /// </summary>
        /// <param name="lnFirNumber">int</param>
        /// <param name="vFromDate">DateTime</param>
        /// <param name="vTodate">DateTime</param>
        /// <param name="lnSrNo">long?</param>
        /// <param name="lcErrorMessage">string</param>
        /// <returns>DataTable</returns>
        public DataTable GetRTADematSetupListSingleDrnData(int lnFirNumber, DateTime vFromDate, DateTime vTodate, long? lnSrNo, ref string lcErrorMessage)
        {
            string lcSql = string.Empty;
            string lcError = string.Empty;
            try
            {
                // Same shape and RTA join as the pending lookup, but also bounded by setup date.
                // Both bounds are inclusive and are taken at midnight of vFromDate and vTodate.
                lcSql = "select distinct tblphysicaltodemat.nfirmnumber as nfirmnumber, ";
                lcSql += "  tblphysicaltodemat.ndematrequestnumber as NDEMATREQUESTNUMBER,tblrtamast.nrtaid as NRTACODE, ";
                lcSql += "  tblrtamast.crtafirstname as CRTANAME ";
                lcSql += "  from tblrtamast, tblphysicaltodemat ";
                lcSql += "  where tblphysicaltodemat.nrtaid = tblrtamast.nrtaid ";
                lcSql += "  and tblphysicaltodemat.cdematpendingstatus is not null ";
                lcSql += "  and tblrtamast.crtastatus = 'A' ";
                lcSql += string.Format("and (tblphysicaltodemat.cdrnstatus = 'S' or tblphysicaltodemat.cdematpendingstatus = 'Setup')  ");
                // Oracle format models do not distinguish case for the month element, so
                // 'dd/mm/yyyy' reads the same as 'dd/MM/yyyy' used elsewhere. The .NET pattern
                // must keep "MM", since "mm" there means minutes.
                lcSql += string.Format(" and tblphysicaltodemat.ddrnsetupdate >= to_date('{0}', 'dd/mm/yyyy') ", vFromDate.ToString("dd/MM/yyyy"));
                lcSql += string.Format(" and tblphysicaltodemat.ddrnsetupdate <= to_date('{0}', 'dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                lcSql += string.Format(" and tblphysicaltodemat.nfirmnumber = {0} ", lnFirNumber);

                // As in the pending lookup, a null or zero lnSrNo returns every matching request,
                // and any other value restricts the list to that one request number.
                if (lnSrNo != null)
                {
                    if ((lnSrNo != 0) && (lnSrNo != null))
                    {
                        lcSql += string.Format(" and  tblphysicaltodemat.ndematrequestnumber = {0} ", lnSrNo);
                    }
                }

                lcErrorMessage = "OK";
                return ExecuteDataTable(lcSql.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// Builds a parenthesised list of numeric RTA Ids for an IN clause
        /// </summary>
        /// <param name="lcIdList">string</param>
        /// <param name="lcInList">string</param>
        /// <returns>bool</returns>
        private static bool TryBuildRtaIdList(string lcIdList, out string lcInList)
        {
            // The input must not be null, because Trim is called on it; GetReportRTAPending only
            // calls with a non-blank string. lcInList stays null whenever false is returned.
            lcInList = null;
            string lcItems = lcIdList.Trim();
            // Outer parentheses are removed only when both are present, so "(12, 7)" and "12, 7"
            // are accepted alike. "(12, 7" keeps "(12", which fails to parse.
            if (lcItems.StartsWith("(") && lcItems.EndsWith(")"))
                lcItems = lcItems.Substring(1, lcItems.Length - 2);

            List<string> loIds = new List<string>();
            foreach (string lcItem in lcItems.Split(','))
            {
                long lnId;
                // Each item is trimmed, stripped of surrounding single quotes and trimmed again,
                // so " '12' " parses as 12. A blank item (as in "1,,2" or "()"), an item with
                // letters, or a value beyond the range of long fails the whole list.
                // NumberStyles.Integer also accepts a leading sign, so "-5" becomes -5.
                if (!long.TryParse(lcItem.Trim().Trim('\'').Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out lnId))
                    return false;
                // Each id is rewritten from the parsed long, so only digits and a sign reach the
                // SQL; "('12', 007)" yields "(12,7)".
                loIds.Add(lnId.ToString(CultureInfo.InvariantCulture));
            }
            lcInList = "(" + string.Join(",", loIds) + ")";
            return true;
        }
        #endregion For RTA Pending Report

    }
}
#endregion RTA Pending report
