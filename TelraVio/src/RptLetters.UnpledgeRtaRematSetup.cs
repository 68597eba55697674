/*
 * Builds Oracle SQL text for letter reports and runs it through the class's query helpers: one
 * method serves the unpledge letter, and three serve the RTA remat setup letter. Each method
 * starts from a fixed base query, adds optional " And ..." filter fragments taken from its range,
 * list and flag arguments, and then adds an order by clause. Results come back either as a
 * DataTable from ExecuteDataTable or, for the unpledge letter, as the class's loDataSet after
 * ExecuteQueryUsingThread. Status goes out through the ref lcErrorMessage: "OK" on success, or the
 * exception's stack trace together with a null return on failure. The three remat methods share
 * the same active-RTA, RRN status and entry-date filters, so the RTA and RRN pick lists match the
 * rows the detail query can return.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using System.Globalization;
namespace TelraVio
{
    public partial class RptLetters : ValidateConnection
    {

        /// <summary>
        /// Builds two queries, the unpledge rows for one firm and date range plus the firm's
        /// signatory settings, and runs them together. Each optional filter takes effect only when
        /// its flag is set and its bounds are non-blank. On success it returns loDataSet, and when
        /// lbReturnError is true it also adds the SQL text to lcErrorMessage.
        /// </summary>
        public DataSet GetUnPledgeRptData(int lnFirmNumber, string lcSortOption, bool lbCodeWise, string lcClientBoIdFrom, string lcClientBoIdTo, bool lbAlpha, string lcClientNameFrom, string lcClientNameTo, bool lbNone, string lcUdsClients, string lcPrnNoFrom, string lcPrnNoTo, DateTime ldDateFrom, DateTime ldDateTo, bool vIsBranchlogin, string vFinancialyear, string vUsername, ref string lcErrorMessage, bool lbReturnError = false)
        {
            // lcCriteria gathers optional filter fragments. Each fragment begins with And, so the
            // whole string can only be placed after the fixed where clause.
            string lcCriteria = string.Empty, lcSortCriteria = string.Empty;
            StringBuilder loSql = null, loAuthSign = null;

            List<lcQueryList> loQueryList;

            lcQueryList loStatement;
            lcQueryList loStatement1;

            try
            {
                loSql = new StringBuilder();
                loAuthSign = new StringBuilder();

                // The name range needs both bounds non-blank and lbAlpha set. The single &
                // evaluates both sides, but for bools it gives the same result as &&. A blank
                // bound drops the filter silently.
                if (!string.IsNullOrWhiteSpace(lcClientNameFrom) & !string.IsNullOrWhiteSpace(lcClientNameTo))
                {
                    if (lbAlpha)
                    {
                        // Names are compared as strings after trim. With From "A" and To "C", the
                        // name "CHARLES" sorts after "C" and falls outside the range.
                        lcCriteria += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", EscapeSqlLiteral(lcClientNameFrom));
                        lcCriteria += string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", EscapeSqlLiteral(lcClientNameTo));
                    }
                }


                // The BO id range needs both ends non-blank and lbCodeWise set. The ids are
                // compared as strings, not as numbers.
                if (!string.IsNullOrWhiteSpace(lcClientBoIdFrom) & !string.IsNullOrWhiteSpace(lcClientBoIdTo))
                {
                    if (lbCodeWise)
                    {
                        lcCriteria += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", EscapeSqlLiteral(lcClientBoIdFrom));
                        lcCriteria += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", EscapeSqlLiteral(lcClientBoIdTo));
                    }
                }

                // The explicit client list applies only when lbNone is set. SQL needs whatever
                // BuildInList returns here to be a valid in-list.
                if (!string.IsNullOrWhiteSpace(lcUdsClients))
                {
                    if (lbNone)
                    {
                        lcCriteria += string.Format(" And  Tblclmast.Cclientboid in {0} ", BuildInList(lcUdsClients));
                    }
                }

                // The serial number range needs both bounds non-blank. There is no flag for it.
                if (!string.IsNullOrWhiteSpace(lcPrnNoFrom) && !string.IsNullOrWhiteSpace(lcPrnNoTo))
                {
                    // The column goes through to_number and the quoted bound is compared with that
                    // number, so Oracle converts the bound to a number. The test is therefore
                    // numeric: 9 lies between '2' and '10'.
                    lcCriteria += string.Format(" And (to_number(Rtrim(ltrim(tblunpledgedtl.nserialno))) >= '{0}' ", EscapeSqlLiteral(lcPrnNoFrom));
                    lcCriteria += string.Format(" And to_number(Rtrim(ltrim(tblunpledgedtl.nserialno))) <= '{0}' )", EscapeSqlLiteral(lcPrnNoTo));
                }
                // In a branch login, only clients whose branch belongs to the operator are kept,
                // for the given financial year and firm. Sub-branches also count when the operator
                // is allowed DP login on them.
                if (vIsBranchlogin)
                {
                    // The in ( opened here is closed by the union fragment on the next statement.
                    // The two appends must stay together and in this order.
                    lcCriteria += string.Format(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSqlLiteral(vFinancialyear), lnFirmNumber, EscapeSqlLiteral(vUsername));
                    lcCriteria += string.Format(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, EscapeSqlLiteral(vUsername));
                }

                // An exact, case-sensitive "Alpha" sorts by client name first. Any other value,
                // null included, sorts by BO id first.
                if (lcSortOption == "Alpha")
                {
                    lcSortCriteria = string.Format(" order by tblclmast.cclientname,tblclmast.cclientboid, tblunpledgedtl.dtransactiondate, cpledgeeboid, tblunpledgedtl.nserialno,tblunpledgedtl.cisincode, tblunpledgedtl.nsubtransaction ");
                }
                else
                {
                    lcSortCriteria = string.Format(" order by tblclmast.cclientboid,tblclmast.cclientname, tblunpledgedtl.dtransactiondate, cpledgeeboid, tblunpledgedtl.nserialno,tblunpledgedtl.cisincode, tblunpledgedtl.nsubtransaction ");
                }
                // The select list feeds the letter: the unpledge line, the ISIN short name, the
                // client's address and contacts, the DP name, the holder names and the branch.
                loSql.AppendLine("select tblunpledgedtl.nfirmnumber,tblunpledgedtl.nserialno, tblunpledgedtl.cpledgorboid, tblunpledgedtl.npledgesequenceno, tblunpledgedtl.cisincode, tblisin.cisinshortname,  ");
                loSql.AppendLine(" csecuritytype, nquantity, npledgevalue, tblclmast.cdpinternalreferenceno,cpledgeeboid, ");
                loSql.AppendLine(" tblunpledgedtl.cagreementno, tblunpledgedtl.dtransactiondate, tblclmast.cclientname, ");
                // nvl(x,'') still yields null in Oracle, because an empty string is null there.
                // Blank address lines therefore stay null in the result.
                loSql.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                // For city "pune" and pin "123456" the result is "Pune, Pin : 123456". With a null
                // city, the decode picks '' and the result is just "Pin : 123456".
                loSql.AppendLine(" initcap(tblcldetails.CCLIENTCITY) as CCLIENTCITY,initcap(tblcldetails.CCLIENTSTATE) as CCLIENTSTATE,initcap(tblcldetails.cclientcountry) as cclientcountry ,  decode(nvl(tblcldetails.cclientcity,''),'','',TRIM(initcap(nvl(tblcldetails.cclientcity,'')))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                loSql.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                loSql.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                loSql.AppendLine(" nvl(tbldpmast.cdpname, ' ') as cdpname, tblunpledgedtl.nsubtransaction, ");
                // The name parts are joined with single spaces and only the ends are trimmed. With
                // only the first name "A" and the last name "B" present, the result is "A  B",
                // with the inner spaces kept.
                loSql.AppendLine(" trim(nvl(tblcuststholder.cshsuffix, '') || ' ' ||nvl(tblcuststholder.cshtitle, '') || ' ' || ");
                loSql.AppendLine("      nvl(tblcuststholder.cshfirstname, '') || ' ' ||nvl(tblcuststholder.cshmiddlename, '') || ' ' || ");
                loSql.AppendLine("       nvl(tblcuststholder.cshlastname, '')) as cClientShName, ");
                loSql.AppendLine(" trim(nvl(tblcuststholder.cthsuffix, '') || ' ' ||nvl(tblcuststholder.cthtitle, '') || ' ' || ");
                loSql.AppendLine("      nvl(tblcuststholder.cthfirstname, '') || ' ' ||nvl(tblcuststholder.cthmiddlename, '') || ' ' || ");
                loSql.AppendLine("       nvl(tblcuststholder.cthlastname, '')) as cClientThName, ");
                loSql.AppendLine(" tblbrmast.cbranchcode,tblbrmast.cbranchname ");

                // The tables are listed comma-separated, and every join condition sits in the
                // where clause below.
                loSql.AppendLine(" from tblcldetails, tblcuststholder, tbldpmast, tblunpledgedtl, tblisin, tblclmast,tblbrmast ");

                // Client master, details and branch are inner joins, so a client without a details
                // or branch row produces no letter rows.
                loSql.AppendLine(" where tblclmast.cclientboid = tblcldetails.cclientboid ");
                loSql.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                loSql.AppendLine(" and  tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                loSql.AppendLine(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                // The (+) marks Oracle outer joins. Clients without a holder row still appear,
                // with their holder name columns empty.
                loSql.AppendLine(" and tblclmast.cclientboid = tblcuststholder.cclientboid(+) ");
                loSql.AppendLine(" and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
                // Only unpledge lines with a positive quantity reach the letter.
                loSql.AppendLine(" and tblunpledgedtl.nquantity > 0 ");
                // The first eight characters of the pledgee BO id are matched to the DP id through
                // an outer join. When no DP matches, cdpname falls back to ' '.
                loSql.AppendLine(" and substr(cpledgeeboid, 1, 8) = tbldpmast.ndpid(+) ");
                // AppendFormat adds no line break, so the next fragment is kept apart only by its
                // own leading space.
                loSql.AppendFormat(" and tblunpledgedtl.nfirmnumber = {0} ", lnFirmNumber);
                loSql.AppendLine(" and tblunpledgedtl.cisincode = tblisin.cisincode(+) ");
                loSql.AppendFormat(" and tblunpledgedtl.nfirmnumber = {0} ", lnFirmNumber);

                loSql.AppendLine(" and tblunpledgedtl.nquantity > 0 ");

                loSql.AppendLine(" and tblunpledgedtl.cpledgorboid = tblclmast.cclientboid ");
                loSql.AppendLine(" and tblunpledgedtl.nfirmnumber = tblclmast.nfirmnumber ");
                // Dates are written day first to match the to_date mask, so 5 March 2024 becomes
                // '05/03/2024'. to_date gives midnight of that day, for both bounds.
                loSql.AppendFormat(" and tblunpledgedtl.dtransactiondate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSql.AppendFormat(" and tblunpledgedtl.dtransactiondate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));

                // The optional criteria must come after the fixed where clause and before the
                // order by, because every fragment starts with And.
                if (!string.IsNullOrWhiteSpace(lcCriteria))
                {
                    loSql.AppendLine(lcCriteria);
                }
                // The order by clause is always appended, so the main query always carries one of
                // the two sort orders.
                loSql.AppendLine(lcSortCriteria);

                // The second query reads the firm's signatory together with the print-signature
                // setting for report code 13. Only the where clause uses lnFirmNumber; the
                // argument passed to the other appends fills no placeholder.
                loAuthSign.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ", lnFirmNumber);
                loAuthSign.AppendFormat(" from TBLSIGNATORY,tblreport ", lnFirmNumber);
                loAuthSign.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ", lnFirmNumber);
                loAuthSign.AppendFormat(" and tblreport.nreportcode=13 ", lnFirmNumber);

                // Each statement carries the table name under which its rows are expected, TblMain
                // for the letter lines and TblAuthSign for the signatory.
                loQueryList = new List<lcQueryList>();

                loStatement = new lcQueryList();

                loStatement.lcQuery = loSql.ToString();
                loStatement.lcTableName = "TblMain";

                loStatement1 = new lcQueryList();
                loStatement1.lcQuery = loAuthSign.ToString();
                loStatement1.lcTableName = "TblAuthSign";
                loQueryList.Add(loStatement);
                loQueryList.Add(loStatement1);

                // The two statements run here. Any exception they throw goes to the catch below.
                ExecuteQueryUsingThread(loQueryList);

                // "OK" is set only after execution returns, so a failure leaves the stack trace in
                // its place.
                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    // With lbReturnError true, the caller also receives both SQL texts after "OK",
                    // separated by new lines.
                    lcErrorMessage = lcErrorMessage + System.Environment.NewLine + "Query : " + loSql.ToString() + System.Environment.NewLine + loAuthSign.ToString();
                }
                // loDataSet is a class member, not built here; this method only returns it.
                return loDataSet;
            }
            catch (Exception loException)
            {
                // Callers receive the stack trace, not the exception message. A null return
                // signals the failure.
                lcErrorMessage = loException.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// Returns each active RTA that has a qualifying remat entry for the firm in the date
        /// range, as pick-list rows with the name and id.
        /// </summary>
        public DataTable GetRTAListForRTARematSetupLetter(long lnFirmNumber, DateTime ldDateFrom, DateTime ldDateTo, ref string lcErrorMessage)
        {
            StringBuilder loSql = null;
            try
            {
                loSql = new StringBuilder();

                // distinct removes repeats that come from many remat rows or ISINs under one RTA.
                // nfirmnumber is always the constant 0 in this result.
                loSql.AppendLine(" select distinct 0 as  nfirmnumber, tblrtamast.crtafirstname as CRTANAME, ");
                loSql.AppendLine(" tblrtamast.nrtaid as NRTACODE                                            ");
                loSql.AppendLine(" FRom tblrtamast, tblremat, tblisin                                       ");
                loSql.AppendLine(" where tblremat.cisincode = tblisin.cisincode                             ");
                loSql.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid                                   ");
                loSql.AppendLine(" and tblrtamast.crtastatus = 'A'                                         ");
                loSql.AppendFormat("  and tblremat.nfirmnumber = {0} ", lnFirmNumber);
                // A remat row qualifies when crrnstatus is 'S', null or a single space, and
                // cstatusflag is 'E'. The same test appears in the other remat queries.
                loSql.AppendFormat("  and ((tblremat.crrnstatus = 'S' or nvl(tblremat.crrnstatus, ' ') = ' ') and tblremat.cstatusflag = 'E')            ");
                loSql.AppendFormat("  and tblremat.dentrydate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSql.AppendFormat("  and tblremat.dentrydate <= to_date('{0}', 'dd/mm/yyyy')", ldDateTo.ToString("dd/MM/yyyy"));
                // "OK" is set before the query runs. If ExecuteDataTable throws, the catch
                // replaces it with the stack trace.
                lcErrorMessage = "OK";
                return ExecuteDataTable(loSql.ToString());
            }
            catch (Exception loException)
            {
                lcErrorMessage = loException.StackTrace.ToString();
                return null;
            }
        }
        /// <summary>
        /// Returns the distinct RRN numbers, each with its RTA, for the same remat filters. It can
        /// also narrow the list to a single RRN.
        /// </summary>
        public DataTable GetRRNForRTARematSetupLetter(int lnFirmNumber, DateTime ldDateFrom, DateTime ldDateTo, Int64? lnSrNo, ref string lcErrorMessage)
        {
            string loSql = string.Empty;
            DataTable ldt;
            try
            {
                loSql = "   select distinct tblremat.nfirmnumber as nfirmnumber, tblremat.nrrnnumber as nrrnnumber, ";
                loSql += "  tblrtamast.NRTAID,tblrtamast.crtafirstname as crtafirstname ";
                loSql += "  from tblrtamast, tblremat, tblisin ";
                loSql += "  where tblisin.nrtaid = tblrtamast.nrtaid ";
                loSql += "  and tblremat.cisincode = tblisin.cisincode ";
                loSql += "  and tblrtamast.crtastatus = 'A' ";
                loSql += string.Format("  and tblremat.nfirmnumber = {0} ", lnFirmNumber);
                loSql += "  and ((tblremat.crrnstatus = 'S' or nvl(tblremat.crrnstatus, ' ') = ' ') and tblremat.cstatusflag = 'E')            ";
                loSql += string.Format(" and tblremat.dentrydate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSql += string.Format(" and tblremat.dentrydate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));
                // Inside the null check, the compound test reduces to lnSrNo != 0. Null or 0
                // therefore means all RRNs, and any other value keeps only that RRN.
                if (lnSrNo != null)
                {
                    if (lnSrNo != 0 || lnSrNo == null)
                    {
                        loSql += string.Format(" and  tblremat.nrrnnumber = {0} ", lnSrNo);
                    }
                }
                lcErrorMessage = "OK";
                // The exception-safe shape here assigns ldt in both paths and returns it once at
                // the end.
                ldt = ExecuteDataTable(loSql.ToString());
            }
            catch (Exception loException)
            {
                lcErrorMessage = loException.StackTrace.ToString();
                ldt = null;
            }
            return ldt;
        }
        /// <summary>
        /// Builds the detail rows for the RTA remat setup letter, one per remat line with client,
        /// ISIN and RTA address. It applies optional id, name, RRN and list filters, and
        /// lnSortOrder picks the sort.
        /// </summary>
        public DataTable GetDataForRTARematSetupLetter(int lnFirmNumber, bool lbCode, Int64? lnRtaIdFrom, Int64? lnRtaIdTo, bool lbAlpha, string lcRtaNameFrom, string lcRtaNameTo, string lcRrnFrom, string lcRrnTo, bool lbNode, string lcUdsRtas, int lnSortOrder, string lcRtaAddress, bool lbRtaList, DateTime ldDateFrom, DateTime ldDateTo, ref string lcErrorMessage)
        {
            string lcCriteria = string.Empty, lcSortCriteria = string.Empty;
            StringBuilder loSql = null;
            DataTable ldt;
            try
            {
                loSql = new StringBuilder();
                if (lbCode)
                {
                    // Comparing lifted nullables with > gives false when either side is null, so
                    // this rejection happens only when both ids are given and From is greater than
                    // To.
                    if ((lnRtaIdFrom > lnRtaIdTo) && (lnRtaIdFrom != null && lnRtaIdTo != null))
                    {
                        lcErrorMessage = "From RTA Id Can not be less than To RTA Id";
                        ldt = null;
                        return ldt;
                    }
                    // A To id of 0 is also rejected with the same message, and the method returns
                    // null before any query runs.
                    if (lnRtaIdTo == 0)
                    {
                        lcErrorMessage = "From RTA Id Can not be less than To RTA Id";
                        ldt = null;
                        return ldt;
                    }
                    // The id range applies only when lbCode is set and both ids are non-null. With
                    // only one end given, no id filter is added.
                    if (lnRtaIdFrom != null && lnRtaIdTo != null)
                    {
                        lcCriteria += string.Format(" And (tblrtamast.nrtaid >= {0} ", lnRtaIdFrom);
                        lcCriteria += string.Format(" And tblrtamast.nrtaid <= {0} )", lnRtaIdTo);
                    }
                }
                if (!string.IsNullOrWhiteSpace(lcRtaNameFrom) && !string.IsNullOrWhiteSpace(lcRtaNameTo))
                {
                    if (lbAlpha)
                    {
                        lcCriteria += string.Format(" And (tblrtamast.crtafirstname >= '{0}' ", EscapeSqlLiteral(lcRtaNameFrom));
                        lcCriteria += string.Format(" And tblrtamast.crtafirstname <= '{0}' )", EscapeSqlLiteral(lcRtaNameTo));
                    }
                }
                // Convert.ToUInt64 throws on text that is not a non-negative integer, and the
                // catch then returns null. A bound of "0" disables the filter. With "100" and
                // "250", only RRNs from 100 to 250 are kept.
                if (!string.IsNullOrWhiteSpace(lcRrnFrom) && !string.IsNullOrWhiteSpace(lcRrnTo) && Convert.ToUInt64(lcRrnFrom) > 0 && Convert.ToUInt64(lcRrnTo) > 0)
                {
                    lcCriteria += string.Format(" And ( tblremat.nrrnnumber >= {0} ", Convert.ToUInt64(lcRrnFrom));
                    lcCriteria += string.Format(" And tblremat.nrrnnumber <= {0} )", Convert.ToUInt64(lcRrnTo));
                }
                // A null or blank lcUdsRtas adds no list filter. The list is used only when lbNode
                // is set.
                if (!string.IsNullOrWhiteSpace(lcUdsRtas))
                {
                    if (lbNode)
                    {
                        lcCriteria += string.Format(" And  tblrtamast.nrtaid  in {0} ", BuildInList(lcUdsRtas.ToString()));
                    }
                }

                // A value of 0 sorts by RTA name and then id. Any other value sorts by RTA id
                // first. Both then sort by client name, RRN and ISIN.
                if (lnSortOrder == 0)
                {
                    lcSortCriteria = string.Format("order by tblrtamast.crtafirstname, tblisin.nrtaid, cclientname, tblremat.nrrnnumber, tblremat.cisincode       ");
                }
                else
                {
                    lcSortCriteria = string.Format("order by tblisin.nrtaid, tblrtamast.crtafirstname, cclientname, tblremat.nrrnnumber, tblremat.cisincode        ");
                }

                // Because && binds tighter than ||, the condition is true exactly when
                // lcRtaAddress is "N", and lbRtaList does not change the outcome. Any other value,
                // null included, takes the else branch.
                if (lcRtaAddress == "N" || lcRtaAddress == "N" && lbRtaList == true)
                {
                    // This branch takes the address straight from the RTA details, through an
                    // outer join, so an RTA without a details row still appears with null address
                    // columns.
                    loSql.AppendLine(" select distinct tblremat.nfirmnumber, tblremat.nrrnnumber, tblisin.nrtaid, tblremat.nquantity, tblremat.cisincode,  ");
                    loSql.AppendLine(" tblremat.cclientboid, tblremat.crrfnumber,  ");
                    loSql.AppendLine(" tblremat.dlockinreleasedate, tblclmast.cclientname,        ");
                    loSql.AppendLine(" tblisin.cisinshortname, tblisin.csecuritytypedescription as isindesc,                                               ");
                    loSql.AppendLine(" tblrtamast.crtafirstname, tblremat.clockinstatus as clockinstatus,     ");
                    loSql.AppendLine(" initcap(tblrtadet.crtaaddress1) as crtaaddress1,initcap(tblrtadet.crtaaddress2) as crtaaddress2, initcap(tblrtadet.crtaaddress3) as crtaaddress3, initcap(tblrtadet.crtacity) as crtacity,                         ");
                    loSql.AppendLine(" initcap(tblrtadet.crtastate) as crtastate, initcap(tblrtadet.crtacountry) as crtacountry, tblrtadet.crtaphone1, tblrtadet.crtaphone2, tblrtadet.crtazip,          ");
                    loSql.AppendLine(" trim(nvl(tblcuststholder.cshsuffix, '') || ' ' ||nvl(tblcuststholder.cshtitle, '') || ' ' || ");
                    loSql.AppendLine("      nvl(tblcuststholder.cshfirstname, '') || ' ' ||nvl(tblcuststholder.cshmiddlename, '') || ' ' || ");
                    loSql.AppendLine("       nvl(tblcuststholder.cshlastname, '')) as cClientShName, ");
                    loSql.AppendLine(" trim(nvl(tblcuststholder.cthsuffix, '') || ' ' ||nvl(tblcuststholder.cthtitle, '') || ' ' || ");
                    loSql.AppendLine("      nvl(tblcuststholder.cthfirstname, '') || ' ' ||nvl(tblcuststholder.cthmiddlename, '') || ' ' || ");
                    loSql.AppendLine("       nvl(tblcuststholder.cthlastname, '')) as cClientThName  ");
                    // The client tables, ISIN, remat and RTA master are inner joins. The customer
                    // status, holder and RTA details tables are outer joins.
                    loSql.AppendLine("  from tblclmast, tblcldetails, tblisin, tblremat, tblrtamast, tblrtadet, tblcuststatus, tblcuststholder             ");
                    loSql.AppendLine("  where tblremat.cclientboid = tblclmast.cclientboid                                                                 ");
                    loSql.AppendLine("  and tblremat.nfirmnumber = tblclmast.nfirmnumber                                                                   ");
                    loSql.AppendLine("  and tblclmast.cclientboid = tblcldetails.cclientboid                                                               ");
                    loSql.AppendLine("  and tblclmast.nfirmnumber = tblcldetails.nfirmnumber                                                               ");
                    loSql.AppendLine("  and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode(+)                                        ");
                    loSql.AppendLine("  and tblclmast.cclientboid = tblcuststholder.cclientboid(+)                                                         ");
                    loSql.AppendLine("  and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+)                                                         ");
                    loSql.AppendLine("  and tblremat.cisincode = tblisin.cisincode                                                                         ");
                    loSql.AppendLine("  and tblisin.nrtaid = tblrtamast.nrtaid                                                                             ");
                    loSql.AppendLine("  and tblrtamast.nrtaid = tblrtadet.nrtaid(+)                                                                        ");
                    loSql.AppendLine("  and tblrtamast.crtastatus = 'A'                                                                                    ");
                    // This status test matches the one used by the RTA and RRN list methods, so
                    // this branch returns rows for the same remat entries those lists show.
                    loSql.AppendLine("  and ((tblremat.crrnstatus = 'S' or nvl(tblremat.crrnstatus, ' ') = ' ') and tblremat.cstatusflag = 'E')            ");
                    loSql.AppendLine("  and tblremat.cisincode = tblisin.cisincode                                                                         ");
                    loSql.AppendLine("  and tblisin.nrtaid = tblrtamast.nrtaid                                                                             ");
                    loSql.AppendLine("  and tblrtamast.crtastatus = 'A'                                                                                    ");
                    loSql.AppendFormat("  and tblremat.nfirmnumber = {0} ", lnFirmNumber);
                    loSql.AppendFormat("  and tblremat.dentrydate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                    loSql.AppendFormat("  and tblremat.dentrydate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));

                }
                else
                {
                    // AppendFormat is used here without arguments, so literal braces added to
                    // these strings would be read as format items. No line breaks are added
                    // either, so each fragment keeps its leading spaces.
                    loSql.AppendFormat("  select distinct tblremat.nfirmnumber, tblremat.nrrnnumber, tblisin.nrtaid, tblremat.nquantity, tblremat.cisincode,  ");
                    loSql.AppendFormat("  tblremat.cclientboid, tblremat.crrfnumber,                                ");
                    loSql.AppendFormat("  tblremat.dlockinreleasedate,tblclmast.cclientname,        ");
                    loSql.AppendFormat("  tblisin.cisinshortname, tblisin.csecuritytypedescription as isindesc,                                               ");
                    loSql.AppendFormat("  tblrtamast.crtafirstname, tblremat.clockinstatus as clockinstatus, ");
                    loSql.AppendFormat("  initcap(tbltemp.crtaaddress1) as crtaaddress1, initcap(tbltemp.crtaaddress2) as crtaaddress2, initcap(tbltemp.crtaaddress3) as crtaaddress3, initcap(tbltemp.crtacity) as crtacity, initcap(tbltemp.crtastate) as crtastate , ");
                    loSql.AppendFormat("  initcap(tbltemp.crtacountry) as crtacountry, tbltemp.crtaphone1, tbltemp.crtaphone2, tbltemp.crtazip,                                       ");
                    loSql.AppendLine(" trim(nvl(tblcuststholder.cshsuffix, '') || ' ' ||nvl(tblcuststholder.cshtitle, '') || ' ' || ");
                    loSql.AppendLine("      nvl(tblcuststholder.cshfirstname, '') || ' ' ||nvl(tblcuststholder.cshmiddlename, '') || ' ' || ");
                    loSql.AppendLine("       nvl(tblcuststholder.cshlastname, '')) as cClientShName, ");
                    loSql.AppendLine(" trim(nvl(tblcuststholder.cthsuffix, '') || ' ' ||nvl(tblcuststholder.cthtitle, '') || ' ' || ");
                    loSql.AppendLine("      nvl(tblcuststholder.cthfirstname, '') || ' ' ||nvl(tblcuststholder.cthmiddlename, '') || ' ' || ");
                    loSql.AppendLine("       nvl(tblcuststholder.cthlastname, '')) as cClientThName  ");
                    // The inline view tbltemp builds one address per ISIN and RTA pair. The outer
                    // query joins it back on both keys.
                    loSql.AppendFormat("  from tblclmast, tblcldetails, tblisin, tblremat, tblrtamast, tblrtadet, tblcuststatus, tblcuststholder,             ");
                    // In Oracle, decode matches null against null. When cisinaddress1 is null,
                    // every address field comes from the RTA. Otherwise every field comes from the
                    // ISIN, including city, phones and zip, even if some of those ISIN fields are
                    // empty.
                    loSql.AppendFormat("  (select decode(tblisin.cisinaddress1, null, crtaaddress1, cisinaddress1) as crtaaddress1,                           ");
                    loSql.AppendFormat("  decode(tblisin.cisinaddress1, null, crtaaddress2, cisinaddress2) as crtaaddress2,                                   ");
                    loSql.AppendFormat("  decode(tblisin.cisinaddress1, null, crtaaddress3, cisinaddress3) as crtaaddress3,                                   ");
                    loSql.AppendFormat("  decode(tblisin.cisinaddress1, null, crtacity, cisincity) as crtacity,                                               ");
                    loSql.AppendFormat("  decode(tblisin.cisinaddress1, null, crtastate, cisinstate) as crtastate,                                            ");
                    loSql.AppendFormat("  decode(tblisin.cisinaddress1, null, crtacountry, cisincountry) as crtacountry,                                      ");
                    loSql.AppendFormat("  decode(tblisin.cisinaddress1, null, crtaphone1, cisinphone1) as crtaphone1,                                         ");
                    loSql.AppendFormat("  decode(tblisin.cisinaddress1, null, crtaphone2, cisinphone2) as crtaphone2,                                         ");
                    loSql.AppendFormat("  decode(tblisin.cisinaddress1, null, crtazip, cisinzip) as crtazip, tblisin.cisincode, tblisin.nrtaid                ");
                    loSql.AppendFormat("  from tblisin, tblrtadet                                                                                             ");
                    loSql.AppendFormat("  where tblisin.nrtaid = tblrtadet.nrtaid) tbltemp                                                                    ");
                    loSql.AppendFormat("  where tblremat.cclientboid = tblclmast.cclientboid                                                                  ");
                    loSql.AppendFormat("  and tblremat.nfirmnumber = tblclmast.nfirmnumber                                                                    ");
                    loSql.AppendFormat("  and tblremat.cisincode = tblisin.cisincode(+)                                                                       ");
                    loSql.AppendFormat("  and tblclmast.cclientboid = tblcldetails.cclientboid                                                                ");
                    loSql.AppendFormat("  and tblclmast.nfirmnumber = tblcldetails.nfirmnumber                                                                ");
                    loSql.AppendFormat("  and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode(+)                                         ");
                    loSql.AppendFormat("  and tblclmast.cclientboid = tblcuststholder.cclientboid(+)                                                          ");
                    loSql.AppendFormat("  and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+)                                                          ");
                    // Joining tbltemp on both the ISIN code and the RTA id keeps one address row
                    // per remat line, given one details row per RTA.
                    loSql.AppendFormat("  and tblisin.cisincode = tbltemp.cisincode                                                                           ");
                    loSql.AppendFormat("  and tblrtadet.nrtaid = tbltemp.nrtaid                                                                               ");
                    loSql.AppendFormat("  and tblisin.nrtaid = tblrtamast.nrtaid                                                                              ");
                    loSql.AppendFormat("  and tblrtamast.nrtaid = tblrtadet.nrtaid(+)                                                                         ");
                    loSql.AppendFormat("  and tblrtamast.crtastatus = 'A'                                                                                     ");
                    loSql.AppendFormat(" and ((tblremat.crrnstatus = 'S' or nvl(tblremat.crrnstatus, ' ') = ' ') and tblremat.cstatusflag = 'E')              ");
                    loSql.AppendFormat(" and tblremat.cisincode = tblisin.cisincode                                                                           ");
                    loSql.AppendFormat(" and tblisin.nrtaid = tblrtamast.nrtaid                                                                               ");

                    loSql.AppendFormat(" and tblrtamast.crtastatus = 'A'                                                                                      ");
                    loSql.AppendFormat(" and tblremat.nfirmnumber = {0} ", lnFirmNumber);
                    loSql.AppendFormat(" and tblremat.dentrydate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                    loSql.AppendFormat(" and tblremat.dentrydate <= to_date('{0}', 'dd/mm/yyyy')  ", ldDateTo.ToString("dd/MM/yyyy"));
                }

                // The optional criteria follow the base where clause of whichever branch ran, and
                // the order by comes last.
                if (!string.IsNullOrWhiteSpace(lcCriteria))
                {
                    loSql.AppendLine(lcCriteria);
                }
                loSql.AppendLine(lcSortCriteria);
                lcErrorMessage = "OK";
                ldt = ExecuteDataTable(loSql.ToString());
            }
            catch (Exception loException)
            {
                // As in the other methods, callers get the stack trace and a null table on any
                // failure, including a failed RRN conversion.
                lcErrorMessage = loException.StackTrace.ToString();
                ldt = null;
            }
            return ldt;
        }
    }
}
