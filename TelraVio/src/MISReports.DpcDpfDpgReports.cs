/*
 * Builds SQL text for three depository reports and runs each through the class's ExecuteDataTable:
 * corporate-action holdings, the DPF7 footprint of client accounts, and high-value instructions.
 * Each public method follows the same pattern. It appends the query into a StringBuilder, sets the
 * out message to "OK", and returns the resulting table. On any exception it returns null instead,
 * with the message carrying the stack trace and, when requested, the query text. ToNumericList
 * turns the comma-separated status codes of the corporate-action report into a validated numeric
 * IN list.
 */
using System;
using System.Text;
using System.Data;
using System.Globalization;
namespace TelraVio
{
public partial class MISReports : ValidateConnection {
        #region " To get the data for DP Corporate action "
        /// <summary>
        /// Returns corporate-action rows that join each holding to the action whose setup date
        /// equals the holding date. The result has the same columns whether one client or all
        /// clients are requested, so callers can bind either shape.
        /// </summary>
        public DataTable GetDataForDPC2(long vFirmnumber, DateTime  vFromdate, string vClientid, string vBoStatus, ref string lcErrorMessage, bool lbReturnError = false)
        {
            // Declared outside the try so the catch block can still append the partly built query
            // text.
            StringBuilder lcQueryBuilder = null;
            try
            {
                lcQueryBuilder = new StringBuilder();
                // A non-blank client id restricts the query to that account and fills the client
                // name and status columns with blanks and zero. Only the all-clients branch joins
                // the client master, detail and status tables and filters by status codes.
                if (!String.IsNullOrWhiteSpace(vClientid))
                {
                    lcQueryBuilder.AppendFormat(" select ' ' as cclientboid,' ' as cclientname,0 as ncustomerstatuscode,' '  as ccustomerstatus , tblboholdingnew.cisincode, ");
                    lcQueryBuilder.AppendFormat(" tblisinca.cisinshortname, ");
                    lcQueryBuilder.AppendFormat(" tblisinca.dsetupdate,     ");
                    lcQueryBuilder.AppendFormat(" tblisinca.ccatypedesc,    ");
                    lcQueryBuilder.AppendFormat(" tblisinca.cisinsectype,   ");
                    lcQueryBuilder.AppendFormat(" tblisinca.cisinissuername,");
                    lcQueryBuilder.AppendFormat(" tblisinca.crtaname,       ");
                    lcQueryBuilder.AppendFormat(" tblisinca.ndivintamt,     ");
                    // Dividend value is holding quantity times the per-unit amount, for example
                    // 100 units at 2.5 give 250.
                    lcQueryBuilder.AppendFormat(" (tblboholdingnew.nholdingqty * tblisinca.ndivintamt) as ndivvalue,");
                    lcQueryBuilder.AppendFormat(" tblisinca.cremarks ");

                    lcQueryBuilder.AppendFormat("  from tblboholdingnew, tblisinca ");
                    lcQueryBuilder.AppendFormat(" where tblboholdingnew.nfirmnumber = {0} ", vFirmnumber);
                    lcQueryBuilder.AppendFormat(" and tblboholdingnew.dholdingdate = tblisinca.dsetupdate  ");
                    // Doubling single quotes keeps a quote in the id inside the string literal, so
                    // O'X becomes O''X.
                    lcQueryBuilder.AppendFormat("  and tblboholdingnew.cclientboid =  '{0}' ", vClientid.Replace("'", "''"));
                    lcQueryBuilder.AppendFormat("  and tblboholdingnew.cisincode = tblisinca.cisincode ");
                    
                }
                else
                {
                    lcQueryBuilder.AppendFormat(" select tblboholdingnew.cclientboid,tblclmast.cclientname,tblcldetails.ncustomerstatuscode,tblcuststatus.ccustomerstatus ,tblboholdingnew.cisincode, ");
                    lcQueryBuilder.AppendFormat(" tblisinca.cisinshortname, ");
                    lcQueryBuilder.AppendFormat(" tblisinca.dsetupdate,     ");
                    lcQueryBuilder.AppendFormat(" tblisinca.ccatypedesc,    ");
                    lcQueryBuilder.AppendFormat(" tblisinca.cisinsectype,   ");
                    lcQueryBuilder.AppendFormat(" tblisinca.cisinissuername,");
                    lcQueryBuilder.AppendFormat(" tblisinca.crtaname,       ");
                    lcQueryBuilder.AppendFormat(" tblisinca.ndivintamt,     ");
                    lcQueryBuilder.AppendFormat(" (tblboholdingnew.nholdingqty * tblisinca.ndivintamt) as ndivvalue,");
                    lcQueryBuilder.AppendFormat(" tblisinca.cremarks ");

                    lcQueryBuilder.AppendFormat("  from tblboholdingnew, tblisinca,tblclmast,tblcldetails,tblcuststatus ");
                    lcQueryBuilder.AppendFormat(" where tblboholdingnew.nfirmnumber = {0} ",vFirmnumber );
                    lcQueryBuilder.AppendFormat(" and tblboholdingnew.dholdingdate = tblisinca.dsetupdate  ");
                    // Any status item that does not parse as an integer throws here, and the catch
                    // below turns that into a null result.
                    lcQueryBuilder.AppendFormat("  and tblcldetails.ncustomerstatuscode in ({0})  ", ToNumericList(vBoStatus));
                    lcQueryBuilder.AppendFormat("  and tblboholdingnew.cisincode = tblisinca.cisincode ");

                    lcQueryBuilder.AppendFormat(" and tblboholdingnew.cclientboid = tblclmast.cclientboid     ");
                    lcQueryBuilder.AppendFormat("   and tblboholdingnew.nfirmnumber = tblclmast.nfirmnumber   ");

                    lcQueryBuilder.AppendFormat("   and tblclmast.cclientboid = tblcldetails.cclientboid      ");
                    lcQueryBuilder.AppendFormat("   and tblclmast.nfirmnumber = tblcldetails.nfirmnumber      ");

                    lcQueryBuilder.AppendFormat("   and tblcldetails.ncustomerstatuscode=tblcuststatus.ncustomerstatuscode ");

                }

                // Set before execution. If ExecuteDataTable throws, the catch overwrites it, so
                // "OK" is left only on success.
                lcErrorMessage = "OK";
                return this.ExecuteDataTable(lcQueryBuilder.ToString());
            }
            catch (Exception e)
            {
                // Reports the stack trace rather than the exception message.
                lcErrorMessage = "Error : " + e.StackTrace.ToString();
                if (lbReturnError)
                {
                    // The query text is added only when the caller asks for it.
                    lcErrorMessage += Environment.NewLine + "Query : " + lcQueryBuilder.ToString();
                }
                return null;
            }
        }
        #endregion

