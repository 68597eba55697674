/*
 * Builds and runs the Oracle queries behind a report of pending physical-to-demat requests for one
 * firm, grouped by RTA. GetReportRTAPendingdataset turns its filter arguments into SQL text: an
 * optional WHERE fragment, a sort order, one of two main SELECTs chosen by whether an ISIN's own
 * address may replace the RTA address, and a separate signatory query. Both queries go as a named
 * list to ExecuteQueryUsingThread, and the method then returns the loDataSet member.
 * TryBuildRtaIdInList checks a typed id list and rewrites it as a numeric IN list before it is
 * spliced into the SQL. Failures come back as a null result with the ref message set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;

namespace TelraVio
{
    public partial class RptLetters : ValidateConnection
    {
        /// <summary>
        /// Returns null with lcErrorMessage set when a check fails or an exception is raised;
        /// otherwise sets lcErrorMessage to "OK" and returns loDataSet. Each filter applies only
        /// when its flag and inputs allow it, so a call with every flag false and blank strings
        /// selects all pending requests of lnFirmNumber. Free-text values have single quotes
        /// doubled and id lists are reparsed as numbers before they reach the SQL text.
        /// </summary>
        public DataSet GetReportRTAPendingdataset(long lnFirmNumber, bool lbRtaCode, Int64? lnRtaIdFrom, Int64? lnRtaIdTo, bool lbRtaAlpha, string lcRtaNameFrom, string lcRtaNameTo, string lcUdsRta, bool lbNoRta, string lcDrnNoFrom, string lcDrnNoTo, string lcSortOption, string lcRtaIsInAddress, bool lbDateRange, bool lbSetupDate, DateTime ldSetupDateFrom, DateTime ldSetupDateTo, DateTime ldSetupDatePeriod, int lnPendingPeriod,ref string lcErrorMessage,bool lbReturnError=false)
        {
            string lcQuery = String.Empty;
            // lcWhere collects optional filter fragments, each starting with " And", so they can
            // only follow the fixed WHERE conditions of either main query.
            string lcWhere = String.Empty;
            // Always ends up holding one of the two ORDER BY clauses below.
            string lcSortBy = String.Empty;

            StringBuilder lcQueryAuthorisedSignatory = new StringBuilder();

            try
            {
                if (lbRtaCode == true)
                {
                    // The id arguments are nullable; a null compares unequal to 0 and makes the >
                    // test false, so a missing bound passes both checks and is handled below
                    // rather than rejected.
                    if (lnRtaIdFrom == 0 || lnRtaIdTo == 0)
                    {
                        lcErrorMessage = "From RTA Id and/or To RTA Id can not be zero";
                        return null;
                    }
                    if (lnRtaIdFrom > lnRtaIdTo)
                    {
                        lcErrorMessage = "From RTA Id can not be Greater than To RTA Id";
                        return null;
                    }
                    // A missing From opens the group with the always-true 1 = 1 so the closing
                    // parenthesis still balances. From 5 and To 9 give " And (tblrtamast.nrtaid >=
                    // 5  And tblrtamast.nrtaid <= 9 )"; From null and To 9 give " And (1 = 1  And
                    // tblrtamast.nrtaid <= 9 )".
                    lcWhere += lnRtaIdFrom == null ? " And (1 = 1 " : String.Format(" And (tblrtamast.nrtaid >= {0} ", lnRtaIdFrom);
                    lcWhere += lnRtaIdTo == null ? " )" : String.Format(" And tblrtamast.nrtaid <= {0} )", lnRtaIdTo);
                }

                // The name range needs both names and lbRtaAlpha; with only one name no name
                // filter is added. It compares the trimmed first name in the database's string
                // order, inclusive at both ends.
                if (String.IsNullOrWhiteSpace(lcRtaNameFrom) == false && String.IsNullOrWhiteSpace(lcRtaNameTo) == false)
                {
                    if (lbRtaAlpha == true)
                    {
                        lcWhere += String.Format(" And (trim(tblrtamast.crtafirstname) >= '{0}' ", lcRtaNameFrom.Replace("'", "''"));
                        lcWhere += String.Format(" And trim(tblrtamast.crtafirstname) <= '{0}' )", lcRtaNameTo.Replace("'", "''"));
                    }
                }

                // A free-form id list applies only when lbNoRta is set, and an unparseable list
                // stops the whole report with an error instead of being ignored.
                if (String.IsNullOrWhiteSpace(lcUdsRta) == false)
                {
                    if (lbNoRta == true)
                    {
                        string lcRtaInList;
                        if (TryBuildRtaIdInList(lcUdsRta, out lcRtaInList) == false)
                        {
                            lcErrorMessage = "RTA Id list is not valid";
                            return null;
                        }
                        lcWhere += String.Format(" And  tblrtamast.nrtaid  in {0} ", lcRtaInList);
                    }
                }

                // Request numbers are compared as numbers, and both bounds are inclusive. So a
                // From of "20" with a To of "100" matches 20 to 100. The range applies only when
                // both ends are given.
                if (String.IsNullOrWhiteSpace(lcDrnNoFrom) == false && String.IsNullOrWhiteSpace(lcDrnNoTo) == false)
                {
                    lcWhere += String.Format(" And (to_number(Rtrim(ltrim(tblphysicaltodemat.NDEMATREQUESTNUMBER))) >= to_number('{0}') ", lcDrnNoFrom.Replace("'", "''"));
                    lcWhere += String.Format(" And to_number(Rtrim(ltrim(tblphysicaltodemat.NDEMATREQUESTNUMBER))) <= to_number('{0}') )", lcDrnNoTo.Replace("'", "''"));
                }

                // Only the exact, case-sensitive value "Alpha" sorts by RTA name first; any other
                // value, null included, sorts by RTA id first. The remaining keys are the same in
                // both orders.
                if (lcSortOption == "Alpha")
                {
                    lcSortBy += String.Format("order by tblrtamast.crtafirstname, tblphysicaltodemat.nrtaid, tblrtadet.crtaaddress1, tblclmast.cclientname,  ");
                    lcSortBy += String.Format(" tblclmast.cclientboid, tblphysicaltodemat.ndematrequestnumber, tblisin.cisinshortname, tblisin.cisincode  ");
                }
                else
                {
                    lcSortBy += String.Format("order by  tblphysicaltodemat.nrtaid,tblrtamast.crtafirstname, tblrtadet.crtaaddress1, tblclmast.cclientname,  ");
                    lcSortBy += String.Format(" tblclmast.cclientboid, tblphysicaltodemat.ndematrequestnumber, tblisin.cisinshortname, tblisin.cisincode  ");
                }

                // Only "N" takes the plain RTA address; any other value, null included, uses the
                // branch below that prefers the ISIN's own address.
                if (lcRtaIsInAddress == "N")
                {
                    lcQuery = "select tblphysicaltodemat.nfirmnumber, tblphysicaltodemat.ndematrequestnumber, tblphysicaltodemat.nrtaid, ";
                    lcQuery += String.Format("tblphysicaltodemat.ndematreqqty, tblphysicaltodemat.cisincode, tblphysicaltodemat.cclientboid, ");
                    lcQuery += String.Format(" tblphysicaltodemat.ddrnsetupdate,  ");
                    lcQuery += String.Format(" tblclmast.cclientboid,  tblclmast.cclientname,  ");
                    lcQuery += String.Format("initcap(tblrtadet.crtaaddress1) as crtaaddress1, initcap(tblrtadet.crtaaddress2) as crtaaddress2, initcap(tblrtadet.crtaaddress3) as crtaaddress3, initcap(tblrtadet.crtacity) as crtacity, initcap(tblrtadet.crtastate) as crtastate,  ");
                    lcQuery += String.Format("initcap(tblrtadet.crtacountry) as crtacountry, tblrtadet.crtazip, tblrtadet.crtaphone1, tblrtadet.crtaphone2, tblisin.cisinshortname,  ");
                    lcQuery += String.Format("tblclmast.nfirmnumber, tblrtamast.crtafirstname  ");

                    // nage is the request's age in days minus one, measured to a reference date,
                    // with ROUND absorbing any time of day: a setup date 10 days before it gives
                    // nage 9. A date range takes precedence and measures to ldSetupDatePeriod;
                    // otherwise a setup-date filter measures to ldSetupDateTo; with neither, no
                    // nage column is selected.
                    if (lbDateRange == true)
                    {
                        lcQuery += String.Format(", ROUND((to_date('{0}', 'dd/MM/yyyy') - tblphysicaltodemat.ddrnsetupdate))-1 as nage  ", ldSetupDatePeriod.ToString("dd/MM/yyyy"));
                    }
                    else if (lbSetupDate == true)
                    {
                        lcQuery += String.Format(", ROUND((to_date('{0}', 'dd/MM/yyyy') - tblphysicaltodemat.ddrnsetupdate))-1 as nage  ", ldSetupDateTo.ToString("dd/MM/yyyy"));
                    }

                    lcQuery += String.Format("from tblclmast, tblisin, tblphysicaltodemat, tblrtadet, tblrtamast  ");
                    lcQuery += String.Format("where tblphysicaltodemat.cclientboid = tblclmast.cclientboid  ");
                    lcQuery += String.Format("and tblphysicaltodemat.nfirmnumber = tblclmast.nfirmnumber  ");
                    lcQuery += String.Format("and tblphysicaltodemat.cisincode = tblisin.cisincode(+)  ");
                    // The (+) keeps requests whose RTA has no detail row, with null address
                    // columns.
                    lcQuery += String.Format("and tblphysicaltodemat.nrtaid = tblrtadet.nrtaid(+)  ");
                    lcQuery += String.Format("and tblphysicaltodemat.cisincode = tblisin.cisincode(+)  ");
                    // RTA name and active status come through the ISIN's RTA, not the request's
                    // own nrtaid, and this join has no (+), so a request whose ISIN has no active
                    // RTA is left out.
                    lcQuery += String.Format("and tblisin.nrtaid = tblrtamast.nrtaid  ");
                    lcQuery += String.Format("and tblrtamast.crtastatus = 'A'  ");
                    lcQuery += String.Format("and tblphysicaltodemat.nfirmnumber = {0}  ", lnFirmNumber);
                    // A request qualifies with DRN status 'S' or pending status 'Setup', but the
                    // later is-not-null condition is ANDed with this, so a request with status 'S'
                    // and no pending status is still excluded.
                    lcQuery += String.Format("and (tblphysicaltodemat.cdrnstatus = 'S' or tblphysicaltodemat.cdematpendingstatus = 'Setup')  ");

                    if (lbDateRange == true)
                    {
                        // Keeps only requests older than lnPendingPeriod by the same formula as
                        // nage: with lnPendingPeriod 7, a request 9 days old has age 8 and is
                        // kept, one 8 days old has age 7 and is dropped.
                        lcQuery += String.Format("and (ROUND(to_date('{0}', 'dd/MM/yyyy') - tblphysicaltodemat.ddrnsetupdate) -1 > {1})  ", ldSetupDatePeriod.ToString("dd/MM/yyyy"), lnPendingPeriod);
                    }
                    // Not an else branch: with both flags set, the age filter and the setup-date
                    // window both apply, while nage still measures to ldSetupDatePeriod.
                    if (lbSetupDate == true)
                    {
                        // Both bounds are inclusive and sit at midnight, since to_date with this
                        // format has no time part; if the column holds a time of day, a row set up
                        // after midnight on ldSetupDateTo falls outside.
                        lcQuery += String.Format("and (tblphysicaltodemat.ddrnsetupdate >= to_date('{0}','dd/MM/yyyy') and tblphysicaltodemat.ddrnsetupdate <= to_date('{1}','dd/MM/yyyy'))  ", ldSetupDateFrom.ToString("dd/MM/yyyy"), ldSetupDateTo.ToString("dd/MM/yyyy"));
                    }
                    lcQuery += String.Format("and tblphysicaltodemat.cisincode = tblisin.cisincode(+)  ");
                    lcQuery += String.Format("and tblisin.nrtaid = tblrtamast.nrtaid  ");
                    lcQuery += String.Format("and tblrtamast.crtastatus = 'A'  ");
                    lcQuery += String.Format("and tblphysicaltodemat.nfirmnumber = {0}  ", lnFirmNumber);
                    lcQuery += String.Format("and tblphysicaltodemat.cdematpendingstatus is not null  ");

                    if (String.IsNullOrWhiteSpace(lcWhere.ToString()) == false)
                    {
                        lcQuery += lcWhere;
                    }

                    // The ORDER BY has to come after every condition, so it is appended last.
                    if (String.IsNullOrWhiteSpace(lcSortBy.ToString()) == false)
                    {
                        lcQuery += lcSortBy;
                    }
                }
                else
                {
                    lcQuery = String.Format(" with tbltemp as (select crtaaddress1 as rtaadd, tblisin.cisinaddress1 as isinadd, ");
                    lcQuery += String.Format("decode(tblisin.cisinaddress1, null, initcap(crtaaddress1), initcap(cisinaddress1)) as crtaaddress1, ");
                    lcQuery += String.Format("decode(tblisin.cisinaddress1, null, initcap(crtaaddress2), initcap(cisinaddress2)) as crtaaddress2, ");
                    lcQuery += String.Format("decode(tblisin.cisinaddress1, null, initcap(crtaaddress3), initcap(cisinaddress3)) as crtaaddress3, ");
                    lcQuery += String.Format("decode(tblisin.cisinaddress1, null, initcap(crtacity), initcap(cisincity)) as crtacity, ");
                    lcQuery += String.Format("decode(tblisin.cisinaddress1, null, initcap(crtastate), initcap(cisinstate)) as crtastate, ");
                    lcQuery += String.Format("decode(tblisin.cisinaddress1, null, initcap(crtacountry), initcap(cisincountry)) as crtacountry, ");
                    lcQuery += String.Format("decode(tblisin.cisinaddress1, null, crtaphone1, cisinphone1) as crtaphone1, ");
                    lcQuery += String.Format("decode(tblisin.cisinaddress1, null, crtaphone2, cisinphone2) as crtaphone2, ");
                    lcQuery += String.Format("decode(tblisin.cisinaddress1, null, crtazip, cisinzip) as crtazip, tblisin.cisincode, tblisin.nrtaid ");
                    // An inner join, so an ISIN whose RTA has no detail row is absent from
                    // tbltemp.
                    lcQuery += String.Format("from tblisin, tblrtadet  where tblisin.nrtaid = tblrtadet.nrtaid)  ");
                    lcQuery += String.Format(" select tblphysicaltodemat.nfirmnumber, tblphysicaltodemat.ndematrequestnumber, tblphysicaltodemat.nrtaid, ");
                    lcQuery += String.Format("      tblphysicaltodemat.ndematreqqty, tblphysicaltodemat.cisincode, tblphysicaltodemat.cclientboid, ");
                    lcQuery += String.Format("        tblphysicaltodemat.ddrnsetupdate, ");
                    lcQuery += String.Format("        tblclmast.cclientboid,  tblclmast.cclientname, ");
                    lcQuery += String.Format("      tbltemp.crtaaddress1, tbltemp.crtaaddress2, tbltemp.crtaaddress3, tbltemp.crtacity, tbltemp.crtastate, ");
                    lcQuery += String.Format("      tbltemp.crtacountry, tbltemp.crtazip, tbltemp.crtaphone1, tbltemp.crtaphone2, tblisin.cisinshortname, ");
                    lcQuery += String.Format("      tblclmast.nfirmnumber, tblrtamast.crtafirstname ");

                    if (lbDateRange == true)
                    {
                        lcQuery += String.Format("     , ROUND((to_date('{0}', 'dd/MM/yyyy') - tblphysicaltodemat.ddrnsetupdate))-1 as nage ", ldSetupDatePeriod.ToString("dd/MM/yyyy"));
                    }
                    else if (lbSetupDate == true)
                    {
                        lcQuery += String.Format("     , ROUND((to_date('{0}', 'dd/MM/yyyy') - tblphysicaltodemat.ddrnsetupdate))-1 as nage ", ldSetupDateTo.ToString("dd/MM/yyyy"));
                    }

                    lcQuery += String.Format(" from tblclmast, tblisin, tblphysicaltodemat, tblrtadet, tblrtamast,tbltemp ");
                    lcQuery += String.Format(" where tblphysicaltodemat.cclientboid = tblclmast.cclientboid ");
                    lcQuery += String.Format(" and tblphysicaltodemat.nfirmnumber = tblclmast.nfirmnumber ");
                    lcQuery += String.Format(" and tblphysicaltodemat.cisincode = tblisin.cisincode(+) ");
                    lcQuery += String.Format(" and tblphysicaltodemat.nrtaid = tblrtadet.nrtaid(+) ");
                    lcQuery += String.Format(" and tblphysicaltodemat.cisincode = tblisin.cisincode(+) ");
                    // Inner joins to tbltemp: unlike the "N" branch, a request without a matching
                    // ISIN or RTA detail row is dropped, and since tbltemp carries the ISIN's RTA
                    // id, the request's nrtaid must equal it.
                    lcQuery += String.Format(" and tblisin.cisincode = tbltemp.cisincode ");
                    lcQuery += String.Format(" and tblrtadet.nrtaid = tbltemp.nrtaid ");
                    lcQuery += String.Format(" and tblisin.nrtaid = tblrtamast.nrtaid ");
                    lcQuery += String.Format(" and tblrtamast.crtastatus = 'A' ");
                    lcQuery += String.Format(" and tblphysicaltodemat.nfirmnumber = {0} ", lnFirmNumber);
                    lcQuery += String.Format(" and (tblphysicaltodemat.cdrnstatus = 'S' or tblphysicaltodemat.cdematpendingstatus = 'Setup') ");

                    if (lbDateRange == true)
                    {
                        lcQuery += String.Format("and (ROUND(to_date('{0}', 'dd/MM/yyyy') - tblphysicaltodemat.ddrnsetupdate)-1 > {1})  ", ldSetupDatePeriod.ToString("dd/MM/yyyy"), lnPendingPeriod);
                    }
                    if (lbSetupDate == true)
                    {
                        lcQuery += String.Format("and (tblphysicaltodemat.ddrnsetupdate >= to_date('{0}','dd/MM/yyyy') and tblphysicaltodemat.ddrnsetupdate <= to_date('{1}','dd/MM/yyyy'))  ", ldSetupDateFrom.ToString("dd/MM/yyyy"), ldSetupDateTo.ToString("dd/MM/yyyy"));
                    }

                    lcQuery += String.Format(" and tblphysicaltodemat.cisincode = tblisin.cisincode(+) ");
                    lcQuery += String.Format(" and tblisin.nrtaid = tblrtamast.nrtaid ");
                    lcQuery += String.Format(" and tblrtamast.crtastatus = 'A' ");
                    lcQuery += String.Format(" and tblphysicaltodemat.nfirmnumber = {0} ", lnFirmNumber);
                    lcQuery += String.Format(" and tblphysicaltodemat.cdematpendingstatus is not null ");

                    if (String.IsNullOrWhiteSpace(lcWhere.ToString()) == false)
                    {
                        lcQuery += lcWhere;
                    }

                    if (String.IsNullOrWhiteSpace(lcSortBy.ToString()) == false)
                    {
                        lcQuery += lcSortBy;
                    }
                }

                // Second result: the firm's authorised signatory and print-signature setting from
                // the tblreport row with report code 23; a firm lacking either row gives no rows
                // here.
                lcQueryAuthorisedSignatory.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ");
                lcQueryAuthorisedSignatory.AppendFormat(" from TBLSIGNATORY,tblreport ");
                lcQueryAuthorisedSignatory.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ", lnFirmNumber);
                lcQueryAuthorisedSignatory.AppendFormat(" and tblreport.nreportcode=23 ");

                lcQueryList lclcQueryMain = default(lcQueryList);
                lcQueryList lclcQueryAuthSign = default(lcQueryList);

                // Each query is paired with a table name, TblMain or TblAuthSign, and both pairs
                // go together to ExecuteQueryUsingThread.
                lclcQueryMain.lcQuery = lcQuery.ToString();
                lclcQueryMain.lcTableName = "TblMain";

                lclcQueryAuthSign.lcQuery = lcQueryAuthorisedSignatory.ToString();
                lclcQueryAuthSign.lcTableName = "TblAuthSign";

                List<lcQueryList> lclcQueryList = new List<lcQueryList>();

                lclcQueryList.Add(lclcQueryMain);
                lclcQueryList.Add(lclcQueryAuthSign);

                // Nothing returned by this call is used; the method returns whatever the loDataSet
                // member holds once it ends.
                ExecuteQueryUsingThread(lclcQueryList);
                lcErrorMessage = "OK";
                // The message keeps the "OK" prefix and adds both SQL texts on following lines.
                if (lbReturnError == true)
                {
                    lcErrorMessage = lcErrorMessage + System.Environment.NewLine + "Query : " + lcQuery.ToString() + System.Environment.NewLine + lcQueryAuthorisedSignatory.ToString();
                }
                return loDataSet;
            }
            catch (Exception lcException)
            {
                // The message carries the stack trace, not the exception's text. lcQuery may be
                // empty or partly built here, and only it is appended, never the signatory query.
                lcErrorMessage = "Error : " + lcException.StackTrace.ToString();
                if (lbReturnError == true)
                {
                    lcErrorMessage = lcErrorMessage + System.Environment.NewLine + "Query : " + lcQuery.ToString();
                }
                return null;
            }
        }

        /// <summary>
        /// Checks a comma-separated id list, with or without one surrounding pair of parentheses
        /// and single quotes around items, and rewrites it as a parenthesised list of plain
        /// integers: "('12', 7)" becomes "(12,7)". Any empty or non-integer item fails the whole
        /// list, so "1,,2", a trailing comma and "()" all return false with lcInList null. lcIdList
        /// must not be null; the caller checks it first.
        /// </summary>
        private static bool TryBuildRtaIdInList(string lcIdList, out string lcInList)
        {
            lcInList = null;
            string lcTrimmed = lcIdList.Trim();
            if (lcTrimmed.Length >= 2 && lcTrimmed.StartsWith("(") && lcTrimmed.EndsWith(")"))
            {
                lcTrimmed = lcTrimmed.Substring(1, lcTrimmed.Length - 2);
            }
            List<string> laIds = new List<string>();
            foreach (string lcItem in lcTrimmed.Split(','))
            {
                // Peels space, then quote, then space, so " ' 5 ' " gives 5; a quote inside the
                // digits still fails parsing.
                string lcId = lcItem.Trim().Trim('\'').Trim();
                long lnId;
                // NumberStyles.Integer allows a leading sign, so "-3" and "+3" pass; values
                // outside the Int64 range fail.
                if (Int64.TryParse(lcId, NumberStyles.Integer, CultureInfo.InvariantCulture, out lnId) == false)
                {
                    return false;
                }
                // Writing back the parsed value, not the typed text, lets only digits and an
                // optional minus sign reach the SQL; "+007" becomes 7.
                laIds.Add(lnId.ToString(CultureInfo.InvariantCulture));
            }
            lcInList = "(" + String.Join(",", laIds) + ")";
            return true;
        }
    }

}
