using TelraVio;
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;

namespace TelraVio
{
    public partial class RptLetters : TelraVio.ValidateConnection
    {
        /// <summary>
        /// Accepts a comma-separated id list, with or without surrounding parentheses and with or
        /// without single quotes around each id. For example, "('12', 7)" becomes "(12,7)". Each id
        /// is parsed as a long with the invariant culture and the list is rebuilt from the parsed
        /// numbers, so only digits and commas reach the SQL text. An empty entry or a non-numeric
        /// entry throws FormatException, and a value beyond the long range throws
        /// OverflowException.
        /// </summary>
        private static string BuildRtaIdInList(string lcRtaIds)
        {
            string lcList = lcRtaIds.Trim();
            if (lcList.StartsWith("(") && lcList.EndsWith(")"))
            {
                // Strips only one outer pair of parentheses, and only when both ends are present.
                lcList = lcList.Substring(1, lcList.Length - 2);
            }
            var loIds = lcList.Split(',')
                .Select(s => long.Parse(s.Trim().Trim('\'').Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture))
                .ToList();
            return "(" + string.Join(",", loIds) + ")";
        }
        /// <summary>
        /// Builds one Oracle query for the requests set up in the date range, with client, security
        /// and registrar details, and runs it. The optional filters are first collected in lcSql,
        /// each starting with " And", and are appended after the fixed where clause. On a failed
        /// check the method returns null and leaves the reason in lcErrorMessage; on success
        /// lcErrorMessage starts with "OK".
        /// </summary>
        public DataTable GetRTADematSetupData(int lnFirmNumber, bool lbCode, long? lnRtaIdFrom, long? lnRtaIdTo, 
            bool lbAlpha, string lcRtaNameFrom, 
            string lcRtaNameTo, string lcDrnFrom, string lcDrnTo, bool lbNone, string lcUdsRtas, string lcSortOption, 
            string lcRtaAddress, bool lbRtaList, string lcPrintPhyshareTranno, DateTime ldDateFrom, DateTime ldDateTo, 
            ref string lcErrorMessage, bool lbReturnError = false)
        {
            string lcSql = string.Empty;
            string lcFilter = string.Empty;
            StringBuilder stb = null;
            try
            {
                stb = new StringBuilder();

                if (lbCode)
                {
                    // Comparisons on long? are false when either side is null, so this check only
                    // fires when both bounds are set.
                    if (lnRtaIdTo < lnRtaIdFrom)
                    {
                        lcErrorMessage = "From RTA Id Can not be less than To RTA Id";
                        return null;
                    }
                    else if (lnRtaIdFrom == 0 || lnRtaIdTo == 0)
                    {
                        // The message names "From " only when the from bound is 0; in every other
                        // case it names "To ".
                        lcErrorMessage = ((lnRtaIdFrom == 0 && lnRtaIdFrom != null) ? "From " : "To ") + "RTA Id Can not be Blank";
                        return null;
                    }
                    else
                    {
                        // The two bounds are wrapped in one pair of parentheses so the range stays
                        // a single condition when more " And" filters follow it.
                        lcSql = lcSql + string.Format(" And (tblPhysicaltodemat.nrtaid >= {0} ", lnRtaIdFrom);

                        lcSql = lcSql + string.Format(" And tblPhysicaltodemat.nrtaid <= {0} )", lnRtaIdTo);
                    }
                }

                if (!string.IsNullOrWhiteSpace(lcRtaNameFrom) && !string.IsNullOrWhiteSpace(lcRtaNameTo))
                {
                    if (lbAlpha)
                    {
                        // Single quotes are doubled so a name such as O'Neil stays inside the SQL
                        // literal. The range is a string comparison in the database, so it follows
                        // the database collation rather than any numeric order.
                        lcSql = lcSql + string.Format(" And (tblrtamast.crtafirstname >= '{0}' ", lcRtaNameFrom.Replace("'", "''"));
                        lcSql = lcSql + string.Format(" And tblrtamast.crtafirstname <= '{0}' )", lcRtaNameTo.Replace("'", "''"));
                    }
                }

                if (!string.IsNullOrWhiteSpace(lcDrnFrom) && !string.IsNullOrWhiteSpace(lcDrnTo))
                {
                    // The request number is trimmed and compared as text, so the order is lexical:
                    // "10" falls between "1" and "9". A range of "1" to "9" therefore also matches
                    // "10" and "100".
                    lcSql = lcSql + string.Format(" And (Rtrim(ltrim(tblphysicaltodemat.NDEMATREQUESTNUMBER)) >= '{0}' ", lcDrnFrom.Replace("'", "''"));
                    lcSql = lcSql + string.Format(" And Rtrim(ltrim(tblphysicaltodemat.NDEMATREQUESTNUMBER)) <= '{0}' )", lcDrnTo.Replace("'", "''"));
                }

                // A null lcUdsRtas throws here. The catch block then returns null with the error
                // text.
                if (!string.IsNullOrWhiteSpace(lcUdsRtas.ToString()))
                {
                    // The registrar list restricts the rows only when lbNone is set; otherwise
                    // lcUdsRtas is ignored.
                    if (lbNone)
                    {
                        lcSql = lcSql + string.Format(" And  tblrtamast.nrtaid  in {0} ", BuildRtaIdInList(lcUdsRtas));
                    }
                }

                // Any value other than "Alpha" sorts by registrar id first. The later keys keep
                // rows in a fixed order inside each registrar.
                if (lcSortOption == "Alpha")
                {
                    lcFilter = string.Format(" order by crtafirstname, tblphysicaltodemat.nrtaid, cisincode,cclientboid, cdrfnumber ");
                }
                else
                {
                    lcFilter = string.Format(" order by tblphysicaltodemat.nrtaid, crtafirstname,cisincode, cclientboid, cdrfnumber ");
                }

                // "N" takes the registrar address from tblrtadet. Any other value takes it from
                // the tbltemp subquery, which uses the security's own address when it has one.
                if (lcRtaAddress == "N" || (lcRtaAddress == "N" && lbRtaList != false))
                {
                    stb.AppendLine(" select distinct tblphysicaltodemat.nfirmnumber, tblphysicaltodemat.ndematrequestnumber, tblphysicaltodemat.nrtaid, ");
                    stb.AppendLine(" tblphysicaltodemat.ndematreqqty, tblphysicaltodemat.cisincode, tblphysicaltodemat.cclientboid, ");
                    stb.AppendLine(" tblphysicaltodemat.cdrfnumber, tblphysicaltodemat.cdematpendingstatus, tblphysicaltodemat.ddrnsetupdate, ");
                    stb.AppendLine(" tblphysicaltodemat.nnoofcertificates, tblphyshare.ndrnnumber, ");
                    stb.AppendLine(" tblclmast.cdpinternalreferenceno, tblclmast.cclientname, tblisin.cisinshortname, ");
                    stb.AppendLine(" tblisin.csecuritytypedescription as isindesc, tblclmast.nfirmnumber, tblrtamast.crtafirstname as crtafirstname, ");
                    // nvl gives lot 0 when a request has no matching tblphyshare row because of
                    // the outer join.
                    stb.AppendLine(" tblphyshare.clockinstatus as clockinstatus, nvl(tblphyshare.nlotno, 0) as nlotno, ");
                    stb.AppendLine(" tblphysicaltodemat.csecuritydescription as csecuritydescription, ");
                    // Both branches return columns with the same names, so the result table has
                    // the same shape whichever option is chosen.
                    if (lcPrintPhyshareTranno == "Y")
                    {
                        stb.AppendLine("tblphyshare.NTRANSACTION as NTRANSACTION ,tblphyshare.NSUBTRANSACTION as NSUBTRANSACTION, ");
                    }
                    else
                    {
                        stb.AppendLine("0 as ntransaction, 0 as nsubtransaction, ");
                    }
                    stb.AppendLine(" tblcldetails.cclientaddress1, tblcldetails.cclientaddress2, tblcldetails.cclientaddress3, ");
                    stb.AppendLine(" tblcldetails.cclientcity, tblcldetails.cclientstate, tblcldetails.cclientcountry, tblcldetails.cclientpincode, ");
                    stb.AppendLine(" tblrtadet.crtaaddress1, tblrtadet.crtaaddress2, tblrtadet.crtaaddress3, tblrtadet.crtacity, ");
                    stb.AppendLine(" tblrtadet.crtastate, tblrtadet.crtacountry, tblrtadet.crtaphone1, tblrtadet.crtaphone2, tblrtadet.crtazip, ");
                    stb.AppendLine(" tblisin.cisinshortname, tblcuststatus.ccustomerstatus, tblclmast.nfirmnumber,  ");
                    stb.AppendLine(" tblcuststholder.cshfirstname, tblcuststholder.cshmiddlename, tblcuststholder.cshlastname, ");
                    stb.AppendLine(" tblcuststholder.cshtitle, tblcuststholder.cthfirstname, tblcuststholder.cthmiddlename, ");
                    stb.AppendLine(" tblcuststholder.cthlastname, tblcuststholder.cthtitle ");
                    stb.AppendLine(" from tblclmast, tblcldetails, tblisin, tblphysicaltodemat, tblphyshare, tblrtamast, tblrtadet, tblcuststatus, ");
                    stb.AppendLine(" tblcuststholder ");
                    stb.AppendLine(" where tblphysicaltodemat.cclientboid = tblclmast.cclientboid ");
                    stb.AppendLine(" and tblphysicaltodemat.nfirmnumber = tblclmast.nfirmnumber ");
                    // (+) is an Oracle outer join: a request with no tblphyshare row is still
                    // listed, with that table's columns null.
                    stb.AppendLine(" and tblphysicaltodemat.cclientboid = tblphyshare.cclientboid(+) ");
                    stb.AppendLine(" and tblphysicaltodemat.nfirmnumber = tblphyshare.nfirmnumber(+) ");
                    stb.AppendLine(" and tblphysicaltodemat.cdrfnumber = tblphyshare.cdrfnumber(+) ");
                    stb.AppendLine(" and tblphysicaltodemat.cisincode = tblisin.cisincode(+) ");
                    stb.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                    stb.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                    stb.AppendLine(" and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode(+) ");
                    stb.AppendLine(" and tblclmast.cclientboid = tblcuststholder.cclientboid(+) ");
                    stb.AppendLine(" and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
                    // This is an inner join. A security without a matching active registrar drops
                    // the request from the list.
                    stb.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid ");
                    stb.AppendLine(" and tblrtamast.nrtaid = tblrtadet.nrtaid(+) ");
                    stb.AppendLine(" and tblrtamast.crtastatus = 'A' ");
                    stb.AppendLine(" and (tblphysicaltodemat.cdrnstatus = 'S' or tblphysicaltodemat.cdematpendingstatus = 'Setup') ");
                    stb.AppendLine(" and tblphysicaltodemat.cisincode = tblisin.cisincode(+) ");
                    stb.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid ");
                    // AppendFormat adds no line break, so the leading and trailing spaces are what
                    // keep this clause apart from the next one.
                    stb.AppendFormat(" and tblphysicaltodemat.nfirmnumber = {0} ", lnFirmNumber);
                    stb.AppendLine(" and tblphysicaltodemat.cdematpendingstatus is not null ");
                    // The date is formatted as dd/MM/yyyy to match the to_date mask. Formatting it
                    // any other way, or with a different mask, would swap day and month or fail.
                    // to_date gives midnight, so on ldDateTo only values at exactly 00:00 pass the
                    // upper bound.
                    stb.AppendFormat(" and tblphysicaltodemat.ddrnsetupdate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                    stb.AppendFormat(" and tblphysicaltodemat.ddrnsetupdate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));

                    // The optional filters go after the fixed conditions and before order by,
                    // because each filter starts with " And".
                    if (!string.IsNullOrWhiteSpace(lcSql))
                    {
                        stb.AppendLine(lcSql);
                    }

                    stb.AppendLine(lcFilter);
                }
                else
                {
                    stb.AppendLine(" select distinct  tblphysicaltodemat.ndematrequestnumber, tblphysicaltodemat.nrtaid, ");
                    stb.AppendLine(" tblphysicaltodemat.ndematreqqty, tblphysicaltodemat.cisincode,   ");
                    stb.AppendLine(" tblphysicaltodemat.cdrfnumber, tblphysicaltodemat.cdematpendingstatus, tblphysicaltodemat.ddrnsetupdate, ");
                    stb.AppendLine(" tblphysicaltodemat.nnoofcertificates, tblphyshare.ndrnnumber, tblclmast.cclientboid, ");
                    stb.AppendLine(" tblclmast.cdpinternalreferenceno, tblclmast.cclientname, tblisin.cisinshortname, ");
                    stb.AppendLine(" tblisin.csecuritytypedescription as isindesc,   tbltemp.crtafirstname as crtafirstname, ");
                    stb.AppendLine(" tblphyshare.clockinstatus as clockinstatus, nvl(tblphyshare.nlotno, 0) as nlotno, ");
                    stb.AppendLine(" tblphysicaltodemat.csecuritydescription as csecuritydescription, ");
                    if (lcPrintPhyshareTranno == "Y")
                    {
                        stb.AppendLine("tblphyshare.NTRANSACTION as NTRANSACTION ,tblphyshare.NSUBTRANSACTION as NSUBTRANSACTION, ");
                    }
                    else
                    {
                        stb.AppendLine("0 as ntransaction, 0 as nsubtransaction, ");
                    }
                    stb.AppendLine(" tblcldetails.cclientaddress1, tblcldetails.cclientaddress2, tblcldetails.cclientaddress3, ");
                    stb.AppendLine(" tblcldetails.cclientcity, tblcldetails.cclientstate, tblcldetails.cclientcountry, tblcldetails.cclientpincode, ");
                    stb.AppendLine(" tbltemp.crtaaddress1, tbltemp.crtaaddress2, tbltemp. crtaaddress3, tbltemp.crtacity, tbltemp.crtastate, ");
                    stb.AppendLine(" tbltemp.crtacountry, tbltemp.crtaphone1, tbltemp.crtaphone2, tbltemp.crtazip, tblisin.cisinshortname, ");
                    stb.AppendLine(" tblcuststatus.ccustomerstatus, tblclmast.nfirmnumber, tblcuststholder.cshfirstname, ");
                    stb.AppendLine(" tblcuststholder.cshmiddlename, tblcuststholder.cshlastname, tblcuststholder.cshtitle, ");
                    stb.AppendLine(" tblcuststholder.cthfirstname, tblcuststholder.cthmiddlename, tblcuststholder.cthlastname, ");
                    stb.AppendLine(" tblcuststholder.cthtitle ");
                    stb.AppendLine(" from tblclmast, tblcldetails, tblisin, tblphysicaltodemat, tblphyshare, tblrtamast, tblrtadet, tblcuststatus, ");
                    stb.AppendLine(" tblcuststholder, ");
                    // When cisinaddress1 is null, every address column comes from the registrar;
                    // otherwise every address column comes from the security. The registrar name
                    // is taken from tblrtamast in both cases.
                    stb.AppendLine(" (select decode(tblisin.cisinaddress1, null, tblrtamast.crtafirstname, tblrtamast.crtafirstname) as crtafirstname, ");
                    stb.AppendLine("         decode(tblisin.cisinaddress1, null, crtaaddress1, cisinaddress1) as crtaaddress1, ");
                    stb.AppendLine("         decode(tblisin.cisinaddress1, null, crtaaddress2, cisinaddress2) as crtaaddress2, ");
                    stb.AppendLine("         decode(tblisin.cisinaddress1, null, crtaaddress3, cisinaddress3) as crtaaddress3, ");
                    stb.AppendLine("         decode(tblisin.cisinaddress1, null, crtacity, cisincity) as crtacity, ");
                    stb.AppendLine("         decode(tblisin.cisinaddress1, null, crtastate, cisinstate) as crtastate, ");
                    stb.AppendLine("         decode(tblisin.cisinaddress1, null, crtacountry, cisincountry) as crtacountry, ");
                    stb.AppendLine("         decode(tblisin.cisinaddress1, null, crtaphone1, cisinphone1) as crtaphone1, ");
                    stb.AppendLine("         decode(tblisin.cisinaddress1, null, crtaphone2, cisinphone2) as crtaphone2, ");
                    stb.AppendLine("         decode(tblisin.cisinaddress1, null, crtazip, cisinzip) as crtazip, tblisin.cisincode, tblisin.nrtaid ");
                    stb.AppendLine("    from tblisin, tblrtadet, tblrtamast ");
                    stb.AppendLine("    where tblisin.nrtaid = tblrtadet.nrtaid ");
                    // The subquery is joined back on both isin code and registrar id, so each
                    // request picks up the address row for its own security.
                    stb.AppendLine("    and tblisin.nrtaid = tblrtamast.nrtaid) tbltemp ");
                    stb.AppendLine(" where tblphysicaltodemat.cclientboid = tblclmast.cclientboid ");
                    stb.AppendLine(" and tblphysicaltodemat.nfirmnumber = tblclmast.nfirmnumber ");
                    stb.AppendLine(" and tblphysicaltodemat.cclientboid = tblphyshare.cclientboid(+) ");
                    stb.AppendLine(" and tblphysicaltodemat.nfirmnumber = tblphyshare.nfirmnumber(+) ");
                    stb.AppendLine(" and tblphysicaltodemat.cdrfnumber = tblphyshare.cdrfnumber(+) ");
                    stb.AppendLine(" and tblphysicaltodemat.cisincode = tblisin.cisincode(+) ");
                    stb.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                    stb.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                    stb.AppendLine(" and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode(+) ");
                    stb.AppendLine(" and tblclmast.cclientboid = tblcuststholder.cclientboid(+) ");
                    stb.AppendLine(" and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
                    stb.AppendLine(" and tblisin.cisincode = tbltemp.cisincode ");
                    stb.AppendLine(" and tblrtadet.nrtaid = tbltemp.nrtaid ");
                    stb.AppendLine(" and tblrtadet.nrtaid = tblrtamast.nrtaid ");
                    stb.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid ");
                    stb.AppendLine(" and tblrtamast.nrtaid = tblrtadet.nrtaid(+) ");
                    stb.AppendLine(" and (tblphysicaltodemat.cdrnstatus = 'S' or tblphysicaltodemat.cdematpendingstatus = 'Setup') ");
                    stb.AppendLine(" and tblphysicaltodemat.cisincode = tblisin.cisincode(+) ");
                    stb.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid ");
                    stb.AppendLine(" and tblrtamast.crtastatus = 'A' ");
                    stb.AppendFormat(" and tblphysicaltodemat.nfirmnumber = {0} ", lnFirmNumber);
                    stb.AppendLine(" and tblphysicaltodemat.cdematpendingstatus is not null ");
                    stb.AppendFormat(" and tblphysicaltodemat.ddrnsetupdate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                    stb.AppendFormat(" and tblphysicaltodemat.ddrnsetupdate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));

                    if (!string.IsNullOrWhiteSpace(lcSql))
                    {
                        stb.AppendLine(lcSql);
                    }
                    stb.AppendLine(lcFilter);
                }
                lcErrorMessage = "OK";
                // When lbReturnError is set, the caller receives the generated SQL after "OK  " so
                // the query text can be inspected.
                if (lbReturnError)
                {
                    lcErrorMessage = "OK  " + stb.ToString();
                }
                return ExecuteDataTable(stb.ToString());
            }
            catch (Exception ex)
            {
                // stb is created before anything else in the try block, so it is not null when
                // this catch block runs. The message carries the SQL built so far and the stack
                // trace.
                lcErrorMessage = "ERROR  " + stb.ToString() + "  " + ex.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// Lists the distinct active registrars that have requests set up in the date range for one
        /// firm. It uses the same status and date conditions as the detail query above.
        /// </summary>
        public DataTable GetRTADematSetupListSingleData(
            long lnFirmNumber,
            DateTime ldDateFrom, DateTime ldDateTo, ref string lcErrorMessage)
        {
            string lcSql = string.Empty;
            try
            {
                lcSql = "  select distinct tblphysicaltodemat.nfirmnumber, ";
                lcSql = lcSql + " tblrtamast.nrtaid as NRTACODE,tblrtamast.crtafirstname as CRTANAME  ";
                lcSql = lcSql + " from tblrtamast, tblphysicaltodemat, tblisin ";
                // Unlike the detail query, this is an inner join on the security, so a request
                // whose isin code has no tblisin row is not counted.
                lcSql = lcSql + " where tblphysicaltodemat.cisincode = tblisin.cisincode ";
                lcSql = lcSql + " and tblisin.nrtaid = tblrtamast.nrtaid ";
                lcSql = lcSql + " and tblrtamast.crtastatus = 'A' ";
                lcSql = lcSql + " and (tblphysicaltodemat.cdrnstatus = 'S' or tblphysicaltodemat.cdematpendingstatus = 'Setup') ";
                lcSql = lcSql + string.Format(" and tblphysicaltodemat.ddrnsetupdate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                lcSql = lcSql + string.Format(" and tblphysicaltodemat.ddrnsetupdate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));
                lcSql = lcSql + string.Format(" and tblphysicaltodemat.nfirmnumber = {0} ", lnFirmNumber);
                lcSql = lcSql + string.Format(" and tblphysicaltodemat.cdematpendingstatus is not null ");

                lcErrorMessage = "OK";
                return ExecuteDataTable(lcSql.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }
        /// <summary>
        /// Lists the registrars that have rejected requests for one firm. A request counts as
        /// rejected when nrejectioncode is greater than 0, and the range is taken on dclosedate,
        /// not on the setup date. The active-registrar status is not checked here.
        /// </summary>
        public DataTable GetRTADematRejectionListSingleData(
           long lnFirmNumber,
           DateTime ldDateFrom, DateTime ldDateTo, ref string lcErrorMessage)
        {
            string lcSql = string.Empty;
            try
            {
                lcSql = "  select distinct tblphysicaltodemat.nfirmnumber, ";
                lcSql = lcSql + " tblrtamast.nrtaid as NRTACODE,tblrtamast.crtafirstname as CRTANAME  ";
                lcSql = lcSql + " from tblrtamast, tblphysicaltodemat, tblisin ";
                lcSql = lcSql + " where tblphysicaltodemat.cisincode = tblisin.cisincode ";
                lcSql = lcSql + " and tblisin.nrtaid = tblrtamast.nrtaid ";
                lcSql = lcSql + "  and tblphysicaltodemat.nrejectioncode > 0 ";
                lcSql = lcSql + "  and tblphysicaltodemat.cdematpendingstatus is not null ";
                // The same dd/MM/yyyy and to_date pairing as above: the upper bound is midnight of
                // ldDateTo.
                lcSql = lcSql + string.Format(" and tblphysicaltodemat.dclosedate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                lcSql = lcSql + string.Format(" and tblphysicaltodemat.dclosedate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));
                lcSql = lcSql + string.Format(" and tblphysicaltodemat.nfirmnumber = {0} ", lnFirmNumber);

                lcSql = lcSql + string.Format(" and tblphysicaltodemat.nfirmnumber = {0} ", lnFirmNumber);
                lcErrorMessage = "OK";
                return ExecuteDataTable(lcSql.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// Lists the rejected requests, one row per request number, with their registrar. It joins
        /// on the request's own nrtaid rather than going through the security.
        /// </summary>
        public DataTable GetRTADematRejectionListSingleDrnData(
          int lnFirmNumber,
          DateTime ldDateFrom, DateTime ldDateTo, long? lnSrNo, ref string lcErrorMessage)
        {
            string lcSql = string.Empty;
            string lcFilter = string.Empty;
            try
            {

                lcSql = "select distinct tblphysicaltodemat.nfirmnumber as nfirmnumber, ";
                lcSql = lcSql + "  tblphysicaltodemat.ndematrequestnumber as NDEMATREQUESTNUMBER,tblrtamast.nrtaid as NRTACODE, ";
                lcSql = lcSql + "  tblrtamast.crtafirstname as CRTANAME ";
                lcSql = lcSql + "  from tblrtamast, tblphysicaltodemat ";
                lcSql = lcSql + "  where tblphysicaltodemat.nrtaid = tblrtamast.nrtaid ";
                lcSql = lcSql + "  and tblrtamast.crtastatus = 'A' ";
                lcSql = lcSql + "  and tblphysicaltodemat.nrejectioncode > 0 ";
                lcSql = lcSql + "  and tblphysicaltodemat.cdematpendingstatus is not null ";
                lcSql = lcSql + string.Format(" and tblphysicaltodemat.dclosedate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                lcSql = lcSql + string.Format(" and tblphysicaltodemat.dclosedate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));
                lcSql = lcSql + string.Format(" and tblphysicaltodemat.nfirmnumber = {0} ", lnFirmNumber);


                // A null or zero lnSrNo lists every rejected request in the range; any other value
                // narrows the list to that one request number.
                if (lnSrNo != null)
                {
                    if (lnSrNo != 0 && lnSrNo != null)
                    {
                        lcSql = lcSql + string.Format(" and  tblphysicaltodemat.ndematrequestnumber = {0} ", lnSrNo);
                    }
                }


                if (!string.IsNullOrWhiteSpace(lcFilter)) { lcSql = lcSql + lcFilter; }

                lcErrorMessage = "OK";
                return ExecuteDataTable(lcSql.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }
    }
}
