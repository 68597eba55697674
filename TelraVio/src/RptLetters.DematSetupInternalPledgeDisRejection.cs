/*
 * Builds Oracle SQL text for depository letters and their picker lists, then runs it through
 * members of the partial RptLetters class. The letters covered are demat setup letters, internal
 * pledge rejection letters and instruction rejection letters. Each method joins fixed conditions
 * with the firm number, a dd/mm/yyyy date range and optional filters taken from its arguments. A
 * single-query method returns ExecuteDataTable's table. A letter method instead passes two named
 * queries, TblMain for letter rows and TblAuthSign for signatory rows, to ExecuteQueryUsingThread
 * and returns the instance's loDataSet. Results are reported through the ref lcErrorMessage: "OK"
 * on success, or the exception's stack trace with a null return.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;

namespace TelraVio
{
    public partial class RptLetters : ValidateConnection
    {
        /// <summary>
        /// This method is used to get the Client's Demat Setup Letters
        /// </summary>
        public DataSet GetDataForClientDematSetupLetterData(Int64 lnFirmNumber, bool lbAlpha, string lcFromClientName, string lcToClientName, bool lbCode,
                                            string lcFromClientCode, string lcToClientCode, bool lbNone, string lcUdsClient, DateTime ldDateFrom, DateTime ldToDate,
                                            string lcDrnFrom, string lcDrnTo, int lnSortOrder, ref string lcErrorMessage, bool lbReturnError = false)
        {
            // lcWhereCondition collects the optional filters, and each one begins with " And" so
            // it can follow the fixed WHERE clause. lcGroupOrderBy holds the chosen ORDER BY,
            // which is appended last.
            String lcWhereCondition = String.Empty, lcGroupOrderBy = String.Empty;
            StringBuilder loSQL = null;
            StringBuilder loSQL1 = null;

            try
            {
                loSQL = new StringBuilder();
                loSQL1 = new StringBuilder();

                // The name range applies only when lbAlpha is set and both ends are non-blank, so
                // one end alone adds nothing. The & operator evaluates both tests, which gives the
                // same result as && here.
                if (!string.IsNullOrWhiteSpace(lcFromClientName) & !string.IsNullOrWhiteSpace(lcToClientName))
                {
                    if (lbAlpha)
                    {
                        // Single quotes are doubled so each value stays inside its SQL literal,
                        // for example A'B becomes A''B. The trimmed name is compared as text, so
                        // the bounds follow the database's string order.
                        lcWhereCondition += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", lcFromClientName.Replace("'", "''"));
                        lcWhereCondition += string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", lcToClientName.Replace("'", "''"));
                    }
                }
                // The code range is independent of the name range. If both flags are set, both
                // conditions are joined with AND, so a row must fall inside both ranges.
                if (!string.IsNullOrWhiteSpace(lcFromClientCode) & !string.IsNullOrWhiteSpace(lcToClientCode))
                {
                    if (lbCode)
                    {
                        lcWhereCondition += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", lcFromClientCode.Replace("'", "''"));
                        lcWhereCondition += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", lcToClientCode.Replace("'", "''"));
                    }
                }
                // With lbNone set and a non-blank lcUdsClient, the text returned by
                // BuildClientInList is placed directly after "in" to form the client list filter.
                if (!string.IsNullOrWhiteSpace(lcUdsClient))
                {
                    if (lbNone)
                    {
                        lcWhereCondition += string.Format(" And  Tblclmast.Cclientboid in {0} ", BuildClientInList(lcUdsClient));
                    }
                }
                // The request number range is always applied when both ends are given; there is no
                // flag for it. The values are compared as numbers, so 9 sorts before 10.
                if (!string.IsNullOrWhiteSpace(lcDrnFrom) && !string.IsNullOrWhiteSpace(lcDrnTo))
                {
                    // Whitespace is trimmed from the stored number before to_number is applied,
                    // and each bound is quoted and then converted. Input that is not numeric
                    // therefore makes the query fail, and the catch returns null.
                    lcWhereCondition += string.Format(" And (to_number(Rtrim(ltrim(tblphysicaltodemat.NDEMATREQUESTNUMBER))) >= to_number('{0}') ", lcDrnFrom.Replace("'", "''"));
                    lcWhereCondition += string.Format(" And to_number(Rtrim(ltrim(tblphysicaltodemat.NDEMATREQUESTNUMBER))) <= to_number('{0}') )", lcDrnTo.Replace("'", "''"));
                }
                // With lnSortOrder 0, rows are sorted within each RTA by name and then by code.
                // Any other value swaps those two keys. The request number is the last key in both
                // orders.
                if (lnSortOrder == 0)
                {
                    lcGroupOrderBy = string.Format(" order by tblphysicaltodemat.nrtaid, tblclmast.cclientname, tblclmast.cclientboid, tblphysicaltodemat.ndematrequestnumber ");
                }
                else
                {
                    lcGroupOrderBy = string.Format(" order by tblphysicaltodemat.nrtaid, tblclmast.cclientboid,tblclmast.cclientname,  tblphysicaltodemat.ndematrequestnumber ");
                }

                // DISTINCT makes joined rows that carry identical values appear only once in the
                // letter data.
                loSQL.AppendLine(" select distinct tblphysicaltodemat.nfirmnumber, tblphysicaltodemat.ndematrequestnumber, tblphysicaltodemat.nrtaid, ");
                // ndpid is characters 3 to 7 of the client code read as a number, so a code
                // beginning 1234567 gives 34567.
                loSQL.AppendLine(" tblphysicaltodemat.ndematreqqty, tblphysicaltodemat.cisincode,to_number(substr(tblphysicaltodemat.cclientboid,3,5)) as ndpid, tblphysicaltodemat.cclientboid, ");
                loSQL.AppendLine(" tblphysicaltodemat.cdrfnumber, tblphysicaltodemat.cdematpendingstatus, tblphysicaltodemat.ddrnsetupdate, ");
                loSQL.AppendLine(" tblphysicaltodemat.nnoofcertificates, tblphyshare.ndrnnumber, tblclmast.cclientboid, ");
                loSQL.AppendLine(" tblclmast.cdpinternalreferenceno, tblclmast.cclientname, tblisin.cisinshortname, tblclmast.nfirmnumber, ");
                loSQL.AppendLine(" tblrtamast.crtafirstname, tblphyshare.clockinstatus as clockinstatus, ");
                loSQL.AppendLine(" tblisin.csecuritytypedescription as csecuritydescription, ");
                loSQL.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                // For a city PUNE and pin 411001, cclientcityPin becomes "Pune, Pin : 411001",
                // because initcap changes the city to title case.
                loSQL.AppendLine(" tblcldetails.CCLIENTCITY,tblcldetails.CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin,nvl(tblcldetails.cclientpincode,'') as cclientpincode, ");
                loSQL.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                loSQL.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                loSQL.AppendLine("tblcldetails.cclientcountry,");
                // Suffix, title, first, middle and last name are joined with single spaces and
                // then trimmed. Trim removes only the outer spaces, so a missing middle part
                // leaves a double space inside the name.
                loSQL.AppendLine(" trim(nvl(tblcuststholder.cshsuffix, '') || ' ' ||nvl(tblcuststholder.cshtitle, '') || ' ' || ");
                loSQL.AppendLine("      nvl(tblcuststholder.cshfirstname, '') || ' ' ||nvl(tblcuststholder.cshmiddlename, '') || ' ' || ");
                loSQL.AppendLine("       nvl(tblcuststholder.cshlastname, '')) as cClientShName, ");
                loSQL.AppendLine(" trim(nvl(tblcuststholder.cthsuffix, '') || ' ' ||nvl(tblcuststholder.cthtitle, '') || ' ' || ");
                loSQL.AppendLine("      nvl(tblcuststholder.cthfirstname, '') || ' ' ||nvl(tblcuststholder.cthmiddlename, '') || ' ' || ");
                loSQL.AppendLine("       nvl(tblcuststholder.cthlastname, '')) as cClientThName, ");
                loSQL.AppendLine(" tblbrmast.cbranchcode,tblbrmast.cbranchname ");
                loSQL.AppendLine(" from tblclmast, tblcldetails, tblisin,tblcuststholder, tblphysicaltodemat, tblphyshare, tblrtamast,tblbrmast ");
                loSQL.AppendLine(" where tblphysicaltodemat.cclientboid = tblclmast.cclientboid ");
                loSQL.AppendLine(" and tblphysicaltodemat.nfirmnumber = tblclmast.nfirmnumber ");
                loSQL.AppendLine(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                loSQL.AppendLine(" and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                // The (+) marks the optional side of an old-style Oracle outer join. A request
                // with no matching share row or holder row still appears, and those columns are
                // null.
                loSQL.AppendLine(" and tblphysicaltodemat.cclientboid = tblphyshare.cclientboid(+) ");
                loSQL.AppendLine(" and tblphysicaltodemat.nfirmnumber = tblphyshare.nfirmnumber(+) ");
                loSQL.AppendLine(" and tblphysicaltodemat.cdrfnumber = tblphyshare.cdrfnumber(+) ");
                loSQL.AppendLine(" and tblphysicaltodemat.cisincode = tblisin.cisincode(+) ");
                loSQL.AppendLine(" and tblphysicaltodemat.cisincode = tblisin.cisincode(+) ");
                loSQL.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                loSQL.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                loSQL.AppendLine(" and tblclmast.cclientboid = tblcuststholder.cclientboid(+) ");
                loSQL.AppendLine(" and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
                loSQL.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid ");
                // Only requests whose DRN status is S or whose pending status is Setup are kept.
                // They must also have a non-null pending status, belong to an RTA with status A,
                // and match the firm.
                loSQL.AppendLine(" and (tblphysicaltodemat.cdrnstatus = 'S' or tblphysicaltodemat.cdematpendingstatus = 'Setup') ");
                loSQL.AppendLine(" and tblphysicaltodemat.cisincode = tblisin.cisincode(+) ");
                loSQL.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid ");
                loSQL.AppendLine(" and tblrtamast.crtastatus = 'A' ");
                // AppendFormat adds no line break, so each fragment keeps a leading or trailing
                // space to keep its words apart from the next fragment.
                loSQL.AppendFormat(" and tblphysicaltodemat.nfirmnumber = {0} ", lnFirmNumber);
                loSQL.AppendLine(" and tblphysicaltodemat.cdematpendingstatus is not null ");
                loSQL.AppendLine(" and tblphysicaltodemat.cclientboid = tblclmast.cclientboid ");
                loSQL.AppendLine(" and tblphysicaltodemat.nfirmnumber = tblclmast.nfirmnumber ");
                // Dates are written with the .NET dd/MM/yyyy format and read back by Oracle's
                // dd/mm/yyyy mask. Both bounds are inclusive. Because to_date yields midnight, a
                // stored time later than midnight on the end day falls outside the range.
                loSQL.AppendFormat(" and tblphysicaltodemat.ddrnsetupdate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSQL.AppendFormat(" and tblphysicaltodemat.ddrnsetupdate <= to_date('{0}', 'dd/mm/yyyy') ", ldToDate.ToString("dd/MM/yyyy"));
                // The optional filters are appended after all fixed conditions, so their leading "
                // And" continues the WHERE clause. The ORDER BY must come after them.
                if (!string.IsNullOrWhiteSpace(lcWhereCondition))
                {
                    loSQL.AppendLine(lcWhereCondition);
                }
                loSQL.AppendLine(lcGroupOrderBy);

                // The second query reads the firm's authorised signatory and the print-signature
                // flag from tblreport rows with report code 3. The pledge rejection letter uses
                // the same query with code 8.
                loSQL1.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ");
                loSQL1.AppendFormat(" from TBLSIGNATORY,tblreport ");
                loSQL1.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ", lnFirmNumber);
                loSQL1.AppendFormat(" and tblreport.nreportcode=3 ");

                // Each query is tagged with its table name, TblMain or TblAuthSign, and the two
                // are added in that order.
                List<lcQueryList> loLstQuery = new List<lcQueryList>();
                lcQueryList loQryMain = default(lcQueryList);
                lcQueryList loQryRpt = default(lcQueryList);
                loQryMain.lcQuery = loSQL.ToString();
                loQryMain.lcTableName = "TblMain";
                loQryRpt.lcQuery = loSQL1.ToString();
                loQryRpt.lcTableName = "TblAuthSign";

                loLstQuery.Add(loQryMain);
                loLstQuery.Add(loQryRpt);

                // The method returns loDataSet, an instance member rather than a local variable.
                // What the caller receives is whatever ExecuteQueryUsingThread leaves there, and
                // calls on the same instance share that member.
                this.ExecuteQueryUsingThread(loLstQuery);
                lcErrorMessage = "OK";

                // With lbReturnError set, both SQL texts are appended after "OK" on separate
                // lines. A caller that compares the message to "OK" exactly will then see a
                // different value.
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + loSQL.ToString() + Environment.NewLine + loSQL1.ToString();
                }
                return loDataSet;
            }
            catch (Exception ex)
            {
                // Any failure, whether in building the SQL or in running it, leaves only the stack
                // trace (not the exception message) in lcErrorMessage, and the method returns
                // null.
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// This Method is used to get the Client List for Rejection Pledge letter
        /// </summary>
        public DataTable GetClientListForInternalRejectionPledgeLetter(Int64 lnFirmNumber, DateTime ldDateFrom, DateTime ldDateTo, ref string lcErrorMessage, bool lbReturnError = false)
        {
            // loSQL is declared outside the try block so the catch can add the SQL text to the
            // error message.
            StringBuilder loSQL = null;

            try
            {
                loSQL = new StringBuilder();
                // Returns one row per client that has a pledge rejection for the firm that is not
                // revoked and falls in the date range. Each row carries the branch, family and
                // group codes. The status description comes from an outer join, so it is null when
                // the status is unknown.
                loSQL.AppendLine(" select distinct tblpledgereject.nfirmnumber as nfirmnumber, ");
                loSQL.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName, ");
                loSQL.AppendLine(" tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription ");
                loSQL.AppendLine(" from tblclmast, tblpledgereject,tbldpstatus  ");
                loSQL.AppendLine(" where   ");
                loSQL.AppendLine(" tblpledgereject.nfirmnumber = tblclmast.nfirmnumber ");
                loSQL.AppendLine(" and tblpledgereject.cclientboid = tblclmast.cclientboid ");
                loSQL.AppendFormat(" and tblpledgereject.nfirmnumber = {0} ", lnFirmNumber);
                loSQL.AppendLine(" and tblpledgereject.drevokeddate is null ");
                loSQL.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                // The parentheses group both inclusive date bounds into one condition.
                loSQL.AppendFormat(" and (tblpledgereject.drejectdate  >= to_date('{0}', 'dd/mm/yyyy')   ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSQL.AppendFormat(" and  tblpledgereject.drejectdate  <=  to_date('{0}', 'dd/mm/yyyy'))  ", ldDateTo.ToString("dd/MM/yyyy"));

                // "OK" is set before the query runs, and the catch overwrites it if
                // ExecuteDataTable throws. With lbReturnError set, the SQL is appended directly
                // after "OK" with no separator.
                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + loSQL.ToString();
                }
                return ExecuteDataTable(loSQL.ToString());

            }
            catch (Exception ex)
            {
                // Unlike the other catches, this one also appends the generated SQL after the
                // stack trace.
                lcErrorMessage = ex.StackTrace.ToString() + " " + loSQL.ToString();
                return null;
            }

        }

        /// <summary>
        /// This Method is used to get the Pledge No Details for Rejection Pledge letter
        /// </summary>
        public DataTable GetPledgeNoDetailsForInternalRejectionPledgeLetter(int lnFirmNumber, DateTime ldDateFrom, DateTime ldDateTo, int lnInstType, int? LnPrfNumber, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder loSQL = null;

            try
            {
                loSQL = new StringBuilder();
                // Lists each distinct rejected PRF number together with its client, for the firm
                // and the date range. Revoked rejections are left out.
                loSQL.AppendLine(" select distinct tblpledgereject.nfirmnumber as nfirmnumber, ");
                loSQL.AppendLine("  tblpledgereject.cprfnumber  ,tblclmast.cclientboid,tblclmast.cclientname ");
                loSQL.AppendLine(" from tblclmast, tblpledgereject ");
                loSQL.AppendLine(" where tblpledgereject.cclientboid = tblclmast.cclientboid ");
                loSQL.AppendLine(" and tblpledgereject.nfirmnumber = tblclmast.nfirmnumber ");
                loSQL.AppendFormat(" and tblpledgereject.nfirmnumber = {0} ", lnFirmNumber);
                loSQL.AppendLine(" and (tblpledgereject.drevokeddate is null) ");
                loSQL.AppendFormat(" and (tblpledgereject.drejectdate >=  to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSQL.AppendFormat(" and  tblpledgereject.drejectdate <=  to_date('{0}', 'dd/mm/yyyy')) ", ldDateTo.ToString("dd/MM/yyyy"));

                // When a number is given, the trimmed cprfnumber is compared with its plain
                // decimal text, so 42 is matched against '42'.
                if (LnPrfNumber.HasValue)
                {
                    loSQL.AppendFormat(" and trim(tblpledgereject.cprfnumber) = '{0}' ", LnPrfNumber);
                }
                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + loSQL.ToString();
                }
                return ExecuteDataTable(loSQL.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }

        }


        /// <summary>
        /// This Method is used to get the Client's data for Rejection Pledge letter
        /// </summary>
        public DataSet GetDataForInternalRejectionPledgeLetterData(int lnFirmNumber, bool lbCode, string lcClientBoIdFrom, string lcClientBoIdTo, bool lbAlpha, string lcClientNameFrom, string lcClientNameTo, bool lbNone, string lcUdsClients, string lcPrfNoFrom, string lcPrfNoTo, int lnSortOn, DateTime ldDateFrom, DateTime ldDateTo, ref string lcErrorMessage, bool lbReturnError = false)
        {
            // lcWhereCondition gathers the optional filters, and groupOrderBy holds the sort
            // chosen by lnSortOn.
            String lcWhereCondition = String.Empty, groupOrderBy = String.Empty;
            StringBuilder loSQL = null;
            StringBuilder loSQL1 = null;

            try
            {
                loSQL = new StringBuilder();

                // The client name, code and list filters follow the same rules as the demat setup
                // letter: each needs its flag set, both range ends must be non-blank, and the
                // filters combine with AND.
                if (!string.IsNullOrWhiteSpace(lcClientNameFrom) & !string.IsNullOrWhiteSpace(lcClientNameTo))
                {
                    if (lbAlpha)
                    {
                        lcWhereCondition += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", lcClientNameFrom.Replace("'", "''"));
                        lcWhereCondition += string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", lcClientNameTo.Replace("'", "''"));
                    }
                }
                if (!string.IsNullOrWhiteSpace(lcClientBoIdFrom) & !string.IsNullOrWhiteSpace(lcClientBoIdTo))
                {
                    if (lbCode)
                    {
                        lcWhereCondition += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", lcClientBoIdFrom.Replace("'", "''"));
                        lcWhereCondition += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", lcClientBoIdTo.Replace("'", "''"));
                    }
                }
                if (!string.IsNullOrWhiteSpace(lcUdsClients))
                {
                    if (lbNone)
                    {
                        lcWhereCondition += string.Format(" And  Tblclmast.Cclientboid in {0} ", BuildClientInList(lcUdsClients));
                    }
                }
                // lnSortOn 0 sorts by client code only. Any other value sorts by name and then by
                // code.
                if (lnSortOn == 0)
                {
                    groupOrderBy = " order by cclientboid";
                }
                else
                {
                    groupOrderBy = " order by cclientname,cclientboid";
                }
                // Unlike the demat request number, the PRF range compares trimmed text, not
                // numbers. With the bounds 9 and 10 nothing matches, because '10' sorts before
                // '9'.
                if (!string.IsNullOrWhiteSpace(lcPrfNoFrom) && !string.IsNullOrWhiteSpace(lcPrfNoTo))
                {
                    lcWhereCondition += string.Format(" And (Rtrim(ltrim(tblpledgereject.cprfnumber))  >= '{0}' ", lcPrfNoFrom.Replace("'", "''"));
                    lcWhereCondition += string.Format(" And Rtrim(ltrim(tblpledgereject.cprfnumber)) <= '{0}' )", lcPrfNoTo.Replace("'", "''"));
                }

                // This query has no DISTINCT, so every rejected pledge row in range becomes one
                // letter line.
                loSQL.AppendLine("select tblpledgereject.nfirmnumber,tblpledgereject.cclientboid,nvl(tblclmast.cclientname, ' ') as cclientname, tblclmast.cbranchcode as cbranchcode, ");
                loSQL.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                loSQL.AppendLine(" tblcldetails.CCLIENTCITY,tblcldetails.CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                loSQL.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                loSQL.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                loSQL.AppendLine(" tblcldetails.cclientcountry,");
                loSQL.AppendLine(" tblisin.cisincode,tblisin.cisinshortname, tblpledgereject.cprfnumber as cprfnumber, ");
                // The trimmed master description and the trimmed remarks are joined with no
                // separator, so "Signature mismatch" and "Resubmit" give "Signature
                // mismatchResubmit".
                loSQL.AppendLine("tblpledgereject.nquantity,  trim(nvl(tblrejectionmast.crejectiondesc,' '))||trim(nvl(tblpledgereject.cremarks,' ')) as crejectiondesc, ");
                loSQL.AppendLine("tblbrmast.cbranchname ");
                loSQL.AppendLine("from tblpledgereject, tblclmast, tblcldetails, tblrejectionmast, tblisin, tblbrmast ");
                loSQL.AppendFormat("where tblpledgereject.nfirmnumber = {0} ", lnFirmNumber);
                loSQL.AppendLine("and tblpledgereject.cclientboid = tblclmast.cclientboid  ");
                loSQL.AppendLine(" and tblpledgereject.nfirmnumber = tblclmast.nfirmnumber ");
                loSQL.AppendLine(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                loSQL.AppendLine(" and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                loSQL.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                loSQL.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                // The rejection master and the ISIN are outer-joined, so an unknown rejection code
                // or ISIN keeps the row and leaves the looked-up columns null.
                loSQL.AppendLine(" and tblpledgereject.nrejectioncode = tblrejectionmast.nrejectioncode(+) ");
                loSQL.AppendLine(" and tblpledgereject.cisincode = tblisin.cisincode(+) ");
                loSQL.AppendLine(" and tblpledgereject.drevokeddate is null ");
                // Only rejections that are not revoked and whose reject date lies within the
                // inclusive date range are kept.
                loSQL.AppendFormat(" and ( tblpledgereject.drejectdate  >= to_date('{0}', 'dd/mm/yyyy')   ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSQL.AppendFormat(" and  tblpledgereject.drejectdate  <= to_date('{0}', 'dd/mm/yyyy')) ", ldDateTo.ToString("dd/MM/yyyy"));

                // The optional filters follow the fixed conditions, and the ORDER BY goes last.
                if (!string.IsNullOrWhiteSpace(lcWhereCondition))
                {
                    loSQL.AppendLine(lcWhereCondition);
                }
                loSQL.AppendLine(groupOrderBy);

                loSQL1 = new StringBuilder();
                // This signatory query is the same as the demat letter's except that it selects
                // tblreport rows with report code 8.
                loSQL1.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ");
                loSQL1.AppendFormat(" from TBLSIGNATORY,tblreport ");
                loSQL1.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ", lnFirmNumber);
                loSQL1.AppendFormat(" and tblreport.nreportcode=8 ");


                List<lcQueryList> loLstQuery = new List<lcQueryList>();
                lcQueryList loQryMain = default(lcQueryList);
                lcQueryList loQryRpt = default(lcQueryList);
                loQryMain.lcQuery = loSQL.ToString();
                loQryMain.lcTableName = "TblMain";
                loQryRpt.lcQuery = loSQL1.ToString();
                loQryRpt.lcTableName = "TblAuthSign";

                loLstQuery.Add(loQryMain);
                loLstQuery.Add(loQryRpt);

                // As in the demat letter, the two queries go to ExecuteQueryUsingThread and the
                // result comes back through the shared loDataSet.
                this.ExecuteQueryUsingThread(loLstQuery);
                lcErrorMessage = "OK";

                // With lbReturnError set, both queries' text is appended to "OK" on separate
                // lines.
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + loSQL.ToString() + Environment.NewLine + loSQL1.ToString();
                }
                return loDataSet;

            }
            catch (Exception ex)
            {
                // A failure returns null and leaves only the stack trace in lcErrorMessage.
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }


        /// <summary>
        ///  This Method is used to get the Client List for Rejection DIS Letter
        /// </summary>
        public DataTable GetClientListForInternalRejectionDISLetter(int lnFirmNumber, DateTime ldDateFrom, DateTime ldDateTo, int? lnInstId, ref string lcErrorMessage)
        {

            StringBuilder loSQL = null;
            try
            {
                loSQL = new StringBuilder();
                // This lists each client once for the instruction rejection letter picker, limited
                // to one instruction file type when one is given.
                loSQL.AppendLine(" select distinct tblinstreject.nfirmnumber as nfirmnumber, ");
                loSQL.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName, ");
                loSQL.AppendLine(" tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription ");
                loSQL.AppendLine(" from tblclmast, tblinstreject,tbldpstatus  ");
                loSQL.AppendLine(" where   ");
                loSQL.AppendLine(" tblinstreject.nfirmnumber = tblclmast.nfirmnumber ");
                loSQL.AppendLine(" and tblinstreject.cclientboid = tblclmast.cclientboid ");
                // The firm number is written unquoted as an integer, and the date bounds are
                // inclusive.
                loSQL.AppendFormat(" and tblinstreject.nfirmnumber = {0} ", lnFirmNumber);
                loSQL.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                loSQL.AppendLine(" and (tblinstreject.drevokeddate is null) ");
                loSQL.AppendFormat(" and (tblinstreject.drejectdate  >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSQL.AppendFormat(" and  tblinstreject.drejectdate  <= to_date('{0}', 'dd/mm/yyyy')) ", ldDateTo.ToString("dd/MM/yyyy"));
                // When lnInstId is null, no file-type condition is added and clients with
                // rejections of every file type are listed.
                if (lnInstId.HasValue)
                {
                    loSQL.AppendFormat(" and tblinstreject.nfiletype = {0} ", lnInstId);
                }

                // This method takes no lbReturnError argument, so a successful call always leaves
                // exactly "OK".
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
        /// This Method is used to get the Serial No Details for rejection DIS letter
        /// </summary>
        public DataTable GetSerialNoDetailsInternalRejectionDISLetter(int lnFirmNumber, DateTime ldDateFrom, DateTime ldDateTo, int lnInstType, int? lnSrNo, ref string lcErrorMessage)
        {
            StringBuilder loSQL = null;
            try
            {
                loSQL = new StringBuilder();
                // Lists the distinct serial numbers of rejected instructions, with their client,
                // for the firm, the date range and the required file type lnInstType.
                loSQL.AppendLine(" select distinct tblinstreject.nfirmnumber as nfirmnumber, ");
                loSQL.AppendLine(" tblinstreject.nserialno ,tblclmast.cclientboid,tblclmast.cclientname ");
                loSQL.AppendLine(" from tblclmast, tblinstreject ");
                loSQL.AppendLine(" where tblinstreject.cclientboid = tblclmast.cclientboid ");
                loSQL.AppendLine(" and tblinstreject.nfirmnumber = tblclmast.nfirmnumber ");
                loSQL.AppendFormat(" and tblinstreject.nfirmnumber = {0} ", lnFirmNumber);
                loSQL.AppendLine(" and (tblinstreject.drevokeddate is null) ");
                loSQL.AppendFormat(" and (tblinstreject.drejectdate >=  to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSQL.AppendFormat(" and  tblinstreject.drejectdate <=  to_date('{0}', 'dd/mm/yyyy')) ", ldDateTo.ToString("dd/MM/yyyy"));
                loSQL.AppendFormat(" and tblinstreject.nfiletype = {0} ", lnInstType);
                // A given lnSrNo narrows the list to that one serial number. When it is null,
                // every serial number in range is returned.
                if (lnSrNo.HasValue)
                {
                    loSQL.AppendFormat(" and tblinstreject.nserialno = {0} ", lnSrNo);
                }

                lcErrorMessage = "OK";
                return ExecuteDataTable(loSQL.ToString());
            }
            catch (Exception ex)
            {
                // Any failure returns null, and lcErrorMessage holds only the stack trace.
                lcErrorMessage = ex.StackTrace.ToString();
                return null;

            }

        }
    }
}
