/*
 * Builds Oracle SQL text for physical-to-demat requests that are in setup state for one firm and
 * date range, runs it through ExecuteDataTable and returns the resulting DataTable.
 * GetRTADematSetupData first turns the caller's RTA id, RTA name, request number and RTA list
 * options into an " And ..." filter string and an order-by string. It then picks one of two SELECT
 * shapes by the RTA address flag and appends the filter and sort last.
 * GetRTADematSetupListSingleData runs a shorter query listing the distinct RTAs behind the same
 * set of requests. Both methods report through a ref string and return null on failure.
 */
using System;
using System.Data;
using System.Globalization;
using System.Text;

namespace TelraVio
{
    public partial class RptLetters : ValidateConnection
    {
        /// <summary>
        /// Returns the detail rows for the setup report, or null when validation fails or anything
        /// throws. On null, lcErrorMessage holds the reason. On success it holds "OK", or "OK  "
        /// followed by the SQL text when lbReturnError is true. lnRtaIdFrom and lnRtaIdTo are
        /// checked only when lbCode is true. The name range applies only when lbAlpha is true.
        /// </summary>
        public DataTable GetRTADematSetupData(int lnFirmNumber, bool lbCode, long? lnRtaIdFrom, long? lnRtaIdTo, bool lbAlpha, string lcRtaNameFrom, string lcRtaNameTo, string lcDrnFrom, string lcDrnTo, bool lbNone, string lcUdsRtas,
            string lcSortOption, string lcRtaAddress, bool lbRtaList, string lcPrintPhyshareTranno, DateTime ldDateFrom, DateTime ldDateTo, ref string lcErrorMessage, bool lbReturnError = false)
        {
            // Assigned at the start of the try, so the catch block can always include the partly
            // built SQL in its message.
            StringBuilder loSQl = null;
            try
            {
                // Cleared first so a validation failure that returns early leaves only its own
                // message.
                lcErrorMessage = string.Empty;
                string lcRowFilterCondition = string.Empty;
                string lcSortCondition = string.Empty;
                loSQl = new StringBuilder();

                #region Condition

                // Traced cases: From 10, To 20 adds "nrtaid >= 10 And nrtaid <= 20". From 20, To
                // 10 gives the "less than" message. From null gives "From RTA Id Can not be
                // Blank". From 0, To 5 gives the same "From" message. From 5, To 0 gives the "less
                // than" message, because 0 >= 5 is false and neither value is null.
                if (lbCode)
                {
                    // A lifted comparison with a null operand is false, so the null checks are
                    // what let a missing id reach the blank check below instead of the range
                    // error.
                    if ((lnRtaIdTo >= lnRtaIdFrom)
                         || lnRtaIdTo == null || lnRtaIdFrom == null)
                    {
                        // Zero is treated as blank, the same as null.
                        if (lnRtaIdTo == null || lnRtaIdTo == 0 || lnRtaIdFrom == null || lnRtaIdFrom == 0)
                        {
                            // Names the From side whenever it is blank, so when both ids are blank
                            // the message says "From".
                            lcErrorMessage = (lnRtaIdFrom == 0 || lnRtaIdFrom == null ? "From " : "To ") + "RTA Id Can not be Blank";
                            return null;
                        }

                        // Both bounds are inclusive and sit in one parenthesised group. The group
                        // is appended after the fixed WHERE conditions, which is why each fragment
                        // starts with "And".
                        lcRowFilterCondition += string.Format(" And (tblPhysicaltodemat.nrtaid >= {0} ", lnRtaIdFrom);
                        lcRowFilterCondition += string.Format(" And tblPhysicaltodemat.nrtaid <= {0} )", lnRtaIdTo);
                    }
                    else
                    {
                        // Reached when both ids are non-null and To is below From.
                        lcErrorMessage = "From RTA Id Can not be less than To RTA Id";
                        return null;
                    }
                }

                // Both names must be non-blank. If lbAlpha is false, the names are ignored even
                // when both are given.
                if (!string.IsNullOrWhiteSpace(lcRtaNameFrom) && !string.IsNullOrWhiteSpace(lcRtaNameTo))
                {
                    if (lbAlpha)
                    {
                        // Embedded single quotes are doubled so the literal stays intact. The
                        // range compares strings, so it is inclusive and follows the database's
                        // collation.
                        lcRowFilterCondition += string.Format(" And (tblrtamast.crtafirstname >= '{0}' ", lcRtaNameFrom.Replace("'", "''"));
                        lcRowFilterCondition += string.Format(" And tblrtamast.crtafirstname <= '{0}' )", lcRtaNameTo.Replace("'", "''"));
                    }
                }

                // Both sides are compared as numbers, so 99 sorts before 100. A single bound on
                // its own is ignored.
                if (!string.IsNullOrWhiteSpace(lcDrnFrom) && !string.IsNullOrWhiteSpace(lcDrnTo))
                {
                    // The column is trimmed before to_number. A bound or stored value that is not
                    // numeric makes Oracle raise an error, and that error lands in the catch
                    // block.
                    lcRowFilterCondition += string.Format(" And (to_number(Rtrim(ltrim(tblphysicaltodemat.NDEMATREQUESTNUMBER))) >= to_number('{0}') ", lcDrnFrom.Replace("'", "''"));
                    lcRowFilterCondition += string.Format(" And to_number(Rtrim(ltrim(tblphysicaltodemat.NDEMATREQUESTNUMBER))) <= to_number('{0}') )", lcDrnTo.Replace("'", "''"));
                }

                // A null or blank list adds no filter. A non-blank list is applied
                // only when lbNone is true.
                if (!string.IsNullOrWhiteSpace(lcUdsRtas))
                {
                    if (lbNone)
                    {
                        // A null result is treated as an invalid selection. Any other result is
                        // placed directly after "in", so it must already be a parenthesised list.
                        string lcRtaIdList = BuildRtaIdList(lcUdsRtas);
                        if (lcRtaIdList == null)
                        {
                            lcErrorMessage = "Selected RTA Ids are not valid";
                            return null;
                        }
                        // This filter uses tblrtamast.nrtaid, while the id range above uses
                        // tblphysicaltodemat.nrtaid.
                        lcRowFilterCondition += string.Format(" And  tblrtamast.nrtaid  in {0} ", lcRtaIdList);
                    }
                }

                // Only the exact string "Alpha" sorts by RTA name first. Any other value,
                // including null, sorts by RTA id first. Both orders then break ties by ISIN,
                // client BO id and DRF number.
                if (lcSortOption == "Alpha")
                {
                    lcSortCondition += string.Format(" order by crtafirstname, tblphysicaltodemat.nrtaid, cisincode,cclientboid, cdrfnumber ");
                }
                else
                {
                    // string.Format has no arguments here, so the literal is passed through
                    // unchanged.
                    lcSortCondition += string.Format(" order by tblphysicaltodemat.nrtaid, crtafirstname,cisincode, cclientboid, cdrfnumber ");
                }
                #endregion

                #region SQL
                // With "N", RTA address columns come straight from tblrtadet. Any other value,
                // including null, takes the else branch, which prefers an address stored on the
                // ISIN.
                if (lcRtaAddress == "N" || (lcRtaAddress == "N" && lbRtaList == true))
                {
                    loSQl.AppendLine(@" select distinct tblphysicaltodemat.nfirmnumber, tblphysicaltodemat.ndematrequestnumber, tblphysicaltodemat.nrtaid, ");
                    loSQl.AppendLine(@" tblphysicaltodemat.ndematreqqty, tblphysicaltodemat.cisincode, tblphysicaltodemat.cclientboid, ");
                    loSQl.AppendLine(@" tblphysicaltodemat.cdrfnumber, tblphysicaltodemat.cdematpendingstatus, tblphysicaltodemat.ddrnsetupdate, ");
                    loSQl.AppendLine(@" tblphysicaltodemat.nnoofcertificates, tblphyshare.ndrnnumber, ");
                    loSQl.AppendLine(@" tblclmast.cdpinternalreferenceno, tblclmast.cclientname, tblisin.cisinshortname, ");
                    loSQl.AppendLine(@" tblisin.csecuritytypedescription as isindesc, tblclmast.nfirmnumber, tblrtamast.crtafirstname as crtafirstname, ");
                    loSQl.AppendLine(@" tblphyshare.clockinstatus as clockinstatus, nvl(tblphyshare.nlotno, 0) as nlotno, ");
                    loSQl.AppendLine(@" tblphysicaltodemat.csecuritydescription as csecuritydescription, ");

                    // Only the exact value "Y" selects the share transaction numbers. Otherwise
                    // constant zeros under the same column names keep the result schema identical.
                    if (lcPrintPhyshareTranno == "Y")
                    {
                        loSQl.AppendLine(@"tblphyshare.NTRANSACTION as NTRANSACTION ,tblphyshare.NSUBTRANSACTION as NSUBTRANSACTION, ");
                    }
                    else
                    {
                        // The aliases match the other branch, so consumers can read ntransaction
                        // and nsubtransaction either way.
                        loSQl.AppendLine(@"0 as ntransaction, 0 as nsubtransaction, ");
                    }

                    loSQl.AppendLine(@" initcap(tblcldetails.cclientaddress1) as cclientaddress1, initcap(tblcldetails.cclientaddress2) as cclientaddress2, initcap(tblcldetails.cclientaddress3) as cclientaddress3, ");
                    loSQl.AppendLine(@" initcap(tblcldetails.cclientcity) as cclientcity, initcap(tblcldetails.cclientstate) as cclientstate, initcap(tblcldetails.cclientcountry) as cclientcountry, tblcldetails.cclientpincode, ");
                    loSQl.AppendLine(@" initcap(tblrtadet.crtaaddress1) as crtaaddress1, initcap(tblrtadet.crtaaddress2) as crtaaddress2, initcap(tblrtadet.crtaaddress3) as crtaaddress3, initcap(tblrtadet.crtacity) as crtacity, ");
                    loSQl.AppendLine(@" initcap(tblrtadet.crtastate) as crtastate, initcap(tblrtadet.crtacountry) as crtacountry, tblrtadet.crtaphone1, tblrtadet.crtaphone2, tblrtadet.crtazip, ");
                    loSQl.AppendLine(@" tblisin.cisinshortname, tblcuststatus.ccustomerstatus, tblclmast.nfirmnumber,  ");
                    loSQl.AppendLine(@" tblcuststholder.cshfirstname, tblcuststholder.cshmiddlename, tblcuststholder.cshlastname, ");
                    loSQl.AppendLine(@" tblcuststholder.cshtitle, tblcuststholder.cthfirstname, tblcuststholder.cthmiddlename, ");
                    loSQl.AppendLine(@" tblcuststholder.cthlastname, tblcuststholder.cthtitle ");

                    // Old-style comma joins. Every join condition lives in the WHERE clause that
                    // follows.
                    loSQl.AppendLine(@" from tblclmast, tblcldetails, tblisin, tblphysicaltodemat, tblphyshare, tblrtamast, tblrtadet, tblcuststatus, ");
                    loSQl.AppendLine(@" tblcuststholder ");

                    // The (+) marker makes the marked table optional. Requests with no matching
                    // share, ISIN, customer status or holder rows are still returned, with nulls
                    // in those columns.
                    loSQl.AppendLine(@" where tblphysicaltodemat.cclientboid = tblclmast.cclientboid ");
                    loSQl.AppendLine(@" and tblphysicaltodemat.nfirmnumber = tblclmast.nfirmnumber ");
                    loSQl.AppendLine(@" and tblphysicaltodemat.cclientboid = tblphyshare.cclientboid(+) ");
                    loSQl.AppendLine(@" and tblphysicaltodemat.nfirmnumber = tblphyshare.nfirmnumber(+) ");
                    loSQl.AppendLine(@" and tblphysicaltodemat.cdrfnumber = tblphyshare.cdrfnumber(+) ");
                    loSQl.AppendLine(@" and tblphysicaltodemat.cisincode = tblisin.cisincode(+) ");
                    loSQl.AppendLine(@" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                    loSQl.AppendLine(@" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                    loSQl.AppendLine(@" and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode(+) ");
                    loSQl.AppendLine(@" and tblclmast.cclientboid = tblcuststholder.cclientboid(+) ");
                    loSQl.AppendLine(@" and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
                    // This is an inner join, so a request whose ISIN has no RTA, or whose ISIN is
                    // missing, is dropped despite the outer join on tblisin.
                    loSQl.AppendLine(@" and tblisin.nrtaid = tblrtamast.nrtaid ");
                    loSQl.AppendLine(@" and tblrtamast.nrtaid = tblrtadet.nrtaid(+) ");
                    // Only RTAs with status 'A' are included.
                    loSQl.AppendLine(@" and tblrtamast.crtastatus = 'A' ");
                    // Combined with the "is not null" check below, a request with cdrnstatus 'S'
                    // but a null pending status is still excluded.
                    loSQl.AppendLine(@" and (tblphysicaltodemat.cdrnstatus = 'S' or tblphysicaltodemat.cdematpendingstatus = 'Setup') ");
                    loSQl.AppendLine(@" and tblphysicaltodemat.cisincode = tblisin.cisincode(+) ");
                    loSQl.AppendLine(@" and tblisin.nrtaid = tblrtamast.nrtaid ");
                    // AppendFormat adds no line break. The leading space in each fragment keeps
                    // the SQL tokens apart.
                    loSQl.AppendFormat(" and tblphysicaltodemat.nfirmnumber = {0} ", lnFirmNumber);
                    loSQl.AppendLine(@" and tblphysicaltodemat.cdematpendingstatus is not null ");
                    // Only the day part of each DateTime is sent, and to_date yields midnight of
                    // that day for both bounds.
                    loSQl.AppendFormat(" and tblphysicaltodemat.ddrnsetupdate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                    loSQl.AppendFormat(" and tblphysicaltodemat.ddrnsetupdate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));

                    // The row filter must come after the fixed conditions and before the order-by,
                    // because each of its pieces starts with "And".
                    if (!string.IsNullOrWhiteSpace(lcRowFilterCondition))
                    {
                        loSQl.AppendLine(lcRowFilterCondition);
                    }

                    // The sort string is always non-empty and must be the final clause.
                    loSQl.AppendLine(lcSortCondition);

                }
                else
                {
                    // This column list differs from the first branch. It omits
                    // tblphysicaltodemat.nfirmnumber and the request's cclientboid, and takes
                    // cclientboid from tblclmast instead.
                    loSQl.AppendLine(@" select distinct  tblphysicaltodemat.ndematrequestnumber, tblphysicaltodemat.nrtaid, ");
                    loSQl.AppendLine(@" tblphysicaltodemat.ndematreqqty, tblphysicaltodemat.cisincode,   ");
                    loSQl.AppendLine(@" tblphysicaltodemat.cdrfnumber, tblphysicaltodemat.cdematpendingstatus, tblphysicaltodemat.ddrnsetupdate, ");
                    loSQl.AppendLine(@" tblphysicaltodemat.nnoofcertificates, tblphyshare.ndrnnumber, tblclmast.cclientboid, ");
                    loSQl.AppendLine(@" tblclmast.cdpinternalreferenceno, tblclmast.cclientname, tblisin.cisinshortname, ");
                    loSQl.AppendLine(@" tblisin.csecuritytypedescription as isindesc,   tbltemp.crtafirstname as crtafirstname, ");
                    loSQl.AppendLine(@" tblphyshare.clockinstatus as clockinstatus, nvl(tblphyshare.nlotno, 0) as nlotno, ");
                    loSQl.AppendLine(@" tblphysicaltodemat.csecuritydescription as csecuritydescription, ");

                    if (lcPrintPhyshareTranno == "Y")
                    {
                        loSQl.AppendLine(@"tblphyshare.NTRANSACTION as NTRANSACTION ,tblphyshare.NSUBTRANSACTION as NSUBTRANSACTION, ");
                    }
                    else
                    {
                        loSQl.AppendLine(@"0 as ntransaction, 0 as nsubtransaction, ");
                    }

                    loSQl.AppendLine(@" initcap(tblcldetails.cclientaddress1) as cclientaddress1, initcap(tblcldetails.cclientaddress2) as cclientaddress2, initcap(tblcldetails.cclientaddress3) as cclientaddress3, ");
                    // Here cclientcountry is returned without initcap, unlike the first branch.
                    loSQl.AppendLine(@" initcap(tblcldetails.cclientcity) as cclientcity , initcap(tblcldetails.cclientstate) as cclientstate, tblcldetails.cclientcountry, tblcldetails.cclientpincode, ");
                    loSQl.AppendLine(@" initcap(tbltemp.crtaaddress1) as crtaaddress1, initcap(tbltemp.crtaaddress2) as crtaaddress2, initcap(tbltemp.crtaaddress3) as crtaaddress3, initcap(tbltemp.crtacity) as crtacity, initcap(tbltemp.crtastate) as crtastate, ");
                    loSQl.AppendLine(@" initcap(tbltemp.crtacountry) as crtacountry, tbltemp.crtaphone1, tbltemp.crtaphone2, tbltemp.crtazip, tblisin.cisinshortname, ");
                    loSQl.AppendLine(@" tblcuststatus.ccustomerstatus, tblclmast.nfirmnumber, tblcuststholder.cshfirstname, ");
                    loSQl.AppendLine(@" tblcuststholder.cshmiddlename, tblcuststholder.cshlastname, tblcuststholder.cshtitle, ");
                    loSQl.AppendLine(@" tblcuststholder.cthfirstname, tblcuststholder.cthmiddlename, tblcuststholder.cthlastname, ");
                    loSQl.AppendLine(@" tblcuststholder.cthtitle ");

                    loSQl.AppendLine(@" from tblclmast, tblcldetails, tblisin, tblphysicaltodemat, tblphyshare, tblrtamast, tblrtadet, tblcuststatus, ");
                    loSQl.AppendLine(@" tblcuststholder, ");
                    // In Oracle, decode matches null against null. So when cisinaddress1 is null,
                    // every address column falls back to the RTA's own address; otherwise all of
                    // them come from the ISIN. Both arms of the name decode are the same, so
                    // crtafirstname is always the RTA's name.
                    loSQl.AppendLine(@" (select decode(tblisin.cisinaddress1, null, tblrtamast.crtafirstname, tblrtamast.crtafirstname) as crtafirstname, ");
                    loSQl.AppendLine(@"         decode(tblisin.cisinaddress1, null, crtaaddress1, cisinaddress1) as crtaaddress1, ");
                    loSQl.AppendLine(@"         decode(tblisin.cisinaddress1, null, crtaaddress2, cisinaddress2) as crtaaddress2, ");
                    loSQl.AppendLine(@"         decode(tblisin.cisinaddress1, null, crtaaddress3, cisinaddress3) as crtaaddress3, ");
                    loSQl.AppendLine(@"         decode(tblisin.cisinaddress1, null, crtacity, cisincity) as crtacity, ");
                    loSQl.AppendLine(@"         decode(tblisin.cisinaddress1, null, crtastate, cisinstate) as crtastate, ");
                    loSQl.AppendLine(@"         decode(tblisin.cisinaddress1, null, crtacountry, cisincountry) as crtacountry, ");
                    loSQl.AppendLine(@"         decode(tblisin.cisinaddress1, null, crtaphone1, cisinphone1) as crtaphone1, ");
                    loSQl.AppendLine(@"         decode(tblisin.cisinaddress1, null, crtaphone2, cisinphone2) as crtaphone2, ");
                    loSQl.AppendLine(@"         decode(tblisin.cisinaddress1, null, crtazip, cisinzip) as crtazip, tblisin.cisincode, tblisin.nrtaid ");
                    loSQl.AppendLine(@"    from tblisin, tblrtadet, tblrtamast ");
                    loSQl.AppendLine(@"    where tblisin.nrtaid = tblrtadet.nrtaid ");
                    // The derived table yields one address row per ISIN and RTA pair, using inner
                    // joins to both RTA tables.
                    loSQl.AppendLine(@"    and tblisin.nrtaid = tblrtamast.nrtaid) tbltemp ");
                    loSQl.AppendLine(@" where tblphysicaltodemat.cclientboid = tblclmast.cclientboid ");
                    loSQl.AppendLine(@" and tblphysicaltodemat.nfirmnumber = tblclmast.nfirmnumber ");
                    loSQl.AppendLine(@" and tblphysicaltodemat.cclientboid = tblphyshare.cclientboid(+) ");
                    loSQl.AppendLine(@" and tblphysicaltodemat.nfirmnumber = tblphyshare.nfirmnumber(+) ");
                    loSQl.AppendLine(@" and tblphysicaltodemat.cdrfnumber = tblphyshare.cdrfnumber(+) ");
                    loSQl.AppendLine(@" and tblphysicaltodemat.cisincode = tblisin.cisincode(+) ");
                    loSQl.AppendLine(@" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                    loSQl.AppendLine(@" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                    loSQl.AppendLine(@" and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode(+) ");
                    loSQl.AppendLine(@" and tblclmast.cclientboid = tblcuststholder.cclientboid(+) ");
                    loSQl.AppendLine(@" and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
                    // These inner joins to tbltemp drop requests whose ISIN has no tblrtadet row,
                    // even though tblrtadet is outer-joined below.
                    loSQl.AppendLine(@" and tblisin.cisincode = tbltemp.cisincode ");
                    loSQl.AppendLine(@" and tblrtadet.nrtaid = tbltemp.nrtaid ");
                    loSQl.AppendLine(@" and tblrtadet.nrtaid = tblrtamast.nrtaid ");
                    loSQl.AppendLine(@" and tblisin.nrtaid = tblrtamast.nrtaid ");
                    loSQl.AppendLine(@" and tblrtamast.nrtaid = tblrtadet.nrtaid(+) ");
                    // The status, firm, date and non-null conditions repeat the first branch so
                    // both shapes select the same set of requests.
                    loSQl.AppendLine(@" and (tblphysicaltodemat.cdrnstatus = 'S' or tblphysicaltodemat.cdematpendingstatus = 'Setup') ");
                    loSQl.AppendLine(@" and tblphysicaltodemat.cisincode = tblisin.cisincode(+) ");
                    loSQl.AppendLine(@" and tblisin.nrtaid = tblrtamast.nrtaid ");
                    loSQl.AppendLine(@" and tblrtamast.crtastatus = 'A' ");
                    loSQl.AppendFormat(" and tblphysicaltodemat.nfirmnumber = {0} ", lnFirmNumber);
                    loSQl.AppendLine(@" and tblphysicaltodemat.cdematpendingstatus is not null ");
                    loSQl.AppendFormat(" and tblphysicaltodemat.ddrnsetupdate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                    loSQl.AppendFormat(" and tblphysicaltodemat.ddrnsetupdate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));

                    if (!string.IsNullOrWhiteSpace(lcRowFilterCondition))
                    {
                        loSQl.AppendLine(lcRowFilterCondition);
                    }

                    loSQl.AppendLine(lcSortCondition);

                }
                #endregion

                // Set before the query runs. If execution throws, the catch block replaces it.
                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    // Two spaces separate "OK" from the SQL text.
                    lcErrorMessage = "OK  " + loSQl.ToString();
                }

                // The built SQL runs once. Whatever ExecuteDataTable returns is passed back
                // unchanged.
                return ExecuteDataTable(loSQl.ToString());
            }
            catch (Exception loErr)
            {
                // The message carries the SQL built so far and the stack trace, but not the
                // exception message.
                lcErrorMessage = "ERROR  " + loSQl.ToString() + "  " + loErr.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// Returns one row per firm and active RTA, with RTA id as NRTACODE and name as CRTANAME,
        /// for requests in setup state between the two dates. On failure it returns null and puts
        /// the stack trace in lcErrorMessage.
        /// </summary>
        public DataTable GetRTADematSetupListSingleData(long lnFirmNumber, DateTime ldDateFrom, DateTime ldDateTo, ref string lcErrorMessage)
        {
            string lcSqlStatement = string.Empty;

            try
            {
                // All three tables are inner-joined with no RTA, name or request-number filter and
                // no ORDER BY, so row order is whatever the database returns.
                lcSqlStatement = @"  select distinct tblphysicaltodemat.nfirmnumber, ";
                lcSqlStatement = lcSqlStatement + " tblrtamast.nrtaid as NRTACODE,tblrtamast.crtafirstname as CRTANAME  ";
                lcSqlStatement = lcSqlStatement + " from tblrtamast, tblphysicaltodemat, tblisin ";
                lcSqlStatement = lcSqlStatement + " where tblphysicaltodemat.cisincode = tblisin.cisincode ";
                lcSqlStatement = lcSqlStatement + " and tblisin.nrtaid = tblrtamast.nrtaid ";
                lcSqlStatement = lcSqlStatement + " and tblrtamast.crtastatus = 'A' ";
                lcSqlStatement = lcSqlStatement + " and (tblphysicaltodemat.cdrnstatus = 'S' or tblphysicaltodemat.cdematpendingstatus = 'Setup') ";

                // The same day-only bounds as the detail query, so the RTA list covers the same
                // date range.
                lcSqlStatement = lcSqlStatement + string.Format(" and tblphysicaltodemat.ddrnsetupdate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                lcSqlStatement = lcSqlStatement + string.Format(" and tblphysicaltodemat.ddrnsetupdate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));

                // The firm number is formatted into the text. With "is not null" below, the status
                // rules match the detail query.
                lcSqlStatement = lcSqlStatement + string.Format(" and tblphysicaltodemat.nfirmnumber = {0} ", lnFirmNumber);
                lcSqlStatement = lcSqlStatement + string.Format(" and tblphysicaltodemat.cdematpendingstatus is not null ");

                // Set before execution. An exception overwrites it in the catch block.
                lcErrorMessage = "OK";
                return ExecuteDataTable(lcSqlStatement.ToString());
            }

            catch (Exception loEx)
            {
                // Only the stack trace is kept. Neither the SQL nor the exception message is
                // included.
                lcErrorMessage = loEx.StackTrace.ToString();
                return null;
            }
        }

    }
}
