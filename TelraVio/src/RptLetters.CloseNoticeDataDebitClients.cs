/*
 * Builds Oracle SQL text for client close-notice letters and for a client list used by debit
 * letters, and runs it through the connection helpers inherited by RptLetters. The letter method
 * gathers optional filters into one shared fragment, picks one of two SELECT statements depending
 * on whether a ledger balance is wanted, adds the chosen ordering, and pairs that query with a
 * signatory query before handing both to ExecuteQueryUsingThread under fixed table names. The list
 * method builds a single query and returns the result of ExecuteDataTable. Text inputs are
 * embedded through EscapeSqlText or QuoteSqlText, while the firm number and dates are formatted
 * straight into the SQL. Both methods report through the ref lcErrorMessage: "OK" on success,
 * optionally followed by the SQL, or a stack trace with a null result on failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
namespace TelraVio
{
   public partial class RptLetters : ValidateConnection
    {
        #region Client Cease Letter
        /// <summary>
        /// Returns the letter data as a DataSet holding a "TblMain" client query and a
        /// "TblAuthSign" signatory query; vIsincludeFinance selects between a zero-balance client
        /// query and a ledger-balance query, and vLDBALANCEDATE is read only on the ledger path.
        /// </summary>
        public DataSet GetDataForRptNoticeForCLoseLetterData(long lnFirmNumber, DateTime? vLDBALANCEDATE, DateTime vFROMDATE, DateTime vTODATE, string vFROMCLIENTNAME
           , string vTOCLIENTNAME, bool vIsALPHA, string vFROMCLIENTID, string vTOCLIENTID, bool vIsCODE , string vUDSClients, bool vIsNONE, bool vIsincludeFinance,
           string vBRANCHCODE, string vGROUPCODE, string vFROMFAMILYCODE, string vTOFAMILYCODE, string vEXTRAGROUPCODE, int vSORTORDER, string vFinancialyear,bool vIsBranchlogin, 
           string vUsername, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder loSbFilter = new StringBuilder();
            // Accumulates every optional condition, each starting with " And", so the fragment can
            // be appended after either WHERE clause without further joining logic; it stays null
            // when no filter applies.
            String lcFilterDepUDSClient = null;
            string lcOrderbyDepClient = null;
            StringBuilder loSbFilterAndOrderBy = new StringBuilder();
            List<lcQueryList> loquerylist;
            lcQueryList loquerymain;
            lcQueryList loqueryAuthSign;

            try
            {// UDS Client name from and to value
                // A range filter needs both bounds; if only one is supplied the range is ignored,
                // and vIsALPHA must also be true for it to apply.
                if (!string.IsNullOrWhiteSpace(vFROMCLIENTNAME) && !string.IsNullOrWhiteSpace(vTOCLIENTNAME))
                {
                    if (vIsALPHA == true)
                    {
                        // The bounds are inclusive and compared against the trimmed stored name,
                        // so leading or trailing spaces in cClientname do not affect the match;
                        // the parentheses group the two bounds into one condition.
                        lcFilterDepUDSClient = lcFilterDepUDSClient + string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", EscapeSqlText(vFROMCLIENTNAME));
                        lcFilterDepUDSClient = lcFilterDepUDSClient + string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", EscapeSqlText(vTOCLIENTNAME));
                    }
                }

                //UDSClients Code from and to value
                if (!string.IsNullOrWhiteSpace(vFROMCLIENTID) && !string.IsNullOrWhiteSpace(vTOCLIENTID))
                {
                    // Same rule as the name range: both IDs must be non-blank and vIsCODE true,
                    // giving an inclusive range on Cclientboid.
                    if (vIsCODE == true)
                    {
                        lcFilterDepUDSClient = lcFilterDepUDSClient + string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", EscapeSqlText(vFROMCLIENTID));
                        lcFilterDepUDSClient = lcFilterDepUDSClient + string.Format(" And Tblclmast.Cclientboid <= '{0}' )", EscapeSqlText(vTOCLIENTID));
                    }
                }

                if (!string.IsNullOrWhiteSpace(vUDSClients))
                {
                    // The explicit client list is applied only when vIsNONE is true;
                    // QuoteSqlTextList formats the whole vUDSClients string into the IN (...)
                    // operand.
                    if (vIsNONE == true)
                    {
                        lcFilterDepUDSClient = lcFilterDepUDSClient + string.Format(" And  Tblclmast.Cclientboid in {0} ", QuoteSqlTextList(vUDSClients));
                    }
                }
                if (!string.IsNullOrWhiteSpace(vEXTRAGROUPCODE))
                {
                    // QuoteSqlText adds the surrounding quotes itself, which is why this line has
                    // no quotes in the format string, unlike the branch and group filters below
                    // that quote around EscapeSqlText.
                    lcFilterDepUDSClient = lcFilterDepUDSClient + string.Format(" And  tblextragrmast.cextragrcode = {0} ", QuoteSqlText(vEXTRAGROUPCODE));
                }
                if (!string.IsNullOrWhiteSpace(vBRANCHCODE))
                {
                    lcFilterDepUDSClient = lcFilterDepUDSClient + string.Format(" And Tblclmast.Cbranchcode = '{0}' ", EscapeSqlText(vBRANCHCODE));
                }
                if (!string.IsNullOrWhiteSpace(vGROUPCODE))
                {
                    lcFilterDepUDSClient = lcFilterDepUDSClient + string.Format(" And Tblclmast.cgroupcode = '{0}' ", EscapeSqlText(vGROUPCODE));
                }
                //FAMILY code from and to value
                if (!string.IsNullOrWhiteSpace(vFROMFAMILYCODE) && !string.IsNullOrWhiteSpace(vTOFAMILYCODE))
                {
                    lcFilterDepUDSClient = lcFilterDepUDSClient + string.Format(" And (Tblclmast.Cfamilycode >= '{0}' ", EscapeSqlText(vFROMFAMILYCODE));
                    lcFilterDepUDSClient = lcFilterDepUDSClient + string.Format(" And Tblclmast.Cfamilycode <= '{0}' )", EscapeSqlText(vTOFAMILYCODE));
                }

                //if login user type is branch then dp client only to display account of user mapped branches
                if (vIsBranchlogin)
                {
                    // Restricts branch users to branches listed for them in tblInternetUser for
                    // this financial year and firm; the parenthesis opened here is closed by the
                    // next line, so the two appends must stay together and in this order.
                    lcFilterDepUDSClient = lcFilterDepUDSClient + string.Format(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ",EscapeSqlText(vFinancialyear),lnFirmNumber,EscapeSqlText(vUsername));
                    // The UNION adds sub-branches from tbliesubbranch where Callowdplogin is 'Y';
                    // a branch appearing in both sources is listed once because UNION removes
                    // duplicates.
                    lcFilterDepUDSClient = lcFilterDepUDSClient + string.Format(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ",lnFirmNumber, EscapeSqlText(vUsername));
                }

                // Zero sorts by client ID alone; any other value, including negatives, sorts by
                // name with ID as the tie-breaker.
                if (vSORTORDER == 0)
                {
                    lcOrderbyDepClient = " order by tblclmast.cclientboid";
                }
                else
                {
                    lcOrderbyDepClient = " order by tblclmast.cclientname,tblclmast.cclientboid";
                }

                // Without finance the query reads no ledger rows, so clients are selected only by
                // account opening date and the filters.
                if (vIsincludeFinance == false)
                {
                    loSbFilter.AppendLine("select  tblclmast.cclientboid, tblclmast.cclientname,  ");
                    loSbFilter.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                    // cclientcityPin prefixes the city and a comma only when a city exists; for
                    // city "pune" and pin "411001" it yields "Pune, Pin : 411001", and with no
                    // city just "Pin : 411001".
                    loSbFilter.AppendLine(" initcap(tblcldetails.CCLIENTCITY) as CCLIENTCITY,initcap(tblcldetails.CCLIENTSTATE) as CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin,nvl(tblcldetails.cclientpincode,'') as cclientpincode, ");
                    loSbFilter.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, tblclmast.cldclientcode, ");
                    loSbFilter.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                    loSbFilter.AppendLine(" initcap(tblcldetails.cclientcountry) as cclientcountry,tblclmast.cbranchcode,tblbrmast.cbranchname,");
                    // The shareholder names are concatenated part by part with single spaces, then
                    // trimmed once more so missing leading or trailing parts do not leave edge
                    // spaces.
                    loSbFilter.AppendFormat(" trim(trim(nvl(tblcuststholder.cshsuffix,''))||' '||trim(nvl(tblcuststholder.cshtitle,''))||' '||trim(nvl(tblcuststholder.cshfirstname,''))||' '|| trim(nvl(tblcuststholder.cshmiddlename,'')) ||' '|| trim(nvl(tblcuststholder.cshlastname,'')))  as cClientShName,  ");
                    loSbFilter.AppendFormat(" trim(trim(nvl(tblcuststholder.cthsuffix,''))||' '||trim(nvl(tblcuststholder.cthtitle,''))||' '||trim(nvl(tblcuststholder.cthfirstname,''))||' '||trim(nvl(tblcuststholder.cthmiddlename,''))||' '||trim(nvl(tblcuststholder.cthlastname,''))) as cClientThName,   ");
                    // A constant zero keeps the nledbal column present so both query shapes return
                    // the same column set to the report.
                    loSbFilter.AppendLine("0 as nledbal  ");                    
                     loSbFilter.AppendLine(" from  tblcldetails, tblclmast,tblextragrmast,tblbrmast,tblcuststholder ");
                    loSbFilter.AppendFormat(" where ");
                    // Opening-date bounds are inclusive on both ends, with dates sent as
                    // dd/mm/yyyy text and parsed by to_date.
                    loSbFilter.AppendFormat("  tblcldetails.daccountopeningdate >= to_date('{0}', 'dd/mm/yyyy') ", vFROMDATE.ToString("dd/MM/yyyy"));
                    loSbFilter.AppendFormat("and tblcldetails.daccountopeningdate <= to_date('{0}', 'dd/mm/yyyy')", vTODATE.ToString("dd/MM/yyyy"));
                    loSbFilter.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                    loSbFilter.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                    // The (+) marks Oracle outer joins: clients with no extra-group or holder rows
                    // are still returned with nulls there, whereas tblbrmast is an inner join and
                    // requires a matching branch.
                    loSbFilter.AppendLine(" and tblclmast.nfirmnumber = tblextragrmast.nfirmnumber(+) ");
                    loSbFilter.AppendLine(" and tblclmast.cclientboid = tblextragrmast.cclientboid(+) ");
                    loSbFilter.AppendLine(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                    loSbFilter.AppendLine(" and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                    loSbFilter.AppendFormat(" and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
                    loSbFilter.AppendFormat(" and tblclmast.cclientboid = tblcuststholder.cclientboid(+) ");
                    loSbFilter.AppendFormat(" and tblclmast.nfirmnumber = {0} ", lnFirmNumber);
                    
                    // The filter fragment goes after the firm condition, so every filter is
                    // combined with AND onto the fixed joins.
                    if (!string.IsNullOrWhiteSpace(lcFilterDepUDSClient))
                    {
                       loSbFilter.AppendFormat(" {0} ", lcFilterDepUDSClient);
                    }

                }
                else
                {
                    loSbFilter.AppendLine("select  tblclmast.cclientboid, tblclmast.cclientname,  ");
                    loSbFilter.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                    loSbFilter.AppendLine(" initcap(tblcldetails.CCLIENTCITY) as CCLIENTCITY,initcap(tblcldetails.CCLIENTSTATE) as CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin,nvl(tblcldetails.cclientpincode,'') as cclientpincode, ");
                    loSbFilter.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, tblclmast.cldclientcode, ");
                    loSbFilter.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                    loSbFilter.AppendLine(" initcap(tblcldetails.cclientcountry) as cclientcountry,tblclmast.cbranchcode,tblbrmast.cbranchname,");
                    // The balance is total debits minus total credits per group; for debits of 500
                    // and 200 and a credit of 300 it is 400.
                    loSbFilter.AppendLine("(sum(tblledger.nledgerdebitamt) - sum(tblledger.nledgercreditamt)) as nledbal,  ");
                    loSbFilter.AppendFormat(" trim(trim(nvl(tblcuststholder.cshsuffix,''))||' '||trim(nvl(tblcuststholder.cshtitle,''))||' '||trim(nvl(tblcuststholder.cshfirstname,''))||' '|| trim(nvl(tblcuststholder.cshmiddlename,'')) ||' '|| trim(nvl(tblcuststholder.cshlastname,'')))  as cClientShName,  ");
                    loSbFilter.AppendFormat(" trim(trim(nvl(tblcuststholder.cthsuffix,''))||' '||trim(nvl(tblcuststholder.cthtitle,''))||' '||trim(nvl(tblcuststholder.cthfirstname,''))||' '||trim(nvl(tblcuststholder.cthmiddlename,''))||' '||trim(nvl(tblcuststholder.cthlastname,''))) as cClientThName    ");
                    // tblledger is an inner join here, so only clients with ledger rows in the
                    // given financial year up to the balance date appear in this version of the
                    // report.
                    loSbFilter.AppendLine(" from tblledger, tblcldetails, tblclmast,tblextragrmast,tblbrmast,tblcuststholder ");
                    loSbFilter.AppendFormat(" where ");
                    // vLDBALANCEDATE must have a value on this path; if it is null, .Value throws
                    // and the catch turns that into a null return with a stack trace.
                    loSbFilter.AppendFormat(" dledgerdate <= to_date('{0}', 'dd/mm/yyyy')  ", vLDBALANCEDATE.Value.ToString("dd/MM/yyyy"));
                    loSbFilter.AppendFormat(" and tblcldetails.daccountopeningdate >= to_date('{0}', 'dd/mm/yyyy') ", vFROMDATE.ToString("dd/MM/yyyy"));
                    loSbFilter.AppendFormat("and tblcldetails.daccountopeningdate <= to_date('{0}', 'dd/mm/yyyy')", vTODATE.ToString("dd/MM/yyyy"));
                    loSbFilter.AppendLine(" and tblledger.nfirmnumber = tblclmast.nfirmnumber ");
                    loSbFilter.AppendLine(" and tblledger.caccountcode = tblclmast.cclientboid ");
                    loSbFilter.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                    loSbFilter.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                    loSbFilter.AppendLine(" and tblclmast.nfirmnumber = tblextragrmast.nfirmnumber(+) ");
                    loSbFilter.AppendLine(" and tblclmast.cclientboid = tblextragrmast.cclientboid(+) ");
                    loSbFilter.AppendLine(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                    loSbFilter.AppendLine(" and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                    loSbFilter.AppendFormat(" and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
                    loSbFilter.AppendFormat(" and tblclmast.cclientboid = tblcuststholder.cclientboid(+) ");
                    loSbFilter.AppendFormat(" and tblledger.cfinancialyear = '{0}' ", EscapeSqlText(vFinancialyear));
                    // The firm is fixed through tblledger here and carried to the other tables by
                    // the join conditions that follow the ledger join.
                    loSbFilter.AppendFormat(" and tblledger.nfirmnumber = {0} ", lnFirmNumber);
                    
                    // The filter fragment must come before GROUP BY, because these conditions
                    // filter rows rather than groups.
                    if (!string.IsNullOrWhiteSpace(lcFilterDepUDSClient))
                    {
                        loSbFilter.AppendFormat(" {0} ", lcFilterDepUDSClient);
                    }

                    // Every non-aggregated source column used in the SELECT expressions is listed
                    // here, as Oracle requires alongside the SUM; adding a selected column means
                    // adding it here too.
                    loSbFilter.AppendLine("  group by tblclmast.cclientboid, tblclmast.cclientname, tblcldetails.cclientaddress1, tblcldetails.cclientaddress2, tblcldetails.cclientaddress3, ");
                    loSbFilter.AppendLine("  tblcldetails.cclientcity, tblcldetails.cclientstate, tblcldetails.cclientcountry,tblcldetails.citpannumber, tblcldetails.cclientpincode, ");
                    loSbFilter.AppendLine("  tblcldetails.cclienttelephoneno, tblclmast.cldclientcode, tblledger.nfirmnumber,tblcldetails.cclientfaxno,tblcldetails.cemailaddress,tblclmast.cbranchcode,tblbrmast.cbranchname, ");
                    loSbFilter.AppendLine("  tblcuststholder.cshsuffix,tblcuststholder.cshtitle,tblcuststholder.cshfirstname,tblcuststholder.cshmiddlename,tblcuststholder.cshlastname, ");
                    loSbFilter.AppendLine("  tblcuststholder.cthsuffix,tblcuststholder.cthtitle,tblcuststholder.cthfirstname,tblcuststholder.cthmiddlename,tblcuststholder.cthlastname ");
                }
                // Added after both branches, so on the finance path ORDER BY follows GROUP BY as
                // SQL requires.
                loSbFilter.AppendLine(lcOrderbyDepClient);

                // The second query returns the firm's authorised signatory and its print-signature
                // setting, joined to tblreport for the fixed report code 22.
                loSbFilterAndOrderBy.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ");
                loSbFilterAndOrderBy.AppendFormat(" from TBLSIGNATORY,tblreport ");
                loSbFilterAndOrderBy.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ", lnFirmNumber);
                loSbFilterAndOrderBy.AppendFormat(" and tblreport.nreportcode=22 ");          
                

                loquerylist = new List<lcQueryList>();
                loquerymain = new lcQueryList();
                loqueryAuthSign = new lcQueryList();


                // The table names assigned here are the names under which the caller looks up each
                // result in the returned DataSet.
                loquerymain.lcQuery = loSbFilter.ToString();
                loquerymain.lcTableName = "TblMain";
                loqueryAuthSign.lcQuery = loSbFilterAndOrderBy.ToString();
                loqueryAuthSign.lcTableName = "TblAuthSign";
                loquerylist.Add(loquerymain);
                loquerylist.Add(loqueryAuthSign);

                // Both queries are passed together in one list; the main query is added first and
                // the signatory query second.
                ExecuteQueryUsingThread(loquerylist);

                // Success is reported as "OK"; with lbReturnError the two SQL texts are appended
                // after a "Query :" label for inspection.
                lcErrorMessage = "OK";
                if (lbReturnError == true)
                {
                    lcErrorMessage = lcErrorMessage + System.Environment.NewLine + "Query : " + loSbFilter.ToString() + Environment.NewLine + loSbFilterAndOrderBy.ToString();
                }

                // loDataSet is a class member rather than something built in this method, and it
                // is returned after the queries have been handed to ExecuteQueryUsingThread.
                return loDataSet;
            }
            catch (Exception oException)
            {
                // Only the stack trace is kept, not the exception message, and callers must treat
                // a null return as failure.
                lcErrorMessage = oException.StackTrace.ToString();
                return null;
            }
        }

        #endregion

     #region Client List having Debit Financial
        /// <summary>
        /// Returns a distinct list of the firm's clients with branch, family, group, status
        /// description and opening and closing dates, ordered by client ID, and restricted to the
        /// user's branches when vIsBranchlogin is true.
        /// </summary>
        public DataTable GetClientListforClientHavingDebitFinancialLetter(long vFirmnumber,bool vIsBranchlogin,string vFinancialyear,string vUsername, ref string lcErrorMessage, bool lbReturnError = false)
       {
           StringBuilder loStringBuilder = null;

           try
           {

               loStringBuilder = new StringBuilder();
               // DISTINCT folds duplicate rows that the joins could produce into one row per
               // distinct column combination.
               loStringBuilder.AppendLine(" select distinct tblclmast.nfirmnumber as nfirmnumber, ");
               loStringBuilder.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName,tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription,tblclmast.cclientstatus,tblcldetails.daccountopeningdate,tblcldetails.daccountclosingdate ");
               loStringBuilder.AppendLine(" from tblclmast,   tbldpstatus,tblcldetails ");
               loStringBuilder.AppendFormat(" where ");
               loStringBuilder.AppendLine(" tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
               loStringBuilder.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
               loStringBuilder.AppendFormat(" and tblclmast.nfirmnumber = {0} ", vFirmnumber);               
               // The status join is an outer join, so a client whose status has no tbldpstatus
               // entry is still listed with a null description.
               loStringBuilder.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
               if (vIsBranchlogin)
               {
                   // Same branch restriction as the letter query: the parenthesis opens here and
                   // closes in the next append, and the UNION merges operator branches with
                   // sub-branches allowed for DP login.
                   loStringBuilder.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSqlText(vFinancialyear), vFirmnumber, EscapeSqlText(vUsername));
                   loStringBuilder.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", vFirmnumber, EscapeSqlText(vUsername));
               }
               loStringBuilder.AppendLine(" order by tblclmast.cclientboid");

               lcErrorMessage = "OK";
               if (lbReturnError == true)
               {
                   // Here the SQL is appended directly after "OK" with no separator, unlike the
                   // letter method, which inserts a newline and a label.
                   lcErrorMessage = "OK" + loStringBuilder.ToString();
               }
               // The query runs only after the message is set, so an exception from
               // ExecuteDataTable replaces "OK" with the catch text.
               return ExecuteDataTable(loStringBuilder.ToString());
           }
           catch (Exception oException)
           {
               // The partly or fully built SQL is added after the stack trace, which helps show
               // how far construction got.
               lcErrorMessage = oException.StackTrace.ToString() + " " + loStringBuilder.ToString();
               return null;
           }
       }
        #endregion

        /// <summary>
        /// Produces one quoted SQL string literal: surrounding whitespace is trimmed, and if the
        /// value already carries outer single quotes they are removed and doubled quotes collapsed
        /// before EscapeSqlText runs, so pre-quoted input is not quoted twice; e.g. "'O''Neil'"
        /// becomes O'Neil before escaping and quoting.
        /// </summary>
        private static string QuoteSqlText(string lcValue)
        {
            // A null value throws here, so callers check IsNullOrWhiteSpace first, as the
            // extra-group filter does.
            string lcText = lcValue.Trim();
            // The length check keeps a lone "'" from counting as both the opening and closing
            // quote.
            if (lcText.Length >= 2 && lcText.StartsWith("'") && lcText.EndsWith("'"))
            {
                lcText = lcText.Substring(1, lcText.Length - 2).Replace("''", "'");
            }
            return "'" + EscapeSqlText(lcText) + "'";
        }
    }
}
