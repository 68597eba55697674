using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;

namespace TelraVio
{
    public partial class RptLetters : ValidateConnection
    {
        private void ExecuteQueryUsingThread(List<lcQueryList> lcList)
        {
            int lnTableCount = lcList.Count;

            Thread loThread;
            foreach (lcQueryList loQuery in lcList)
            {
                string lcNewQuery = loQuery.lcQuery;
                string lcTableName = loQuery.lcTableName;

                // lcNewQuery and lcTableName are copied inside the loop so that each thread
                // captures its own query and table name, not the loop variable shared across
                // iterations.
                loThread = new Thread(() => ExecuteQuery(lcNewQuery, false, lcTableName));
                loThread.Start();
            }

            // The wait ends only when every started query has added its table, so loDataSet must
            // hold no other tables when this is called. The empty loop spins on the calling thread
            // until then.
            while (loDataSet.Tables.Count != lnTableCount)
            {
            }
        }

        private void ExecuteQuery(string lcQuery, bool lbReturnError, string lcTableName = null)
        {
            string lcErrorMessage = "";

            try
            {
                DataTable loDataTable = this.ExecuteDataTable(lcQuery.ToString());
                loDataTable.TableName = lcTableName;
                // Several threads add to the same DataSet at once, and its table collection must
                // not be changed concurrently.
                lock (loDataSet)
                {
                    loDataSet.Tables.Add(loDataTable);
                }
            }
            catch (Exception ex)
            {
                // This message is built but never leaves the method, so a failed query only shows
                // up as a table that never arrives.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcQuery.ToString();
                }
            }
        }

        #region "9. RTA Pending List"
        
