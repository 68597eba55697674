/*
 * Builds and runs the two queries behind the unpledge report for one firm: a main query of
 * unpledge detail rows joined to client, address, holder, depository, ISIN and branch data, and a
 * signatory query. GetUnPledgeRptData gathers optional filters into a criteria string and picks an
 * order by clause. It appends both to fixed join and date-range text, passes the two queries as a
 * list to ExecuteQueryUsingThread and returns the class's loDataSet field. ToSqlInList rebuilds a
 * comma-separated client list as a quoted IN list for the criteria. The result is reported through
 * the ref error message, with null returned when an exception is caught.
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
        #region unpledge report
        /// <summary>
        /// Returns loDataSet after both queries have been passed on, or null if an exception is
        /// thrown; lcErrorMessage is set to OK on success or to the stack trace on failure. A range
        /// filter applies only when both of its ends are non-blank and its flag (lbAlpha,
        /// lbCodeWise) is set; the client list needs lbNone.
        /// </summary>
        public DataSet GetUnPledgeRptData(int lnFirmNumber, string lcSortOption, bool lbCodeWise, string lcClientBoIdFrom, string lcClientBoIdTo, bool lbAlpha,
            string lcClientNameFrom, string lcClientNameTo, bool lbNone, string lcUdsClients, string lcPrnNoFrom, string lcPrnNoTo, DateTime ldDateFrom, DateTime ldDateTo, ref string lcErrorMessage, bool lbReturnError = false)
        {
            // Each filter starts with And so it can follow the fixed where clause; the string
            // stays empty when no filter applies.
            string lcCriteria = string.Empty;
            string lcOrderCriteria = string.Empty;
            StringBuilder lcMainQuery = null;
            StringBuilder lcSignQuery = null;
            try
            {
                lcMainQuery = new StringBuilder();
                lcSignQuery = new StringBuilder();
                // incase client range is entered
                if (!string.IsNullOrWhiteSpace(lcClientNameFrom) & !string.IsNullOrWhiteSpace(lcClientNameTo))
                {
                    if (lbAlpha)
                    {
                        // Single quotes are doubled so a name containing an apostrophe stays one
                        // SQL literal; the range is inclusive and compares trimmed names.
                        lcCriteria += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", lcClientNameFrom.Replace("'", "''"));
                        lcCriteria += string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", lcClientNameTo.Replace("'", "''"));
                    }
                }
                if (!string.IsNullOrWhiteSpace(lcClientBoIdFrom) & !string.IsNullOrWhiteSpace(lcClientBoIdTo))
                {
                    if (lbCodeWise)
                    {
                        // Inclusive BO ID range compared as strings, so ordering goes character by
                        // character rather than by numeric value.
                        lcCriteria += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", lcClientBoIdFrom.Replace("'", "''"));
                        lcCriteria += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", lcClientBoIdTo.Replace("'", "''"));
                    }
                }
                if (!string.IsNullOrWhiteSpace(lcUdsClients))
                {
                    if (lbNone)
                    {
                        // ToSqlInList rebuilds the list, e.g. A, 'B' becomes ('A','B'), so input
                        // with or without quotes and parentheses gives the same IN clause.
                        lcCriteria += string.Format(" And  Tblclmast.Cclientboid in {0} ", ToSqlInList(lcUdsClients, false));
                    }
                }
                //in case a range for serial no is entered
                if (!string.IsNullOrWhiteSpace(lcPrnNoFrom) && !string.IsNullOrWhiteSpace(lcPrnNoTo))
                {
                    // Serial numbers are trimmed and passed through to_number so the left side is
                    // numeric, e.g. 9 sorts below 10 rather than after it as text.
                    lcCriteria += string.Format(" And (to_number(Rtrim(ltrim(tblunpledgedtl.nserialno))) >= '{0}' ", lcPrnNoFrom.Replace("'", "''"));
                    lcCriteria += string.Format(" And to_number(Rtrim(ltrim(tblunpledgedtl.nserialno))) <= '{0}' )", lcPrnNoTo.Replace("'", "''"));
                }

                // Only the exact value Alpha sorts by client name first; any other value, null
                // included, sorts by BO ID first, and both then order by date, pledgee, serial,
                // ISIN and sub-transaction.
                if (lcSortOption == "Alpha")
                {
                    lcOrderCriteria = string.Format(" order by tblclmast.cclientname,tblclmast.cclientboid, tblunpledgedtl.dtransactiondate, cpledgeeboid, tblunpledgedtl.nserialno,tblunpledgedtl.cisincode, tblunpledgedtl.nsubtransaction ");
                }
                else
                {
                    lcOrderCriteria = string.Format(" order by tblclmast.cclientboid,tblclmast.cclientname, tblunpledgedtl.dtransactiondate, cpledgeeboid, tblunpledgedtl.nserialno,tblunpledgedtl.cisincode, tblunpledgedtl.nsubtransaction ");
                }
                /*Get Unpledge main Data*/
                lcMainQuery.AppendLine("select tblunpledgedtl.nfirmnumber,tblunpledgedtl.nserialno, tblunpledgedtl.cpledgorboid, tblunpledgedtl.npledgesequenceno, tblunpledgedtl.cisincode, tblisin.cisinshortname,  ");
                lcMainQuery.AppendLine(" csecuritytype, nquantity, npledgevalue, tblclmast.cdpinternalreferenceno,cpledgeeboid, ");
                lcMainQuery.AppendLine(" tblunpledgedtl.cagreementno, tblunpledgedtl.dtransactiondate, tblclmast.cclientname, ");
                // nvl and initcap give title-cased address lines; cclientcityPin puts the city and
                // a comma before Pin only when a city is present.
                lcMainQuery.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                lcMainQuery.AppendLine(" tblcldetails.CCLIENTCITY,tblcldetails.CCLIENTSTATE,tblcldetails.cclientcountry,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                lcMainQuery.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                lcMainQuery.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                lcMainQuery.AppendLine(" nvl(tbldpmast.cdpname, ' ') as cdpname, tblunpledgedtl.nsubtransaction, ");
                // Holder names join suffix, title, first, middle and last parts with single
                // spaces; trim removes outer spaces left by blank parts, though inner double
                // spaces remain.
                lcMainQuery.AppendLine(" trim(nvl(tblcuststholder.cshsuffix, '') || ' ' ||nvl(tblcuststholder.cshtitle, '') || ' ' || ");
                lcMainQuery.AppendLine("      nvl(tblcuststholder.cshfirstname, '') || ' ' ||nvl(tblcuststholder.cshmiddlename, '') || ' ' || ");
                lcMainQuery.AppendLine("       nvl(tblcuststholder.cshlastname, '')) as cClientShName, ");
                lcMainQuery.AppendLine(" trim(nvl(tblcuststholder.cthsuffix, '') || ' ' ||nvl(tblcuststholder.cthtitle, '') || ' ' || ");
                lcMainQuery.AppendLine("      nvl(tblcuststholder.cthfirstname, '') || ' ' ||nvl(tblcuststholder.cthmiddlename, '') || ' ' || ");
                lcMainQuery.AppendLine("       nvl(tblcuststholder.cthlastname, '')) as cClientThName, ");
                lcMainQuery.AppendLine(" tblbrmast.cbranchcode,tblbrmast.cbranchname ");
                lcMainQuery.AppendLine(" from tblcldetails, tblcuststholder, tbldpmast, tblunpledgedtl, tblisin, tblclmast,tblbrmast ");
                lcMainQuery.AppendLine(" where tblclmast.cclientboid = tblcldetails.cclientboid ");
                lcMainQuery.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                lcMainQuery.AppendLine(" and  tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                lcMainQuery.AppendLine(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                // The (+) markers make the holder, depository and ISIN joins outer joins, so a
                // missing row there does not drop the unpledge record.
                lcMainQuery.AppendLine(" and tblclmast.cclientboid = tblcuststholder.cclientboid(+) ");
                lcMainQuery.AppendLine(" and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
                lcMainQuery.AppendLine(" and tblunpledgedtl.nquantity > 0 ");
                // The first eight characters of the pledgee BO ID are matched against the
                // depository ID to fetch the depository name.
                lcMainQuery.AppendLine(" and substr(cpledgeeboid, 1, 8) = tbldpmast.ndpid(+) ");
                // AppendFormat adds no line break, so the leading space in each fragment keeps it
                // apart from the next one.
                lcMainQuery.AppendFormat(" and tblunpledgedtl.nfirmnumber = {0} ", lnFirmNumber);
                lcMainQuery.AppendLine(" and tblunpledgedtl.cisincode = tblisin.cisincode(+) ");
                lcMainQuery.AppendFormat(" and tblunpledgedtl.nfirmnumber = {0} ", lnFirmNumber);
                lcMainQuery.AppendLine(" and tblunpledgedtl.nquantity > 0 ");
                lcMainQuery.AppendLine(" and tblunpledgedtl.cpledgorboid = tblclmast.cclientboid ");
                lcMainQuery.AppendLine(" and tblunpledgedtl.nfirmnumber = tblclmast.nfirmnumber ");
                // Dates are written day/month/year to match the to_date mask; both ends of the
                // range are inclusive.
                lcMainQuery.AppendFormat(" and tblunpledgedtl.dtransactiondate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                lcMainQuery.AppendFormat(" and tblunpledgedtl.dtransactiondate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));
                // Filters go after the fixed conditions and before the order by clause, which must
                // come last.
                if (!string.IsNullOrWhiteSpace(lcCriteria))
                {
                    lcMainQuery.AppendLine(lcCriteria);
                }
                lcMainQuery.AppendLine(lcOrderCriteria);

                /*Get Auth Sign*/
                lcSignQuery.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ");
                lcSignQuery.AppendFormat(" from TBLSIGNATORY,tblreport ");
                lcSignQuery.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ", lnFirmNumber);
                // Only the tblreport row with report code 13 is joined, adding its print-signature
                // setting to each signatory row of the firm.
                lcSignQuery.AppendFormat(" and tblreport.nreportcode=13 ");

                // Both queries go in one list, each paired with a table name: TblMain first, then
                // TblAuthSign.
                List<lcQueryList> loQryList = new List<lcQueryList>();

                lcQueryList loMainQry = new lcQueryList();

                lcQueryList loAuthSign = new lcQueryList();

                loMainQry.lcQuery = lcMainQuery.ToString();
                loMainQry.lcTableName = "TblMain";

                loAuthSign.lcQuery=lcSignQuery.ToString();
                loAuthSign.lcTableName = "TblAuthSign";
                loQryList.Add(loMainQry);
                loQryList.Add(loAuthSign);


                // This method does not assign loDataSet itself; it returns whatever that field
                // holds after this call.
                ExecuteQueryUsingThread(loQryList);
                lcErrorMessage = "OK";
                // With lbReturnError the message becomes OK followed by both query texts on
                // separate lines, which shows the SQL that was generated.
                if (lbReturnError)
                {
                    lcErrorMessage += Environment.NewLine + "Query : " + lcMainQuery.ToString() +
                        Environment.NewLine + lcSignQuery.ToString();
                }
                return loDataSet;
            }
            catch (Exception ex)
            {
                // Any exception, including one from running the queries, reaches the caller only
                // as its stack trace, together with a null result.
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }
        #endregion
        #region rtaremat setup letter
        #endregion
        #region rtaremat rejection letter
        #endregion

        /// <summary>
        /// Outer parentheses and per-item single quotes are optional on input. Text items are
        /// re-quoted with inner quotes doubled; numeric items must parse as long, otherwise
        /// FormatException or OverflowException propagates to the caller.
        /// </summary>
        private static string ToSqlInList(string lcList, bool lbNumeric)
        {
            string lcItems = lcList.Trim();
            if (lcItems.StartsWith("(") && lcItems.EndsWith(")"))
            {
                // Strips one pair of enclosing parentheses so they are not split into the first
                // and last items.
                lcItems = lcItems.Substring(1, lcItems.Length - 2);
            }
            List<string> loItems = new List<string>();
            foreach (string lcItem in lcItems.Split(','))
            {
                string lcValue = lcItem.Trim();
                // The length check stops a lone quote from matching both ends, where Substring(1,
                // -1) would throw. Example: 'it''s' becomes it's here and is re-escaped to 'it''s'
                // below.
                if (lcValue.Length >= 2 && lcValue.StartsWith("'") && lcValue.EndsWith("'"))
                {
                    lcValue = lcValue.Substring(1, lcValue.Length - 2).Replace("''", "'");
                }
                // An empty item, as from A,,B, becomes '' in text mode, while numeric mode throws
                // on it.
                loItems.Add(lbNumeric
                    ? long.Parse(lcValue, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture)
                    : "'" + lcValue.Replace("'", "''") + "'");
            }
            // Example: ( 12, 7 ) with lbNumeric gives (12,7).
            return "(" + string.Join(",", loItems) + ")";
        }
    }
}
