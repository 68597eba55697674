/*
 * Builds Oracle SQL for restat letters and their pick lists, then runs it and returns the rows.
 * Two methods build a main letter query and a signatory query, then hand both to
 * ExecuteQueryUsingThread. Four methods return one DataTable each, listing clients, DRN numbers or
 * RTAs for a firm and date range. Every query is built by string concatenation of the firm number,
 * day-only dates and optional filters. Each method sets the ref lcErrorMessage to "OK" on success,
 * or to the exception stack trace with a null result on failure. The two DataSet methods return
 * loDataSet rather than a local, so their result is whatever that object holds after execution.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Collections.Generic;

namespace TelraVio
{
    public partial class RptLetters : ValidateConnection
    {


        /// <summary>
        /// Builds the rejection letter queries for one firm. Each range filter is added only when
        /// both its bounds are non-blank and its flag (lbAlpha, lbCode or lbNone) is true. The DRN
        /// range needs no flag. A non-blank vDrfNo replaces the date filter with a DRF list. On an
        /// exception it returns null.
        /// </summary>
        public DataSet GetDataClientRestatRejectionData(int lnFirmNumber, bool lbCode, string lcClientBoIdFrom, string lcClientBoIdTo
                                                     , bool lbAlpha, string lcClientNameFrom, string lcClientNameTo
                                                     , bool lbNone, string lcUdsClients, string lcDRNNoFrom, string lcDRNNoTo
                                                     , int lnSortOption, DateTime ldDateFrom, DateTime ldDateTo, string vDrfNo, bool vIsrejectiondate, ref string lcErrorMessage, bool lbReturnError = false)
        {
            // Collects the optional filters, each starting with " And", so the text can follow the
            // fixed where conditions directly.
            string lcWhereClause = string.Empty;
            string lcOrderClause = string.Empty;
            StringBuilder stbr1 = null;
            StringBuilder stbr2 = null;
     
            try
            {
                stbr1 = new StringBuilder();
                stbr2 = new StringBuilder();
                // With either bound blank the name range is dropped entirely rather than left
                // open-ended. The single & evaluates both checks, which changes nothing here.
                if (!string.IsNullOrWhiteSpace(lcClientNameFrom) & !string.IsNullOrWhiteSpace(lcClientNameTo))
                {
                    if (lbAlpha == true)
                    {
                        // Single quotes are doubled, so a name like O'Neil becomes 'O''Neil'
                        // inside the literal. The range is inclusive and uses the trimmed column.
                        // With bounds "A" to "C", "Bela" is kept, but "Charu" is dropped because a
                        // longer string sorts after its own prefix.
                        lcWhereClause += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", lcClientNameFrom.Replace("'", "''"));
                        lcWhereClause += string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", lcClientNameTo.Replace("'", "''"));

                    }
                }

                if (!string.IsNullOrWhiteSpace(lcClientBoIdFrom) & !string.IsNullOrWhiteSpace(lcClientBoIdTo))
                {
                    if (lbCode == true)
                    {
                        // BO ids are compared as text, character by character, so "10" sorts
                        // before "9".
                        lcWhereClause += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", lcClientBoIdFrom.Replace("'", "''"));
                        lcWhereClause += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", lcClientBoIdTo.Replace("'", "''"));
                    }
                }

                if (!string.IsNullOrWhiteSpace(lcUdsClients))
                {
                    if (lbNone == true)
                    {
                        // SqlInList turns lcUdsClients into the IN list. The filter applies only
                        // when lbNone is true.
                        lcWhereClause += string.Format(" And  Tblclmast.Cclientboid in {0} ", SqlInList(lcUdsClients));
                    }
                }
                // Unlike the name and BO id ranges, this needs no flag: any two non-blank DRN
                // bounds add it.
                if (!string.IsNullOrWhiteSpace(lcDRNNoFrom) && !string.IsNullOrWhiteSpace(lcDRNNoTo))
                {
                    lcWhereClause += string.Format(" And ( tblrestat.nrrnnumber  >= '{0}' ", lcDRNNoFrom.Replace("'", "''"));
                    lcWhereClause += string.Format(" And  tblrestat.nrrnnumber  <= '{0}' )", lcDRNNoTo.Replace("'", "''"));
                }
                 if (!string.IsNullOrWhiteSpace(vDrfNo))
                {
                    // vDrfNo is inserted inside the parentheses as given, with no quote doubling.
                    // For example, "101,102" gives in (101,102), and text values must already
                    // carry their own quotes.
                    lcWhereClause += string.Format(" And tblrestat.cmfrrfnumber in ({0})  ", vDrfNo);
                }

                // A sort option of 0 orders by client name first. Every other value, negatives
                // included, orders by BO id first. Ties then fall to entry date and ISIN.
                if (lnSortOption == 0)
                {
                    lcOrderClause = " order by  cclientname, cclientboid, tblrestat.dentrydate, tblrestat.cisincode ";
                }
                else
                {
                    lcOrderClause = " order by   cclientboid,cclientname, tblrestat.dentrydate, tblrestat.cisincode ";
                }
                // The constant columns (0 AS nrtaid, ' ' AS cdrnstatus, TRUNC(SYSDATE) AS
                // dclosedate, 0 AS nrejectioncode) give the table these column names even though
                // restat supplies no values for them.
                stbr1.AppendLine(" select tblclmast.nfirmnumber, 0 AS nrtaid,TBLRESTAT.CMFRRFNUMBER AS cdrfnumber, TBLRESTAT.cisincode, 0 AS ndematrejectedqty,  ");
                stbr1.AppendLine("  TRUNC(SYSDATE) AS dclosedate, ' ' AS cdrnstatus, TBLRESTAT.cclientboid,  ");
                stbr1.AppendLine("   ' ' AS crejectionreason,TBLRESTAT.CREMARKS AS cdpremarks,tblclmast.cclientname,tblisin.cisinshortname,  ");
                stbr1.AppendLine("  tblrtamast.crtafirstname,   0 AS nrejectioncode,  ");
                stbr1.AppendLine("  TBLRESTAT.NRRNNUMBER AS ndrnnumber,  ");
                stbr1.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                // cclientcityPin drops the city part when the city is null, since Oracle treats ''
                // as null and decode matches them. City 'PUNE' with pin '411001' gives 'Pune, Pin
                // : 411001', and a null city gives 'Pin : 411001'.
                stbr1.AppendLine(" initcap(tblcldetails.CCLIENTCITY) as CCLIENTCITY,initcap(tblcldetails.CCLIENTSTATE) as CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                stbr1.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                stbr1.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                stbr1.AppendLine(" initcap(tblcldetails.cclientcountry) as cclientcountry,");
                stbr1.AppendLine(" tblbrmast.cbranchcode,tblbrmast.cbranchname ");
                // All joins here are inner joins in the where clause. A restat row is dropped when
                // its client lacks a details or branch row, its ISIN is unknown, or its RTA status
                // is not 'A'.
                stbr1.AppendLine(" from tblclmast, tblcldetails, tblisin, TBLRESTAT,    tblrtamast, ");
                stbr1.AppendLine(" tblbrmast ");
                stbr1.AppendLine(" where TBLRESTAT.cclientboid = tblclmast.cclientboid ");
                stbr1.AppendLine(" and TBLRESTAT.nfirmnumber = tblclmast.nfirmnumber ");
                stbr1.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                stbr1.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                stbr1.AppendLine(" and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                stbr1.AppendLine(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                stbr1.AppendLine(" and TBLRESTAT.cisincode = tblisin.cisincode ");
                stbr1.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid ");
                stbr1.AppendLine(" and tblrtamast.crtastatus = 'A' ");
                stbr1.AppendFormat(" and TBLRESTAT.nfirmnumber = {0} ", lnFirmNumber);
                // Dates filter only when no DRF list is given. vIsrejectiondate switches the
                // column from DENTRYDATE to DREJREMARKDATE. Only the day is sent, so the upper
                // bound is midnight at the start of ldDateTo, and rows with a later time on that
                // day fall outside.
                if (string.IsNullOrWhiteSpace(vDrfNo))
                {
                    if (vIsrejectiondate == true)
                    {
                        stbr1.AppendFormat(" and TBLRESTAT.DREJREMARKDATE >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                        stbr1.AppendFormat(" and TBLRESTAT.DREJREMARKDATE <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));
                    }
                    else
                    {
                        stbr1.AppendFormat(" and TBLRESTAT.DENTRYDATE >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                        stbr1.AppendFormat(" and TBLRESTAT.DENTRYDATE <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));
                    }
                }
                // The optional filters go after the fixed conditions and before the order by,
                // which must stay last in the statement.
                if (!string.IsNullOrWhiteSpace(lcWhereClause))
                {
                    stbr1.AppendLine(lcWhereClause);

                }
                stbr1.AppendLine(lcOrderClause);

                     // Fetches the signatory name and the print-signature flag for report code 4.
                     // It yields rows only when the firm has both a TBLSIGNATORY row and a
                     // matching tblreport row.
                     stbr2.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ");
                    stbr2.AppendFormat(" from TBLSIGNATORY,tblreport ");
                    stbr2.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ", lnFirmNumber);
                    stbr2.AppendFormat(" and tblreport.nreportcode=4 ");


                // Each query carries its own table name, TblMain for letter rows and TblAuthSign
                // for signatory rows, and both are passed to the executor together.
                List<lcQueryList> ltQueryList = new List<lcQueryList>();
                lcQueryList ltCond = new lcQueryList();
                lcQueryList ltCond1 = new lcQueryList();
                ltCond.lcQuery = stbr1.ToString();
                ltCond.lcTableName = "TblMain";

                ltCond1.lcQuery = stbr2.ToString();
                ltCond1.lcTableName = "TblAuthSign";

                ltQueryList.Add(ltCond);
                ltQueryList.Add(ltCond1);

                ExecuteQueryUsingThread(ltQueryList);
                // "OK" is set only after execution returns without throwing.
                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    // With lbReturnError, both SQL texts are appended after "OK". The message then
                    // no longer equals "OK" exactly, so callers comparing against "OK" will see a
                    // different string.
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + stbr1.ToString() + Environment.NewLine + stbr2.ToString();

                }
                return loDataSet;
            }
            catch (System.Exception ex)
            {
                // The stack trace is reported, not the exception message.
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }

        }
        /// <summary>
        /// Lists the distinct clients with restat entries in the date range, together with their DP
        /// status description. The (+) outer join on tbldpstatus keeps clients whose status has no
        /// description row, with a null description. The inner join to tblisin drops entries with
        /// an unknown ISIN.
        /// </summary>
        public DataTable GetBoSingleClientRestatSetup(long lnFirmNumber, DateTime ldDateFrom, DateTime ldToDate, ref string lcErrorMessage)
        {
            StringBuilder stbr = null;
            try
            {
                stbr = new StringBuilder();            


                
                    stbr.AppendLine(" select distinct  TBLRESTAT.nfirmnumber as nfirmnumber,  ");
                    stbr.AppendLine(" tblclmast.cclientname as cClientName, tblclmast.cclientboid as cClientBoId ,tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription  ");
                    stbr.AppendLine(" from tblclmast, TBLRESTAT,   tblisin, tbldpstatus     ");
                    stbr.AppendLine(" where TBLRESTAT.cisincode = tblisin.cisincode ");
                    stbr.AppendLine(" and TBLRESTAT.nfirmnumber = tblclmast.nfirmnumber ");
                    stbr.AppendLine(" and TBLRESTAT.cclientboid = tblclmast.cclientboid ");
                    stbr.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                    stbr.AppendFormat(" and TBLRESTAT.nfirmnumber =  {0} ", lnFirmNumber);
                    stbr.AppendFormat(" and TBLRESTAT.dentrydate >=to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                    stbr.AppendFormat(" and TBLRESTAT.dentrydate <=  to_date('{0}', 'dd/mm/yyyy') ", ldToDate.ToString("dd/MM/yyyy"));
                    stbr.AppendLine(" order by tblclmast.cclientname ");
                        
                // "OK" is set before the query runs. If ExecuteDataTable throws, the catch
                // overwrites it.
                lcErrorMessage = "OK";

                return ExecuteDataTable(stbr.ToString());
            }
            catch (System.Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }
        /// <summary>
        /// Lists distinct DRN and client pairs for the firm and date range. A null or zero lnDRNNo
        /// lists every DRN, and any other value, negatives included, filters to that DRN.
        /// </summary>
        public DataTable GetSingleDrnClientRestatSetup(long lnFirmNumber, DateTime ldDateFrom, DateTime ldToDate, long? lnDRNNo, ref string lcErrorMessage)
        {
             string lcSQLStatement = string.Empty;
             DataTable ltDataTable;
            try
            {




              
                    lcSQLStatement = "  select distinct TBLRESTAT.nfirmnumber as nfirmnumber,  ";
                    lcSQLStatement += " TBLRESTAT.NRRNNUMBER  as ndrnnumber, ";
                    lcSQLStatement += "  Tblclmast.Cclientboid,tblclmast.cclientname as cclientname  ";
                    lcSQLStatement += " from tblclmast, TBLRESTAT ";
                    lcSQLStatement += " where TBLRESTAT.nfirmnumber = tblclmast.nfirmnumber  ";
                    lcSQLStatement += " and TBLRESTAT.cclientboid = tblclmast.cclientboid  ";
                    lcSQLStatement += string.Format(" and TBLRESTAT.nfirmnumber =  {0} ", lnFirmNumber);
                    lcSQLStatement += string.Format(" and TBLRESTAT.dentrydate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                    lcSQLStatement += string.Format(" and TBLRESTAT.dentrydate <= to_date('{0}', 'dd/mm/yyyy') ", ldToDate.ToString("dd/MM/yyyy"));

                    if (lnDRNNo != null)
                    {
                        // For example, 0 adds no filter, while 5 adds NRRNNUMBER = 5.
                        if (lnDRNNo != 0)
                        lcSQLStatement += string.Format(" and  TBLRESTAT.NRRNNUMBER = {0} ", lnDRNNo);
                    }
                


                // "OK" is set before execution. The catch replaces it and nulls the table, and the
                // single return after the try hands back either outcome.
                lcErrorMessage = "OK";
                ltDataTable = ExecuteDataTable(lcSQLStatement.ToString());
            }
            catch (System.Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                ltDataTable = null;

            }
            return ltDataTable;
        }

        /// <summary>
        /// Builds setup letter queries with the same filter rules as
        /// GetDataClientRestatRejectionData, but it has no DRF list and always filters on
        /// DENTRYDATE. It also adds two holder-name columns, and the signatory query uses report
        /// code 5.
        /// </summary>
        public DataSet GetDataClientRestatSetupData(int lnFirmNumber, bool lbCode, string lcClientBoIdFrom, string lcClientBoIdTo
                                                  , bool lbAlpha, string lcClientNameFrom, string lcClientNameTo
                                                  , bool lbNone, string lcUdsClients, string lcDRNNoFrom, string lcDRNNoTo
                                                  , int lnSortOption, DateTime ldDateFrom, DateTime ldDateTo, ref string lcErrorMessage, bool lbReturnError = false)
        {
            string lcWhereClause = string.Empty;
            string lcOrderClause = string.Empty;
            StringBuilder stbr1 = null;
            StringBuilder stbr2 = null;
            try
            {
                stbr1 = new StringBuilder();
                stbr2 = new StringBuilder();
                if (!string.IsNullOrWhiteSpace(lcClientNameFrom) & !string.IsNullOrWhiteSpace(lcClientNameTo))
                {
                    if (lbAlpha == true)
                    {
                        lcWhereClause += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", lcClientNameFrom.Replace("'", "''"));

                        lcWhereClause += string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", lcClientNameTo.Replace("'", "''"));

                    }
                }

                if (!string.IsNullOrWhiteSpace(lcClientBoIdFrom) & !string.IsNullOrWhiteSpace(lcClientBoIdTo))
                {
                    if (lbCode == true)
                    {
                        lcWhereClause += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", lcClientBoIdFrom.Replace("'", "''"));

                        lcWhereClause += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", lcClientBoIdTo.Replace("'", "''"));

                    }
                }

                if (!string.IsNullOrWhiteSpace(lcUdsClients))
                {
                    if (lbNone == true)
                    {
                        lcWhereClause += string.Format(" And  Tblclmast.Cclientboid in {0} ", SqlInList(lcUdsClients));
                    }
                }

                // As in the rejection query, any two non-blank DRN bounds add this range without a
                // flag.
                if (!string.IsNullOrWhiteSpace(lcDRNNoFrom) && !string.IsNullOrWhiteSpace(lcDRNNoTo))
                {
                    lcWhereClause += string.Format(" And ( TBLRESTAT.NRRNNUMBER   >= '{0}' ", lcDRNNoFrom.Replace("'", "''"));
                    lcWhereClause += string.Format(" And  TBLRESTAT.NRRNNUMBER   <= '{0}' )", lcDRNNoTo.Replace("'", "''"));

                }


                // The sort continues past client and BO id through DRF, ISIN, DRN and transaction,
                // so each transaction line keeps a fixed place within its client.
                if (lnSortOption == 0)
                {
                    lcOrderClause = " order by  tblclmast.cclientname, TBLRESTAT.cclientboid, TBLRESTAT.CMFRRFNUMBER, ";
                    lcOrderClause += " TBLRESTAT.cisincode, TBLRESTAT.NRRNNUMBER, TBLRESTAT.NTRANSACTION ";
                }
                else
                {
                    lcOrderClause = " order by    TBLRESTAT.cclientboid,tblclmast.cclientname, TBLRESTAT.CMFRRFNUMBER, ";
                    lcOrderClause += " TBLRESTAT.cisincode,  TBLRESTAT.NRRNNUMBER, TBLRESTAT.NTRANSACTION ";

                }

                // NTRANSACTION is exposed twice, as ntransaction and as nsubtransaction. The zero
                // and blank constants supply columns that restat does not hold.
                stbr1.AppendLine("    select distinct TBLRESTAT.nfirmnumber, TBLRESTAT.NRRNNUMBER as ndrnnumber,  ");
                stbr1.AppendLine(" 0 AS nrtaid, TBLRESTAT.nquantity, ' ' AS cfolionumber,  ");
                stbr1.AppendLine("TBLRESTAT.NTRANSACTION as ntransaction,TBLRESTAT.NTRANSACTION AS nsubtransaction, TBLRESTAT.DLOCKINRELEASEDATE AS  dlockinexpirydate,  ");
                stbr1.AppendLine("  TBLRESTAT.cisincode, TBLRESTAT.cclientboid,  ");
                stbr1.AppendLine(" TBLRESTAT.CMFRRFNUMBER   as cdrfnumber,      ");
                stbr1.AppendLine(" TBLRESTAT.dentrydate, 0 AS nnoofcertificates,  ");
                stbr1.AppendLine(" tblclmast.cclientname, tblisin.cisinshortname,  tblrtamast.crtafirstname,  ");
                stbr1.AppendLine("  TBLRESTAT.clockinstatus as clockinstatus, tblisin.csecuritytypedescription as csecuritydescription,  ");
                stbr1.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                stbr1.AppendLine(" initcap(tblcldetails.CCLIENTCITY) as CCLIENTCITY,initcap(tblcldetails.CCLIENTSTATE) as CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                stbr1.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                stbr1.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                stbr1.AppendLine(" initcap(tblcldetails.cclientcountry) as cclientcountry,");
                // Each name is the parts joined by single spaces. Null parts vanish but their
                // spaces stay, and trim removes only the outer ones. Title 'MR', first name
                // 'RAVI', last name 'K' with the rest null gives 'MR RAVI  K', with a double
                // space.
                stbr1.AppendLine(" trim(nvl(tblcuststholder.cshsuffix, '') || ' ' ||nvl(tblcuststholder.cshtitle, '') || ' ' || ");
                stbr1.AppendLine("      nvl(tblcuststholder.cshfirstname, '') || ' ' ||nvl(tblcuststholder.cshmiddlename, '') || ' ' || ");
                stbr1.AppendLine("       nvl(tblcuststholder.cshlastname, '')) as cClientShName, ");
                stbr1.AppendLine(" trim(nvl(tblcuststholder.cthsuffix, '') || ' ' ||nvl(tblcuststholder.cthtitle, '') || ' ' || ");
                stbr1.AppendLine("      nvl(tblcuststholder.cthfirstname, '') || ' ' ||nvl(tblcuststholder.cthmiddlename, '') || ' ' || ");
                stbr1.AppendLine("       nvl(tblcuststholder.cthlastname, '')) as cClientThName, ");
                stbr1.AppendLine(" tblbrmast.cbranchcode,tblbrmast.cbranchname ");
                // The (+) joins keep clients that have no tblcuststholder row; their two name
                // columns come out empty.
                stbr1.AppendLine(" from tblclmast, tblcldetails, tblcuststholder, tblisin, TBLRESTAT, tblrtamast,tblbrmast ");
                stbr1.AppendLine(" where TBLRESTAT.cclientboid = tblclmast.cclientboid ");
                stbr1.AppendLine("  and TBLRESTAT.nfirmnumber = tblclmast.nfirmnumber ");
                stbr1.AppendLine("  and TBLRESTAT.cisincode = tblisin.cisincode(+) ");
                stbr1.AppendLine("  and tblclmast.cclientboid = tblcldetails.cclientboid ");
                stbr1.AppendLine("  and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                stbr1.AppendLine("  and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                stbr1.AppendLine("  and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                stbr1.AppendLine("  and tblclmast.cclientboid = tblcuststholder.cclientboid(+) ");
                stbr1.AppendLine("  and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
                stbr1.AppendLine("  and tblisin.nrtaid = tblrtamast.nrtaid ");
                stbr1.AppendLine("  and tblrtamast.crtastatus = 'A' ");
                // Both date bounds are day-only, so entries later than midnight on ldDateTo are
                // excluded, and every call filters on entry date.
                stbr1.AppendFormat("  and TBLRESTAT.nfirmnumber = {0} ", lnFirmNumber);
                stbr1.AppendLine("  and TBLRESTAT.cisincode = tblisin.cisincode ");
                stbr1.AppendLine("  and tblisin.nrtaid = tblrtamast.nrtaid ");
                stbr1.AppendLine("  and tblrtamast.crtastatus = 'A' ");
                stbr1.AppendFormat(" and TBLRESTAT.dentrydate >=to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                stbr1.AppendFormat(" and TBLRESTAT.dentrydate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));
                // The optional filters must sit between the fixed conditions and the order by.
                if (!string.IsNullOrWhiteSpace(lcWhereClause))
                {
                    stbr1.AppendLine(lcWhereClause);
                }
                stbr1.AppendLine(lcOrderClause);

                // Same signatory lookup as the rejection letters, but for report code 5.
                stbr2.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ");
                stbr2.AppendFormat(" from TBLSIGNATORY,tblreport ");
                stbr2.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ", lnFirmNumber);
                stbr2.AppendFormat(" and tblreport.nreportcode=5 ");


                

                List<lcQueryList> ltQueryList = new List<lcQueryList>();
                lcQueryList ltCond = new lcQueryList();
                lcQueryList ltCond1 = new lcQueryList();
                ltCond.lcQuery = stbr1.ToString();
                ltCond.lcTableName = "TblMain";

                ltCond1.lcQuery = stbr2.ToString();
                ltCond1.lcTableName = "TblAuthSign";

                ltQueryList.Add(ltCond);
                ltQueryList.Add(ltCond1);

                ExecuteQueryUsingThread(ltQueryList);
                // With lbReturnError the SQL is appended to "OK", so the message is no longer
                // exactly "OK".
                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + stbr1.ToString() + Environment.NewLine + stbr2.ToString();

                }
                return loDataSet;
            }
            catch (System.Exception ex)
            {
                // On failure the caller gets the stack trace and a null DataSet.
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }

        }

        /// <summary>
        /// Lists each active RTA that has restat entries for the firm in the date range. The RTA id
        /// is aliased NRTACODE and its name CRTANAME. There is no order by, so row order is left to
        /// the database.
        /// </summary>
        public DataTable GetRTARestatSetupListSingleData(long lnFirmNumber, DateTime ldDateFrom, DateTime ldDateTo, ref string lcErrorMessage)
        {

            StringBuilder stbr = null;

            try
            {
                stbr = new StringBuilder();
                               
                   stbr.AppendLine(" select distinct TBLRESTAT.nfirmnumber as nfirmnumber,   ");
                    stbr.AppendLine("tblrtamast.nrtaid as NRTACODE,tblrtamast.crtafirstname as CRTANAME  ");
                    stbr.AppendLine(" from tblrtamast, TBLRESTAT, tblisin ");
                    stbr.AppendLine("where TBLRESTAT.cisincode = tblisin.cisincode ");
                    stbr.AppendLine("  and tblisin.nrtaid = tblrtamast.nrtaid ");
                    stbr.AppendLine("  and tblrtamast.crtastatus = 'A' ");
                    stbr.AppendFormat("  and TBLRESTAT.nfirmnumber= {0} ",lnFirmNumber);
                    stbr.AppendFormat("  and TBLRESTAT.dentrydate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                    stbr.AppendFormat("  and TBLRESTAT.dentrydate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));
                

                
                // "OK" is written before execution, and the catch replaces it if the query throws.
                lcErrorMessage = "OK";
                return ExecuteDataTable(stbr.ToString());
            }
            catch (System.Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }
        /// <summary>
        /// Lists distinct DRN and RTA pairs for active RTAs in the range. lnDrnNo filters only when
        /// it is above zero, so null, zero and negative values all list every DRN.
        /// GetSingleDrnClientRestatSetup, by contrast, filters on negatives.
        /// </summary>
        public DataTable GetDrnSingleRTARestateSetupLetter(int lnFirmNumber, DateTime ldDateFrom, DateTime ldDateTo, long? lnDrnNo, ref string lcErrorMessage)
        {
             StringBuilder stbr = null;
             DataTable ltDataTable;
            try
            {
                stbr = new StringBuilder();
                stbr.AppendLine(" select distinct TBLRESTAT.nfirmnumber as nfirmnumber, ");
                stbr.AppendLine("  TBLRESTAT.NRRNNUMBER as ndrnnumber, ");
                stbr.AppendLine(" tblrtamast.nrtaid, tblrtamast.crtafirstname ");

                stbr.AppendLine(" from tblrtamast, TBLRESTAT ,TBLISIN ");
                stbr.AppendLine("where TBLRESTAT.cisincode = tblisin.cisincode ");
                stbr.AppendLine("  and tblisin.nrtaid = tblrtamast.nrtaid ");
                stbr.AppendLine("  and tblrtamast.crtastatus = 'A' ");
                stbr.AppendFormat(" and TBLRESTAT.nfirmnumber = {0} ", lnFirmNumber);
                stbr.AppendFormat(" and TBLRESTAT.dentrydate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                stbr.AppendFormat(" and TBLRESTAT.dentrydate <=  to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));

                if (lnDrnNo != null)
                {
                    // For example, 7 adds NRRNNUMBER = 7, while -1 adds nothing.
                    if (lnDrnNo > 0)
                    {
                        stbr.AppendFormat(" and  TBLRESTAT.NRRNNUMBER  = {0} ", lnDrnNo);
                    }
                }

               
                lcErrorMessage = "OK";
                ltDataTable = ExecuteDataTable(stbr.ToString());
            }
            catch (System.Exception ex)
            {
                // The stack trace goes to the caller, and the single return below yields a null
                // table.
                lcErrorMessage = ex.StackTrace.ToString();
                ltDataTable = null;
            }
            return ltDataTable;
        }
    }
}
