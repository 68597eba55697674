/*
 * Builds Oracle SQL text for internal rejection letters, covering client-master rejections and
 * destat (DRF) rejections, and runs it through the inherited execute helpers. Each section pairs a
 * list method, which returns a DataTable of clients with an unrevoked rejection dated inside the
 * given range, with a data method. The data method turns optional range flags into extra WHERE
 * terms and a sort clause. It then runs the letter query and a signatory query together as TblMain
 * and TblAuthSign and returns loDataSet. The destat section also has a DRF detail lookup. Every
 * method reports through ref lcErrorMessage: "OK" on success, or the exception's stack trace with
 * a null return on failure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace TelraVio
{
    public partial class RptLetters : ValidateConnection
    {

        #region Rejection Letter Client - Internal


        /// <summary>
        /// Lists each client with an unrevoked client-master rejection dated in the range, ordered
        /// by client name, together with branch, family and group codes and the DP status
        /// description. lnFirmNumber is written into the SQL as a plain number, with no quotes.
        /// </summary>
        public DataTable GetClientListForInternalRejectionClientLetter(long lnFirmNumber, DateTime ldDateFrom, DateTime ldDateTo, ref string lcErrorMessage)
        {
            StringBuilder loSqlString = null;

            try
            {
                loSqlString = new StringBuilder();

                // distinct collapses repeats when one client has several qualifying rejections,
                // since only client-level columns are selected.
                loSqlString.AppendLine(" select distinct tblclmastreject.nfirmnumber as nfirmnumber, tblclmast.cclientname as cclientname, ");
                loSqlString.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription  ");
                loSqlString.AppendLine(" from tblclmast, tblclmastreject,   tbldpstatus ");

                loSqlString.AppendFormat(" where tblclmastreject.nfirmnumber = {0} ", lnFirmNumber);
                loSqlString.AppendLine(" and tblclmastreject.nfirmnumber = tblclmast.nfirmnumber ");
                loSqlString.AppendLine(" and tblclmastreject.cclientboid = tblclmast.cclientboid ");

                loSqlString.AppendFormat(" and tblclmastreject.nfirmnumber = {0} ", lnFirmNumber);
                // The Oracle (+) marker makes tbldpstatus the optional side, so a client whose
                // status code has no description row is still listed, with a null
                // cdpstatusdescription.
                loSqlString.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                // A revoked rejection is ignored, so a client appears only if at least one
                // rejection in range is still unrevoked.
                loSqlString.AppendLine(" and (tblclmastreject.drevokeddate is null) ");
                // Both bounds are inclusive. The dates are rendered day-first to match the
                // 'dd/mm/yyyy' mask given to to_date, and the parenthesis opened here closes on
                // the next line.
                loSqlString.AppendFormat(" and ( tblclmastreject.drejectdate  >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSqlString.AppendFormat(" and  tblclmastreject.drejectdate  <= to_date('{0}', 'dd/mm/yyyy')) ", ldDateTo.ToString("dd/MM/yyyy"));
                loSqlString.AppendLine(" order by tblclmast.cclientname ");

                // Set before the call because the return ends the method; if ExecuteDataTable
                // throws, the catch below overwrites it.
                lcErrorMessage = "OK";

                return this.ExecuteDataTable(loSqlString.ToString());
            }

            catch (Exception loEx)
            {
                // The caller receives the exception's stack trace text, not its Message, along
                // with a null table, so it has to check for null before use.
                lcErrorMessage = loEx.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// Builds the letter query for client-master rejections from optional filters and a sort
        /// choice, then runs it with the signatory query in one ExecuteQueryUsingThread call. A
        /// filter is added only when both of its bounds are non-blank and its flag is set; for
        /// example, lbAlpha true with only lcClientNameFrom filled adds no name filter.
        /// </summary>
        public DataSet GetDataForInternalRejectionClientLetterData(Int32 lnFirmNumber, Int32 lnSortOn, Boolean lbCodeWise, string lcClientBoIdFrom, string lcClientBoIdTo, Boolean lbAlpha, string lcClientNameFrom, string lcClientNameTo, Boolean lbNone, string lcUdsClients, string lcDrfNoFrom, string lcDrfNoTo, DateTime ldDateFrom, DateTime ldDateTo, int lnFileType, ref string lcErrorMessage, Boolean lbReturnError = false)
        {
           
            string lcReportCondition = string.Empty;
            string lcSortByConmdition = string.Empty;
            StringBuilder loSqlString = null;
            StringBuilder loSqlString1 = null;
            try
            {
                loSqlString = new StringBuilder();
                loSqlString1 = new StringBuilder();

                #region Generate and Sorting Conditon

                // The single & evaluates both tests, which does no harm because IsNullOrWhiteSpace
                // accepts null. Quotes are doubled, so a bound typed as AB'C is sent as 'AB''C'
                // and stays one literal. Stored names are trimmed before comparison, but the
                // bounds are used as given.
                if ((!String.IsNullOrWhiteSpace(lcClientNameFrom)) & (!String.IsNullOrWhiteSpace(lcClientNameTo)))
                {
                    if (lbAlpha)
                    {
                        lcReportCondition += String.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", lcClientNameFrom.Replace("'", "''"));
                        lcReportCondition += String.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", lcClientNameTo.Replace("'", "''"));
                    }
                }
                if ((!String.IsNullOrWhiteSpace(lcClientBoIdFrom)) & (!String.IsNullOrWhiteSpace(lcClientBoIdTo)))
                {
                    if (lbCodeWise)
                    {
                        lcReportCondition += String.Format(" And (Tblclmast.Cclientboid >= '{0}' ", lcClientBoIdFrom.Replace("'", "''"));
                        lcReportCondition += String.Format(" And Tblclmast.Cclientboid <= '{0}' )", lcClientBoIdTo.Replace("'", "''"));
                    }
                }
                // lbNone gates the selected-client list. The format puts no parentheses around
                // {0}, so the result of SqlInList has to supply the whole bracketed list for the
                // "in" term to parse.
                if (!String.IsNullOrWhiteSpace(lcUdsClients))
                {
                    if (lbNone)
                    {
                        lcReportCondition += String.Format(" And  Tblclmast.Cclientboid in {0} ", SqlInList(lcUdsClients));
                    }
                }
                // Only the value 1 sorts by BO ID. Any other value, such as 0 or 2, sorts by
                // client name with BO ID breaking ties.
                if (lnSortOn == 1)
                {
                    lcSortByConmdition = " order by cclientboid";
                }
                else
                {
                    lcSortByConmdition = " order by cclientname,cclientboid";
                }

                #endregion
                // nvl substitutes a single space for a missing name and for missing phone and fax
                // values, and initcap capitalises each word of the address lines.
                loSqlString.AppendLine("select tblclmastreject.nfirmnumber,tblclmastreject.cclientboid, nvl(tblclmast.cclientname, ' ') as cclientname,  ");
                loSqlString.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                // cclientcityPin joins city and pincode: city abc with pincode 123 gives "Abc, Pin
                // : 123", and a blank city leaves only "Pin : 123".
                loSqlString.AppendLine(" tblcldetails.CCLIENTCITY,tblcldetails.CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                loSqlString.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                loSqlString.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                loSqlString.AppendLine(" tblcldetails.cclientcountry,");
                loSqlString.AppendLine(" tblclmastreject.cremarks,  ");
                loSqlString.AppendLine("tblclmast.cbranchcode as cbranchcode,  tblbrmast.cbranchname  ");
                // Details and branch master are inner joins, so a rejected client with no
                // tblcldetails row or no matching branch row yields no letter row.
                loSqlString.AppendLine(" from tblclmastreject, tblclmast, tblcldetails, tblbrmast  ");

                loSqlString.AppendFormat(" where tblclmastreject.nfirmnumber = {0}  ", lnFirmNumber);
                loSqlString.AppendLine(" and tblclmastreject.cclientboid = tblclmast.cclientboid  ");
                loSqlString.AppendLine(" and tblclmastreject.nfirmnumber = tblclmast.nfirmnumber  ");
                loSqlString.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber  ");
                loSqlString.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid  ");
                loSqlString.AppendLine(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber  ");
                loSqlString.AppendLine(" and tblclmast.cbranchcode = tblbrmast.cbranchcode  ");
                loSqlString.AppendFormat(" and ( tblclmastreject.drejectdate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSqlString.AppendFormat(" and tblclmastreject.drejectdate <= to_date('{0}', 'dd/mm/yyyy'))  ", ldDateTo.ToString("dd/MM/yyyy"));
                loSqlString.AppendLine(" and tblclmastreject.drevokeddate is null  ");
                // Each term in lcReportCondition starts with " And", so it must follow the fixed
                // WHERE terms. The sort clause is appended last because ORDER BY has to end the
                // statement.
                if (!String.IsNullOrWhiteSpace(lcReportCondition))
                {
                    loSqlString.AppendLine(lcReportCondition);
                }
                loSqlString.AppendLine(lcSortByConmdition);
                // The second query reads the firm's authorised signatory and print-signature
                // setting. It filters on report code 14, whereas the destat method uses 10. It has
                // no client filter, so it gives the same rows for every letter in the batch.
                loSqlString1.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ");
                loSqlString1.AppendFormat(" from TBLSIGNATORY,tblreport ");
                loSqlString1.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ", lnFirmNumber);
                loSqlString1.AppendFormat(" and tblreport.nreportcode=14 ");

                List<lcQueryList> lstQuery = new List<lcQueryList>();

                // Assigning fields on default(lcQueryList) compiles only because lcQueryList is a
                // struct. List.Add stores a copy of it, so both fields must be set before Add.
                lcQueryList lcQrylist = default(lcQueryList);
                lcQueryList lcQrylist1 = default(lcQueryList);

                lcQrylist.lcQuery = loSqlString.ToString();
                lcQrylist.lcTableName = "TblMain";

                lcQrylist1.lcQuery = loSqlString1.ToString();
                lcQrylist1.lcTableName = "TblAuthSign";

              
                // The main letter query goes first and the signatory query second, each carrying
                // its own table name.
                lstQuery.Add(lcQrylist);
                lstQuery.Add(lcQrylist1);

                this.ExecuteQueryUsingThread(lstQuery);

                lcErrorMessage = "OK";

                // With lbReturnError, both SQL texts are appended after "OK", so on success the
                // message no longer equals "OK" exactly.
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + loSqlString.ToString() + Environment.NewLine + loSqlString1.ToString();
                }

                // loDataSet is a class member, not a local, so the caller receives whatever
                // ExecuteQueryUsingThread left in it.
                return loDataSet;
            }

            catch (Exception loEx)
            {
                lcErrorMessage = loEx.StackTrace.ToString();
                return null;
            }
        }
        # endregion

        #region Rejection Destat Letter - Internal

        /// <summary>
        /// Get list of Destat DRF Rejected Clients between the given list
        /// </summary>
        /// <param name="lnFirmNumber">Firm Number as long</param>
        /// <param name="ldDateFrom">Date From as Date</param>
        /// <param name="ldDateTo">Date To as Date</param>
        /// <param name="lcErrorMessage">Returns Error Message else 'OK' as string</param>
        /// <returns>List of Destat DRF Rejected Clients</returns>
        public DataTable GetClientListForInternalRejectionDestatLetter(long lnFirmNumber, DateTime ldDateFrom, DateTime ldDateTo, ref string lcErrorMessage)
        {
            // Same shape as the client-master list but read from tbldestatreject. There is no
            // ORDER BY, so the database decides the row order.
            StringBuilder loSqlString = null;

            try
            {
                loSqlString = new StringBuilder();

                loSqlString.AppendLine(" select distinct tbldestatreject.nfirmnumber as nfirmnumber, ");
                loSqlString.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName, ");
                loSqlString.AppendLine(" tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription ");
                loSqlString.AppendLine(" from tblclmast, tbldestatreject,tbldpstatus  ");
                // WHERE stands on its own line, so the first join term below carries no leading
                // "and".
                loSqlString.AppendLine(" where   ");

                loSqlString.AppendLine(" tbldestatreject.nfirmnumber = tblclmast.nfirmnumber ");
                loSqlString.AppendLine(" and tbldestatreject.cclientboid = tblclmast.cclientboid ");

                loSqlString.AppendFormat(" and tbldestatreject.nfirmnumber = {0} ", lnFirmNumber);

                // The Oracle (+) outer join keeps clients whose status code has no tbldpstatus
                // row, with a null description.
                loSqlString.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                loSqlString.AppendFormat(" and ( tbldestatreject.drejectdate  >= to_date('{0}', 'dd/mm/yyyy')   ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSqlString.AppendFormat(" and  tbldestatreject.drejectdate  <=  to_date('{0}', 'dd/mm/yyyy'))  ", ldDateTo.ToString("dd/MM/yyyy"));
                // Rejections with a revoke date are excluded, as in every query in this class.
                loSqlString.AppendLine(" and tbldestatreject.drevokeddate is null ");

                lcErrorMessage = "OK";

                return this.ExecuteDataTable(loSqlString.ToString());
            }

            catch (Exception loEx)
            {
                lcErrorMessage = loEx.StackTrace.ToString();
                return null;
            }
        }
        /// <summary>
        /// Drf Details for Destat Procedure in Letters
        /// </summary>
        /// <param name="lnFirmNumber">Firm Number id of DP as int</param>
        /// <param name="ldDateFrom">From Date as DateTime</param>
        /// <param name="ldDateTo">To Date as DateTime</param>
        /// <param name="lcErrorMessage">Error Message as string</param>
        /// <returns>DRF Details for Destat Procedure in Letters</returns>
        public DataTable GetDRFDetailsForInternalRejectionDestatLetter(Int32 lnFirmNumber, DateTime ldDateFrom, DateTime ldDateTo,string lcDrfNo,ref string lcErrorMessage)
        {
            // Returns one row per distinct firm, DRF number and client among unrevoked destat
            // rejections in the range, optionally narrowed to a single DRF number.
            StringBuilder loSqlString = null;

            try
            {
                loSqlString = new StringBuilder();

                loSqlString.AppendLine(" select distinct tbldestatreject.nfirmnumber as nfirmnumber, ");
                loSqlString.AppendLine(" tbldestatreject.cdrfnumber,tblclmast.cclientboid,tblclmast.cclientname ");
                loSqlString.AppendLine(" from tblclmast, tbldestatreject ");
                loSqlString.AppendLine(" where tbldestatreject.cclientboid = tblclmast.cclientboid ");
                loSqlString.AppendLine(" and tbldestatreject.nfirmnumber = tblclmast.nfirmnumber ");

                loSqlString.AppendFormat(" and tbldestatreject.nfirmnumber = {0} ", lnFirmNumber);

                loSqlString.AppendLine(" and (tbldestatreject.drevokeddate is null) ");
                loSqlString.AppendFormat(" and (tbldestatreject.drejectdate >=  to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSqlString.AppendFormat(" and  tbldestatreject.drejectdate <=  to_date('{0}', 'dd/mm/yyyy')) ", ldDateTo.ToString("dd/MM/yyyy"));
                // Only null skips the DRF filter. A blank or whitespace string is still added as
                // an equality term, unlike the IsNullOrWhiteSpace checks in the data methods.
                if (lcDrfNo != null)
                {
                    loSqlString.AppendFormat(" and tbldestatreject.cdrfnumber = '{0}' ", lcDrfNo.Replace("'", "''"));
                }

                lcErrorMessage = "OK";

                // lcErrorMessage is already "OK" here, so a throw inside ExecuteDataTable is the
                // only path to the stack-trace message.
                return this.ExecuteDataTable(loSqlString.ToString());
            }

            catch (Exception loEx)
            {
                lcErrorMessage = loEx.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// Get data for Destat Rejection Letter
        /// </summary>
        /// <param name="lnFirmNumber">Firm Number ID of DP as int</param>
        /// <param name="lnSortOn">Sort option as int (1 = client BO ID, otherwise client name)</param>
        /// <param name="lbCodeWise">Is code wise</param>
        /// <param name="lcClientBoIdFrom">From Client BO ID as string</param>
        /// <param name="lcClientBoIdTo">To Client BO ID as string</param>
        /// <param name="lbAlpha">Is Alpha selected</param>
        /// <param name="lcClientNameFrom">From Client Name as string</param>
        /// <param name="lcClientNameTo">To Client Name as string</param>
        /// <param name="lbNone">Is None</param>
        /// <param name="lcUdsClients">Selected Udf Client's as string</param>
        /// <param name="lcDrfNoFrom">From DRF Number as string</param>
        /// <param name="lcDrfNoTo">To DRF Number as string</param>
        /// <param name="ldDateFrom">Date From as Date</param>
        /// <param name="ldDateTo">Date To as Date</param>        
        /// <param name="lnFileType">File type as int</param>
        /// <param name="lcErrorMessage">Returns Error Message else 'OK' as string</param>
        /// <returns>Returns client's Destat DRF Reject details</returns>
        public DataSet GetDataForInternalRejectionDestatLetterData(Int32 lnFirmNumber, Int32 lnSortOn, Boolean lbCodeWise, string lcClientBoIdFrom, string lcClientBoIdTo, Boolean lbAlpha, string lcClientNameFrom, string lcClientNameTo, Boolean lbNone, string lcUdsClients, string lcDrfNoFrom, string lcDrfNoTo, DateTime ldDateFrom, DateTime ldDateTo, int lnFileType, ref string lcErrorMessage, Boolean lbReturnError = false)
        {
            // Works like the client-master data method, with one more filter on DRF range. The
            // letter query returns one row per rejected DRF rather than per client.
            string lcReportCondition = string.Empty;
            string lcSortByConmdition = string.Empty;
            StringBuilder loSqlString = null;
            StringBuilder loSqlString1 = null;
            try
            {
                loSqlString = new StringBuilder();
                loSqlString1 = new StringBuilder();

                #region Generate and Sorting Conditon

                // The name range applies only when lbAlpha is set and both bounds are non-blank;
                // quotes are doubled as in the client-master method.
                if ((!String.IsNullOrWhiteSpace(lcClientNameFrom)) & (!String.IsNullOrWhiteSpace(lcClientNameTo)))
                {
                    if (lbAlpha)
                    {
                        lcReportCondition += String.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", lcClientNameFrom.Replace("'", "''"));
                        lcReportCondition += String.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", lcClientNameTo.Replace("'", "''"));
                    }
                }
                if ((!String.IsNullOrWhiteSpace(lcClientBoIdFrom)) & (!String.IsNullOrWhiteSpace(lcClientBoIdTo)))
                {
                    if (lbCodeWise)
                    {
                        lcReportCondition += String.Format(" And (Tblclmast.Cclientboid >= '{0}' ", lcClientBoIdFrom.Replace("'", "''"));
                        lcReportCondition += String.Format(" And Tblclmast.Cclientboid <= '{0}' )", lcClientBoIdTo.Replace("'", "''"));
                    }
                }
                if (!String.IsNullOrWhiteSpace(lcUdsClients))
                {
                    if (lbNone)
                    {
                        // The result of SqlInList is placed directly after "in", so it has to
                        // carry the surrounding parentheses.
                        lcReportCondition += String.Format(" And  Tblclmast.Cclientboid in {0} ", SqlInList(lcUdsClients));
                    }
                }
                // A value of 1 orders by BO ID; every other value orders by client name, then BO
                // ID.
                if (lnSortOn == 1)
                {
                    lcSortByConmdition = " order by cclientboid";
                }
                else
                {
                    lcSortByConmdition = " order by cclientname,cclientboid";
                }

                // The DRF range needs both bounds and uses short-circuit &&. The stored DRF number
                // is trimmed on both sides and compared as text, so with bounds 100 and 199, the
                // value 1050 falls inside, since '1050' sorts between '100' and '199'.
                if (!(String.IsNullOrWhiteSpace(lcDrfNoFrom)) && (!String.IsNullOrWhiteSpace(lcDrfNoTo)))
                {
                    lcReportCondition += String.Format(" And (Rtrim(ltrim(tbldestatreject.cdrfnumber))  >= '{0}' ", lcDrfNoFrom.Replace("'", "''"));
                    lcReportCondition += String.Format(" And Rtrim(ltrim(tbldestatreject.cdrfnumber)) <= '{0}' )", lcDrfNoTo.Replace("'", "''"));
                }
                #endregion

                // nfirmnumber is taken from tblclmast here; the join below forces it to equal the
                // rejection row's firm.
                loSqlString.AppendLine("select tblclmast.nfirmnumber,tbldestatreject.cclientboid,nvl(tblclmast.cclientname, ' ') as cclientname, tblclmast.cbranchcode as cbranchcode, ");

                loSqlString.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                loSqlString.AppendLine(" tblcldetails.CCLIENTCITY,tblcldetails.CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                loSqlString.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                loSqlString.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                loSqlString.AppendLine(" tblcldetails.cclientcountry,");

                // Quantity, rejection code, remarks and ISIN short name are per rejected DRF, so a
                // client with three rejected DRFs in range yields three rows.
                loSqlString.AppendLine("  tblisin.cisinshortname, tbldestatreject.cdrfnumber, tbldestatreject.nquantity, ");
                loSqlString.AppendLine(" tbldestatreject.nrejectioncode, tbldestatreject.cremarks, tblrejectionmast.crejectiondesc, tblbrmast.cbranchname ");
                loSqlString.AppendLine(" from tbldestatreject, tblclmast, tblcldetails, tblrejectionmast, tblisin, tblbrmast ");
                loSqlString.AppendFormat(" where tbldestatreject.nfirmnumber = {0} ", lnFirmNumber);
                loSqlString.AppendLine(" and tbldestatreject.cclientboid = tblclmast.cclientboid ");
                loSqlString.AppendLine(" and tbldestatreject.nfirmnumber = tblclmast.nfirmnumber ");
                loSqlString.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                loSqlString.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                loSqlString.AppendLine(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                loSqlString.AppendLine(" and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                // These two outer joins keep a rejection even when its code has no
                // tblrejectionmast row or its ISIN has no tblisin row; crejectiondesc or
                // cisinshortname is then null.
                loSqlString.AppendLine(" and tbldestatreject.nrejectioncode = tblrejectionmast.nrejectioncode(+) ");
                loSqlString.AppendLine(" and tbldestatreject.cisincode = tblisin.cisincode(+) ");
                // Inclusive date bounds, day-first to match the to_date mask; the parenthesis
                // opened here closes on the next line.
                loSqlString.AppendFormat(" and (tbldestatreject.drejectdate >= to_date('{0}', 'dd/mm/yyyy')   ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSqlString.AppendFormat(" and tbldestatreject.drejectdate <=  to_date('{0}', 'dd/mm/yyyy'))  ", ldDateTo.ToString("dd/MM/yyyy"));
                loSqlString.AppendLine("  and tbldestatreject.drevokeddate is null ");
                if (!String.IsNullOrWhiteSpace(lcReportCondition))
                {
                    // Appended only when a filter was built, so the statement has no stray "And"
                    // when no filter was set.
                    loSqlString.AppendLine(lcReportCondition);
                }
                loSqlString.AppendLine(lcSortByConmdition);
                loSqlString1.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ");
                loSqlString1.AppendFormat(" from TBLSIGNATORY,tblreport ");
                loSqlString1.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ", lnFirmNumber);
                // The signatory query is the same as in the client-master method except for the
                // report code, 10 here.
                loSqlString1.AppendFormat(" and tblreport.nreportcode=10 ");

                List<lcQueryList> lstQuery = new List<lcQueryList>();

                // These must be struct locals with both fields set before Add, because the list
                // keeps copies.
                lcQueryList lcQrylist = default(lcQueryList);
                lcQueryList lcQrylist1 = default(lcQueryList);

                lcQrylist.lcQuery = loSqlString.ToString();
                lcQrylist.lcTableName = "TblMain";

                lcQrylist1.lcQuery = loSqlString1.ToString();
                lcQrylist1.lcTableName = "TblAuthSign";


                lstQuery.Add(lcQrylist);
                lstQuery.Add(lcQrylist1);

                // Both queries are passed in one list in this order, main letter first and
                // signatory second, each tagged with the table name set above.
                this.ExecuteQueryUsingThread(lstQuery);

                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    // Appending the two SQL texts means a caller testing for exactly "OK" sees a
                    // mismatch even when the queries ran.
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + loSqlString.ToString() + Environment.NewLine + loSqlString1.ToString();
                }

                // Returns the shared member loDataSet, not a value built in this method.
                return loDataSet;
            }

            catch (Exception loEx)
            {
                // Failures return null with the stack trace as the message, matching the other
                // methods here.
                lcErrorMessage = loEx.StackTrace.ToString();
                return null;
            }
        }
        #endregion
    }
}
