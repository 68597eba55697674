/*
 * Builds Oracle SQL text for letter reports over tblphysicaltodestat header rows and their
 * tblphysicaltodestatdet detail rows, and runs it through ExecuteDataTable or
 * ExecuteQueryUsingThread. The two per-client methods work the same way: they gather optional
 * filter fragments into a where string, pick one of two sort orders, and append both after a fixed
 * select and join block. The DataSet variant can also limit clients to the user's branches and
 * fetches signatory rows in the same call. The other two methods list distinct RTAs for a firm and
 * date range, and one of them can be narrowed to a single DRN. Every method reports through the
 * ref lcErrorMessage: "OK" on success, or the exception's stack trace with a null result.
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
        /// Returns the per-client letter rows for one firm and entry-date range as a single
        /// DataTable, or null on any failure. Each optional filter needs both of its bounds to be
        /// non-blank and, for name, BO id and list filters, its flag to be set. If lbAlpha is true
        /// but lcClientNameTo is blank, no name filter is added; a single bound is never treated as
        /// an open-ended range.
        /// </summary>
        public DataTable GetDataClientDestatSetup(int lnFirmNumber, bool lbCode, string lcClientBoIdFrom, string lcClientBoIdTo, bool lbAlpha, string lcClientNameFrom, string lcClientNameTo, bool lbNone, string lcUdsClients, string lcDRNNoFrom, string lcDRNNoTo, int lnSortOption, DateTime ldDateFrom, DateTime ldDateTo, ref string lcErrorMessage)
        {
            // Collects optional conditions, each starting with " And", so the string can follow
            // the fixed conditions directly; it stays empty when no filter applies.
            string lcWhereCndtn = string.Empty;
            string lcOrderbyCndtn = string.Empty;
            StringBuilder loSqlQuery = null;
            try
            {
                loSqlQuery = new StringBuilder();

                // The non-short-circuit & evaluates both tests, and since neither has side effects
                // the result is the same as with &&.
                if (!string.IsNullOrWhiteSpace(lcClientNameFrom) & !string.IsNullOrWhiteSpace(lcClientNameTo))
                {
                    if (lbAlpha)
                    {
                        // The column is trimmed but the input is not, and ordering is plain string
                        // comparison in the database. For bounds "A" to "C", a name equal to "C"
                        // is included, but "CARTER" is excluded because it sorts after "C".
                        lcWhereCndtn += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", EscapeSqlLiteral(lcClientNameFrom));
                        lcWhereCndtn += string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", EscapeSqlLiteral(lcClientNameTo));
                    }
                }

                if (!string.IsNullOrWhiteSpace(lcClientBoIdFrom) & !string.IsNullOrWhiteSpace(lcClientBoIdTo))
                {
                    if (lbCode)
                    {
                        // The BO id range is inclusive at both ends and is compared character by
                        // character as text, not as a number.
                        lcWhereCndtn += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", EscapeSqlLiteral(lcClientBoIdFrom));
                        lcWhereCndtn += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", EscapeSqlLiteral(lcClientBoIdTo));
                    }
                }

                if (!string.IsNullOrWhiteSpace(lcUdsClients))
                {
                    // The list is used only when lbNone is true. Whatever SqlInList returns is
                    // placed straight after "in", so it must form a complete parenthesised list.
                    if (lbNone)
                    {
                        lcWhereCndtn += string.Format(" And  Tblclmast.Cclientboid in {0} ", SqlInList(lcUdsClients));
                    }
                }

                // Both DRN bounds go through long.Parse, so text such as "12A" throws and the
                // method returns null instead of skipping the filter. Bounds "100" and "250" give
                // "And ( ... ndrnnumber >= 100 And ... ndrnnumber <= 250 )".
                if (!string.IsNullOrWhiteSpace(lcDRNNoFrom) && !string.IsNullOrWhiteSpace(lcDRNNoTo))
                {
                    lcWhereCndtn += string.Format(" And ( tblphysicaltodestatdet.ndrnnumber  >= {0} ", long.Parse(lcDRNNoFrom));
                    lcWhereCndtn += string.Format(" And  tblphysicaltodestatdet.ndrnnumber  <= {0} )", long.Parse(lcDRNNoTo));
                }

                // Both orders start with the RTA id and end with drf number, ISIN, DRN and
                // subtransaction. Option 0 puts client name before BO id, and any other value
                // swaps them.
                if (lnSortOption == 0)
                {
                    lcOrderbyCndtn = " order by tblphysicaltodestatdet.nrtaid, tblclmast.cclientname, cclientboid, tblphysicaltodestat.cdrfnumber, ";
                    lcOrderbyCndtn += " tblphysicaltodestatdet.cisincode, tblphysicaltodestatdet.ndrnnumber, tblphysicaltodestatdet.nsubtransaction ";
                }
                else
                {
                    lcOrderbyCndtn = " order by tblphysicaltodestatdet.nrtaid,  cclientboid,tblclmast.cclientname, tblphysicaltodestat.cdrfnumber, ";
                    lcOrderbyCndtn += " tblphysicaltodestatdet.cisincode, tblphysicaltodestatdet.ndrnnumber, tblphysicaltodestatdet.nsubtransaction ";
                }

                // The constant 0 fills the ntransaction column. Distinct collapses rows that the
                // joins duplicate.
                loSqlQuery.AppendLine(" select distinct tblphysicaltodestat.nfirmnumber, tblphysicaltodestatdet.ndrnnumber as ndrnnumber, ");
                loSqlQuery.AppendLine(" tblphysicaltodestatdet.nrtaid, tblphysicaltodestatdet.nquantity, tblphysicaltodestatdet.cfolionumber, ");
                loSqlQuery.AppendLine(" 0 as ntransaction, tblphysicaltodestatdet.nsubtransaction, tblphysicaltodestat.dlockinexpirydate, ");
                loSqlQuery.AppendLine(" tblphysicaltodestatdet.cisincode, tblphysicaltodestat.cclientboid, ");
                loSqlQuery.AppendLine(" tblphysicaltodestat.cdrfnumber as cdrfnumber,   ");
                loSqlQuery.AppendLine(" tblphysicaltodestat.dentrydate, tblphysicaltodestatdet.nnoofcertificates, ");
                loSqlQuery.AppendLine(" tblclmast.cclientname, tblisin.cisinshortname,  tblrtamast.crtafirstname, ");
                loSqlQuery.AppendLine(" tblphysicaltodestat.clockinstatus as clockinstatus, tblisin.csecuritytypedescription as csecuritydescription, ");
                loSqlQuery.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                // cclientcityPin is "City, Pin : code" when a city exists, otherwise just "Pin :
                // code". For city "abc" and pin "123" the value is "Abc, Pin : 123".
                loSqlQuery.AppendLine(" initcap(tblcldetails.CCLIENTCITY) as CCLIENTCITY,initcap(tblcldetails.CCLIENTSTATE) as CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                loSqlQuery.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                loSqlQuery.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                loSqlQuery.AppendLine(" initcap(tblcldetails.cclientcountry) as cclientcountry,");
                // Five name parts are joined with single spaces and only the outer spaces are
                // trimmed. With only a first name "A" and last name "B", the result is "A  B",
                // with two inner spaces.
                loSqlQuery.AppendLine(" trim(nvl(tblcuststholder.cshsuffix, '') || ' ' ||nvl(tblcuststholder.cshtitle, '') || ' ' || ");
                loSqlQuery.AppendLine("      nvl(tblcuststholder.cshfirstname, '') || ' ' ||nvl(tblcuststholder.cshmiddlename, '') || ' ' || ");
                loSqlQuery.AppendLine("       nvl(tblcuststholder.cshlastname, '')) as cClientShName, ");
                loSqlQuery.AppendLine(" trim(nvl(tblcuststholder.cthsuffix, '') || ' ' ||nvl(tblcuststholder.cthtitle, '') || ' ' || ");
                loSqlQuery.AppendLine("      nvl(tblcuststholder.cthfirstname, '') || ' ' ||nvl(tblcuststholder.cthmiddlename, '') || ' ' || ");
                loSqlQuery.AppendLine("       nvl(tblcuststholder.cthlastname, '')) as cClientThName, ");
                loSqlQuery.AppendLine(" tblbrmast.cbranchcode,tblbrmast.cbranchname ");
                // Joins use Oracle's comma syntax. In the where clause, (+) marks the side that
                // may be missing.
                loSqlQuery.AppendLine(" from tblclmast, tblcldetails, tblcuststholder, tblisin, tblphysicaltodestat, tblphysicaltodestatdet, tblrtamast,tblbrmast ");
                loSqlQuery.AppendLine(" where tblphysicaltodestat.cclientboid = tblclmast.cclientboid ");
                loSqlQuery.AppendLine("  and tblphysicaltodestat.nfirmnumber = tblclmast.nfirmnumber ");
                // Later conditions on tblphysicaltodestatdet have no (+), including cdrnstatus =
                // 'S', and a missing detail row cannot meet them. As a result, only headers that
                // have a matching detail row are returned.
                loSqlQuery.AppendLine("  and tblphysicaltodestat.nfirmnumber = tblphysicaltodestatdet.nfirmnumber(+) ");
                loSqlQuery.AppendLine("  and tblphysicaltodestat.cdrfnumber = tblphysicaltodestatdet.cdrfnumber(+) ");
                loSqlQuery.AppendLine("  and tblphysicaltodestatdet.cisincode = tblisin.cisincode(+) ");
                loSqlQuery.AppendLine("  and tblphysicaltodestatdet.cisincode = tblisin.cisincode(+) ");
                loSqlQuery.AppendLine("  and tblclmast.cclientboid = tblcldetails.cclientboid ");
                loSqlQuery.AppendLine("  and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                loSqlQuery.AppendLine("  and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                loSqlQuery.AppendLine("  and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                loSqlQuery.AppendLine("  and tblclmast.cclientboid = tblcuststholder.cclientboid(+) ");
                loSqlQuery.AppendLine("  and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
                // Only RTA rows with crtastatus 'A' qualify.
                loSqlQuery.AppendLine("  and tblisin.nrtaid = tblrtamast.nrtaid ");
                loSqlQuery.AppendLine("  and tblrtamast.crtastatus = 'A' ");
                // AppendFormat adds no line break, so every fragment begins with a space to keep
                // it apart from the previous one.
                loSqlQuery.AppendFormat("  and tblphysicaltodestatdet.nfirmnumber = {0} ", lnFirmNumber);
                loSqlQuery.AppendLine("  and (tblphysicaltodestatdet.cdrnstatus = 'S') ");
                loSqlQuery.AppendLine("  and tblphysicaltodestatdet.cisincode = tblisin.cisincode ");
                loSqlQuery.AppendLine("  and tblisin.nrtaid = tblrtamast.nrtaid ");
                loSqlQuery.AppendLine("  and tblrtamast.crtastatus = 'A' ");
                loSqlQuery.AppendFormat("  and tblphysicaltodestat.nfirmnumber =  {0} ", lnFirmNumber);
                loSqlQuery.AppendLine("  and tblphysicaltodestatdet.cdrnstatus = 'S' ");
                loSqlQuery.AppendLine(" and tblphysicaltodestat.nfirmnumber = tblphysicaltodestatdet.nfirmnumber ");
                loSqlQuery.AppendLine(" and tblphysicaltodestat.cdrfnumber = tblphysicaltodestatdet.cdrfnumber ");
                // Only the day, month and year of each DateTime are sent. to_date turns them into
                // midnight, so the upper bound compares against the start of ldDateTo.
                loSqlQuery.AppendFormat(" and tblphysicaltodestat.dentrydate >=to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSqlQuery.AppendFormat(" and tblphysicaltodestat.dentrydate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));
                // The collected filters are added only when at least one applied. They must come
                // before the order by text appended next.
                if (!string.IsNullOrWhiteSpace(lcWhereCndtn))
                {
                    loSqlQuery.AppendLine(lcWhereCndtn);
                }
                loSqlQuery.AppendLine(lcOrderbyCndtn);
                // "OK" is set before the query runs. If ExecuteDataTable throws, the catch
                // replaces it.
                lcErrorMessage = "OK";
                return ExecuteDataTable(loSqlQuery.ToString());
            }
            catch (Exception ex)
            {
                // Callers get the stack trace rather than the exception message, and must check
                // for the null result.
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// Builds the same letter query as GetDataClientDestatSetup, optionally limited to the
        /// user's branches, plus a signatory query. Both go to ExecuteQueryUsingThread in one call,
        /// and the method returns the instance's loDataSet. When lbReturnError is true, the success
        /// message also carries both SQL texts.
        /// </summary>
        public DataSet GetDataClientDestatSetupData(int lnFirmNumber, bool lbCode, string lcClientBoIdFrom, string lcClientBoIdTo, bool lbAlpha, string lcClientNameFrom, string lcClientNameTo, bool lbNone, string lcUdsClients, string lcDRNNoFrom, string lcDRNNoTo, int lnSortOption, DateTime ldDateFrom, DateTime ldDateTo, bool vIsBranchlogin, string vFinancialyear, string vUsername, ref string lcErrorMessage, bool lbReturnError = false)
        {
            string lcWhereCndtn = string.Empty;
            string lcOrderbyCndtn = string.Empty;
            StringBuilder loSqlQuery = null;
            StringBuilder loSqlQueryAuth = null;
            try
            {
                loSqlQuery = new StringBuilder();
                loSqlQueryAuth = new StringBuilder();
                if (!string.IsNullOrWhiteSpace(lcClientNameFrom) & !string.IsNullOrWhiteSpace(lcClientNameTo))
                {
                    if (lbAlpha)
                    {
                        lcWhereCndtn += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", EscapeSqlLiteral(lcClientNameFrom));
                        lcWhereCndtn += string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", EscapeSqlLiteral(lcClientNameTo));
                    }
                }

                if (!string.IsNullOrWhiteSpace(lcClientBoIdFrom) & !string.IsNullOrWhiteSpace(lcClientBoIdTo))
                {
                    if (lbCode)
                    {
                        lcWhereCndtn += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", EscapeSqlLiteral(lcClientBoIdFrom));
                        lcWhereCndtn += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", EscapeSqlLiteral(lcClientBoIdTo));
                    }
                }


                if (!string.IsNullOrWhiteSpace(lcUdsClients))
                {
                    if (lbNone)
                    {
                        lcWhereCndtn += string.Format(" And  Tblclmast.Cclientboid in {0} ", SqlInList(lcUdsClients));
                    }
                }



                if (!string.IsNullOrWhiteSpace(lcDRNNoFrom) && !string.IsNullOrWhiteSpace(lcDRNNoTo))
                {
                    lcWhereCndtn += string.Format(" And ( tblphysicaltodestatdet.ndrnnumber  >= {0} ", long.Parse(lcDRNNoFrom));
                    lcWhereCndtn += string.Format(" And  tblphysicaltodestatdet.ndrnnumber  <= {0} )", long.Parse(lcDRNNoTo));
                }

                // With a branch login, clients are kept only when their branch appears in
                // tblInternetUser for this financial year, firm and operator, or in tbliesubbranch
                // for this firm and operator with Callowdplogin 'Y'.
                if (vIsBranchlogin)
                {
                    // The parenthesis opened here is closed at the end of the next fragment, so
                    // the two appends must stay together and in this order.
                    lcWhereCndtn += string.Format(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSqlLiteral(vFinancialyear), lnFirmNumber, EscapeSqlLiteral(vUsername));
                    lcWhereCndtn += string.Format(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, EscapeSqlLiteral(vUsername));


                }

                if (lnSortOption == 0)
                {
                    lcOrderbyCndtn = " order by tblphysicaltodestatdet.nrtaid, tblclmast.cclientname, cclientboid, tblphysicaltodestat.cdrfnumber, ";
                    lcOrderbyCndtn += " tblphysicaltodestatdet.cisincode, tblphysicaltodestatdet.ndrnnumber, tblphysicaltodestatdet.nsubtransaction ";
                }
                else
                {
                    lcOrderbyCndtn = " order by tblphysicaltodestatdet.nrtaid,  cclientboid,tblclmast.cclientname, tblphysicaltodestat.cdrfnumber, ";
                    lcOrderbyCndtn += " tblphysicaltodestatdet.cisincode, tblphysicaltodestatdet.ndrnnumber, tblphysicaltodestatdet.nsubtransaction ";
                }

                loSqlQuery.AppendLine(" select distinct tblphysicaltodestat.nfirmnumber, tblphysicaltodestatdet.ndrnnumber as ndrnnumber, ");
                loSqlQuery.AppendLine(" tblphysicaltodestatdet.nrtaid, tblphysicaltodestatdet.nquantity, tblphysicaltodestatdet.cfolionumber, ");
                loSqlQuery.AppendLine(" 0 as ntransaction, tblphysicaltodestatdet.nsubtransaction, tblphysicaltodestat.dlockinexpirydate, ");
                loSqlQuery.AppendLine(" tblphysicaltodestatdet.cisincode, tblphysicaltodestat.cclientboid, ");
                loSqlQuery.AppendLine(" tblphysicaltodestat.cdrfnumber as cdrfnumber,   ");
                loSqlQuery.AppendLine(" tblphysicaltodestat.dentrydate, tblphysicaltodestatdet.nnoofcertificates, ");
                loSqlQuery.AppendLine(" tblclmast.cclientname, tblisin.cisinshortname,  tblrtamast.crtafirstname, ");
                loSqlQuery.AppendLine(" tblphysicaltodestat.clockinstatus as clockinstatus, tblisin.csecuritytypedescription as csecuritydescription, ");
                loSqlQuery.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                // Unlike the DataTable variant, this one trims the city before adding ", ", so
                // spaces stored around the city do not appear in cclientcityPin.
                loSqlQuery.AppendLine(" initcap(tblcldetails.CCLIENTCITY) as CCLIENTCITY,initcap(tblcldetails.CCLIENTSTATE) as CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',trim(initcap(nvl(tblcldetails.cclientcity,'')))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                loSqlQuery.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                loSqlQuery.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                loSqlQuery.AppendLine(" initcap(tblcldetails.cclientcountry) as cclientcountry,");
                loSqlQuery.AppendLine(" trim(nvl(tblcuststholder.cshsuffix, '') || ' ' ||nvl(tblcuststholder.cshtitle, '') || ' ' || ");
                loSqlQuery.AppendLine("      nvl(tblcuststholder.cshfirstname, '') || ' ' ||nvl(tblcuststholder.cshmiddlename, '') || ' ' || ");
                loSqlQuery.AppendLine("       nvl(tblcuststholder.cshlastname, '')) as cClientShName, ");
                loSqlQuery.AppendLine(" trim(nvl(tblcuststholder.cthsuffix, '') || ' ' ||nvl(tblcuststholder.cthtitle, '') || ' ' || ");
                loSqlQuery.AppendLine("      nvl(tblcuststholder.cthfirstname, '') || ' ' ||nvl(tblcuststholder.cthmiddlename, '') || ' ' || ");
                loSqlQuery.AppendLine("       nvl(tblcuststholder.cthlastname, '')) as cClientThName, ");
                loSqlQuery.AppendLine(" tblbrmast.cbranchcode,tblbrmast.cbranchname ");
                loSqlQuery.AppendLine(" from tblclmast, tblcldetails, tblcuststholder, tblisin, tblphysicaltodestat, tblphysicaltodestatdet, tblrtamast,tblbrmast ");
                loSqlQuery.AppendLine(" where tblphysicaltodestat.cclientboid = tblclmast.cclientboid ");
                loSqlQuery.AppendLine("  and tblphysicaltodestat.nfirmnumber = tblclmast.nfirmnumber ");
                loSqlQuery.AppendLine("  and tblphysicaltodestat.nfirmnumber = tblphysicaltodestatdet.nfirmnumber(+) ");
                loSqlQuery.AppendLine("  and tblphysicaltodestat.cdrfnumber = tblphysicaltodestatdet.cdrfnumber(+) ");
                loSqlQuery.AppendLine("  and tblphysicaltodestatdet.cisincode = tblisin.cisincode(+) ");
                loSqlQuery.AppendLine("  and tblphysicaltodestatdet.cisincode = tblisin.cisincode(+) ");
                loSqlQuery.AppendLine("  and tblclmast.cclientboid = tblcldetails.cclientboid ");
                loSqlQuery.AppendLine("  and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                loSqlQuery.AppendLine("  and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                loSqlQuery.AppendLine("  and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                loSqlQuery.AppendLine("  and tblclmast.cclientboid = tblcuststholder.cclientboid(+) ");
                loSqlQuery.AppendLine("  and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
                loSqlQuery.AppendLine("  and tblisin.nrtaid = tblrtamast.nrtaid ");
                loSqlQuery.AppendLine("  and tblrtamast.crtastatus = 'A' ");
                loSqlQuery.AppendFormat("  and tblphysicaltodestatdet.nfirmnumber = {0} ", lnFirmNumber);
                loSqlQuery.AppendLine("  and (tblphysicaltodestatdet.cdrnstatus = 'S') ");
                loSqlQuery.AppendLine("  and tblphysicaltodestatdet.cisincode = tblisin.cisincode ");
                loSqlQuery.AppendLine("  and tblisin.nrtaid = tblrtamast.nrtaid ");
                loSqlQuery.AppendLine("  and tblrtamast.crtastatus = 'A' ");
                loSqlQuery.AppendFormat("  and tblphysicaltodestat.nfirmnumber =  {0} ", lnFirmNumber);
                loSqlQuery.AppendLine("  and tblphysicaltodestatdet.cdrnstatus = 'S' ");
                loSqlQuery.AppendLine(" and tblphysicaltodestat.nfirmnumber = tblphysicaltodestatdet.nfirmnumber ");
                loSqlQuery.AppendLine(" and tblphysicaltodestat.cdrfnumber = tblphysicaltodestatdet.cdrfnumber ");
                loSqlQuery.AppendFormat(" and tblphysicaltodestat.dentrydate >=to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSqlQuery.AppendFormat(" and tblphysicaltodestat.dentrydate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));
                if (!string.IsNullOrWhiteSpace(lcWhereCndtn))
                {
                    loSqlQuery.AppendLine(lcWhereCndtn);
                }
                loSqlQuery.AppendLine(lcOrderbyCndtn);



                // The signatory query does not use the client, DRN, branch or date filters. It
                // returns the firm's TBLSIGNATORY rows paired with tblreport rows of the same firm
                // whose nreportcode is 5.
                loSqlQueryAuth.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ", lnFirmNumber);
                loSqlQueryAuth.AppendFormat(" from TBLSIGNATORY,tblreport ", lnFirmNumber);
                loSqlQueryAuth.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ", lnFirmNumber);
                loSqlQueryAuth.AppendFormat(" and tblreport.nreportcode=5 ", lnFirmNumber);

                // Each SQL text is paired with a name: TblMain for the letter rows and TblAuthSign
                // for the signatory rows.
                List<lcQueryList> Llist = new List<lcQueryList> { 
                                                new lcQueryList {lcQuery=loSqlQuery.ToString(),lcTableName="TblMain"},
                                                new lcQueryList {lcQuery=loSqlQueryAuth.ToString(),lcTableName="TblAuthSign"}, 
                                                                    
                                                                    };

                ExecuteQueryUsingThread(Llist);


                lcErrorMessage = "OK";

                // For diagnostics, the message becomes "OK", a new line, "Query : " with the main
                // SQL, then a new line with the signatory SQL.
                if (lbReturnError == true)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + loSqlQuery.ToString() + Environment.NewLine + loSqlQueryAuth.ToString();
                }
                // loDataSet is not assigned in this method. The caller receives whatever the
                // instance holds after ExecuteQueryUsingThread returns.
                return loDataSet;
            }
            catch (Exception ex)
            {
                // As in the other methods, the stack trace replaces the message and null is
                // returned.
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// Lists the distinct firm and RTA pairs, aliased NRTACODE and CRTANAME, that have detail
        /// rows with status 'S' in the date range. The RTA is reached through the detail row's ISIN
        /// in tblisin. There is no order by, so row order is whatever the database returns.
        /// </summary>
        public DataTable GetRTADestatSetupListSingleData(long lnFirmNumber, DateTime ldDateFrom, DateTime ldDateTo, ref string lcErrorMessage)
        {
            StringBuilder loSqlQuery = null;
            try
            {
                loSqlQuery = new StringBuilder();
                loSqlQuery.AppendLine(" select distinct tblphysicaltodestatdet.nfirmnumber as nfirmnumber,   ");
                loSqlQuery.AppendLine("tblrtamast.nrtaid as NRTACODE,tblrtamast.crtafirstname as CRTANAME  ");
                loSqlQuery.AppendLine(" from tblrtamast, tblphysicaltodestat, tblphysicaltodestatdet, tblisin ");
                loSqlQuery.AppendLine("where tblphysicaltodestatdet.cisincode = tblisin.cisincode ");
                loSqlQuery.AppendLine("  and tblphysicaltodestat.nfirmnumber = tblphysicaltodestatdet.nfirmnumber ");
                loSqlQuery.AppendLine("  and tblphysicaltodestat.cdrfnumber = tblphysicaltodestatdet.cdrfnumber ");
                loSqlQuery.AppendLine("  and tblisin.nrtaid = tblrtamast.nrtaid ");
                loSqlQuery.AppendLine("  and tblrtamast.crtastatus = 'A' ");
                // The firm number is a long here, but it is formatted into the SQL the same way as
                // the int used elsewhere.
                loSqlQuery.AppendFormat("  and tblphysicaltodestat.nfirmnumber= {0} ", lnFirmNumber);
                loSqlQuery.AppendLine("  and (tblphysicaltodestatdet.cdrnstatus = 'S')  ");
                loSqlQuery.AppendFormat("  and tblphysicaltodestat.dentrydate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSqlQuery.AppendFormat("  and tblphysicaltodestat.dentrydate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));

                lcErrorMessage = "OK";
                return ExecuteDataTable(loSqlQuery.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// Returns distinct firm, DRN and RTA rows for the date range. The RTA is joined directly
        /// on the detail row's nrtaid rather than through tblisin.
        /// </summary>
        public DataTable GetDrnSingleRTADestateSetupLetter(int lnFirmNumber, DateTime ldDateFrom, DateTime ldDateTo, long? lnDrnNo, ref string lcErrorMessage)
        {
            StringBuilder loSqlQuery = null;
            DataTable loDataTable = null;
            try
            {
                loSqlQuery = new StringBuilder();
                loSqlQuery.AppendLine(" select distinct tblphysicaltodestat.nfirmnumber as nfirmnumber, ");
                loSqlQuery.AppendLine(" tblphysicaltodestatdet.ndrnnumber as ndrnnumber, ");
                loSqlQuery.AppendLine(" tblrtamast.nrtaid, tblrtamast.crtafirstname ");
                loSqlQuery.AppendLine(" from tblrtamast, tblphysicaltodestat, tblphysicaltodestatdet ");
                loSqlQuery.AppendLine(" where tblphysicaltodestatdet.nrtaid = tblrtamast.nrtaid");
                loSqlQuery.AppendLine(" and tblphysicaltodestat.nfirmnumber = tblphysicaltodestatdet.nfirmnumber ");
                loSqlQuery.AppendLine(" and tblphysicaltodestat.cdrfnumber = tblphysicaltodestatdet.cdrfnumber ");
                loSqlQuery.AppendLine(" and tblrtamast.crtastatus = 'A' ");
                loSqlQuery.AppendFormat(" and tblphysicaltodestat.nfirmnumber = {0} ", lnFirmNumber);
                loSqlQuery.AppendLine(" and (tblphysicaltodestatdet.cdrnstatus = 'S')  ");
                loSqlQuery.AppendFormat(" and tblphysicaltodestat.dentrydate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSqlQuery.AppendFormat(" and tblphysicaltodestat.dentrydate <=  to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));
                // A single DRN is selected only when lnDrnNo has a value above zero. Null, zero or
                // a negative value returns every DRN in the range.
                if (lnDrnNo.HasValue)
                {
                    if (lnDrnNo > 0 && lnDrnNo != null)
                    {
                        loSqlQuery.AppendFormat(" and  tblphysicaltodestatdet.ndrnnumber  = {0} ", lnDrnNo);
                    }
                }

                lcErrorMessage = "OK";
                // The result is kept in loDataTable so that both the success and the failure path
                // leave through the same return.
                loDataTable = ExecuteDataTable(loSqlQuery.ToString());
            }
            catch (Exception ex)
            {
                // On failure the stack trace goes to the caller and the returned table is null.
                lcErrorMessage = ex.StackTrace.ToString();
                loDataTable = null;
            }
            return loDataTable;
        }
    }
}
