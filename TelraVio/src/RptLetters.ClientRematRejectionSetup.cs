/*
 * Builds Oracle SQL text for client remat letters and runs it through ExecuteDataTable or
 * ExecuteQueryUsingThread. The two rejection methods select remat rows that have a positive
 * rejected quantity and a status other than 'S'. They join client master, details, branch and ISIN
 * data, then add optional name, BO id, listed-client, RRN and branch-login filters and a sort
 * clause. The two setup methods list distinct clients or RRN numbers whose remat status is 'S' or
 * blank within an entry-date range. Each method sets the ref error message to "OK" before
 * executing; on any exception it replaces the message with the stack trace and returns null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace TelraVio
{
    public partial class RptLetters : ValidateConnection
    {
        /// <summary>
        /// Returns one row per rejected remat entry for the firm that closed within the inclusive
        /// date range, with client address and branch columns for the letter. Each optional filter
        /// applies only when its flag is set and its values are non-blank. A filter whose flag is
        /// false is ignored even if values were passed.
        /// </summary>
        public DataTable GetDataForClientRematRejectionLetter(int lnFirmNumber, bool lbCode, string lcClientBoIdFrom, string lcClientBoIdTo, bool lbAlpha, string lcClientNameFrom, string lcClientNameTo, bool lbNone, string lcUdsClients,
             string lcRNNNoFrom, string lcRNNNoTo, int lnSortOption, DateTime ldDateFrom, DateTime ldDateTo, ref string lcErrorMessage)
        {

            // lcQuery holds only the ORDER BY clause, and lcCondition collects the optional And
            // filters that follow the fixed WHERE clause.
            string lcQuery = string.Empty;
            string lcCondition = string.Empty;
            StringBuilder loSQL = null;

            try
            {

                loSQL = new StringBuilder();

                // Both names must be non-blank and lbAlpha set. Single quotes are doubled so that
                // a value like A'B becomes A''B inside the SQL literal.
                if (!string.IsNullOrWhiteSpace(lcClientNameFrom) & !string.IsNullOrWhiteSpace(lcClientNameTo))
                {
                    if (lbAlpha)
                    {
                        // The column is trimmed before comparing, so stored trailing spaces don't
                        // push a name out of range; the bounds themselves are not trimmed. This is
                        // an inclusive string-order range.
                        lcCondition += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", lcClientNameFrom.Replace("'", "''"));
                        lcCondition += string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", lcClientNameTo.Replace("'", "''"));
                    }
                }

                // The BO id range compares the raw column without trim, as an inclusive string
                // range; it needs both ids non-blank and lbCode set.
                if (!string.IsNullOrWhiteSpace(lcClientBoIdFrom) & !string.IsNullOrWhiteSpace(lcClientBoIdTo))
                {
                    if (lbCode)
                    {
                        lcCondition += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", lcClientBoIdFrom.Replace("'", "''"));
                        lcCondition += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", lcClientBoIdTo.Replace("'", "''"));
                    }
                }

                // The listed-clients filter needs lbNone true, and SqlInList turns the text into
                // the IN list.
                if (!string.IsNullOrWhiteSpace(lcUdsClients))
                {
                    if (lbNone)
                    {
                        lcCondition += string.Format(" And  Tblclmast.Cclientboid in {0} ", SqlInList(lcUdsClients));
                    }
                }

                if (!string.IsNullOrWhiteSpace(lcRNNNoFrom) & !string.IsNullOrWhiteSpace(lcRNNNoTo) && Convert.ToDouble(lcRNNNoFrom)>0 && Convert.ToDouble(lcRNNNoTo)>0 )
                {
                    lcCondition += string.Format(" And ( tblremat.nrrnnumber >= {0} ", Convert.ToDouble(lcRNNNoFrom));
                    lcCondition += string.Format(" And  tblremat.nrrnnumber <= {0} )", Convert.ToDouble(lcRNNNoTo));
                }

                // Sort option 0 orders by client name first; any other value, such as 1 or -1,
                // orders by BO id first. Close date and ISIN break ties in both.
                if (lnSortOption == 0)
                {
                    lcQuery = " order by tblclmast.cclientname, tblclmast.cclientboid, tblremat.dclosedate, tblremat.cisincode ";
                }
                else
                {
                    lcQuery = " order by  tblclmast.cclientboid,tblclmast.cclientname, tblremat.dclosedate, tblremat.cisincode ";
                }

                loSQL.AppendLine("   select tblclmast.nfirmnumber,tblremat.crrfnumber, tblremat.cisincode, tblremat.ndematrejectedqty, tblremat.dclosedate, tblremat.crrnstatus,  ");
                loSQL.AppendLine("   tblremat.cclientboid, tblremat.crejremark,   ");
                loSQL.AppendLine("   tblclmast.cclientname,tblisin.cisinshortname,  tblremat.nrrnnumber,  ");
                loSQL.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                // decode yields '' when the city is null (Oracle treats '' as null), otherwise the
                // initcapped city followed by ", ". "Pin : " and the pincode follow either way.
                // Example: city NEW TOWN with pin 400001 gives "New Town, Pin : 400001", and no
                // city gives "Pin : 400001".
                loSQL.AppendLine(" tblcldetails.CCLIENTCITY,tblcldetails.CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                loSQL.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                loSQL.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                loSQL.AppendLine(" tblcldetails.cclientcountry,");
                loSQL.AppendLine(" tblbrmast.cbranchcode,tblbrmast.cbranchname ");
                // Old-style comma joins, with (+) marking the outer side, so a missing customer
                // status row still keeps the client. The plain RTA join and crtastatus = 'A' below
                // keep only rows whose ISIN maps to an RTA with status 'A'.
                loSQL.AppendLine("   from tblclmast, tblcldetails, tblisin, tblremat, tblcuststatus, tblrtamast  ,tblbrmast                                                ");
                loSQL.AppendLine("   where tblremat.cclientboid = tblclmast.cclientboid                                                                                    ");
                loSQL.AppendLine("   and tblremat.nfirmnumber = tblclmast.nfirmnumber                                                                                      ");
                loSQL.AppendLine("   and tblclmast.cclientboid = tblcldetails.cclientboid                                                                                  ");
                loSQL.AppendLine("   and tblclmast.nfirmnumber = tblcldetails.nfirmnumber                                                                                  ");
                loSQL.AppendLine("   and tblclmast.cbranchcode = tblbrmast.cbranchcode                                                                                  ");
                loSQL.AppendLine("   and tblclmast.nfirmnumber = tblbrmast.nfirmnumber                                                                                  ");
                loSQL.AppendLine("   and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode(+)                                                           ");
                loSQL.AppendLine("   and tblremat.cisincode = tblisin.cisincode(+)                                                                                         ");
                loSQL.AppendLine("   and tblisin.nrtaid = tblrtamast.nrtaid(+)                                                                                             ");
                loSQL.AppendLine("   and tblremat.cisincode = tblisin.cisincode(+)                                                                                         ");
                loSQL.AppendLine("   and tblisin.nrtaid = tblrtamast.nrtaid                                                                                                ");
                loSQL.AppendLine("   and tblrtamast.crtastatus = 'A'                                                                                                       ");              
                // AppendFormat adds no newline, so each fragment starts with a space to keep SQL
                // tokens apart. The firm number goes in as an integer literal.
                loSQL.AppendFormat(" and tblremat.nfirmnumber = {0} ", lnFirmNumber);
                // Only rows with some rejected quantity and a status other than 'S' qualify. Null
                // status rows are left out too, since <> never matches null in SQL.
                loSQL.AppendLine("   and tblremat.ndematrejectedqty > 0                                                                                                    ");
                loSQL.AppendLine("   and (tblremat.crrnstatus <> 'S' )    ");
                loSQL.AppendLine("   and tblremat.cclientboid = tblclmast.cclientboid                                                                                      ");
                loSQL.AppendLine("   and tblremat.nfirmnumber = tblclmast.nfirmnumber                                                                                      ");
                // Dates are formatted dd/MM/yyyy to match the to_date mask; uppercase MM is needed
                // because lowercase mm means minutes in .NET. to_date gives midnight, so a close
                // date carrying a later time on the To day compares greater and is left out.
                loSQL.AppendFormat(" and tblremat.dclosedate >= to_date('{0}', 'dd/mm/yyyy')  ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSQL.AppendFormat(" and tblremat.dclosedate <= to_date('{0}', 'dd/mm/yyyy')  ", ldDateTo.ToString("dd/MM/yyyy"));
                // Optional filters go after the fixed conditions and before ORDER BY, and each
                // starts with And so they chain onto the WHERE clause.
                if (!string.IsNullOrWhiteSpace(lcCondition)) { loSQL.AppendLine(lcCondition); }
                loSQL.AppendLine(lcQuery);

                // "OK" is set before executing; if ExecuteDataTable throws, the catch overwrites
                // it.
                lcErrorMessage = "OK";
                return ExecuteDataTable(loSQL.ToString());
            }
            catch (Exception ex)
            {
                // A null return pairs with a stack-trace message, and a non-null return with "OK".
                lcErrorMessage = ex.StackTrace.ToString();
                return null;

            }

        }

        /// <summary>
        /// Uses the same rejection selection as GetDataForClientRematRejectionLetter, adding
        /// remarks, initcapped city, state and country, and first and second holder names, plus a
        /// signatory table. vDrfNo restricts rows to listed RRF numbers and drops the date range.
        /// vIsrejectiondate moves the range to the rejection remark date. vIsBranchlogin limits
        /// clients to the operator's branches, and lbReturnError appends the query text to the "OK"
        /// message.
        /// </summary>
        public DataSet GetDataForClientRematRejectionLetterData(int lnFirmNumber, bool lbCode, string lcClientBoIdFrom, string lcClientBoIdTo, bool lbAlpha, string lcClientNameFrom, string lcClientNameTo, bool lbNone, string lcUdsClients,
             string lcRNNNoFrom, string lcRNNNoTo, int lnSortOption, DateTime ldDateFrom, DateTime ldDateTo,string vDrfNo,bool vIsrejectiondate,bool vIsBranchlogin,string vFinancialyear,string vUsername, ref string lcErrorMessage,bool lbReturnError=false)
        {

            string lcQuery = string.Empty;
            string lcCondition = string.Empty;
            StringBuilder loSQL = null;
            // Holds the second query, which builds the authorised signatory table.
            StringBuilder loSQLAuthSignSQL = null;
            try
            {

                loSQL = new StringBuilder();
                loSQLAuthSignSQL = new StringBuilder();

                if (!string.IsNullOrWhiteSpace(lcClientNameFrom) & !string.IsNullOrWhiteSpace(lcClientNameTo))
                {
                    if (lbAlpha)
                    {
                        lcCondition += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", lcClientNameFrom.Replace("'", "''"));
                        lcCondition += string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", lcClientNameTo.Replace("'", "''"));
                    }
                }

                if (!string.IsNullOrWhiteSpace(lcClientBoIdFrom) & !string.IsNullOrWhiteSpace(lcClientBoIdTo))
                {
                    if (lbCode)
                    {
                        lcCondition += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", lcClientBoIdFrom.Replace("'", "''"));
                        lcCondition += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", lcClientBoIdTo.Replace("'", "''"));
                    }
                }

                if (!string.IsNullOrWhiteSpace(lcUdsClients))
                {
                    if (lbNone)
                    {
                        lcCondition += string.Format(" And  Tblclmast.Cclientboid in {0} ", SqlInList(lcUdsClients));
                    }
                }
                // vDrfNo is placed inside IN (...) exactly as given, so the caller supplies an
                // already formatted list. Example: "'R1','R2'" gives "And tblremat.crrfnumber in
                // ('R1','R2')".
                if (!string.IsNullOrWhiteSpace(vDrfNo))
                {
                    lcCondition += string.Format(" And tblremat.crrfnumber in ({0})  ", vDrfNo);
                }
                if (!string.IsNullOrWhiteSpace(lcRNNNoFrom) & !string.IsNullOrWhiteSpace(lcRNNNoTo) && Convert.ToDouble(lcRNNNoFrom) > 0 && Convert.ToDouble(lcRNNNoTo) > 0)
                {
                    lcCondition += string.Format(" And ( tblremat.nrrnnumber >= {0} ", Convert.ToDouble(lcRNNNoFrom));
                    lcCondition += string.Format(" And  tblremat.nrrnnumber <= {0} )", Convert.ToDouble(lcRNNNoTo));
                }
               


                // The client's branch must appear either among the operator's branches for the
                // financial year or among sub-branches with Callowdplogin 'Y'. The subquery opens
                // its parenthesis in the first fragment and closes it in the second, so the two
                // lines must stay together. A null year or user becomes empty text.
                if (vIsBranchlogin)
                {
                    lcCondition += string.Format(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", (vFinancialyear ?? string.Empty).Replace("'", "''"),lnFirmNumber,(vUsername ?? string.Empty).Replace("'", "''"));
                    lcCondition += string.Format(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber,(vUsername ?? string.Empty).Replace("'", "''"));
                }

                if (lnSortOption == 0)
                {
                    lcQuery = " order by tblclmast.cclientname, tblclmast.cclientboid, tblremat.dclosedate, tblremat.cisincode ";
                }
                else
                {
                    lcQuery = " order by  tblclmast.cclientboid,tblclmast.cclientname, tblremat.dclosedate, tblremat.cisincode ";
                }

                loSQL.AppendLine("   select tblclmast.nfirmnumber,tblremat.crrfnumber, tblremat.cisincode, tblremat.ndematrejectedqty, tblremat.dclosedate, tblremat.crrnstatus,  ");
                loSQL.AppendLine("   tblremat.cclientboid, tblremat.crejremark,tblremat.cremarks,   ");
                loSQL.AppendLine("   tblclmast.cclientname,tblisin.cisinshortname,  tblremat.nrrnnumber,  ");
                loSQL.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                loSQL.AppendLine(" initcap(tblcldetails.CCLIENTCITY) as CCLIENTCITY,initcap(tblcldetails.CCLIENTSTATE) as CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',trim(initcap(nvl(tblcldetails.cclientcity,'')))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                loSQL.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                loSQL.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                loSQL.AppendLine(" initcap(tblcldetails.cclientcountry) as cclientcountry ,");
                loSQL.AppendLine(" tblbrmast.cbranchcode,tblbrmast.cbranchname,tblcldetails.cemailaddress, ");
                // Holder names join suffix, title, first, middle and last with single spaces, and
                // the outer trim strips only the ends. Missing middle parts therefore leave runs
                // of spaces: only first A and last B gives "A  B". A client with no holder row
                // gets an all-space string that trims to null.
                loSQL.AppendFormat("   trim(trim(nvl(tblcuststholder.cshsuffix,''))||' '||trim(nvl(tblcuststholder.cshtitle,''))||' '||trim(nvl(tblcuststholder.cshfirstname,''))||' '|| trim(nvl(tblcuststholder.cshmiddlename,'')) ||' '|| trim(nvl(tblcuststholder.cshlastname,'')))  as cClientShName,  ");
                loSQL.AppendFormat(" trim(trim(nvl(tblcuststholder.cthsuffix,''))||' '||trim(nvl(tblcuststholder.cthtitle,''))||' '||trim(nvl(tblcuststholder.cthfirstname,''))||' '||trim(nvl(tblcuststholder.cthmiddlename,''))||' '||trim(nvl(tblcuststholder.cthlastname,''))) as cClientThName    ");
                // tblcuststholder is outer-joined on firm and BO id below, so clients without a
                // holder row still appear.
                loSQL.AppendLine("   from tblclmast, tblcldetails, tblisin, tblremat, tblcuststatus, tblrtamast  ,tblbrmast,tblcuststholder                                ");
                loSQL.AppendLine("   where tblremat.cclientboid = tblclmast.cclientboid                                                                                    ");
                loSQL.AppendLine("   and tblremat.nfirmnumber = tblclmast.nfirmnumber                                                                                      ");
                loSQL.AppendLine("   and tblclmast.cclientboid = tblcldetails.cclientboid                                                                                  ");
                loSQL.AppendLine("   and tblclmast.nfirmnumber = tblcldetails.nfirmnumber                                                                                  ");
                loSQL.AppendLine("   and tblclmast.cbranchcode = tblbrmast.cbranchcode                                                                                  ");
                loSQL.AppendLine("   and tblclmast.nfirmnumber = tblbrmast.nfirmnumber                                                                                  ");
                loSQL.AppendLine("   and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode(+)                                                           ");
                loSQL.AppendLine("   and tblremat.cisincode = tblisin.cisincode(+)                                                                                         ");
                loSQL.AppendLine("   and tblisin.nrtaid = tblrtamast.nrtaid(+)                                                                                             ");
                loSQL.AppendLine("   and tblremat.cisincode = tblisin.cisincode(+)                                                                                         ");
                loSQL.AppendLine("   and tblisin.nrtaid = tblrtamast.nrtaid                                                                                                ");
                loSQL.AppendLine("   and tblrtamast.crtastatus = 'A'                                                                                                       ");              
                loSQL.AppendFormat(" and tblremat.nfirmnumber = {0} ", lnFirmNumber);
                loSQL.AppendLine("   and tblremat.ndematrejectedqty > 0                                                                                                    ");
                loSQL.AppendLine("   and (tblremat.crrnstatus <> 'S' )    ");
                loSQL.AppendLine("   and tblremat.cclientboid = tblclmast.cclientboid                                                                                      ");
                loSQL.AppendLine("   and tblremat.nfirmnumber = tblclmast.nfirmnumber                                                                                      ");
                // AppendFormat with no arguments acts as a plain append here, since the text has
                // no braces to format.
                loSQL.AppendFormat(" and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
                loSQL.AppendFormat(" and tblclmast.cclientboid = tblcuststholder.cclientboid(+) ");
                // When RRF numbers are given, no date range applies, so those entries are found
                // whatever their dates. Otherwise vIsrejectiondate chooses DREJREMARKDATE over
                // dclosedate, and both ranges are inclusive from midnight of each bound.
                if (string.IsNullOrWhiteSpace(vDrfNo))
                {
                    if (vIsrejectiondate)
                    {
                        loSQL.AppendFormat(" and tblremat.DREJREMARKDATE >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                        loSQL.AppendFormat(" and tblremat.DREJREMARKDATE <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));
                    }
                    else
                    {
                        loSQL.AppendFormat(" and tblremat.dclosedate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                        loSQL.AppendFormat(" and tblremat.dclosedate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));
                    }
                }
                if (!string.IsNullOrWhiteSpace(lcCondition)) { loSQL.AppendLine(lcCondition); }
                loSQL.AppendLine(lcQuery);


                
              // Signatory query: pairs the firm's TBLSIGNATORY rows with its tblreport rows for
              // nreportcode 6, returning cprintsignature and cauthorisedsignatory. It uses none of
              // the client filters.
              loSQLAuthSignSQL.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ");
              loSQLAuthSignSQL.AppendFormat(" from TBLSIGNATORY,tblreport ");
              loSQLAuthSignSQL.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ", lnFirmNumber);
              loSQLAuthSignSQL.AppendFormat(" and tblreport.nreportcode=6 ");

                // Each lcQueryList pairs SQL text with a table name, and both pairs, named TblMain
                // and TblAuthSign, go to ExecuteQueryUsingThread in one list.
                List<lcQueryList> lcSQList = new List<lcQueryList>();
                var lcVariable = new lcQueryList();
                var lcVariable1 = new lcQueryList();
                lcVariable.lcQuery = loSQL.ToString();
                lcVariable.lcTableName = "TblMain";
                lcVariable1.lcQuery = loSQLAuthSignSQL.ToString();
                lcVariable1.lcTableName = "TblAuthSign";

                lcSQList.Add(lcVariable);
                lcSQList.Add(lcVariable1);
                ExecuteQueryUsingThread(lcSQList);
                lcErrorMessage = "OK";
                // With lbReturnError, the message becomes "OK", a newline, "Query : " and both SQL
                // texts, so an exact comparison with "OK" no longer matches.
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + loSQL.ToString() + Environment.NewLine + loSQLAuthSignSQL.ToString();
                }
                // loDataSet is a class member, not a local, and this method assigns it nowhere; it
                // is returned after ExecuteQueryUsingThread has run.
                return loDataSet;
            }
            catch (Exception ex)
            {
                // On failure both tables are lost: null is returned and the stack trace goes into
                // lcErrorMessage.
                lcErrorMessage = ex.StackTrace.ToString();
                return null;

            }

        }

        /// <summary>
        /// Lists each client once if it has remat entries for the firm with status 'S' or blank and
        /// an entry date within the inclusive range. Rows carry branch, family and group codes and
        /// the initcapped DP status description, ordered by client name. A matching ISIN row is
        /// required, while a missing status description still keeps the client.
        /// </summary>
        public DataTable GetBoSingleClientRematSetupLetter(long lnFirmNumber, DateTime ldDateFrom, DateTime ldToDate, bool vIsBranchlogin, string vFinancialyear, string vUsername, ref string lcErrorMessage)
        {
            StringBuilder loSQL = null;

            try
            {
                loSQL = new StringBuilder();

                // distinct collapses the many remat rows per client into one row, because apart
                // from the firm number every column comes from the client and status tables.
                loSQL.AppendLine(" select distinct tblremat.nfirmnumber as nfirmnumber, tblclmast.cclientname as cClientName, ");
                loSQL.AppendLine(" tblclmast.cclientboid as cClientBoId, ");
                loSQL.AppendLine(" tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription ");
                loSQL.AppendLine(" from tblclmast, tblremat, tblisin,tbldpstatus ");
                loSQL.AppendLine(" where tblremat.cisincode = tblisin.cisincode ");
                loSQL.AppendLine(" and tblremat.nfirmnumber = tblclmast.nfirmnumber ");
                loSQL.AppendLine(" and tblremat.cclientboid = tblclmast.cclientboid ");
                loSQL.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                loSQL.AppendFormat(" and tblremat.nfirmnumber ={0} ", lnFirmNumber);
                // nvl maps null to a space, so a null status, a single space or 'S' all pass. This
                // is the reverse of the rejection queries, which exclude 'S'.
                loSQL.AppendLine(" and (tblremat.crrnstatus = 'S' or nvl(tblremat.crrnstatus, ' ') = ' ') ");
                loSQL.AppendFormat(" and tblremat.dentrydate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSQL.AppendFormat(" and tblremat.dentrydate <= to_date('{0}', 'dd/mm/yyyy') ", ldToDate.ToString("dd/MM/yyyy"));
                // This is the same branch-login restriction as in the rejection data method, and
                // both fragments must be appended together to close the subquery.
                if (vIsBranchlogin)
                {
                    loSQL.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", (vFinancialyear ?? string.Empty).Replace("'", "''"), lnFirmNumber, (vUsername ?? string.Empty).Replace("'", "''"));
                    loSQL.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber,(vUsername ?? string.Empty).Replace("'", "''"));
                }
                loSQL.AppendLine(" order by tblclmast.cclientname ");
                // "OK" is set before executing and replaced by the stack trace if ExecuteDataTable
                // throws.
                lcErrorMessage = "OK";
                return ExecuteDataTable(loSQL.ToString());

            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }

        }

        /// <summary>
        /// Lists distinct RRN numbers with client BO id and name, under the same status and
        /// entry-date rules as GetBoSingleClientRematSetupLetter. A null or zero lnRNNNo lists
        /// every RRN in range, and any other value narrows the list to that RRN. There is no ORDER
        /// BY, so row order is left to the database.
        /// </summary>
        public DataTable GetRRNForClientRematSetupLetter(long lnFirmNumber, DateTime ldDateFrom, DateTime ldToDate, long? lnRNNNo, bool vIsBranchlogin, string vFinancialyear, string vUsername, ref string lcErrorMessage)
        {

            // Despite its name, lcCondition holds the whole query text.
            string lcCondition = string.Empty;
            DataTable loDataTable;

            try
            {

                lcCondition = "   select distinct tblremat.nfirmnumber as nfirmnumber, tblremat.nrrnnumber as nrrnnumber, ";
                lcCondition += "  Tblclmast.Cclientboid,tblclmast.cclientname as cclientname ";
                lcCondition += " from tblclmast, tblremat ";
                lcCondition += " where tblremat.nfirmnumber = tblclmast.nfirmnumber ";
                lcCondition += "  and tblremat.cclientboid = tblclmast.cclientboid ";
                lcCondition += string.Format(" and tblremat.nfirmnumber =  {0} ", lnFirmNumber);
                lcCondition += "  and (tblremat.crrnstatus = 'S' or nvl(tblremat.crrnstatus, ' ') = ' ') ";
                lcCondition += string.Format(" and tblremat.dentrydate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                lcCondition += string.Format(" and tblremat.dentrydate <= to_date('{0}', 'dd/mm/yyyy') ", ldToDate.ToString("dd/MM/yyyy"));
                // Example: 1234 appends " and  tblremat.nrrnnumber = 1234 ", while null or 0
                // appends nothing.
                if (lnRNNNo != null)
                {
                    if (lnRNNNo != 0 || lnRNNNo == null)
                    {
                        lcCondition += string.Format(" and  tblremat.nrrnnumber = {0} ", lnRNNNo);
                    }
                }

                // This branch-login restriction matches the other methods; its two fragments open
                // and close one subquery.
                if (vIsBranchlogin)
                {
                    lcCondition += string.Format(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", (vFinancialyear ?? string.Empty).Replace("'", "''"), lnFirmNumber, (vUsername ?? string.Empty).Replace("'", "''"));
                    lcCondition += string.Format(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, (vUsername ?? string.Empty).Replace("'", "''"));
                }

                lcErrorMessage = "OK";
                // loDataTable is assigned on both paths, so the single return after the try gives
                // either the result or null.
                loDataTable = ExecuteDataTable(lcCondition.ToString());

            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                loDataTable = null;
            }

            return loDataTable;
        }
    }
}