        /// <summary>
        /// Splits on commas, strips spaces and single quotes from each item, parses it as a long
        /// with the invariant culture, and rejoins the values with commas. For example "'1', 2
        /// ,'3'" becomes "1,2,3". An empty string yields one empty item, which fails to parse, and
        /// a null list throws on Split; in both cases the exception reaches the caller.
        /// </summary>
        private static string ToNumericList(string vList)
        {
            StringBuilder lcList = new StringBuilder();
            foreach (string lcItem in vList.Split(','))
            {
                // Trimming spaces, then quotes, then spaces again turns " '7' " into "7".
                long lnValue = long.Parse(lcItem.Trim().Trim('\'').Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture);
                if (lcList.Length > 0)
                {
                    lcList.Append(',');
                }
                lcList.Append(lnValue.ToString(CultureInfo.InvariantCulture));
            }
            return lcList.ToString();
        }

        #region " To get the data for DP footprint of DP BOs "
        /// <summary>
        /// Returns DPF7 transactions for the firm between the two dates, each with its client name
        /// and ISIN short name.
        /// </summary>
        public DataTable GetDataForDPF(long vFirmnumber,  DateTime vFromdate, DateTime vTodate, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder lcQueryBuilder = null;
            try
            {
                lcQueryBuilder = new StringBuilder();

                lcQueryBuilder.AppendFormat(" select tbldpf7.dtransactiondate, tbldpf7.cclientboid, tblclmast.cclientname, ");
                lcQueryBuilder.AppendFormat(" tbldpf7.cisincode, tblisin.cisinshortname, tbldpf7.NQUANTITY, tbldpf7.CDESCRIPTION ");

                lcQueryBuilder.AppendFormat("  From tbldpf7, tblclmast, tblisin ");
                lcQueryBuilder.AppendFormat("  where tbldpf7.nfirmnumber = {0} ", vFirmnumber);
                lcQueryBuilder.AppendFormat("  and tbldpf7.nfirmnumber = tblclmast.nfirmnumber ");
                lcQueryBuilder.AppendFormat(" and tbldpf7.cclientboid = tblclmast.cclientboid ");
                // Oracle (+) outer join: a transaction whose ISIN is absent from tblisin is still
                // returned, with a null short name.
                lcQueryBuilder.AppendFormat("  and tbldpf7.cisincode = tblisin.cisincode(+) ");
                // Both bounds are inclusive. Dates are sent as day/month/year text and converted
                // back by to_date with the matching mask.
                lcQueryBuilder.AppendFormat("  and tbldpf7.dtransactiondate >= to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                lcQueryBuilder.AppendFormat("  and tbldpf7.dtransactiondate <= to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                // Rows come ordered by transaction date, then by client BO id within a date.
                lcQueryBuilder.AppendFormat("  order by tbldpf7.dtransactiondate, tbldpf7.cclientboid ");

                lcErrorMessage = "OK";
                return this.ExecuteDataTable(lcQueryBuilder.ToString());
            }
            catch (Exception e)
            {
                lcErrorMessage = "Error : " + e.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage += Environment.NewLine + "Query : " + lcQueryBuilder.ToString();
                }
                return null;
            }
        }
        #endregion

