/*
 * Builds and runs Oracle queries for rejection-letter reports, covering restat rejections in
 * tblrestatreject and remat rejections in tblrematreject. Each method assembles SQL text in a
 * StringBuilder, limits rows to one firm, to an inclusive reject-date range and to rows whose
 * drevokeddate is null, then runs it through ExecuteDataTable or ExecuteQueryUsingThread. The
 * client-list and DRF-list methods feed selection screens, and
 * GetDataForInternalRejectionRestatLetterData returns the letter body rows plus the signatory
 * rows. Every method reports through the ref lcErrorMessage, which is "OK" on success or the
 * exception's stack trace on failure, when the method returns null.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;

using Microsoft.Practices.EnterpriseLibrary.Data;
namespace TelraVio
{
	public partial class RptLetters:ValidateConnection
    {
        /// <summary>
        /// Lists the distinct clients that have an unrevoked restat rejection in the date range,
        /// joined to tblclmast on both firm number and client BO id. Both date bounds are inclusive
        /// and only the date part of each parameter is used.
        /// </summary>
        public DataTable GetClientListForInternalRejectionRestatLetter(long lnFirmNumber, DateTime ldDateFrom, DateTime ldDateTo, ref string lcErrorMessage)
        {
            StringBuilder lsbQuery = null;
            try
            {
                lsbQuery = new StringBuilder();
                lsbQuery.AppendLine(" select distinct tblrestatreject.nfirmnumber as nfirmnumber, ");
                lsbQuery.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName, ");
                lsbQuery.AppendLine(" tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription ");
                lsbQuery.AppendLine(" from tblclmast, tblrestatreject,tbldpstatus  ");
                lsbQuery.AppendLine(" where   ");
                lsbQuery.AppendLine(" tblrestatreject.nfirmnumber = tblclmast.nfirmnumber ");
                lsbQuery.AppendLine(" and tblrestatreject.cclientboid = tblclmast.cclientboid ");
                lsbQuery.AppendFormat(" and tblrestatreject.nfirmnumber = {0} ", lnFirmNumber);
                // Oracle (+) outer join: a client whose status has no match in tbldpstatus is
                // still listed, with a null cdpstatusdescription.
                lsbQuery.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                // Dates are written as dd/MM/yyyy to match the 'dd/mm/yyyy' mask in to_date; day 5
                // of month 3 becomes "05/03" followed by the four-digit year. The opening bracket
                // here is closed by the next line, so the two bounds form one group.
                lsbQuery.AppendFormat(" and ( tblrestatreject.drejectdate  >= to_date('{0}', 'dd/mm/yyyy')   ", ldDateFrom.ToString("dd/MM/yyyy"));
                lsbQuery.AppendFormat(" and  tblrestatreject.drejectdate  <=  to_date('{0}', 'dd/mm/yyyy'))  ", ldDateTo.ToString("dd/MM/yyyy"));
                lsbQuery.AppendLine(" and tblrestatreject.drevokeddate is null ");

                // Set before the query runs; if ExecuteDataTable throws, the catch block
                // overwrites it.
                lcErrorMessage = "OK";
                return ExecuteDataTable(lsbQuery.ToString());
            }
            catch (Exception e)
            {
                // Callers get the stack trace rather than the exception message, together with a
                // null table.
                lcErrorMessage = e.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// Lists the distinct DRF numbers (the CMFRRFNUMBER column, returned as cdrfnumber) with
        /// their clients for unrevoked restat rejections in the date range. It can be narrowed to a
        /// single DRF number.
        /// </summary>
        public DataTable GetDRFDetailsForInternalRejectionRestatLetter(int lnFirmNumber, DateTime ldDateFrom, DateTime ldDateTo, string lcDrfNo, ref string lcErrorMessage)
        {
            StringBuilder lsbQuery = null;
            try
            {
                lsbQuery = new StringBuilder();
                lsbQuery.AppendLine(" select distinct tblrestatreject.nfirmnumber as nfirmnumber, ");
                lsbQuery.AppendLine(" tblrestatreject.CMFRRFNUMBER as cdrfnumber,tblclmast.cclientboid,tblclmast.cclientname ");
                lsbQuery.AppendLine(" from tblclmast, tblrestatreject ");
                lsbQuery.AppendLine(" where tblrestatreject.cclientboid = tblclmast.cclientboid ");
                lsbQuery.AppendLine(" and tblrestatreject.nfirmnumber = tblclmast.nfirmnumber ");
                lsbQuery.AppendFormat(" and tblrestatreject.nfirmnumber = {0} ", lnFirmNumber);
                lsbQuery.AppendLine(" and (tblrestatreject.drevokeddate is null) ");
                lsbQuery.AppendFormat(" and (tblrestatreject.drejectdate >=  to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                lsbQuery.AppendFormat(" and  tblrestatreject.drejectdate <=  to_date('{0}', 'dd/mm/yyyy')) ", ldDateTo.ToString("dd/MM/yyyy"));
                // Only null skips this filter. An empty string still adds = '', and because Oracle
                // treats '' as NULL that comparison matches no row.
                if (lcDrfNo != null)
                {
                    // Single quotes are doubled so the value stays one SQL literal; O'Neil becomes
                    // O''Neil.
                    lsbQuery.AppendFormat(" and tblrestatreject.CMFRRFNUMBER = '{0}' ", lcDrfNo.Replace("'", "''"));
                }
                lcErrorMessage = "OK";
                return ExecuteDataTable(lsbQuery.ToString());
            }
            catch (Exception e)
            {
                lcErrorMessage = e.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// Gathers the rows for the restat rejection letters together with the firm's
        /// authorised-signatory rows, and returns them as one DataSet. Optional filters are each
        /// added only when their flag is set and both range ends are non-blank.
        /// </summary>
        public DataSet GetDataForInternalRejectionRestatLetterData(int lnFirmNumber, int lnSortOn, bool lbCodeWise, string lcClientBoIdFrom, string lcClientBoIdTo,
                                                      bool lbAlpha, string lcClientNameFrom, string lcClientNameTo,
                                                      bool lbNone, string lcUdsClients, string lcDrfNoFrom, string lcDrfNoTo,
                                                       DateTime ldDateFrom, DateTime ldDateTo,
                                                      int lnFileType,
                                                      ref string lcErrorMessage, bool lbReturnError = false)
        {
            string lcWhereClause = string.Empty;
            string lcOrderClause = string.Empty;

            StringBuilder lsbQuery = null;
            StringBuilder lsbDeptHead = null;
            try
            {
                lsbQuery = new StringBuilder();
                lsbDeptHead = new StringBuilder();

                // A name range needs both ends non-blank and lbAlpha true. If either end is blank,
                // no name filter is applied rather than a one-sided bound.
                if (!string.IsNullOrWhiteSpace(lcClientNameFrom) & !string.IsNullOrWhiteSpace(lcClientNameTo))
                {
                    if (lbAlpha)
                    {
                        // The comparison uses the trimmed client name, so padding stored in
                        // cClientname does not move a client out of the range.
                        lcWhereClause += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", lcClientNameFrom.Replace("'", "''"));
                        lcWhereClause += string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", lcClientNameTo.Replace("'", "''"));
                    }
                }
                if (!string.IsNullOrWhiteSpace(lcClientBoIdFrom) & !string.IsNullOrWhiteSpace(lcClientBoIdTo))
                {
                    if (lbCodeWise)
                    {
                        lcWhereClause += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", lcClientBoIdFrom.Replace("'", "''"));
                        lcWhereClause += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", lcClientBoIdTo.Replace("'", "''"));
                    }
                }
                // A client list is applied only when lbNone is set, and SqlInList turns
                // lcUdsClients into the text placed after "in".
                if (!string.IsNullOrWhiteSpace(lcUdsClients))
                {
                    if (lbNone)
                    {
                        lcWhereClause += string.Format(" And  Tblclmast.Cclientboid in {0} ", SqlInList(lcUdsClients));
                    }
                }
                // Only a value of 1 sorts by BO id. Any other value, including 0, sorts by name
                // and then by BO id, so rows with equal names still come out in a fixed order.
                if (lnSortOn == 1)
                {
                    lcOrderClause = " order by cclientboid";
                }
                else
                {
                    lcOrderClause = " order by cclientname,cclientboid";
                }
                // Unlike the other filters, the DRF range needs no flag. Both the column and the
                // bounds are compared after trimming, and the column is trimmed on both sides.
                if (!string.IsNullOrWhiteSpace(lcDrfNoFrom) && !string.IsNullOrWhiteSpace(lcDrfNoTo))
                {
                    lcWhereClause += string.Format(" And (Rtrim(ltrim(tblrestatreject.CMFRRFNUMBER))  >= '{0}' ", lcDrfNoFrom.Replace("'", "''"));
                    lcWhereClause += string.Format(" And Rtrim(ltrim(tblrestatreject.CMFRRFNUMBER)) <= '{0}' )", lcDrfNoTo.Replace("'", "''"));
                }

                // Missing client names become a single space through nvl.
                lsbQuery.AppendLine("select tblclmast.nfirmnumber,tblrestatreject.cclientboid,nvl(tblclmast.cclientname, ' ') as cclientname, tblclmast.cbranchcode as cbranchcode, ");
                lsbQuery.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                // decode adds "City, " only when a city is present: city pune with pin 411001
                // gives "Pune, Pin : 411001", and a blank city gives "Pin : 411001".
                lsbQuery.AppendLine(" tblcldetails.CCLIENTCITY,tblcldetails.CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                lsbQuery.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                lsbQuery.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                lsbQuery.AppendLine(" tblcldetails.cclientcountry,");
                lsbQuery.AppendLine("  tblisin.cisinshortname, tblrestatreject.CMFRRFNUMBER as cdrfnumber, tblrestatreject.nquantity, ");
                lsbQuery.AppendLine(" tblrestatreject.nrejectioncode, tblrestatreject.cremarks, tblrejectionmast.crejectiondesc, tblbrmast.cbranchname ");
                lsbQuery.AppendLine(" from tblrestatreject, tblclmast, tblcldetails, tblrejectionmast, tblisin, tblbrmast ");
                lsbQuery.AppendFormat(" where tblrestatreject.nfirmnumber = {0} ", lnFirmNumber);
                lsbQuery.AppendLine(" and tblrestatreject.cclientboid = tblclmast.cclientboid ");
                lsbQuery.AppendLine(" and tblrestatreject.nfirmnumber = tblclmast.nfirmnumber ");
                lsbQuery.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                lsbQuery.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                lsbQuery.AppendLine(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                lsbQuery.AppendLine(" and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                // Outer joins to tblrejectionmast and tblisin keep a rejection row even when its
                // code or ISIN has no master entry, with crejectiondesc or cisinshortname left
                // null.
                lsbQuery.AppendLine(" and tblrestatreject.nrejectioncode = tblrejectionmast.nrejectioncode(+) ");
                lsbQuery.AppendLine(" and tblrestatreject.cisincode = tblisin.cisincode(+) ");
                lsbQuery.AppendFormat(" and (tblrestatreject.drejectdate >= to_date('{0}', 'dd/mm/yyyy')   ", ldDateFrom.ToString("dd/MM/yyyy"));
                lsbQuery.AppendFormat(" and tblrestatreject.drejectdate <=  to_date('{0}', 'dd/mm/yyyy'))  ", ldDateTo.ToString("dd/MM/yyyy"));
                lsbQuery.AppendLine("  and tblrestatreject.drevokeddate is null ");
                // Each optional filter starts with " And", so it has to follow the fixed where
                // clause. The order clause is appended last.
                if (!string.IsNullOrWhiteSpace(lcWhereClause))
                {
                    lsbQuery.AppendLine(lcWhereClause);
                }
                lsbQuery.AppendLine(lcOrderClause);

                
                // Second query: signatory and print-signature settings for the same firm, taken
                // from the tblreport row with nreportcode 10.
                lsbDeptHead.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ", lnFirmNumber);
                lsbDeptHead.AppendFormat(" from TBLSIGNATORY,tblreport ", lnFirmNumber);
                lsbDeptHead.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ", lnFirmNumber);
                lsbDeptHead.AppendFormat(" and tblreport.nreportcode=10 ");

                // Each query is paired with the name it carries into ExecuteQueryUsingThread:
                // TblMain for the letter rows and TblAuthSign for the signatory rows.
                List<lcQueryList> poQuery = new List<lcQueryList>();

                lcQueryList lcList = new lcQueryList();

                lcList.lcQuery = lsbQuery.ToString();
                lcList.lcTableName = "TblMain";

                lcQueryList lcListDet = new lcQueryList();

                lcListDet.lcQuery = lsbDeptHead.ToString();
                lcListDet.lcTableName = "TblAuthSign";

                poQuery.Add(lcList);
                poQuery.Add(lcListDet);

                ExecuteQueryUsingThread(poQuery);

                lcErrorMessage = "OK";
                // With lbReturnError set, the message becomes "OK" followed by both SQL texts on
                // new lines, so a caller checking for exactly "OK" will see a different string.
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lsbQuery.ToString() + Environment.NewLine + lsbDeptHead.ToString();                
                }

                // The result is the class member loDataSet, read after ExecuteQueryUsingThread has
                // run with both queries. It is not assigned anywhere in this method.
                return loDataSet;
            }
            catch (Exception e)
            {
                lcErrorMessage = e.StackTrace.ToString();
                return null;
            }
        }
        #region Rejection Remat Letter
        /// <summary>
        /// Same client list as the restat version, but drawn from tblrematreject, with the same
        /// firm, inclusive date range and unrevoked-row rules.
        /// </summary>
        public DataTable GetClientListForInternalRejectionRematLetter(long lnFirmNumber, DateTime ldDateFrom, DateTime ldDateTo, ref string lcErrorMessage)
        {
            StringBuilder lsbQuery = null;
            try
            {
                lsbQuery = new StringBuilder();
                lsbQuery.AppendLine(" select distinct tblrematreject.nfirmnumber as nfirmnumber, ");
                lsbQuery.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName, ");
                lsbQuery.AppendLine(" tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription ");
                lsbQuery.AppendLine(" from tblclmast, tblrematreject,tbldpstatus  ");
                lsbQuery.AppendLine(" where   ");
                lsbQuery.AppendLine(" tblrematreject.nfirmnumber = tblclmast.nfirmnumber ");
                lsbQuery.AppendLine(" and tblrematreject.cclientboid = tblclmast.cclientboid ");
                lsbQuery.AppendFormat(" and tblrematreject.nfirmnumber = {0} ", lnFirmNumber);
                lsbQuery.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                lsbQuery.AppendFormat(" and ( tblrematreject.drejectdate  >= to_date('{0}', 'dd/mm/yyyy')   ", ldDateFrom.ToString("dd/MM/yyyy"));
                lsbQuery.AppendFormat(" and  tblrematreject.drejectdate  <=  to_date('{0}', 'dd/mm/yyyy'))  ", ldDateTo.ToString("dd/MM/yyyy"));
                lsbQuery.AppendLine(" and tblrematreject.drevokeddate is null ");

                lcErrorMessage = "OK";
                return ExecuteDataTable(lsbQuery.ToString());
            }
            catch (Exception e)
            {
                lcErrorMessage = e.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// Remat counterpart of the DRF list, reading the CRRFNUMBER column as cdrfnumber. A null
        /// lcDrfNo returns every DRF number in the range.
        /// </summary>
        public DataTable GetDRFDetailsForInternalRejectionRematLetter(int lnFirmNumber, DateTime ldDateFrom, DateTime ldDateTo, string lcDrfNo, ref string lcErrorMessage)
        {
            StringBuilder lsbQuery = null;
            try
            {
                lsbQuery = new StringBuilder();
                lsbQuery.AppendLine(" select distinct tblrematreject.nfirmnumber as nfirmnumber, ");
                lsbQuery.AppendLine(" tblrematreject.CRRFNUMBER as cdrfnumber,tblclmast.cclientboid,tblclmast.cclientname ");
                lsbQuery.AppendLine(" from tblclmast, tblrematreject ");
                lsbQuery.AppendLine(" where tblrematreject.cclientboid = tblclmast.cclientboid ");
                lsbQuery.AppendLine(" and tblrematreject.nfirmnumber = tblclmast.nfirmnumber ");
                lsbQuery.AppendFormat(" and tblrematreject.nfirmnumber = {0} ", lnFirmNumber);
                lsbQuery.AppendLine(" and (tblrematreject.drevokeddate is null) ");
                lsbQuery.AppendFormat(" and (tblrematreject.drejectdate >=  to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                lsbQuery.AppendFormat(" and  tblrematreject.drejectdate <=  to_date('{0}', 'dd/mm/yyyy')) ", ldDateTo.ToString("dd/MM/yyyy"));
                if (lcDrfNo != null)
                {
                    lsbQuery.AppendFormat(" and tblrematreject.CRRFNUMBER = '{0}' ", lcDrfNo.Replace("'", "''"));
                }
                lcErrorMessage = "OK";
                return ExecuteDataTable(lsbQuery.ToString());
            }
            catch (Exception e)
            {
                lcErrorMessage = e.StackTrace.ToString();
                return null;
            }
        }
        #endregion

    }

}