        #region "Data"
        /// <summary>
        /// Method to fetch data from the Database for RTA Pending List
        /// </summary>
        /// <param name="lnFirmNumber">Firm Number</param>
        /// <param name="lnRtaIdFrom">RTA Id From</param>
        /// <param name="lnRtaIdTo">RTA Id To</param>
        /// <param name="lcRtaNameFrom">RTA Name From</param>
        /// <param name="lcRtaNameTo">RTA Name To</param>
        /// <param name="lcUdsRta">UDS RTA</param>
        /// <param name="lcDrnNoFrom">DRN No From</param>
        /// <param name="lcDrnNoTo">DRN No To</param>
        /// <param name="lcSortOption">Sort Option Alpha/Numeric</param>
        /// <param name="lcRtaIsInAddress">RTA Is In Address option in isin Y / N</param>
        /// <param name="lbDateRange">DateRange Period is Present or Not</param>
        /// <param name="lbSetupDate">Dates Are From and To</param>
        /// <param name="ldSetupDateFrom">Date From</param>
        /// <param name="ldSetupDateTo">Date To</param>
        /// <param name="ldSetupDatePeriod">DateRange Period</param>
        /// <param name="lnPendingPeriod">Pending Period</param>
        /// <param name="lcErrorMessage">Error Message</param>
        /// <param name="lbReturnError">Return Error Message True/False </param>
        /// <returns>
        /// DataTable Having RTA Pending List Data
        /// </returns>
        public DataTable GetReportRTAPending(long lnFirmNumber, bool lbRtaCode, long? lnRtaIdFrom, long? lnRtaIdTo, bool lbRtaAlpha,
        string lcRtaNameFrom, string lcRtaNameTo, string lcUdsRta, bool lbNoRta, string lcDrnNoFrom, string lcDrnNoTo,
        string lcSortOption, string lcRtaIsInAddress, bool lbDateRange, bool lbSetupDate,
        DateTime ldSetupDateFrom, DateTime ldSetupDateTo, DateTime ldSetupDatePeriod, int lnPendingPeriod, ref string lcErrorMessage, bool lbReturnError = false)
        {
            string lcQuery = string.Empty;
            string lcCondition = string.Empty;
            string lcOrder = string.Empty;

            try
            {
                if (lbRtaCode)
                {
                    // Zero ids are rejected and the range must run upward; both bounds are
                    // inclusive.
                    if (lnRtaIdFrom == 0 || lnRtaIdTo == 0)
                    {
                        lcErrorMessage = "From RTA Id and/or To RTA Id can not be zero";
                        return null;
                    }
                    else if (lnRtaIdFrom > lnRtaIdTo)
                    {
                        lcErrorMessage = "From RTA Id can not be Greater than To RTA Id";
                        return null;
                    }
                    else
                    {
                        lcCondition += string.Format(" And (tblrtamast.nrtaid >= {0} ", lnRtaIdFrom);
                        lcCondition += string.Format(" And tblrtamast.nrtaid <= {0} )", lnRtaIdTo);
                    }
                }

                // The name range applies only when both bounds are given and lbRtaAlpha is set.
                // Quotes are doubled so the names stay inside the SQL literals.
                if ((!string.IsNullOrWhiteSpace(lcRtaNameFrom) && !string.IsNullOrWhiteSpace(lcRtaNameTo)))
                {
                    if (lbRtaAlpha)
                    {
                        lcCondition += string.Format(" And (trim(tblrtamast.crtafirstname) >= '{0}' ", lcRtaNameFrom.Replace("'", "''"));
                        lcCondition += string.Format(" And trim(tblrtamast.crtafirstname) <= '{0}' )", lcRtaNameTo.Replace("'", "''"));
                    }
                }

                if (!string.IsNullOrWhiteSpace(lcUdsRta))
                {
                    if (lbNoRta)
                    {
                        // A null list means at least one item was not an integer; the report is
                        // refused rather than run without the filter.
                        string lcRtaIdList = BuildRtaIdList(lcUdsRta);
                        if (lcRtaIdList == null)
                        {
                            lcErrorMessage = "RTA Id list is not valid";
                            return null;
                        }

                        lcCondition += string.Format(" And  tblrtamast.nrtaid  in {0} ", lcRtaIdList);
                    }
                }

                if (!string.IsNullOrWhiteSpace(lcDrnNoFrom) && !string.IsNullOrWhiteSpace(lcDrnNoTo))
                {
                    // Request numbers are compared as trimmed text, so ordering goes by
                    // characters: "10" sorts before "9".
                    lcCondition += string.Format(" And (Rtrim(ltrim(tblphysicaltodemat.NDEMATREQUESTNUMBER)) >= '{0}' ", lcDrnNoFrom.Replace("'", "''"));
                    lcCondition += string.Format(" And Rtrim(ltrim(tblphysicaltodemat.NDEMATREQUESTNUMBER)) <= '{0}' )", lcDrnNoTo.Replace("'", "''"));
                }

                // Any value other than "Alpha" gets the numeric order, which sorts by registrar id
                // first and then by name.
                if (lcSortOption == "Alpha")
                {
                    lcOrder += string.Format("order by tblrtamast.crtafirstname, tblphysicaltodemat.nrtaid, tblrtadet.crtaaddress1, tblclmast.cclientname,  ");
                    lcOrder += string.Format(" tblclmast.cclientboid, tblphysicaltodemat.ndematrequestnumber, tblisin.cisinshortname, tblisin.cisincode  ");
                }
                else ////Numeric
                {
                    lcOrder += string.Format("order by  tblphysicaltodemat.nrtaid,tblrtamast.crtafirstname, tblrtadet.crtaaddress1, tblclmast.cclientname,  ");
                    lcOrder += string.Format(" tblclmast.cclientboid, tblphysicaltodemat.ndematrequestnumber, tblisin.cisinshortname, tblisin.cisincode  ");
                }

                if (lcRtaIsInAddress == "N")
                {
                    lcQuery = "select tblphysicaltodemat.nfirmnumber, tblphysicaltodemat.ndematrequestnumber, tblphysicaltodemat.nrtaid, ";
                    lcQuery += string.Format("tblphysicaltodemat.ndematreqqty, tblphysicaltodemat.cisincode, tblphysicaltodemat.cclientboid, ");
                    lcQuery += string.Format(" tblphysicaltodemat.ddrnsetupdate,  ");
                    lcQuery += string.Format(" tblclmast.cclientboid,  tblclmast.cclientname,  ");
                    lcQuery += string.Format("initcap(tblrtadet.crtaaddress1) as crtaaddress1, initcap(tblrtadet.crtaaddress2) as crtaaddress2, initcap(tblrtadet.crtaaddress3) as crtaaddress3, initcap(tblrtadet.crtacity) as crtacity, initcap(tblrtadet.crtastate) as crtastate,  ");
                    lcQuery += string.Format("initcap(tblrtadet.crtacountry) as crtacountry, tblrtadet.crtazip, tblrtadet.crtaphone1, tblrtadet.crtaphone2, tblisin.cisinshortname,  ");
                    lcQuery += string.Format("tblclmast.nfirmnumber, tblrtamast.crtafirstname,  ");
                    // The select list above ends in a comma, so exactly one of lbDateRange and
                    // lbSetupDate must be true: it supplies the closing nage column, and the next
                    // such block adds a second one without a separating comma.
                    if (lbDateRange)
                    {
                        // Oracle date subtraction yields days, so with the period date on the 31st
                        // and a setup date on the 1st of the same month, nage is 30.
                        lcQuery += string.Format("(to_date('{0}', 'dd/MM/yyyy') - tblphysicaltodemat.ddrnsetupdate) as nage  ", ldSetupDatePeriod.ToString("dd/MM/yyyy"));
                    }

                    if (lbSetupDate)
                    {
                        lcQuery += string.Format("(to_date('{0}', 'dd/MM/yyyy') - tblphysicaltodemat.ddrnsetupdate) as nage  ", ldSetupDateTo.ToString("dd/MM/yyyy"));
                    }

                    lcQuery += string.Format("from tblclmast, tblisin, tblphysicaltodemat, tblrtadet, tblrtamast  ");
                    lcQuery += string.Format("where tblphysicaltodemat.cclientboid = tblclmast.cclientboid  ");
                    lcQuery += string.Format("and tblphysicaltodemat.nfirmnumber = tblclmast.nfirmnumber  ");
                    lcQuery += string.Format("and tblphysicaltodemat.cisincode = tblisin.cisincode(+)  ");
                    lcQuery += string.Format("and tblphysicaltodemat.nrtaid = tblrtadet.nrtaid(+)  ");
                    lcQuery += string.Format("and tblphysicaltodemat.cisincode = tblisin.cisincode(+)  ");
                    lcQuery += string.Format("and tblisin.nrtaid = tblrtamast.nrtaid  ");
                    lcQuery += string.Format("and tblrtamast.crtastatus = 'A'  ");
                    lcQuery += string.Format("and tblphysicaltodemat.nfirmnumber = {0}  ", lnFirmNumber);
                    // A request is listed when its DRN status is 'S' or its pending status is
                    // 'Setup', and further down its pending status must also be non-null.
                    lcQuery += string.Format("and (tblphysicaltodemat.cdrnstatus = 'S' or tblphysicaltodemat.cdematpendingstatus = 'Setup')  ");
                    if (lbDateRange)
                    {
                        // The comparison is strict: with lnPendingPeriod 30, a request exactly 30
                        // days old is left out and one 31 days old is kept.
                        lcQuery += string.Format("and (to_date('{0}', 'dd/MM/yyyy') - tblphysicaltodemat.ddrnsetupdate > {1})  ", ldSetupDatePeriod.ToString("dd/MM/yyyy"), lnPendingPeriod);
                    }

                    if (lbSetupDate)
                    {
                        // Both setup-date bounds are inclusive.
                        lcQuery += string.Format("and (tblphysicaltodemat.ddrnsetupdate >= to_date('{0}','dd/MM/yyyy') and tblphysicaltodemat.ddrnsetupdate <= to_date('{1}','dd/MM/yyyy'))  ", ldSetupDateFrom.ToString("dd/MM/yyyy"), ldSetupDateTo.ToString("dd/MM/yyyy"));
                    }

                    lcQuery += string.Format("and tblphysicaltodemat.cisincode = tblisin.cisincode(+)  ");
                    lcQuery += string.Format("and tblisin.nrtaid = tblrtamast.nrtaid  ");
                    lcQuery += string.Format("and tblrtamast.crtastatus = 'A'  ");
                    lcQuery += string.Format("and tblphysicaltodemat.nfirmnumber = {0}  ", lnFirmNumber);
                    lcQuery += string.Format("and tblphysicaltodemat.cdematpendingstatus is not null  ");

                    // Every fragment in lcCondition begins with "And", so it has to follow the
                    // fixed where clauses and come before the order by.
                    if (!string.IsNullOrWhiteSpace(lcCondition.ToString()))
                    {
                        lcQuery += lcCondition;
                    }

                    if (!string.IsNullOrWhiteSpace(lcOrder.ToString()))
                    {
                        lcQuery += lcOrder;
                    }
                }
                else // ADDRESS in isin allowed
                {
                    // Each security gets one whole address from a single source. When
                    // cisinaddress1 is non-null, every field comes from the security, even blank
                    // ones. Only when it is null do the registrar's fields fill in.
                    lcQuery = string.Format(" with tbltemp as (select crtaaddress1 as rtaadd, tblisin.cisinaddress1 as isinadd, ");
                    lcQuery += string.Format("decode(tblisin.cisinaddress1, null, initcap(crtaaddress1), initcap(cisinaddress1)) as crtaaddress1, ");
                    lcQuery += string.Format("decode(tblisin.cisinaddress1, null, initcap(crtaaddress2), initcap(cisinaddress2)) as crtaaddress2, ");
                    lcQuery += string.Format("decode(tblisin.cisinaddress1, null, initcap(crtaaddress3), initcap(cisinaddress3)) as crtaaddress3, ");
                    lcQuery += string.Format("decode(tblisin.cisinaddress1, null, initcap(crtacity), initcap(cisincity)) as crtacity, ");
                    lcQuery += string.Format("decode(tblisin.cisinaddress1, null, initcap(crtastate), initcap(cisinstate)) as crtastate, ");
                    lcQuery += string.Format("decode(tblisin.cisinaddress1, null, initcap(crtacountry), initcap(cisincountry)) as crtacountry, ");
                    lcQuery += string.Format("decode(tblisin.cisinaddress1, null, crtaphone1, cisinphone1) as crtaphone1, ");
                    lcQuery += string.Format("decode(tblisin.cisinaddress1, null, crtaphone2, cisinphone2) as crtaphone2, ");
                    lcQuery += string.Format("decode(tblisin.cisinaddress1, null, crtazip, cisinzip) as crtazip, tblisin.cisincode, tblisin.nrtaid ");
                    lcQuery += string.Format("from tblisin, tblrtadet  where tblisin.nrtaid = tblrtadet.nrtaid)  ");

                    lcQuery += string.Format(" select tblphysicaltodemat.nfirmnumber, tblphysicaltodemat.ndematrequestnumber, tblphysicaltodemat.nrtaid, ");
                    lcQuery += string.Format("      tblphysicaltodemat.ndematreqqty, tblphysicaltodemat.cisincode, tblphysicaltodemat.cclientboid, ");
                    lcQuery += string.Format("        tblphysicaltodemat.ddrnsetupdate, ");
                    lcQuery += string.Format("        tblclmast.cclientboid,  tblclmast.cclientname, ");
                    lcQuery += string.Format("      tbltemp.crtaaddress1, tbltemp.crtaaddress2, tbltemp.crtaaddress3, tbltemp.crtacity, tbltemp.crtastate, ");
                    lcQuery += string.Format("      tbltemp.crtacountry, tbltemp.crtazip, tbltemp.crtaphone1, tbltemp.crtaphone2, tblisin.cisinshortname, ");
                    lcQuery += string.Format("      tblclmast.nfirmnumber, tblrtamast.crtafirstname, ");
                    // Exactly one of lbDateRange and lbSetupDate must be true here too, because
                    // the list above ends in a comma.
                    if (lbDateRange)
                    {
                        lcQuery += string.Format("     (to_date('{0}', 'dd/MM/yyyy') - tblphysicaltodemat.ddrnsetupdate) as nage ", ldSetupDatePeriod.ToString("dd/MM/yyyy"));
                    }

                    if (lbSetupDate)
                    {
                        lcQuery += string.Format("     (to_date('{0}', 'dd/MM/yyyy') - tblphysicaltodemat.ddrnsetupdate) as nage ", ldSetupDateTo.ToString("dd/MM/yyyy"));
                    }

                    lcQuery += string.Format(" from tblclmast, tblisin, tblphysicaltodemat, tblrtadet, tblrtamast,tbltemp ");
                    lcQuery += string.Format(" where tblphysicaltodemat.cclientboid = tblclmast.cclientboid ");
                    lcQuery += string.Format(" and tblphysicaltodemat.nfirmnumber = tblclmast.nfirmnumber ");
                    lcQuery += string.Format(" and tblphysicaltodemat.cisincode = tblisin.cisincode(+) ");
                    lcQuery += string.Format(" and tblphysicaltodemat.nrtaid = tblrtadet.nrtaid(+) ");
                    lcQuery += string.Format(" and tblphysicaltodemat.cisincode = tblisin.cisincode(+) ");
                    // Joining tbltemp on both ISIN and registrar id selects the address row built
                    // for this security under its own registrar.
                    lcQuery += string.Format(" and tblisin.cisincode = tbltemp.cisincode ");
                    lcQuery += string.Format(" and tblrtadet.nrtaid = tbltemp.nrtaid ");
                    lcQuery += string.Format(" and tblisin.nrtaid = tblrtamast.nrtaid ");
                    lcQuery += string.Format(" and tblrtamast.crtastatus = 'A' ");
                    lcQuery += string.Format(" and tblphysicaltodemat.nfirmnumber = {0} ", lnFirmNumber);
                    lcQuery += string.Format(" and (tblphysicaltodemat.cdrnstatus = 'S' or tblphysicaltodemat.cdematpendingstatus = 'Setup') ");
                    if (lbDateRange)
                    {
                        lcQuery += string.Format("and (to_date('{0}', 'dd/MM/yyyy') - tblphysicaltodemat.ddrnsetupdate > {1})  ", ldSetupDatePeriod.ToString("dd/MM/yyyy"), lnPendingPeriod);
                    }

                    if (lbSetupDate)
                    {
                        lcQuery += string.Format("and (tblphysicaltodemat.ddrnsetupdate >= to_date('{0}','dd/MM/yyyy') and tblphysicaltodemat.ddrnsetupdate <= to_date('{1}','dd/MM/yyyy'))  ", ldSetupDateFrom.ToString("dd/MM/yyyy"), ldSetupDateTo.ToString("dd/MM/yyyy"));
                    }

                    lcQuery += string.Format(" and tblphysicaltodemat.cisincode = tblisin.cisincode(+) ");
                    lcQuery += string.Format(" and tblisin.nrtaid = tblrtamast.nrtaid ");
                    lcQuery += string.Format(" and tblrtamast.crtastatus = 'A' ");
                    lcQuery += string.Format(" and tblphysicaltodemat.nfirmnumber = {0} ", lnFirmNumber);
                    lcQuery += string.Format(" and tblphysicaltodemat.cdematpendingstatus is not null ");

                    if (!string.IsNullOrWhiteSpace(lcCondition.ToString()))
                    {
                        lcQuery += lcCondition;
                    }

                    if (!string.IsNullOrWhiteSpace(lcOrder.ToString()))
                    {
                        lcQuery += lcOrder;
                    }
                }

                // "OK" is set before the query runs; if execution throws, the catch replaces it.
                lcErrorMessage = "OK";
                return (ExecuteDataTable(lcQuery.ToString()));
            }
            catch (Exception ex)
            {
                // The message carries the stack trace, not the exception text. The query is added
                // only when lbReturnError is set.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcQuery.ToString();
                }

                return null;
            }
        }

        /// <summary>
        /// Accepts ids separated by commas, with optional surrounding parentheses and optional
        /// single quotes around each id, and rebuilds the list from parsed numbers so only integers
        /// reach the IN clause. For example, " ('12', 7 ) " becomes "(12,7)". Any item that fails
        /// to parse makes the whole result null. That includes an empty item, so "()" and "1,,2"
        /// both give null.
        /// </summary>
        private static string BuildRtaIdList(string lcIdList)
        {
            string lcList = lcIdList.Trim();
            if (lcList.StartsWith("(") && lcList.EndsWith(")"))
            {
                lcList = lcList.Substring(1, lcList.Length - 2);
            }

            List<string> loIds = new List<string>();
            foreach (string lcItem in lcList.Split(','))
            {
                long lnId;
                // NumberStyles.Integer allows surrounding whitespace and a leading sign, so "-5"
                // is accepted.
                if (!long.TryParse(lcItem.Trim().Trim('\'').Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out lnId))
                {
                    return null;
                }

                loIds.Add(lnId.ToString(CultureInfo.InvariantCulture));
            }

            return "(" + string.Join(",", loIds) + ")";
        }

        #endregion "Data"

        #region "RTAPendingListData"

        /// <summary>
        /// Method to fetch data from the Database for RTA List Single Data
        /// </summary>
        /// <param name="lnFirmNumber">Firm Number</param>
        /// <param name="lcErrorMessage">Error Message</param>
        /// <returns>DataTable Having RTA List Data</returns>
        public DataTable GetRTADematPendingListSingleData(long lnFirmNumber, ref string lcErrorMessage)
        {
            string lcQuery = string.Empty;

            try
            {
                // Lists each active registrar that has pending requests for the firm once. The
                // registrar is taken from the security's record, so requests whose ISIN has no
                // tblisin row do not contribute.
                lcQuery = " select distinct  ";
                lcQuery += " tblrtamast.nrtaid as NRTACODE,tblrtamast.crtafirstname as CRTANAME  ";
                lcQuery += " from tblrtamast, tblphysicaltodemat, tblisin ";
                lcQuery += " where tblphysicaltodemat.cisincode = tblisin.cisincode ";
                lcQuery += " and tblisin.nrtaid = tblrtamast.nrtaid ";
                lcQuery += " and tblrtamast.crtastatus = 'A' ";
                lcQuery += " and (tblphysicaltodemat.cdrnstatus = 'S' or tblphysicaltodemat.cdematpendingstatus = 'Setup') ";
                lcQuery += string.Format(" and tblphysicaltodemat.cdematpendingstatus is not null  ");
                lcQuery += string.Format(" and tblphysicaltodemat.nfirmnumber = {0} ", lnFirmNumber);

                lcErrorMessage = "OK";
                return (ExecuteDataTable(lcQuery.ToString()));
            }
            catch (Exception ex)
            {
                // On failure the method returns null with the stack trace in lcErrorMessage.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// Method to fetch data from the Database for RTA List Single Data
        /// </summary>
        /// <param name="lnFirNumber">Firm Number</param>
        /// <param name="lnSrNo">Sr No</param>
        /// <param name="lcErrorMessage">Error Message</param>
        /// <returns>DataTable Having Demat Request Data</returns>
        public DataTable GetRTADematPendListSingleDrnData(int lnFirNumber, long? lnSrNo, ref string lcErrorMessage)
        {
            string lcQuery = string.Empty;

            try
            {
                // Unlike the registrar list above, the registrar here is matched through the
                // request's own nrtaid.
                lcQuery = "select distinct tblphysicaltodemat.nfirmnumber as nfirmnumber, ";
                lcQuery += "  tblphysicaltodemat.ndematrequestnumber as NDEMATREQUESTNUMBER,tblrtamast.nrtaid as NRTACODE, ";
                lcQuery += "  tblrtamast.crtafirstname as CRTANAME ";
                lcQuery += "  from tblrtamast, tblphysicaltodemat ";
                lcQuery += "  where tblphysicaltodemat.nrtaid = tblrtamast.nrtaid ";
                lcQuery += "  and tblrtamast.crtastatus = 'A' ";
                lcQuery += string.Format("and (tblphysicaltodemat.cdrnstatus = 'S' or tblphysicaltodemat.cdematpendingstatus = 'Setup')  ");
                lcQuery += string.Format(" and tblphysicaltodemat.nfirmnumber = {0} ", lnFirNumber);
                lcQuery += string.Format(" and tblphysicaltodemat.cdematpendingstatus is not null  ");
                // A null or zero lnSrNo means no request-number filter, so all pending requests of
                // the firm are returned.
                if (lnSrNo != null)
                {
                    if (lnSrNo != 0)
                    {
                        lcQuery += string.Format(" and  tblphysicaltodemat.ndematrequestnumber = {0} ", lnSrNo);
                    }
                }

                lcErrorMessage = "OK";
                return (ExecuteDataTable(lcQuery.ToString()));
            }
            catch (Exception ex)
            {
                // Only the stack trace is returned here, without the "Error : " prefix used
                // elsewhere.
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }

        #endregion "RTAPendingListData"

        #endregion "9. RTA Pending List"
    }
}