        #region "To get the data for  DP report of High value instruction"

        /// <summary>
        /// Returns high-value instructions for the firm within the inclusive date range, with
        /// client name, counterparty ids, sequence and reference numbers, and value. It uses the
        /// same joins, ordering and error handling as GetDataForDPF.
        /// </summary>
        public DataTable GetDataForDPG1(long vFirmnumber, DateTime vFromdate, DateTime vTodate, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder lcQueryBuilder = null;
            try
            {
                lcQueryBuilder = new StringBuilder();

                lcQueryBuilder.AppendFormat(" select tblhighvalue.dtransactiondate,tblhighvalue.NSUBNUMBER,tblhighvalue.CSERIALNO, tblhighvalue.cclientboid, tblclmast.cclientname, ");
                lcQueryBuilder.AppendFormat(" tblhighvalue.cisincode, tblisin.cisinshortname, tblhighvalue.CCOUNTERDPID,tblhighvalue.CCOUNTERBOID,  tblhighvalue.NSEQUENCENO,tblhighvalue.CINSTRUCTIONREFERENCENO,tblhighvalue.NVALUE");
                lcQueryBuilder.AppendFormat("  From tblhighvalue, tblclmast, tblisin ");
                lcQueryBuilder.AppendFormat("  where tblhighvalue.nfirmnumber = {0} ", vFirmnumber);
                lcQueryBuilder.AppendFormat("  and tblhighvalue.nfirmnumber = tblclmast.nfirmnumber ");
                lcQueryBuilder.AppendFormat(" and tblhighvalue.cclientboid = tblclmast.cclientboid ");
                // Outer join, so instructions for ISINs missing from tblisin are kept with a null
                // short name.
                lcQueryBuilder.AppendFormat("  and tblhighvalue.cisincode = tblisin.cisincode(+) ");
                lcQueryBuilder.AppendFormat("  and tblhighvalue.dtransactiondate >= to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                lcQueryBuilder.AppendFormat("  and tblhighvalue.dtransactiondate <= to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                lcQueryBuilder.AppendFormat("  order by tblhighvalue.dtransactiondate, tblhighvalue.cclientboid ");

                lcErrorMessage = "OK";
                return this.ExecuteDataTable(lcQueryBuilder.ToString());
            }
            catch (Exception e)
            {
                lcErrorMessage = "Error : " + e.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage += Environment.NewLine + "Query : " + lcQueryBuilder.ToString();
                }
                return null;
            }
        }


        #endregion
       
    }
}
