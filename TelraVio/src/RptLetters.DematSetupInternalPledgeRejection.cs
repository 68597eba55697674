/*
 * Builds Oracle SQL text for three kinds of letter report: demat setup letters, clients with
 * pledge rejections, and the pledge numbers behind those rejections. Each public method assembles
 * a fixed SELECT and then appends optional filters, sort order and branch restrictions, putting
 * caller values into the SQL text as literals. Text values pass through EscapeLiteral first. The
 * finished SQL goes to ExecuteDataTable, or to ExecuteQueryUsingThread for the two-query variant.
 * Every method reports through the ref lcErrorMessage, which gets "OK" on success; on an exception
 * it gets the stack trace and the method returns null.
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
        /// Makes a value fit inside a single-quoted SQL literal by doubling each single quote.
        /// Every text filter in this file that is placed between quotes goes through this first.
        /// </summary>
        private static string EscapeLiteral(string lcValue)
        {
            // Example: O'Hara becomes O''Hara, which Oracle reads back as O'Hara inside quotes.
            // Null stays null, and string.Format then turns a null argument into an empty string.
            return lcValue == null ? null : lcValue.Replace("'", "''");
        }

        /// <summary>
        /// Returns one row per distinct demat request in the firm whose setup date falls between
        /// ldDateFrom and ldToDate, joined with client, address, holder, ISIN, RTA and branch
        /// details for printing. The flags lbAlpha, lbCode and lbNone each turn on their filter
        /// only when the matching values are also given. lnSortOrder chooses between two orderings.
        /// </summary>
        public DataTable GetDataForClientDematSetupLetter(long lnFirmNumber, bool lbAlpha, string lcFromClientName, string lcToClientName, bool lbCode, string lcFromClientCode, string lcToClientCode, bool lbNone, 
            string lcUdsClient, DateTime ldDateFrom, DateTime ldToDate, string lcDrnFrom, string lcDrnTo, int lnSortOrder, ref string lcErrorMessage)
        {
            // Gathers the optional filters. Each piece starts with " And" so that it can be
            // appended after the fixed conditions of the WHERE clause.
            string lcWhereClause = string.Empty;
            string lcSortField = string.Empty;
            StringBuilder lcsqlcmd = null;
            try
            {
                lcsqlcmd = new StringBuilder();
                // The single & evaluates both checks, which does no harm because
                // IsNullOrWhiteSpace accepts null. The name range applies only when both bounds
                // are present and lbAlpha is set.
                if (!string.IsNullOrWhiteSpace(lcFromClientName) & !string.IsNullOrWhiteSpace(lcToClientName))
                {
                    if (lbAlpha)
                    {
                        // The opening parenthesis here is closed at the end of the next line, so
                        // these two lines must stay together. The comparison is on the trimmed
                        // name and is string ordering, with both ends included.
                        lcWhereClause = lcWhereClause + string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", EscapeLiteral(lcFromClientName));
                        lcWhereClause = lcWhereClause + string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", EscapeLiteral(lcToClientName));
                    }
                }

                // Same pattern for client codes: both bounds must be non-blank and lbCode must be
                // set. Codes compare as strings, so "100" sorts before "20".
                if (!string.IsNullOrWhiteSpace(lcFromClientCode) & !string.IsNullOrWhiteSpace(lcToClientCode))
                {
                    if (lbCode)
                    {
                        lcWhereClause = lcWhereClause + string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", EscapeLiteral(lcFromClientCode));
                        lcWhereClause = lcWhereClause + string.Format(" And Tblclmast.Cclientboid <= '{0}' )", EscapeLiteral(lcToClientCode));
                    }
                }
                // The result of BuildInList goes straight after "in" without EscapeLiteral, so it
                // must already be a complete parenthesised list. The filter applies only when
                // lbNone is set.
                if (!string.IsNullOrWhiteSpace(lcUdsClient))
                {
                    if (lbNone)
                    {
                        lcWhereClause = lcWhereClause + string.Format(" And  Tblclmast.Cclientboid in {0} ", BuildInList(lcUdsClient));
                    }
                }

                if ((!string.IsNullOrWhiteSpace(lcDrnFrom) && !string.IsNullOrWhiteSpace(lcDrnTo)))
                {
                    // Both sides of this comparison are numbers, so ordering is numeric. For
                    // example, 9 sorts before 10. The range applies only when
                    // both bounds are given, whatever the other flags are.
                    lcWhereClause = lcWhereClause + string.Format(" And (to_number(Rtrim(ltrim(tblphysicaltodemat.NDEMATREQUESTNUMBER))) >= to_number('{0}') ", EscapeLiteral(lcDrnFrom));
                    lcWhereClause = lcWhereClause + string.Format(" And to_number(Rtrim(ltrim(tblphysicaltodemat.NDEMATREQUESTNUMBER))) <= to_number('{0}') )", EscapeLiteral(lcDrnTo));
                }

                // lnSortOrder 0 orders by RTA id, client name, client code and request number. Any
                // other value, negative ones included, swaps name and code. Both orderings begin
                // with RTA id and end with request number.
                if (lnSortOrder == 0)
                {
                    lcSortField = string.Format(" order by tblphysicaltodemat.nrtaid, tblclmast.cclientname, tblclmast.cclientboid, tblphysicaltodemat.ndematrequestnumber ");
                }
                else
                {
                    lcSortField = string.Format(" order by tblphysicaltodemat.nrtaid, tblclmast.cclientboid,tblclmast.cclientname,  tblphysicaltodemat.ndematrequestnumber ");
                }

                lcsqlcmd.AppendLine(" select distinct tblphysicaltodemat.nfirmnumber, tblphysicaltodemat.ndematrequestnumber, tblphysicaltodemat.nrtaid, ");
                // ndpid takes five characters of the client BO id starting at position 3 and turns
                // them into a number. For example, "1234567890123456" gives "34567", which becomes
                // 34567.
                lcsqlcmd.AppendLine(" tblphysicaltodemat.ndematreqqty, tblphysicaltodemat.cisincode,to_number(substr(tblphysicaltodemat.cclientboid,3,5)) as ndpid, tblphysicaltodemat.cclientboid, ");
                lcsqlcmd.AppendLine(" tblphysicaltodemat.cdrfnumber, tblphysicaltodemat.cdematpendingstatus, tblphysicaltodemat.ddrnsetupdate, ");
                lcsqlcmd.AppendLine(" tblphysicaltodemat.nnoofcertificates, tblphyshare.ndrnnumber, tblclmast.cclientboid, ");
                lcsqlcmd.AppendLine(" tblclmast.cdpinternalreferenceno, tblclmast.cclientname, tblisin.cisinshortname, tblclmast.nfirmnumber, ");
                lcsqlcmd.AppendLine(" tblrtamast.crtafirstname, tblphyshare.clockinstatus as clockinstatus, ");
                lcsqlcmd.AppendLine(" tblisin.csecuritytypedescription as csecuritydescription, ");
                // The address lines are wrapped in initcap, so an upper-case address such as "MAIN
                // ROAD" comes out as "Main Road".
                lcsqlcmd.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                // cclientcityPin joins city and pin code. City "PUNE" with pin 411001 gives "Pune,
                // Pin : 411001". An empty city drops the city part and the comma, giving "Pin :
                // 411001".
                lcsqlcmd.AppendLine(" initcap(tblcldetails.CCLIENTCITY) as CCLIENTCITY,initcap(tblcldetails.CCLIENTSTATE) as CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',trim(initcap(nvl(tblcldetails.cclientcity,'')))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin,nvl(tblcldetails.cclientpincode,'') as cclientpincode, ");
                lcsqlcmd.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                lcsqlcmd.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                lcsqlcmd.AppendLine(" initcap(tblcldetails.cclientcountry) as cclientcountry,");
                // The holder name joins suffix, title, first, middle and last name with single
                // spaces, and trim removes only the outer spaces. Title "MR", first "A", last "B"
                // and the other parts empty give "MR A  B", with two spaces where the middle name
                // would be.
                lcsqlcmd.AppendLine(" trim(nvl(tblcuststholder.cshsuffix, '') || ' ' ||nvl(tblcuststholder.cshtitle, '') || ' ' || ");
                lcsqlcmd.AppendLine("      nvl(tblcuststholder.cshfirstname, '') || ' ' ||nvl(tblcuststholder.cshmiddlename, '') || ' ' || ");
                lcsqlcmd.AppendLine("       nvl(tblcuststholder.cshlastname, '')) as cClientShName, ");
                lcsqlcmd.AppendLine(" trim(nvl(tblcuststholder.cthsuffix, '') || ' ' ||nvl(tblcuststholder.cthtitle, '') || ' ' || ");
                lcsqlcmd.AppendLine("      nvl(tblcuststholder.cthfirstname, '') || ' ' ||nvl(tblcuststholder.cthmiddlename, '') || ' ' || ");
                lcsqlcmd.AppendLine("       nvl(tblcuststholder.cthlastname, '')) as cClientThName, ");
                lcsqlcmd.AppendLine(" tblbrmast.cbranchcode,tblbrmast.cbranchname ");

                // The tables are listed comma-separated, so every join condition is written in the
                // WHERE clause below.
                lcsqlcmd.AppendLine(" from tblclmast, tblcldetails, tblisin,tblcuststholder, tblphysicaltodemat, tblphyshare, tblrtamast,tblbrmast ");
                lcsqlcmd.AppendLine(" where tblphysicaltodemat.cclientboid = tblclmast.cclientboid ");
                lcsqlcmd.AppendLine(" and tblphysicaltodemat.nfirmnumber = tblclmast.nfirmnumber ");
                lcsqlcmd.AppendLine(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                lcsqlcmd.AppendLine(" and tblclmast.cbranchcode = tblbrmast.cbranchcode ");

                // (+) is Oracle's outer-join marker. A demat request with no matching tblphyshare
                // row is still returned, with ndrnnumber and clockinstatus null.
                lcsqlcmd.AppendLine(" and tblphysicaltodemat.cclientboid = tblphyshare.cclientboid(+) ");
                lcsqlcmd.AppendLine(" and tblphysicaltodemat.nfirmnumber = tblphyshare.nfirmnumber(+) ");
                lcsqlcmd.AppendLine(" and tblphysicaltodemat.cdrfnumber = tblphyshare.cdrfnumber(+) ");
                lcsqlcmd.AppendLine(" and tblphysicaltodemat.cisincode = tblisin.cisincode(+) ");
                lcsqlcmd.AppendLine(" and tblphysicaltodemat.cisincode = tblisin.cisincode(+) ");
                lcsqlcmd.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                lcsqlcmd.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                lcsqlcmd.AppendLine(" and tblclmast.cclientboid = tblcuststholder.cclientboid(+) ");
                lcsqlcmd.AppendLine(" and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
                lcsqlcmd.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid ");
                // Only requests whose DRN status is 'S' or whose pending status is 'Setup' are
                // kept. The later condition also requires the pending status to be non-null.
                lcsqlcmd.AppendLine(" and (tblphysicaltodemat.cdrnstatus = 'S' or tblphysicaltodemat.cdematpendingstatus = 'Setup') ");
                lcsqlcmd.AppendLine(" and tblphysicaltodemat.cisincode = tblisin.cisincode(+) ");
                lcsqlcmd.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid ");
                lcsqlcmd.AppendLine(" and tblrtamast.crtastatus = 'A' ");
                // AppendFormat adds no line break, so the next fragment depends on its leading
                // space to keep the SQL tokens apart.
                lcsqlcmd.AppendFormat(" and tblphysicaltodemat.nfirmnumber = {0} ", lnFirmNumber);
                lcsqlcmd.AppendLine(" and tblphysicaltodemat.cdematpendingstatus is not null ");
                lcsqlcmd.AppendLine(" and tblphysicaltodemat.cclientboid = tblclmast.cclientboid ");
                lcsqlcmd.AppendLine(" and tblphysicaltodemat.nfirmnumber = tblclmast.nfirmnumber ");
                // The dates are sent as day/month/year text and parsed back with the matching
                // Oracle to_date mask. Both bounds are inclusive.
                lcsqlcmd.AppendFormat(" and tblphysicaltodemat.ddrnsetupdate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                lcsqlcmd.AppendFormat(" and tblphysicaltodemat.ddrnsetupdate <= to_date('{0}', 'dd/mm/yyyy') ", ldToDate.ToString("dd/MM/yyyy"));
                // The optional filters go after all fixed conditions and before ORDER BY, which
                // must come last.
                if (!string.IsNullOrWhiteSpace(lcWhereClause))
                {
                    lcsqlcmd.AppendLine(lcWhereClause);
                }
                lcsqlcmd.AppendLine(lcSortField);
                // "OK" is set before the query runs. If execution throws, the catch block
                // overwrites it.
                lcErrorMessage = "OK";
                return this.ExecuteDataTable(lcsqlcmd.ToString());
            }
            catch (Exception ex)
            {
                // The caller receives the stack trace rather than the exception message, together
                // with a null table.
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// Runs the same demat setup query as GetDataForClientDematSetupLetter, with two additions:
        /// a branch restriction when vIsBranchlogin is set, and a second query for the signatory
        /// settings. Both queries go through ExecuteQueryUsingThread, and loDataSet is returned. If
        /// lbReturnError is set, the SQL text is appended to the message.
        /// </summary>
        public DataSet GetDataForClientDematSetupLetterData(long lnFirmNumber, bool lbAlpha, string lcFromClientName, string lcToClientName, bool lbCode, string lcFromClientCode, string lcToClientCode, bool lbNone,
            string lcUdsClient, DateTime ldDateFrom, DateTime ldToDate, string lcDrnFrom, string lcDrnTo, int lnSortOrder,bool vIsBranchlogin,string vFinancialyear,string vUsername, ref string lcErrorMessage,bool lbReturnError=false)
        {
            string lcWhereClause = string.Empty;
            string lcSortField = string.Empty;
            StringBuilder lcsqlcmd = null;
            StringBuilder lcsqlcmd1 = null;
            try
            {
                lcsqlcmd = new StringBuilder();
                lcsqlcmd1 = new StringBuilder();
                // These filters repeat GetDataForClientDematSetupLetter's rules exactly, so a
                // change to one method's filters needs the same change in the other.
                if (!string.IsNullOrWhiteSpace(lcFromClientName) & !string.IsNullOrWhiteSpace(lcToClientName))
                {
                    if (lbAlpha)
                    {
                        lcWhereClause = lcWhereClause + string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", EscapeLiteral(lcFromClientName));
                        lcWhereClause = lcWhereClause + string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", EscapeLiteral(lcToClientName));
                    }
                }

                if (!string.IsNullOrWhiteSpace(lcFromClientCode) & !string.IsNullOrWhiteSpace(lcToClientCode))
                {
                    if (lbCode)
                    {
                        lcWhereClause = lcWhereClause + string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", EscapeLiteral(lcFromClientCode));
                        lcWhereClause = lcWhereClause + string.Format(" And Tblclmast.Cclientboid <= '{0}' )", EscapeLiteral(lcToClientCode));
                    }
                }
                if (!string.IsNullOrWhiteSpace(lcUdsClient))
                {
                    if (lbNone)
                    {
                        lcWhereClause = lcWhereClause + string.Format(" And  Tblclmast.Cclientboid in {0} ", BuildInList(lcUdsClient));
                    }
                }

                if ((!string.IsNullOrWhiteSpace(lcDrnFrom) && !string.IsNullOrWhiteSpace(lcDrnTo)))
                {
                    lcWhereClause = lcWhereClause + string.Format(" And (to_number(Rtrim(ltrim(tblphysicaltodemat.NDEMATREQUESTNUMBER))) >= to_number('{0}') ", EscapeLiteral(lcDrnFrom));
                    lcWhereClause = lcWhereClause + string.Format(" And to_number(Rtrim(ltrim(tblphysicaltodemat.NDEMATREQUESTNUMBER))) <= to_number('{0}') )", EscapeLiteral(lcDrnTo));
                }
                // Branch users see only clients whose branch code appears for that operator,
                // either in tblInternetUser for the given financial year or in tbliesubbranch with
                // Callowdplogin 'Y'.
                if (vIsBranchlogin)
                {
                    // The "in (" opened here is closed by the ") " at the end of the union line
                    // that follows, so the two appends must stay together and in this order.
                    lcWhereClause = lcWhereClause + string.Format(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeLiteral(vFinancialyear), lnFirmNumber, EscapeLiteral(vUsername));
                    lcWhereClause = lcWhereClause + string.Format(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, EscapeLiteral(vUsername));
                }
                if (lnSortOrder == 0)
                {
                    lcSortField = string.Format(" order by tblphysicaltodemat.nrtaid, tblclmast.cclientname, tblclmast.cclientboid, tblphysicaltodemat.ndematrequestnumber ");
                }
                else
                {
                    lcSortField = string.Format(" order by tblphysicaltodemat.nrtaid, tblclmast.cclientboid,tblclmast.cclientname,  tblphysicaltodemat.ndematrequestnumber ");
                }

                lcsqlcmd.AppendLine(" select distinct tblphysicaltodemat.nfirmnumber, tblphysicaltodemat.ndematrequestnumber, tblphysicaltodemat.nrtaid, ");
                lcsqlcmd.AppendLine(" tblphysicaltodemat.ndematreqqty, tblphysicaltodemat.cisincode,to_number(substr(tblphysicaltodemat.cclientboid,3,5)) as ndpid, tblphysicaltodemat.cclientboid, ");
                lcsqlcmd.AppendLine(" tblphysicaltodemat.cdrfnumber, tblphysicaltodemat.cdematpendingstatus, tblphysicaltodemat.ddrnsetupdate, ");
                lcsqlcmd.AppendLine(" tblphysicaltodemat.nnoofcertificates, tblphyshare.ndrnnumber, tblclmast.cclientboid, ");
                lcsqlcmd.AppendLine(" tblclmast.cdpinternalreferenceno, tblclmast.cclientname, tblisin.cisinshortname, tblclmast.nfirmnumber, ");
                lcsqlcmd.AppendLine(" tblrtamast.crtafirstname, tblphyshare.clockinstatus as clockinstatus, ");
                lcsqlcmd.AppendLine(" tblisin.csecuritytypedescription as csecuritydescription, ");
                lcsqlcmd.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                lcsqlcmd.AppendLine(" initcap(tblcldetails.CCLIENTCITY) as CCLIENTCITY ,initcap(tblcldetails.CCLIENTSTATE) as CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',trim(initcap(nvl(tblcldetails.cclientcity,'')))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin,nvl(tblcldetails.cclientpincode,'') as cclientpincode, ");
                lcsqlcmd.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                lcsqlcmd.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                lcsqlcmd.AppendLine("initcap(tblcldetails.cclientcountry) as cclientcountry,");
                lcsqlcmd.AppendLine(" trim(nvl(tblcuststholder.cshsuffix, '') || ' ' ||nvl(tblcuststholder.cshtitle, '') || ' ' || ");
                lcsqlcmd.AppendLine("      nvl(tblcuststholder.cshfirstname, '') || ' ' ||nvl(tblcuststholder.cshmiddlename, '') || ' ' || ");
                lcsqlcmd.AppendLine("       nvl(tblcuststholder.cshlastname, '')) as cClientShName, ");
                lcsqlcmd.AppendLine(" trim(nvl(tblcuststholder.cthsuffix, '') || ' ' ||nvl(tblcuststholder.cthtitle, '') || ' ' || ");
                lcsqlcmd.AppendLine("      nvl(tblcuststholder.cthfirstname, '') || ' ' ||nvl(tblcuststholder.cthmiddlename, '') || ' ' || ");
                lcsqlcmd.AppendLine("       nvl(tblcuststholder.cthlastname, '')) as cClientThName, ");
                lcsqlcmd.AppendLine(" tblbrmast.cbranchcode,tblbrmast.cbranchname ");
               
                lcsqlcmd.AppendLine(" from tblclmast, tblcldetails, tblisin,tblcuststholder, tblphysicaltodemat, tblphyshare, tblrtamast,tblbrmast ");
                lcsqlcmd.AppendLine(" where tblphysicaltodemat.cclientboid = tblclmast.cclientboid ");
                lcsqlcmd.AppendLine(" and tblphysicaltodemat.nfirmnumber = tblclmast.nfirmnumber ");
                lcsqlcmd.AppendLine(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                lcsqlcmd.AppendLine(" and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
               
                lcsqlcmd.AppendLine(" and tblphysicaltodemat.cclientboid = tblphyshare.cclientboid(+) ");
                lcsqlcmd.AppendLine(" and tblphysicaltodemat.nfirmnumber = tblphyshare.nfirmnumber(+) ");
                lcsqlcmd.AppendLine(" and tblphysicaltodemat.cdrfnumber = tblphyshare.cdrfnumber(+) ");
                lcsqlcmd.AppendLine(" and tblphysicaltodemat.cisincode = tblisin.cisincode(+) ");
                lcsqlcmd.AppendLine(" and tblphysicaltodemat.cisincode = tblisin.cisincode(+) ");
                lcsqlcmd.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                lcsqlcmd.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                lcsqlcmd.AppendLine(" and tblclmast.cclientboid = tblcuststholder.cclientboid(+) ");
                lcsqlcmd.AppendLine(" and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
                lcsqlcmd.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid ");
                lcsqlcmd.AppendLine(" and (tblphysicaltodemat.cdrnstatus = 'S' or tblphysicaltodemat.cdematpendingstatus = 'Setup') ");
                lcsqlcmd.AppendLine(" and tblphysicaltodemat.cisincode = tblisin.cisincode(+) ");
                lcsqlcmd.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid ");
                lcsqlcmd.AppendLine(" and tblrtamast.crtastatus = 'A' ");
                lcsqlcmd.AppendFormat(" and tblphysicaltodemat.nfirmnumber = {0} ", lnFirmNumber);
                lcsqlcmd.AppendLine(" and tblphysicaltodemat.cdematpendingstatus is not null ");
                lcsqlcmd.AppendLine(" and tblphysicaltodemat.cclientboid = tblclmast.cclientboid ");
                lcsqlcmd.AppendLine(" and tblphysicaltodemat.nfirmnumber = tblclmast.nfirmnumber ");
                lcsqlcmd.AppendFormat(" and tblphysicaltodemat.ddrnsetupdate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                lcsqlcmd.AppendFormat(" and tblphysicaltodemat.ddrnsetupdate <= to_date('{0}', 'dd/mm/yyyy') ", ldToDate.ToString("dd/MM/yyyy"));
                if (!string.IsNullOrWhiteSpace(lcWhereClause))
                {
                    lcsqlcmd.AppendLine(lcWhereClause);
                }
                lcsqlcmd.AppendLine(lcSortField);

                #region Signatory Part
                // The signatory query takes the firm's authorised signatory and the
                // print-signature setting from tblreport, for report code 3.
                lcsqlcmd1.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ");
                lcsqlcmd1.AppendFormat(" from TBLSIGNATORY,tblreport ");
                lcsqlcmd1.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ", lnFirmNumber);
                lcsqlcmd1.AppendFormat(" and tblreport.nreportcode=3 ");
                #endregion

                // Each query carries a table name, "TblMain" for the letter rows and "TblAuthSign"
                // for the signatory, so the two results can be told apart after they run.
                List<lcQueryList> lcSqlcmdList = new List<lcQueryList>();
                lcQueryList Query = new lcQueryList();
                lcQueryList Query1 = new lcQueryList();
                Query.lcQuery = lcsqlcmd.ToString();
                Query.lcTableName = "TblMain";
                Query1.lcQuery = lcsqlcmd1.ToString();
                Query1.lcTableName = "TblAuthSign";
              
                lcSqlcmdList.Add(Query);
                lcSqlcmdList.Add(Query1);
                ExecuteQueryUsingThread(lcSqlcmdList);
                lcErrorMessage = "OK";
                // With lbReturnError set, the message becomes "OK", a new line, "Query : ", the
                // main SQL, a new line and the signatory SQL.
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcsqlcmd.ToString() + Environment.NewLine + lcsqlcmd1.ToString();
                }
                // The method returns the instance member loDataSet, not a DataSet built in this
                // method.
                return loDataSet;
            }
            catch (Exception ex)
            {
                // As in the other methods, the message gets the stack trace and the result is
                // null.
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// Lists the distinct clients of a firm with an unrevoked pledge rejection dated inside the
        /// range. Each row carries branch, family and group codes and the client's status
        /// description.
        /// </summary>
        public DataTable GetClientListForInternalRejectionPledgeLetter(long lnFirmNumber, DateTime ldDateFrom, DateTime ldDateTo,bool vIsBranchlogin , string vFinancialyear, string vUsername, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder lcsqlcmd = null;
            try
            {
                lcsqlcmd = new StringBuilder();
                lcsqlcmd.AppendLine(" select distinct tblpledgereject.nfirmnumber as nfirmnumber, ");
                lcsqlcmd.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName, ");
                lcsqlcmd.AppendLine(" tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription ");
                lcsqlcmd.AppendLine(" from tblclmast, tblpledgereject,tbldpstatus  ");
                lcsqlcmd.AppendLine(" where   ");
                lcsqlcmd.AppendLine(" tblpledgereject.nfirmnumber = tblclmast.nfirmnumber ");
                lcsqlcmd.AppendLine(" and tblpledgereject.cclientboid = tblclmast.cclientboid ");
                lcsqlcmd.AppendFormat(" and tblpledgereject.nfirmnumber = {0} ", lnFirmNumber);
                // A rejection with a revoked date set is left out, so only rejections that still
                // stand are listed.
                lcsqlcmd.AppendLine(" and tblpledgereject.drevokeddate is null ");
                // The outer join keeps a client whose status code has no row in tbldpstatus; its
                // description comes back null.
                lcsqlcmd.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                // Only the upper bound uses trunc, so a rejection at any time on ldDateTo still
                // counts. For example, 15:30 on the end date truncates to midnight and passes
                // "<=". The parentheses opened here close at the end of the next line.
                lcsqlcmd.AppendFormat(" and (tblpledgereject.drejectdate  >= to_date('{0}', 'dd/mm/yyyy')   ", ldDateFrom.ToString("dd/MM/yyyy"));
                lcsqlcmd.AppendFormat(" and  trunc(tblpledgereject.drejectdate)  <=  to_date('{0}', 'dd/mm/yyyy'))  ", ldDateTo.ToString("dd/MM/yyyy"));
                // Same branch restriction as the demat letter data, appended straight to the SQL.
                // Its opening "in (" and closing ")" span the two lines.
                if (vIsBranchlogin)
                {
                    lcsqlcmd.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeLiteral(vFinancialyear), lnFirmNumber, EscapeLiteral(vUsername));
                    lcsqlcmd.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, EscapeLiteral(vUsername));
                }
                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    // No separator comes between "OK" and the SQL, so the message reads "OK select
                    // distinct ...", since the query text begins with a space.
                    lcErrorMessage = "OK" + lcsqlcmd.ToString();
                }
                return this.ExecuteDataTable(lcsqlcmd.ToString());
            }
            catch (Exception ex)
            {
                // The SQL text is added after the stack trace, which shows what was sent when the
                // query failed.
                lcErrorMessage = ex.StackTrace.ToString() + " " + lcsqlcmd.ToString();
                return null;
            }
        }

        /// <summary>
        /// Lists the pledge numbers (cprfnumber) of unrevoked rejections in the date range together
        /// with their clients. It uses the same date and branch rules as
        /// GetClientListForInternalRejectionPledgeLetter and can be narrowed to one number.
        /// </summary>
        public DataTable GetPledgeNoDetailsForInternalRejectionPledgeLetter(int lnFirmNumber, DateTime ldDateFrom, DateTime ldDateTo, int lnInstType, int? LnPrfNumber, bool vIsBranchlogin, string vFinancialyear, string vUsername, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder lcsqlcmd = null;
            try
            {

                lcsqlcmd = new StringBuilder();
                lcsqlcmd.AppendLine(" select distinct tblpledgereject.nfirmnumber as nfirmnumber, ");
                lcsqlcmd.AppendLine("  tblpledgereject.cprfnumber  ,tblclmast.cclientboid,tblclmast.cclientname ");
                lcsqlcmd.AppendLine(" from tblclmast, tblpledgereject ");
                lcsqlcmd.AppendLine(" where tblpledgereject.cclientboid = tblclmast.cclientboid ");
                lcsqlcmd.AppendLine(" and tblpledgereject.nfirmnumber = tblclmast.nfirmnumber ");
                lcsqlcmd.AppendFormat(" and tblpledgereject.nfirmnumber = {0} ", lnFirmNumber);
                lcsqlcmd.AppendLine(" and (tblpledgereject.drevokeddate is null) ");
                lcsqlcmd.AppendFormat(" and (tblpledgereject.drejectdate >=  to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                lcsqlcmd.AppendFormat(" and  trunc(tblpledgereject.drejectdate) <=  to_date('{0}', 'dd/mm/yyyy')) ", ldDateTo.ToString("dd/MM/yyyy"));
                // With no LnPrfNumber, every pledge number in the range is returned.
                if (LnPrfNumber.HasValue)
                {
                    // The number is written in its plain decimal form and compared as text with
                    // the trimmed column. 42 matches '42', but a stored '0042' would not match.
                    lcsqlcmd.AppendFormat(" and trim(tblpledgereject.cprfnumber) = '{0}' ", LnPrfNumber);
                }
                // Same branch restriction as the other methods. The union subquery's parentheses
                // span both appends.
                if (vIsBranchlogin)
                {
                    lcsqlcmd.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeLiteral(vFinancialyear), lnFirmNumber, EscapeLiteral(vUsername));
                    lcsqlcmd.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, EscapeLiteral(vUsername));
                }
                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + lcsqlcmd.ToString();
                }
                return this.ExecuteDataTable(lcsqlcmd.ToString());
            }
            catch (Exception ex)
            {
                // Unlike GetClientListForInternalRejectionPledgeLetter, only the stack trace is
                // returned here, without the SQL.
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }
    }
}
