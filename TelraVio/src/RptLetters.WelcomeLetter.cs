/*
 * Builds Oracle SQL text for welcome-letter reports of one firm and runs it.
 * GetReportDataForWelcomeLetterData assembles two queries, one for active clients with address and
 * branch details and one for the firm's signatory settings under report code 15. It hands both to
 * ExecuteQueryUsingThread, which fills the shared loDataSet field with tables named TblMain and
 * TblAuthSign, and then returns that field. GetClientListForWelcomeLetter runs a single query for
 * active clients opened within a date range through ExecuteDataTable. Both methods return null and
 * put the exception's stack trace in lcErrorMessage on failure.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

namespace TelraVio
{
    public partial class RptLetters : ValidateConnection
    {
        /// <summary>
        /// Each optional filter is applied only when its flag is set and both of its bounds are
        /// non-blank. Range bounds are inclusive on both ends.
        /// </summary>
        public DataSet GetReportDataForWelcomeLetterData(int lnFirmNumber, string lcUdsClients, bool lbCodeWise, string lcClientBoIdFrom, string lcClientBoIdTo, bool lbAlpha, string lcClientNameFrom, string lcClientNameTo, bool lbNone, DateTime ldDateFrom, DateTime ldDateTo, int vSortorder, ref string lcErrorMessage, bool lbReturnError = false)
        {
            string lcWhereCond = string.Empty;
            StringBuilder lcQuery = null;
            StringBuilder loMainQuery = null;
            string lcOrderBy = null;
            try
            {
                lcQuery = new StringBuilder();
                loMainQuery = new StringBuilder();
                // A vSortorder of 0 sorts by client name and then BO id. Any other value sorts by
                // BO id alone.
                if (vSortorder == 0)
                {
                    lcOrderBy = " order by tblclmast.cclientname,tblclmast.cclientboid ";
                }
                else
                {
                    lcOrderBy = " order by tblclmast.cclientboid ";
                }
                if (!string.IsNullOrWhiteSpace(lcClientNameFrom) & !string.IsNullOrWhiteSpace(lcClientNameTo))
                {
                    if (lbAlpha)
                    {
                        // Doubling single quotes keeps a name such as O'Neil inside the literal as
                        // 'O''Neil'. The name is trimmed before it is compared.
                        lcWhereCond = lcWhereCond + string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", lcClientNameFrom.Replace("'", "''"));
                        lcWhereCond = lcWhereCond + string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", lcClientNameTo.Replace("'", "''"));
                    }
                }

                if (!string.IsNullOrWhiteSpace(lcClientBoIdFrom) & !string.IsNullOrWhiteSpace(lcClientBoIdTo))
                {

                    if (lbCodeWise)
                    {
                        lcWhereCond = lcWhereCond + string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", lcClientBoIdFrom.Replace("'", "''"));
                        lcWhereCond = lcWhereCond + string.Format(" And Tblclmast.Cclientboid <= '{0}' )", lcClientBoIdTo.Replace("'", "''"));
                    }
                }

                if (!string.IsNullOrWhiteSpace(lcUdsClients))
                {
                    if (lbNone)
                    {
                        // SqlInList turns lcUdsClients into the parenthesised list that follows
                        // IN.
                        lcWhereCond = lcWhereCond + string.Format(" And  Tblclmast.Cclientboid in {0} ", SqlInList(lcUdsClients));
                    }
                }


                lcQuery.AppendLine("select tblclmast.cclientboid,  tblclmast.cclientname, ");
                lcQuery.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                lcQuery.AppendLine(" tblcldetails.CCLIENTCITY,tblcldetails.CCLIENTSTATE,tblcldetails.cclientcountry,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                lcQuery.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                lcQuery.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,tblclmast.cbranchcode,tblbrmast.cbranchname  ");
                lcQuery.AppendLine("from tblcompany, tblcldetails, tblclmast,tblbrmast ");
                // AppendFormat adds no line break, so the trailing space is what keeps this
                // condition apart from the following "and".
                lcQuery.AppendFormat("where tblcompany.nfirmnumber = {0} ", lnFirmNumber);
                lcQuery.AppendLine("and tblcldetails.nfirmnumber = tblcompany.nfirmnumber ");
                lcQuery.AppendLine("and tblcldetails.nfirmnumber = tblclmast.nfirmnumber ");
                lcQuery.AppendLine("and tblcldetails.cclientboid = tblclmast.cclientboid ");
                lcQuery.AppendLine("and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                lcQuery.AppendLine("and tblclmast.cbranchcode = tblbrmast.cbranchcode ");


                // The opening-date window is used only when both BO id bounds are blank. For
                // example, with From="100" and To="" the date filter still applies, and the code
                // range is skipped because it needs both bounds.
                if (string.IsNullOrWhiteSpace(lcClientBoIdFrom) & string.IsNullOrWhiteSpace(lcClientBoIdTo))
                {
                    // Only the day, month and year of ldDateFrom and ldDateTo reach the SQL, and
                    // to_date parses them with the matching dd/mm/yyyy mask.
                    lcQuery.AppendFormat("and ( tblcldetails.daccountopeningdate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                    lcQuery.AppendFormat("and tblcldetails.daccountopeningdate <= to_date('{0}', 'dd/mm/yyyy') ) ", ldDateTo.ToString("dd/MM/yyyy"));
                }


                lcQuery.AppendLine("and tblclmast.cclientstatus = 'A' ");
                // lcWhereCond is built from pieces that each begin with " And", so it can follow
                // the status condition directly.
                if (!string.IsNullOrWhiteSpace(lcWhereCond))
                {
                    lcQuery.AppendLine(lcWhereCond);
                }
                lcQuery.AppendLine(lcOrderBy);
                lcErrorMessage = "OK";


                // This query gives the firm's authorised signatory together with the
                // print-signature setting that tblreport holds for report code 15.
                loMainQuery.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ");
                loMainQuery.AppendFormat(" from TBLSIGNATORY,tblreport ");
                loMainQuery.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ", lnFirmNumber);
                loMainQuery.AppendFormat(" and tblreport.nreportcode=15 ");

                // The table names given here are the names callers use to look up each result in
                // the returned DataSet.
                System.Collections.Generic.List<lcQueryList> lcque = new System.Collections.Generic.List<lcQueryList>();
                lcQueryList lcQuetblmain;
                lcQuetblmain = new lcQueryList();
                lcQueryList lcQuetblsign;
                lcQuetblsign = new lcQueryList();

                lcQuetblmain.lcQuery = lcQuery.ToString();
                lcQuetblmain.lcTableName = "TblMain";

                lcQuetblsign.lcQuery = loMainQuery.ToString();
                lcQuetblsign.lcTableName = "TblAuthSign";

                lcque.Add(lcQuetblmain);
                lcque.Add(lcQuetblsign);
                // Both queries run on separate threads, and this call blocks until each one has
                // either added its table or failed. A failed query means its table is missing from
                // the DataSet, and no exception reaches this method.
                ExecuteQueryUsingThread(lcque);

                lcErrorMessage = "OK";
                // With lbReturnError set, the text of both queries is appended after "OK".
                if (lbReturnError) { lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcQuery.ToString() + Environment.NewLine + loMainQuery.ToString(); }
                // loDataSet is a field shared by the class, so the next call through
                // ExecuteQueryUsingThread replaces the set returned here.
                return loDataSet;

            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }


        /// <summary>
        /// Returns one row per client with a status of 'A', together with the description of that
        /// status and the account opening and closing dates.
        /// </summary>
        public DataTable GetClientListForWelcomeLetter(Int32 lnFirmNumber, DateTime ldFromDate, DateTime ldToDate, ref string lcErrorMessage)
        {

            StringBuilder loQuery = null;
            try
            {

                loQuery = new StringBuilder();
                loQuery.AppendLine(" select distinct tblclmast.nfirmnumber as nfirmnumber, ");
                loQuery.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName,tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription,tblcldetails.daccountopeningdate,tblcldetails.daccountclosingdate,tblclmast.cclientstatus   ");
                loQuery.AppendLine(" from tblclmast,   tbldpstatus,tblcldetails ");
                loQuery.AppendLine(" where tblclmast.cclientstatus='A' ");
                // The (+) markers outer-join tbldpstatus and tblcldetails. However, the
                // opening-date conditions below test tblcldetails columns without (+), so a client
                // with no details row is dropped anyway.
                loQuery.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                loQuery.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber(+) ");
                loQuery.AppendLine(" and tblclmast.cClientBoId = tblcldetails.cClientBoId(+) ");
                loQuery.AppendFormat(" and tblclmast.nfirmnumber = {0} ", lnFirmNumber);
                // Both date bounds are inclusive, and the time of day in ldFromDate and ldToDate
                // is discarded.
                loQuery.AppendFormat(" and tblcldetails.daccountopeningdate >= to_date('{0}', 'dd/mm/yyyy') ", ldFromDate.ToString("dd/MM/yyyy"));
                loQuery.AppendFormat(" and tblcldetails.daccountopeningdate <= to_date('{0}', 'dd/mm/yyyy')  ", ldToDate.ToString("dd/MM/yyyy"));
                loQuery.AppendLine(" order by tblclmast.cclientboid");
                lcErrorMessage = "OK";
                return ExecuteDataTable(loQuery.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }

        }



    }

}
