/*
 * Builds Oracle SQL text for pledge and unpledge letter reports and runs it through the
 * ValidateConnection base, returning DataTables or a DataSet. Each public method starts from a
 * fixed SELECT that uses old-style (+) outer joins. It then collects optional filters in
 * lcWhereCondition: a client name range, a client id range, a caller-supplied IN list checked by
 * CheckInList, a serial number range and a branch restriction. An ORDER BY follows. Text values go
 * through EscapeSqlLiteral before being quoted, while firm numbers and dates are formatted
 * straight into the text. Every method reports through the ref lcErrorMessage: "OK" on success, or
 * the exception stack trace with a null result when anything throws.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;


namespace TelraVio
{
    public partial class RptLetters : ValidateConnection
    {

        /// <summary>
        /// Accepts a whole bracketed, comma-separated list whose items are either single-quoted
        /// strings or bare runs of ASCII letters and digits. Inside a quoted item a doubled quote
        /// '' stands for one quote. Whitespace may surround items and brackets. For example "('A1',
        /// 'O''B', 42)" matches. "()" fails because at least one item is required, and "('A1'"
        /// fails because the closing bracket must end the string.
        /// </summary>
        private static readonly Regex InListPattern = new Regex(
            @"^\s*\(\s*(?:'(?:[^']|'')*'|[0-9A-Za-z]+)(?:\s*,\s*(?:'(?:[^']|'')*'|[0-9A-Za-z]+))*\s*\)\s*$",
            RegexOptions.CultureInvariant);

        /// <summary>
        /// Gatekeeper for the lcUdsClients text, which the callers paste verbatim after "in". It
        /// returns the input unchanged when the whole string matches InListPattern and throws
        /// otherwise, so a partial list never reaches the SQL.
        /// </summary>
        private static string CheckInList(string lcList)
        {
            if (!InListPattern.IsMatch(lcList))
            {
                // The parameter name reported is the callers' lcUdsClients rather than lcList. In
                // the callers this exception lands in their catch block, so they end with a null
                // result and a stack trace in lcErrorMessage rather than a thrown exception.
                throw new ArgumentException("Invalid client list.", "lcUdsClients");
            }
            return lcList;
        }

        /// <summary>
        /// To get All Pledge Lists
        /// </summary>
        public System.Data.DataTable GetPledgeSetupData(int lnFirmNumber, bool lbCode, string lcClientBoIdFrom, string lcClientBoIdTo ,bool lbAlpha, string lcClientNameFrom ,string lcClientNameTo,
            bool lbNone ,string lcUdsClients,string lcSerialNoFrom ,string lcSerialNoTo ,string lcSortOption,DateTime ldDateFrom, DateTime ldDateTo,ref string lcErrorMessage, bool lbReturnError = false)
        {
            // lcWhereCondition collects optional filters, each starting with " And ", so it can be
            // appended after the fixed where clause with no extra joining logic. lcOrderBy is
            // chosen from lcSortOption.
            string lcWhereCondition = string.Empty;
            string lcOrderBy = string.Empty;
            StringBuilder loStrBuilder = null;
            try
            {
                loStrBuilder = new StringBuilder();

                // The name range applies only when both bounds are non-blank and lbAlpha is set; a
                // single bound is ignored rather than treated as open-ended. The single &
                // evaluates both sides but gives the same result as && here. Names are compared
                // after trim, and the two halves share one pair of brackets: it opens in the first
                // appended line and closes in the second.
                if (!string.IsNullOrWhiteSpace(lcClientNameFrom) & !string.IsNullOrWhiteSpace (lcClientNameTo))
                {
                    if (lbAlpha)
                    {
                        lcWhereCondition += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", EscapeSqlLiteral(lcClientNameFrom));
                        lcWhereCondition += String.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", EscapeSqlLiteral(lcClientNameTo));
                    }
                }
                // Client id range under the same rule. Both ids must be non-blank and lbCode true,
                // otherwise no id filter is added.
                if (!string.IsNullOrWhiteSpace(lcClientBoIdFrom) & !string.IsNullOrWhiteSpace(lcClientBoIdTo))
                {
                    if (lbCode)
                    {
                        lcWhereCondition += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", EscapeSqlLiteral(lcClientBoIdFrom));
                        lcWhereCondition += String.Format(" And Tblclmast.Cclientboid <= '{0}' )", EscapeSqlLiteral(lcClientBoIdTo));
                    }
                }
                // The explicit client list needs lbNone as well as non-blank text. The list must
                // already carry its brackets, e.g. "('X1','X2')", because it is inserted after
                // "in" as is.
                if (!string.IsNullOrWhiteSpace(lcUdsClients))
                {
                    if (lbNone)
                    {
                        lcWhereCondition += string.Format(" And  Tblclmast.Cclientboid in {0} ", CheckInList(lcUdsClients));
                    }
                }
                // The serial range uses && and needs no flag; both bounds being non-blank is
                // enough. The bounds are quoted strings compared with to_number of the trimmed
                // column, so Oracle converts them to numbers and compares numerically. Bounds '9'
                // and '10' therefore select serials 9 and 10, not a text ordering. A non-numeric
                // bound makes Oracle raise an invalid number error.
                if (!string.IsNullOrWhiteSpace(lcSerialNoFrom) && !string.IsNullOrWhiteSpace(lcSerialNoTo))
                {
                    lcWhereCondition += string.Format(" And (to_number(Rtrim(ltrim(tblpledgedtl.nserialno))) >= '{0}' ", EscapeSqlLiteral(lcSerialNoFrom));
                    lcWhereCondition += String.Format(" And to_number(Rtrim(ltrim(tblpledgedtl.nserialno))) <= '{0}' )", EscapeSqlLiteral(lcSerialNoTo));
                }
                    //Alpha/Numeric Order
                if (lcSortOption == "Alpha")
                {
                    lcOrderBy = String.Format(" order by tblclmast.cclientname, tblpledgedtl.cpledgeeboid, tblpledgedtl.nserialno, tblpledgedtl.cisincode ");
                }
                else
                {
                    lcOrderBy = String.Format(" order by tblpledgedtl.cpledgeeboid,tblclmast.cclientname,  tblpledgedtl.nserialno, tblpledgedtl.cisincode ");
                }

                // cissuername and cpledgeename are returned as single blanks, so those columns
                // exist in the result even though no table supplies them.
                loStrBuilder.AppendLine("select tblpledgedtl.nfirmnumber,tblpledgedtl.nserialno, tblpledgedtl.cpledgorboid, tblpledgedtl.npledgesequenceno, tblpledgedtl.cisincode, tblisin.cisinshortname, ' ' as cissuername, ");
                loStrBuilder.AppendLine("tblpledgedtl.csecuritytype, tblpledgedtl.nquantity, tblpledgedtl.npledgevalue, tblclmast.cdpinternalreferenceno, ' ' as cpledgeename, tblpledgedtl.cpledgeeboid, ");
                loStrBuilder.AppendLine("tblpledgedtl.dpledgeexpdate, tblpledgedtl.cagreementno, tblpledgedtl.ddateofpledge, tblclmast.cclientname, ");
                loStrBuilder.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                // cclientcityPin joins city and pincode for the letter address. Oracle treats ''
                // as null, so decode takes its empty branch when the city is null. City 'NORTH
                // TOWN' with pincode '123456' gives 'North Town, Pin : 123456', and a missing city
                // gives 'Pin : 123456'.
                loStrBuilder.AppendLine(" initcap(tblcldetails.CCLIENTCITY) as CCLIENTCITY,initcap(tblcldetails.CCLIENTSTATE) as CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                loStrBuilder.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                loStrBuilder.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, ");
                loStrBuilder.AppendLine(" initcap(tblcldetails.cclientcountry) as cclientcountry,");
                // Builds cClientShName from the cshsuffix, cshtitle, cshfirstname, cshmiddlename
                // and cshlastname fields joined by single spaces. nvl and Oracle's null-as-empty
                // concatenation keep a missing part from nulling the whole name. trim removes the
                // spaces left at the ends when leading or trailing parts are missing.
                loStrBuilder.AppendLine(" trim(nvl(tblcuststholder.cshsuffix, '') || ' ' ||nvl(tblcuststholder.cshtitle, '') || ' ' || ");
                loStrBuilder.AppendLine("      nvl(tblcuststholder.cshfirstname, '') || ' ' ||nvl(tblcuststholder.cshmiddlename, '') || ' ' || ");
                loStrBuilder.AppendLine("       nvl(tblcuststholder.cshlastname, '')) as cClientShName, ");

                // Same construction for the cth fields, producing cClientThName.
                loStrBuilder.AppendLine(" trim(nvl(tblcuststholder.cthsuffix, '') || ' ' ||nvl(tblcuststholder.cthtitle, '') || ' ' || ");
                loStrBuilder.AppendLine("      nvl(tblcuststholder.cthfirstname, '') || ' ' ||nvl(tblcuststholder.cthmiddlename, '') || ' ' || ");
                loStrBuilder.AppendLine("       nvl(tblcuststholder.cthlastname, '')) as cClientThName, ");


                loStrBuilder.AppendLine("nvl(tbldpmast.cdpname, ' ') as cdpname,tblclmast.cbranchcode,tblbrmast.cbranchname ");
                // Old-style comma joins. The (+) markers below make tblcuststholder, tbldpmast and
                // tblisin optional, so a pledge still appears when those rows are absent. In that
                // case their columns come back null, or a single blank for cdpname. tblcldetails
                // and tblbrmast are inner joins, so a client without a details or branch row drops
                // out.
                loStrBuilder.AppendLine("from tblcldetails, tblcuststholder, tbldpmast, tblpledgedtl, tblisin, tblclmast,tblbrmast ");
                loStrBuilder.AppendLine("where tblclmast.cclientboid = tblcldetails.cclientboid ");
                loStrBuilder.AppendLine("and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                loStrBuilder.AppendLine("and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                loStrBuilder.AppendLine("and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                // Both the id and the firm number carry (+), which Oracle needs to treat the whole
                // holder match as one outer join.
                loStrBuilder.AppendLine("and tblclmast.cclientboid = tblcuststholder.cclientboid(+) ");
                loStrBuilder.AppendLine("and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
                // Only pledges whose unpledged quantity is zero are listed.
                loStrBuilder.AppendLine("and tblpledgedtl.nunpledgequantity = 0 ");
                // The pledgee's DP is found by matching the first eight characters of cpledgeeboid
                // to tbldpmast.ndpid.
                loStrBuilder.AppendLine("and substr(cpledgeeboid, 1, 8) = tbldpmast.ndpid(+) ");
                loStrBuilder.AppendLine("and tblpledgedtl.cisincode = tblisin.cisincode(+) ");
                // AppendFormat adds no line break, unlike AppendLine, so this fragment and the
                // date fragments run onto the next clause on the same line. The trailing spaces
                // keep the SQL tokens apart.
                loStrBuilder.AppendFormat("and tblpledgedtl.nfirmnumber = {0} ", lnFirmNumber);
                loStrBuilder.AppendLine("and tblpledgedtl.nunpledgequantity = 0 ");
                loStrBuilder.AppendLine("and tblpledgedtl.cpledgorboid = tblclmast.cclientboid ");
                loStrBuilder.AppendLine("and tblpledgedtl.nfirmnumber = tblclmast.nfirmnumber ");
                // Dates are written day first, with two-digit day and month and a four-digit year,
                // to match the to_date mask. Only the date part of each DateTime is used, and both
                // ends are inclusive.
                loStrBuilder.AppendFormat("and tblpledgedtl.ddateofpledge >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                loStrBuilder.AppendFormat("and tblpledgedtl.ddateofpledge <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));

                // The optional filters go after all fixed conditions and before ORDER BY; each
                // begins with " And " so it extends the where clause.
                if (!string.IsNullOrWhiteSpace(lcWhereCondition))
                {
                    loStrBuilder.AppendLine(lcWhereCondition);
                }

                //Order By
                loStrBuilder.AppendLine(lcOrderBy);

                // lcErrorMessage becomes "OK" before the query runs. With lbReturnError the full
                // SQL is appended after two spaces, so the generated text can be inspected.
                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + "  " + loStrBuilder.ToString();
                }

                // If execution throws, the catch below overwrites lcErrorMessage, so the appended
                // SQL text survives only when the call succeeds.
                return base.ExecuteDataTable(loStrBuilder.ToString());

            }
            catch (Exception ex)
            {
                // A failure yields null with the stack trace, not the exception message, in
                // lcErrorMessage; callers must check for null.
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// To get Pledge Data Depend upon Selection
        /// </summary>
        public System.Data.DataSet GetPledgeSetupRptData(int lnFirmNumber, bool lbCode, string lcClientBoIdFrom, string lcClientBoIdTo, bool lbAlpha, string lcClientNameFrom, string lcClientNameTo,
            bool lbNone, string lcUdsClients, string lcSerialNoFrom, string lcSerialNoTo, string lcSortOption, DateTime ldDateFrom, DateTime ldDateTo,bool vIsBranchlogin,string vFinancialyear,string vUsername,ref string lcErrorMessage, bool lbReturnError = false)
        {
            // Uses the same filters and main query as GetPledgeSetupData, plus an optional branch
            // restriction. The results come back as two named tables, TblMain and TblAuthSign, run
            // through ExecuteQueryUsingThread and returned as a DataSet.
            string lcWhereCondition = string.Empty;
            string lcOrderBy = string.Empty;
            StringBuilder loStrMain = null;
            StringBuilder loStrAuthSign = null;

            try
            {
                loStrMain = new StringBuilder();
                loStrAuthSign = new StringBuilder();
                           

                // Name range: both bounds non-blank and lbAlpha true, as in GetPledgeSetupData.
                if (!string.IsNullOrWhiteSpace(lcClientNameFrom) & !string.IsNullOrWhiteSpace(lcClientNameTo))
                {
                    if (lbAlpha)
                    {
                        lcWhereCondition += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", EscapeSqlLiteral(lcClientNameFrom));
                        lcWhereCondition += String.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", EscapeSqlLiteral(lcClientNameTo));
                    }
                }
                if (!string.IsNullOrWhiteSpace(lcClientBoIdFrom) & !string.IsNullOrWhiteSpace(lcClientBoIdTo))
                {
                    if (lbCode)
                    {
                        lcWhereCondition += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", EscapeSqlLiteral(lcClientBoIdFrom));
                        lcWhereCondition += String.Format(" And Tblclmast.Cclientboid <= '{0}' )", EscapeSqlLiteral(lcClientBoIdTo));
                    }
                }
                // The IN list is validated by CheckInList. A rejected list throws, ending in the
                // catch block with a null result.
                if (!string.IsNullOrWhiteSpace(lcUdsClients))
                {
                    if (lbNone)
                    {
                        lcWhereCondition += string.Format(" And  Tblclmast.Cclientboid in {0} ", CheckInList(lcUdsClients));
                    }
                }
                // Serial bounds are compared numerically through to_number, as in the pledge list
                // query.
                if (!string.IsNullOrWhiteSpace(lcSerialNoFrom) && !string.IsNullOrWhiteSpace(lcSerialNoTo))
                {
                    lcWhereCondition += string.Format(" And (to_number(Rtrim(ltrim(tblpledgedtl.nserialno))) >= '{0}' ", EscapeSqlLiteral(lcSerialNoFrom));
                    lcWhereCondition += String.Format(" And to_number(Rtrim(ltrim(tblpledgedtl.nserialno))) <= '{0}' )", EscapeSqlLiteral(lcSerialNoTo));
                }

                // For branch logins, clients are limited to branches from a subquery. It takes the
                // branches assigned to the operator in tblInternetUser for the financial year and
                // firm, united with the operator's tbliesubbranch rows flagged Callowdplogin =
                // 'Y'. The bracket opened after "in" on the first line closes at the end of the
                // second, so the two lines must stay together.
                if (vIsBranchlogin)
                {
                    lcWhereCondition += string.Format("  and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSqlLiteral(vFinancialyear), lnFirmNumber, EscapeSqlLiteral(vUsername));
                    lcWhereCondition += string.Format("  union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, EscapeSqlLiteral(vUsername));
                }

                //Alpha/Numeric Order
                if (lcSortOption == "Alpha")
                {
                    lcOrderBy = String.Format(" order by tblclmast.cclientname, tblpledgedtl.cpledgeeboid, tblpledgedtl.nserialno, tblpledgedtl.cisincode ");
                }
                else
                {
                    lcOrderBy = String.Format(" order by tblpledgedtl.cpledgeeboid,tblclmast.cclientname,  tblpledgedtl.nserialno, tblpledgedtl.cisincode ");
                }

                // Main letter rows. The select matches GetPledgeSetupData's except that the city
                // columns are trimmed after initcap.
                loStrMain.AppendLine("select tblpledgedtl.nfirmnumber,tblpledgedtl.nserialno, tblpledgedtl.cpledgorboid, tblpledgedtl.npledgesequenceno, tblpledgedtl.cisincode, tblisin.cisinshortname, ' ' as cissuername, ");
                loStrMain.AppendLine("tblpledgedtl.csecuritytype, tblpledgedtl.nquantity, tblpledgedtl.npledgevalue, tblclmast.cdpinternalreferenceno, ' ' as cpledgeename, tblpledgedtl.cpledgeeboid, ");
                loStrMain.AppendLine("tblpledgedtl.dpledgeexpdate, tblpledgedtl.cagreementno, tblpledgedtl.ddateofpledge, tblclmast.cclientname, ");
                loStrMain.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                loStrMain.AppendLine("  trim(initcap(tblcldetails.CCLIENTCITY)) as CCLIENTCITY, initcap(tblcldetails.CCLIENTSTATE) as CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',trim(initcap(nvl(tblcldetails.cclientcity,'')))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                loStrMain.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                loStrMain.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, ");
                loStrMain.AppendLine("  initcap(tblcldetails.cclientcountry) as cclientcountry,");
                loStrMain.AppendLine(" trim(nvl(tblcuststholder.cshsuffix, '') || ' ' ||nvl(tblcuststholder.cshtitle, '') || ' ' || ");
                loStrMain.AppendLine("      nvl(tblcuststholder.cshfirstname, '') || ' ' ||nvl(tblcuststholder.cshmiddlename, '') || ' ' || ");
                loStrMain.AppendLine("       nvl(tblcuststholder.cshlastname, '')) as cClientShName, ");

                loStrMain.AppendLine(" trim(nvl(tblcuststholder.cthsuffix, '') || ' ' ||nvl(tblcuststholder.cthtitle, '') || ' ' || ");
                loStrMain.AppendLine("      nvl(tblcuststholder.cthfirstname, '') || ' ' ||nvl(tblcuststholder.cthmiddlename, '') || ' ' || ");
                loStrMain.AppendLine("       nvl(tblcuststholder.cthlastname, '')) as cClientThName, ");


                loStrMain.AppendLine("nvl(tbldpmast.cdpname, ' ') as cdpname,tblclmast.cbranchcode,tblbrmast.cbranchname ");
                loStrMain.AppendLine("from tblcldetails, tblcuststholder, tbldpmast, tblpledgedtl, tblisin, tblclmast,tblbrmast ");
                loStrMain.AppendLine("where tblclmast.cclientboid = tblcldetails.cclientboid ");
                loStrMain.AppendLine("and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                loStrMain.AppendLine("and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                loStrMain.AppendLine("and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                loStrMain.AppendLine("and tblclmast.cclientboid = tblcuststholder.cclientboid(+) ");
                loStrMain.AppendLine("and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
                loStrMain.AppendLine("and tblpledgedtl.nunpledgequantity = 0 ");
                loStrMain.AppendLine("and substr(cpledgeeboid, 1, 8) = tbldpmast.ndpid(+) ");
                loStrMain.AppendLine("and tblpledgedtl.cisincode = tblisin.cisincode(+) ");
                // Firm number and date bounds are formatted straight into the text, as in
                // GetPledgeSetupData.
                loStrMain.AppendFormat("and tblpledgedtl.nfirmnumber = {0} ", lnFirmNumber);
                loStrMain.AppendLine("and tblpledgedtl.nunpledgequantity = 0 ");
                loStrMain.AppendLine("and tblpledgedtl.cpledgorboid = tblclmast.cclientboid ");
                loStrMain.AppendLine("and tblpledgedtl.nfirmnumber = tblclmast.nfirmnumber ");
                loStrMain.AppendFormat("and tblpledgedtl.ddateofpledge >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                loStrMain.AppendFormat("and tblpledgedtl.ddateofpledge <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));

                if (!string.IsNullOrWhiteSpace(lcWhereCondition))
                {
                    loStrMain.AppendLine(lcWhereCondition);
                }

                //Order By
                loStrMain.AppendLine(lcOrderBy);

                // Second query: the firm's signatory details and tblreport.cprintsignature, joined
                // on firm number and limited to the tblreport row with nreportcode 12. Only the
                // third fragment's {0} uses lnFirmNumber.
                loStrAuthSign.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ", lnFirmNumber);
                loStrAuthSign.AppendFormat(" from TBLSIGNATORY,tblreport ", lnFirmNumber);
                loStrAuthSign.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ", lnFirmNumber);
                loStrAuthSign.AppendFormat(" and tblreport.nreportcode=12 ", lnFirmNumber);

                // Each lcQueryList pairs a SQL text with a table name. The list holds the main
                // query first, then the signatory query.
                List<lcQueryList> lcQueryFunction = new List<lcQueryList>();

                lcQueryList lcQuery_Item;
                lcQuery_Item = new lcQueryList();

                lcQueryList lcQuery_Item1;
                lcQuery_Item1 = new lcQueryList();

                //Main
                lcQuery_Item.lcQuery = loStrMain.ToString();
                // TblMain and TblAuthSign are the table names carried with each query.
                lcQuery_Item.lcTableName = "TblMain";

                //Auth
                lcQuery_Item1.lcQuery = loStrAuthSign.ToString();
                lcQuery_Item1.lcTableName = "TblAuthSign";
                                                               

                lcQueryFunction.Add(lcQuery_Item);
                lcQueryFunction.Add(lcQuery_Item1);
                                
                // Both queries are handed to ExecuteQueryUsingThread together. Its return value is
                // not read here; the method returns the loDataSet member once the call completes.
                ExecuteQueryUsingThread(lcQueryFunction);

                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    // With lbReturnError, both SQL texts are appended on separate lines after
                    // "Query : ".
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + loStrMain.ToString() + Environment.NewLine + loStrAuthSign.ToString();
                }
                return loDataSet;

            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// To get Client from Unpledge Table for Single Serial No Letter
        /// </summary>
        public System.Data.DataTable GetClientListForUnpledgeSetupLetter(int lnFirmNumber, DateTime ldDateFrom, DateTime lDDateTo,bool vIsBranchlogin,string vFinancialyear,string vUsername, ref string lcErrorMessage)
        {
            // Lists each client once (distinct) who has unpledge rows with positive quantity
            // inside the transaction date range for the firm. Each row carries branch, family and
            // group codes and a status description, ordered by client name.
            StringBuilder loStrBuilder = null;
            try
            {
                loStrBuilder = new StringBuilder();

                loStrBuilder.AppendLine(" select distinct tblunpledgedtl.nfirmnumber as nfirmnumber, tblclmast.cclientname as cclientname, ");
                loStrBuilder.AppendLine(" tblclmast.cclientboid as cclientboid, ");
                loStrBuilder.AppendLine(" tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription ");
                loStrBuilder.AppendLine(" from tblclmast, tblunpledgedtl,tbldpstatus ");
                loStrBuilder.AppendLine(" where tblunpledgedtl.nfirmnumber = tblclmast.nfirmnumber ");
                loStrBuilder.AppendLine(" and tblunpledgedtl.cpledgorboid = tblclmast.cclientboid ");
                loStrBuilder.AppendFormat(" and tblunpledgedtl.nfirmnumber = {0} ", lnFirmNumber);
                // The status description is an outer join, so a client whose status has no
                // tbldpstatus row still appears, with a null description.
                loStrBuilder.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                loStrBuilder.AppendLine(" and tblunpledgedtl.nquantity > 0 ");
                // Dates are inclusive and written day first to match the to_date mask.
                loStrBuilder.AppendFormat(" and tblunpledgedtl.dtransactiondate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                loStrBuilder.AppendFormat(" and tblunpledgedtl.dtransactiondate <= to_date('{0}', 'dd/mm/yyyy') ", lDDateTo.ToString("dd/MM/yyyy"));

                // Same branch subquery as in GetPledgeSetupRptData. These AppendFormat calls add
                // no line breaks, so the leading spaces keep the tokens apart.
                if (vIsBranchlogin)
                {
                    loStrBuilder.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSqlLiteral(vFinancialyear), lnFirmNumber, EscapeSqlLiteral(vUsername));
                    loStrBuilder.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, EscapeSqlLiteral(vUsername));
                }

                loStrBuilder.AppendLine(" order by tblclmast.cclientname  ");

                lcErrorMessage = "OK";

                return base.ExecuteDataTable(loStrBuilder.ToString());

            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// To get UnPledge SerialNo
        /// </summary>
        public System.Data.DataTable GetUnPledgesingleSrno(int lnFirmNumber, DateTime ldDateFrom, DateTime ldDateTo,Nullable<Int64> lnSrNo, bool vIsBranchlogin, string vFinancialyear, string vUsername, ref string lcErrorMessage)
        {
            // Returns distinct firm, serial number, pledgor id and client name rows from unpledge
            // records with positive quantity in the date range. When lnSrNo has a value only that
            // serial is returned; with null every serial in range is listed. No ORDER BY is added,
            // so rows come in whatever order the database returns.
            StringBuilder loStrBuilder = null;
            try
            {
                loStrBuilder = new StringBuilder();

                loStrBuilder.AppendLine(" select distinct tblunpledgedtl.nfirmnumber as nfirmnumber, ");
                loStrBuilder.AppendLine(" tblunpledgedtl.nserialno as nserialno, tblunpledgedtl.cpledgorboid , ");
                loStrBuilder.AppendLine(" tblclmast.cclientname as cclientname ");
                loStrBuilder.AppendLine(" from tblclmast, tblunpledgedtl ");
                loStrBuilder.AppendLine(" where tblunpledgedtl.nfirmnumber = tblclmast.nfirmnumber ");
                loStrBuilder.AppendLine(" and tblunpledgedtl.cpledgorboid = tblclmast.cclientboid ");
                loStrBuilder.AppendFormat(" and tblunpledgedtl.nfirmnumber = {0} ", lnFirmNumber);
                loStrBuilder.AppendFormat(" and tblunpledgedtl.nquantity > 0 ");                
                loStrBuilder.AppendFormat(" and tblunpledgedtl.dtransactiondate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                loStrBuilder.AppendFormat(" and tblunpledgedtl.dtransactiondate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));

                if (vIsBranchlogin)
                {
                    loStrBuilder.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSqlLiteral(vFinancialyear), lnFirmNumber, EscapeSqlLiteral(vUsername));
                    loStrBuilder.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, EscapeSqlLiteral(vUsername));
                }

                // AppendFormat writes the nullable's underlying number, so 1025 becomes "= 1025".
                // This clause follows the branch subquery, whose bracket is already closed.
                if (lnSrNo.HasValue)
                {
                 loStrBuilder.AppendFormat(" and tblunpledgedtl.nserialno = {0} ",lnSrNo);
                }

                lcErrorMessage = "OK";

                return base.ExecuteDataTable(loStrBuilder.ToString());

            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// To get UnPledge Data
        /// </summary>
        public System.Data.DataTable GetUnPledgeData(int lnFirmNumber, string lcSortOption, bool lbCodeWise, string lcClientBoIdFrom, string lcClientBoIdTo, bool lbAlpha,
            string lcClientNameFrom, string lcClientNameTo, bool lbNone, string lcUdsClients, string lcPrnNoFrom, string lcPrnNoTo, DateTime ldDateFrom, DateTime ldDateTo, ref string lcErrorMessage)
        {
            // Unpledge letter data. It follows the same filter pattern as the pledge queries, but
            // reads tblunpledgedtl rows with positive quantity and transaction dates in range.
            // lbCodeWise enables the id range, and lcPrnNoFrom and lcPrnNoTo bound the serial
            // number.
            string lcWhereCondition = string.Empty;
            string lcOrderBy = string.Empty;
            StringBuilder loStrBuilder = null;
            try
            {
                loStrBuilder = new StringBuilder();
                if (!string.IsNullOrWhiteSpace(lcClientNameFrom) & !string.IsNullOrWhiteSpace(lcClientNameTo))
                {
                    if (lbAlpha)
                    {
                        lcWhereCondition += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", EscapeSqlLiteral(lcClientNameFrom));
                        lcWhereCondition += String.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", EscapeSqlLiteral(lcClientNameTo));
                    }
                }
                if (!string.IsNullOrWhiteSpace(lcClientBoIdFrom) & !string.IsNullOrWhiteSpace(lcClientBoIdTo))
                {
                    if (lbCodeWise)
                    {
                        lcWhereCondition += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", EscapeSqlLiteral(lcClientBoIdFrom));
                        lcWhereCondition += String.Format(" And Tblclmast.Cclientboid <= '{0}' )", EscapeSqlLiteral(lcClientBoIdTo));
                    }
                }
                if (!string.IsNullOrWhiteSpace(lcUdsClients))
                {
                    if (lbNone)
                    {
                        lcWhereCondition += string.Format(" And  Tblclmast.Cclientboid in {0} ", CheckInList(lcUdsClients));
                    }
                }
                // The PRN bounds apply to tblunpledgedtl.nserialno. Like the pledge serials, they
                // compare as numbers once Oracle converts the quoted bounds.
                if (!string.IsNullOrWhiteSpace(lcPrnNoFrom) && !string.IsNullOrWhiteSpace(lcPrnNoTo))
                {
                    lcWhereCondition += string.Format(" And (to_number(Rtrim(ltrim(tblunpledgedtl.nserialno))) >= '{0}' ", EscapeSqlLiteral(lcPrnNoFrom));
                    lcWhereCondition += String.Format(" And to_number(Rtrim(ltrim(tblunpledgedtl.nserialno))) <= '{0}' )", EscapeSqlLiteral(lcPrnNoTo));
                }
                //Alpha/Numeric Order
                if (lcSortOption == "Alpha")
                {
                    // "Alpha" orders by name then id; any other value orders by id then name. Both
                    // then sort by transaction date, pledgee, serial, ISIN and nsubtransaction, so
                    // rows sharing a serial stay together in sub-transaction order.
                    lcOrderBy = String.Format(" order by tblclmast.cclientname,tblclmast.cclientboid, tblunpledgedtl.dtransactiondate, cpledgeeboid, tblunpledgedtl.nserialno,tblunpledgedtl.cisincode, tblunpledgedtl.nsubtransaction ");
                }
                else
                {
                    lcOrderBy = String.Format(" order by tblclmast.cclientboid,tblclmast.cclientname, tblunpledgedtl.dtransactiondate, cpledgeeboid, tblunpledgedtl.nserialno,tblunpledgedtl.cisincode, tblunpledgedtl.nsubtransaction ");
                }

                loStrBuilder.AppendLine("select tblunpledgedtl.nfirmnumber,tblunpledgedtl.nserialno, tblunpledgedtl.cpledgorboid, tblunpledgedtl.npledgesequenceno, tblunpledgedtl.cisincode, tblisin.cisinshortname,  ");
                // csecuritytype, nquantity, npledgevalue and cpledgeeboid are unqualified. They
                // resolve only while no other joined table has a column of the same name.
                loStrBuilder.AppendLine(" csecuritytype, nquantity, npledgevalue, tblclmast.cdpinternalreferenceno,cpledgeeboid, ");
                loStrBuilder.AppendLine(" tblunpledgedtl.cagreementno, tblunpledgedtl.dtransactiondate, tblclmast.cclientname, ");
                loStrBuilder.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                loStrBuilder.AppendLine(" initcap(tblcldetails.CCLIENTCITY) as CCLIENTCITY,initcap(tblcldetails.CCLIENTSTATE) as CCLIENTSTATE,initcap(tblcldetails.cclientcountry) as cclientcountry,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                loStrBuilder.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                // This select also returns the client e-mail address and nsubtransaction, which
                // the pledge queries do not.
                loStrBuilder.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                loStrBuilder.AppendLine(" nvl(tbldpmast.cdpname, ' ') as cdpname, tblunpledgedtl.nsubtransaction, ");
                loStrBuilder.AppendLine(" trim(nvl(tblcuststholder.cshsuffix, '') || ' ' ||nvl(tblcuststholder.cshtitle, '') || ' ' || ");
                loStrBuilder.AppendLine("      nvl(tblcuststholder.cshfirstname, '') || ' ' ||nvl(tblcuststholder.cshmiddlename, '') || ' ' || ");
                loStrBuilder.AppendLine("       nvl(tblcuststholder.cshlastname, '')) as cClientShName, ");

                loStrBuilder.AppendLine(" trim(nvl(tblcuststholder.cthsuffix, '') || ' ' ||nvl(tblcuststholder.cthtitle, '') || ' ' || ");
                loStrBuilder.AppendLine("      nvl(tblcuststholder.cthfirstname, '') || ' ' ||nvl(tblcuststholder.cthmiddlename, '') || ' ' || ");
                loStrBuilder.AppendLine("       nvl(tblcuststholder.cthlastname, '')) as cClientThName, ");

                loStrBuilder.AppendLine(" tblbrmast.cbranchcode,tblbrmast.cbranchname ");
                // Same join shape as the pledge queries. Holder, DP and ISIN rows are optional
                // through (+), while client details and branch rows are required.
                loStrBuilder.AppendLine(" from tblcldetails, tblcuststholder, tbldpmast, tblunpledgedtl, tblisin, tblclmast,tblbrmast ");
                loStrBuilder.AppendLine(" where tblclmast.cclientboid = tblcldetails.cclientboid ");
                loStrBuilder.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                loStrBuilder.AppendLine(" and  tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                loStrBuilder.AppendLine(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");               
                loStrBuilder.AppendLine(" and tblclmast.cclientboid = tblcuststholder.cclientboid(+) ");
                loStrBuilder.AppendLine(" and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
                loStrBuilder.AppendLine(" and tblunpledgedtl.nquantity > 0 ");
                loStrBuilder.AppendLine(" and substr(cpledgeeboid, 1, 8) = tbldpmast.ndpid(+) ");
                loStrBuilder.AppendFormat(" and tblunpledgedtl.nfirmnumber = {0} ",lnFirmNumber);
                loStrBuilder.AppendLine(" and tblunpledgedtl.cisincode = tblisin.cisincode(+) ");
                loStrBuilder.AppendFormat(" and tblunpledgedtl.nfirmnumber = {0} ", lnFirmNumber);
                loStrBuilder.AppendLine(" and tblunpledgedtl.nquantity > 0 ");
                loStrBuilder.AppendLine(" and tblunpledgedtl.cpledgorboid = tblclmast.cclientboid ");
                loStrBuilder.AppendLine(" and tblunpledgedtl.nfirmnumber = tblclmast.nfirmnumber ");
                // Transaction dates are inclusive and written day first to match the to_date mask.
                loStrBuilder.AppendFormat(" and tblunpledgedtl.dtransactiondate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                loStrBuilder.AppendFormat(" and tblunpledgedtl.dtransactiondate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));
                if (!string.IsNullOrWhiteSpace(lcWhereCondition))
                {
                    loStrBuilder.AppendLine(lcWhereCondition);
                }

                //Order By
                loStrBuilder.AppendLine(lcOrderBy);

                lcErrorMessage = "OK";

                // Returns the table, or through the catch block null with the stack trace in
                // lcErrorMessage.
                return base.ExecuteDataTable(loStrBuilder.ToString());

            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }

        
    }
}
