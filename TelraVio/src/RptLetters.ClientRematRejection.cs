/*
 * Builds and runs Oracle queries for the client remat rejection letter report. Each method
 * assembles SQL text from the firm number, a close-date range and optional filters, then runs it
 * through the inherited execute helpers. On success each sets the error message to "OK". On any
 * exception each puts the stack trace in the error message and returns null. The first two methods
 * return one DataTable. The third runs a detail query and a signatory query together under the
 * table names TblMain and TblAuthSign, and returns the shared loDataSet member.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using TelraVio;

namespace TelraVio
{
    public partial class RptLetters : ValidateConnection
    {

        /// <summary>
        /// Method to Fetch data for Single Client Rema Rejection Letter
        /// </summary>
        public DataTable GetBoSingleClientRematRejectionLetter(long lnFirmNumber, DateTime ldDateFrom, DateTime ldToDate,            
            ref string lcErrorMessage)
        {
            // Declared outside the try so the builder exists for the whole method, although only
            // the try block uses it.
            StringBuilder lcSqlBuilder = null;
            try
            {
                lcSqlBuilder = new StringBuilder();
                // DISTINCT gives one row per client and status, however many rejected remat rows
                // that client has in the period.
                lcSqlBuilder.AppendFormat("  select distinct tblremat.nfirmnumber as nfirmnumber, tblclmast.cclientname as cClientName,   ");
                lcSqlBuilder.AppendFormat("  tblclmast.cclientboid as cClientBoId ,                                                       ");
                lcSqlBuilder.AppendLine("    tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription ");
                lcSqlBuilder.AppendFormat("  from tblclmast, tblremat, tblisin,tbldpstatus                                                ");
                lcSqlBuilder.AppendFormat("  where tblremat.cisincode = tblisin.cisincode                                                 ");
                lcSqlBuilder.AppendFormat("  and tblremat.nfirmnumber = tblclmast.nfirmnumber                                             ");
                lcSqlBuilder.AppendFormat("  and tblremat.cclientboid = tblclmast.cclientboid                                             ");
                // The firm number is a long, so it is written straight into the SQL text without
                // quotes.
                lcSqlBuilder.AppendFormat("  and tblremat.nfirmnumber = {0} ", lnFirmNumber);
                lcSqlBuilder.AppendFormat("  and tblremat.ndematrejectedqty <> 0                                                          ");
                // The (+) marks an Oracle outer join, so a client whose status code has no
                // tbldpstatus row is still listed, with a null status description.
                lcSqlBuilder.AppendLine("  and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+)                                       ");
                // Both bounds are inclusive and compare against to_date with a day-level pattern,
                // so the date part of ldDateFrom and ldToDate decides which rows fall in range.
                lcSqlBuilder.AppendFormat("  and tblremat.dclosedate >= to_date('{0}', 'dd/mm/yyyy')  ", ldDateFrom.ToString("dd/MM/yyyy"));
                lcSqlBuilder.AppendFormat("  and tblremat.dclosedate <= to_date('{0}', 'dd/mm/yyyy')  ", ldToDate.ToString("dd/MM/yyyy"));
                lcSqlBuilder.AppendFormat("  order by tblclmast.cclientname                                                               ");

                // "OK" is set before the query runs; if ExecuteDataTable throws, the catch block
                // overwrites it.
                lcErrorMessage = "OK";
                return ExecuteDataTable(lcSqlBuilder.ToString());
            }
            catch (Exception loEx)
            {
                // The caller gets the stack trace, not the exception message, and must check for
                // the null return.
                lcErrorMessage = loEx.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// Method to fetch RRN Numbers for Script 
        /// </summary>
        public DataTable GetRRNForClientRematRejectionLetter(long lnFirmNumber, DateTime ldDateFrom, DateTime ldToDate,long? lnRNNNo, ref string lcErrorMessage)
        {
            // The SQL is built by plain string concatenation here, unlike the StringBuilder used
            // by the other two methods.
            string lcSqlBuilder = string.Empty;
            try
            {
                // Unlike the first query, this one does not join tblisin or tbldpstatus, so the
                // rows depend only on the client and remat tables.
                lcSqlBuilder = " select distinct tblremat.nfirmnumber as nfirmnumber, tblremat.nrrnnumber as nrrnnumber, ";
                lcSqlBuilder += " Tblclmast.Cclientboid,tblclmast.cclientname as cclientname ";
                lcSqlBuilder += " from tblclmast, tblremat ";
                lcSqlBuilder += " where tblremat.nfirmnumber = tblclmast.nfirmnumber ";
                lcSqlBuilder += " and tblremat.cclientboid = tblclmast.cclientboid ";
                lcSqlBuilder += string.Format(" and tblremat.nfirmnumber =  {0} ", lnFirmNumber);
                lcSqlBuilder += " and tblremat.ndematrejectedqty <> 0     ";
                lcSqlBuilder += string.Format(" and tblremat.dclosedate >= to_date('{0}', 'dd/mm/yyyy')  ", ldDateFrom.ToString("dd/MM/yyyy"));
                lcSqlBuilder += string.Format(" and tblremat.dclosedate <= to_date('{0}', 'dd/mm/yyyy')  ", ldToDate.ToString("dd/MM/yyyy"));
                // The RRN filter is added only when lnRNNNo has a value other than 0. Passing null
                // or 0 returns every RRN for the firm and period, and passing 42 adds "and
                // tblremat.nrrnnumber = 42".
                if (lnRNNNo != null && (lnRNNNo != 0) && (lnRNNNo != 0))
                {
                    // No order by is appended, so the row order is whatever the database returns.
                    lcSqlBuilder += string.Format("and  tblremat.nrrnnumber = {0} ", lnRNNNo);
                }
                lcErrorMessage = "OK";
                return ExecuteDataTable(lcSqlBuilder.ToString());
            }
            catch (Exception loEx)
            {
                lcErrorMessage = loEx.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// Method to fetch data for client rema rejection letter data
        /// </summary>
        public DataSet GetDataForClientRematRejectionLetterData(int lnFirmNumber, bool lbCode, string lcClientBoIdFrom, string lcClientBoIdTo,
            bool lbAlpha, string lcClientNameFrom, string lcClientNameTo, bool lbNone, string lcUdsClients, string lcRNNNoFrom,
            string lcRNNNoTo, int lnSortOption, DateTime ldDateFrom, DateTime ldDateTo, ref string lcErrorMessage, bool lbReturnError=false)
        {
            // Collects the optional user filters, each starting with "And", so that any mix of
            // them can be appended after the fixed where clause.
            string lcUserWhereCluse = string.Empty;
            string lcSort = string.Empty;
            StringBuilder lcSqlBuilder = null;
            StringBuilder lcsSignatureQuery = null;
            
            try
            {
                lcSqlBuilder = new StringBuilder();
                lcsSignatureQuery = new StringBuilder();
                //Client Name
                if (!string.IsNullOrWhiteSpace(lcClientNameFrom) & !string.IsNullOrWhiteSpace(lcClientNameTo))
                {
                    if (lbAlpha)
                    {
                        lcUserWhereCluse += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", lcClientNameFrom.Replace("'", "''"));
                        lcUserWhereCluse += string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", lcClientNameTo.Replace("'", "''"));
                    }
                }

                //Client BO Id
                if (!string.IsNullOrWhiteSpace(lcClientBoIdFrom) & !string.IsNullOrWhiteSpace(lcClientBoIdTo))
                {
                    if (lbCode)
                    {
                        lcUserWhereCluse += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", lcClientBoIdFrom.Replace("'", "''"));
                        lcUserWhereCluse += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", lcClientBoIdTo.Replace("'", "''"));
                    }
                }

                //User Defined Client BO Id
                if (!string.IsNullOrWhiteSpace(lcUdsClients))
                {
                    if (lbNone)
                    {
                        lcUserWhereCluse += string.Format(" And  Tblclmast.Cclientboid in {0} ", SqlInList(lcUdsClients));
                    }
                }

                //RRN Number From and To
                if (!string.IsNullOrWhiteSpace(lcRNNNoFrom) & !string.IsNullOrWhiteSpace(lcRNNNoTo) && Convert.ToDouble(lcRNNNoFrom) > 0 && Convert.ToDouble(lcRNNNoTo) > 0)
                {
                    lcUserWhereCluse += string.Format(" And ( tblremat.nrrnnumber >= {0} ", Convert.ToDouble(lcRNNNoFrom));
                    lcUserWhereCluse += string.Format(" And  tblremat.nrrnnumber <= {0} )", Convert.ToDouble(lcRNNNoTo));
                }

                // Option 0 sorts by client name and then BO id. Any other value, such as 1 or -1,
                // sorts by BO id and then name. Both then sort by close date and ISIN.
                if (lnSortOption == 0)
                {
                    lcSort = " order by tblclmast.cclientname, tblclmast.cclientboid, tblremat.dclosedate, tblremat.cisincode ";
                }
                else
                {
                    lcSort = " order by  tblclmast.cclientboid,tblclmast.cclientname, tblremat.dclosedate, tblremat.cisincode ";
                }

                lcSqlBuilder.AppendLine("   select tblclmast.nfirmnumber,tblremat.crrfnumber, tblremat.cisincode, tblremat.ndematrejectedqty, tblremat.dclosedate, tblremat.crrnstatus,  ");
                lcSqlBuilder.AppendLine("   tblremat.cclientboid, tblremat.crejremark,   ");
                lcSqlBuilder.AppendLine("   tblclmast.cclientname,tblisin.cisinshortname,  tblremat.nrrnnumber,  ");
                // initcap capitalises each word of the address lines, and nvl maps a null to an
                // empty value.
                lcSqlBuilder.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                // Builds a combined line. With city "abc" and pincode "123456" it gives "Abc, Pin
                // : 123456". With a null or empty city it gives just "Pin : " followed by the
                // pincode.
                lcSqlBuilder.AppendLine(" tblcldetails.CCLIENTCITY,tblcldetails.CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                lcSqlBuilder.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                lcSqlBuilder.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                lcSqlBuilder.AppendLine(" tblcldetails.cclientcountry,");
                lcSqlBuilder.AppendLine(" tblbrmast.cbranchcode,tblbrmast.cbranchname ");

                // Branch details are inner-joined, so a client whose branch code and firm have no
                // tblbrmast row is left out of the letter data.
                lcSqlBuilder.AppendLine("   from tblclmast, tblcldetails, tblisin, tblremat, tblcuststatus, tblrtamast  ,tblbrmast                                                ");
                lcSqlBuilder.AppendLine("   where tblremat.cclientboid = tblclmast.cclientboid                                                                                    ");
                lcSqlBuilder.AppendLine("   and tblremat.nfirmnumber = tblclmast.nfirmnumber                                                                                      ");
                lcSqlBuilder.AppendLine("   and tblclmast.cclientboid = tblcldetails.cclientboid                                                                                  ");
                lcSqlBuilder.AppendLine("   and tblclmast.nfirmnumber = tblcldetails.nfirmnumber                                                                                  ");
                lcSqlBuilder.AppendLine("   and tblclmast.cbranchcode = tblbrmast.cbranchcode                                                                                  ");
                lcSqlBuilder.AppendLine("   and tblclmast.nfirmnumber = tblbrmast.nfirmnumber                                                                                  ");
                // Customer status is outer-joined and only filters the join; none of its columns
                // are selected.
                lcSqlBuilder.AppendLine("   and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode(+)                                                           ");
                lcSqlBuilder.AppendLine("   and tblremat.cisincode = tblisin.cisincode(+)                                                                                         ");
                lcSqlBuilder.AppendLine("   and tblisin.nrtaid = tblrtamast.nrtaid(+)                                                                                             ");
                lcSqlBuilder.AppendLine("   and tblremat.cisincode = tblisin.cisincode(+)                                                                                         ");
                // This plain join and the active status check ('A') on tblrtamast mean a row is
                // kept only when its ISIN links to an RTA with that status, despite the (+)
                // markers above.
                lcSqlBuilder.AppendLine("   and tblisin.nrtaid = tblrtamast.nrtaid                                                                                                ");
                lcSqlBuilder.AppendLine("   and tblrtamast.crtastatus = 'A'                                                                                                       ");
                lcSqlBuilder.AppendFormat(" and tblremat.nfirmnumber = {0} ", lnFirmNumber);
                // Only rows with a positive rejected quantity are kept here, while the other two
                // methods accept any non-zero value.
                lcSqlBuilder.AppendLine("   and tblremat.ndematrejectedqty > 0                                                                                                    ");
                // Rows with status 'S' are excluded. In SQL a null crrnstatus also fails this
                // comparison, so those rows are dropped too.
                lcSqlBuilder.AppendLine("   and (tblremat.crrnstatus <> 'S' )    ");
                lcSqlBuilder.AppendLine("   and tblremat.cclientboid = tblclmast.cclientboid                                                                                      ");
                lcSqlBuilder.AppendLine("   and tblremat.nfirmnumber = tblclmast.nfirmnumber                                                                                      ");
                lcSqlBuilder.AppendFormat(" and tblremat.dclosedate >= to_date('{0}', 'dd/mm/yyyy')  ", ldDateFrom.ToString("dd/MM/yyyy"));
                lcSqlBuilder.AppendFormat(" and tblremat.dclosedate <= to_date('{0}', 'dd/mm/yyyy')  ", ldDateTo.ToString("dd/MM/yyyy"));

                // The user filters go after all fixed conditions and before the sort, because they
                // start with "And" and must come before the order by.
                if (!string.IsNullOrWhiteSpace(lcUserWhereCluse))
                {
                    lcSqlBuilder.AppendLine(lcUserWhereCluse);
                }
                lcSqlBuilder.AppendLine(lcSort);

                // The signatory query is limited to the same firm and to report code 6 in
                // tblreport, and it supplies the print-signature flag and the authorised
                // signatory.
                lcsSignatureQuery.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ");
                lcsSignatureQuery.AppendFormat(" from TBLSIGNATORY,tblreport ");
                lcsSignatureQuery.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ", lnFirmNumber);
               lcsSignatureQuery.AppendFormat(" and tblreport.nreportcode=6 ");
                
                // Each entry pairs SQL text with the table name that its results are stored under,
                // TblMain for the detail rows and TblAuthSign for the signatory rows.
                List<lcQueryList> larrquerylist = new List<lcQueryList>();

                lcQueryList lcSQuery = new lcQueryList();
                lcQueryList lcSQuery1 = new lcQueryList();

                lcSQuery.lcQuery = lcSqlBuilder.ToString();
                lcSQuery.lcTableName = "TblMain";

                lcSQuery1.lcQuery = lcsSignatureQuery.ToString();
                lcSQuery1.lcTableName = "TblAuthSign";

                larrquerylist.Add(lcSQuery);
                larrquerylist.Add(lcSQuery1);

                // The method returns loDataSet rather than a value from this call, so what the
                // caller receives depends on what that shared member holds after the call.
                ExecuteQueryUsingThread(larrquerylist);

                lcErrorMessage = "OK";
                // With lbReturnError, the full text of both queries follows "OK" on new lines.
                // Callers that compare the message to "OK" exactly will then see a mismatch.
                if(lbReturnError)
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcSqlBuilder.ToString() + Environment.NewLine + lcsSignatureQuery.ToString();

                return loDataSet;
            }
            catch (Exception loEx)
            {
                // As in the other methods, a failure in building or running either query returns
                // null with the stack trace.
                lcErrorMessage = loEx.StackTrace.ToString();
                return null;
            }
        }
    }
}
