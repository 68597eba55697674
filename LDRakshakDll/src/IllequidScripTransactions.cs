/*
 * Produces a report of one day's trades in scrips listed in tblrkillscrip. After HASP_Check
 * passes, IllequidScripTransactionsReport builds an Oracle query on tblrktranhistory, joined to
 * client, client-detail and scrip-name data, and returns the rows as a DataTable. A DetailReport
 * of "D" gives one row per trade. Any other value gives buy and sell quantity and value totals per
 * exchange, client and scrip. Success leaves "99" in the error-message field; failure returns null
 * and puts the reason there.
 */
using System;
using System.Data;
using Microsoft.VisualBasic.CompilerServices;

namespace LDRakshakDll.Apex.LDRakshak.Dll
{

    /// <summary>
    /// Each report call overwrites all of the instance fields. HASP_Check, RKDll_LD_DataTable,
    /// ErrorMessage and the user filter strings are inherited.
    /// </summary>
    public sealed class IllequidScripTransactions : ApexClass
    {
        /// <summary>
        /// Holds "99" after success. After a failure it holds the returned status text, an
        /// exception message or the HASP_Check error.
        /// </summary>
        public string IllequidScripTransactionsReportErrorMessage;
        private string mcLoginId;
        private string mcPassword;
        private string mcDataString;
        private DateTime mdTransactionDate;
        /// <summary>
        /// Report type flag; only the exact string "D" selects the detail query.
        /// </summary>
        private string mbDetailReport;
        private string mcLocalOutPutDirectory;

        public IllequidScripTransactions()
        {
            this.IllequidScripTransactionsReportErrorMessage = string.Empty;
        }

        /// <summary>
        /// DataString must not be null. The Split and the HASP_Check call both run before the try,
        /// so exceptions there reach the caller instead of becoming an error message.
        /// </summary>
        public DataTable IllequidScripTransactionsReport(string LoginId, string Password, string DataString, DateTime TransactionDate, string LocalOutPutDirectory, string CalledFrom, string BranchCode, bool EntireExchange, string ExchangeCode, string DetailReport, string ComputerName)
        {
            DataTable IllequidScripTransactionsReportRet;
            string fcSQ;
            DataTable moDataTable = new DataTable();
            this.mcLoginId = LoginId;
            this.mcPassword = Password;
            // Keeps the text before the first '~', while HASP_Check still gets the full
            // DataString.
            this.mcDataString = Conversions.ToString(DataString.Split('~').GetValue(0));
            this.mcLocalOutPutDirectory = LocalOutPutDirectory;
            this.mdTransactionDate = TransactionDate;
            this.mbDetailReport = DetailReport;
            if (!this.HASP_Check(this.mcLoginId, this.mcPassword, DataString, this.mcLocalOutPutDirectory, CalledFrom, BranchCode, ComputerName))
            {
                this.IllequidScripTransactionsReportErrorMessage = this.ErrorMessage;
                IllequidScripTransactionsReportRet = (DataTable)null;
                return IllequidScripTransactionsReportRet;
            }
            try
            {
                // Set before the query so success needs no further assignment; every failure path
                // overwrites it.
                this.IllequidScripTransactionsReportErrorMessage = "99";
                fcSQ = "";
                // The comparison is case-sensitive, so "d" selects the summary.
                if (checked(Operators.CompareString(this.mbDetailReport, "D", false)) == 0)
                {
                    fcSQ += "       select tblrktranhistory.cterminalid as \"Terminal ID\",";
                    fcSQ += "              tblrktranhistory.cclientcode as \"Client Code\",";
                    fcSQ += "              tblrkclient.cclientname as \"Client Name\",";
                    fcSQ += "              tblrkclient.cbranchcode as \"Br. Code\",";
                    fcSQ += "             tblrkclient.cFamilyCode as \"Family Code\",";
                    fcSQ += "              nvl(tblrkcldetail.nLasClient,0) as \"Las Client\",";
                    fcSQ += "              tblrktranhistory.cexchcode as \"Exch\",";
                    fcSQ += "              tblrktranhistory.ntradenumber as \"Trade Number\",";
                    fcSQ += "              tblrktranhistory.nordernumber as \"Order Number\",";
                    fcSQ += "              tblrktranhistory.dtransactiondate as \"Trade Date\",";
                    // ntradetime holds HMMSS or HHMMSS digits. Five digits get a leading zero, so
                    // 93015 becomes 09:30:15. Six digits split directly, so 143005 becomes
                    // 14:30:05. Any other length gives an empty string.
                    fcSQ += "              case when(length(trim(ntradetime)) = 5)";
                    fcSQ += "               then '0' ||(substr(to_char(ntradetime), 1, 1) || ':' || substr(to_char(ntradetime), 2, 2) || ':' || substr(to_char(ntradetime), 4, 2))";
                    fcSQ += "              when(length(trim(ntradetime)) = 6)";
                    fcSQ += "              then(substr(to_char(ntradetime), 1, 2) || ':' || substr(to_char(ntradetime), 3, 2) || ':' || substr(to_char(ntradetime), 5, 2))";
                    fcSQ += "              else ''";
                    fcSQ += "              end as \"Trade Time\",";
                    fcSQ += "              tblrktranhistory.cscripcode as \"Symbol\",";
                    fcSQ += "              tblscrip.cScripName as \"Scrip Name\",";
                    fcSQ += "              tblrktranhistory.cscripseries as \"SR\",";
                    fcSQ += "              tblrktranhistory.dexpirydate as \"Expiry Date\",";
                    fcSQ += "              tblrktranhistory.nstrikeprice as \"Strike Price\",";
                    fcSQ += "              tblrktranhistory.coptiontype as \"O T\",";
                    // Any value other than 'B' is shown as Sell.
                    fcSQ += "              Decode(tblrktranhistory.cbuysell,'B','Buy','Sell') as \"Buy/ Sell\",";
                    fcSQ += "              tblrktranhistory.nquantity as \"Qty\",";
                    fcSQ += "              tblrktranhistory.nmarketrate as \"Rate\",";
                    fcSQ += "              tblrktranhistory.nquantity * tblrktranhistory.nmarketrate as \"Value\"";
                    fcSQ += "         from tblrktranhistory  tblrktranhistory,tblrkillscrip tblrkillscrip,";
                    fcSQ += "              tblrkclient tblrkclient,tblrkcldetail tblrkcldetail,";
                    // This subquery keeps one row per scrip code with the greatest name. The join
                    // then adds one name per trade even when a code has several Tblrkscrip rows.
                    fcSQ += "              (SELECT Tblrkscrip.Cscripcode AS Cscripcode,";
                    fcSQ += "              MAX(Tblrkscrip.Cscripname) AS Cscripname";
                    fcSQ += "              FROM Tblrkscrip Tblrkscrip";
                    fcSQ += "              GROUP BY Tblrkscrip.Cscripcode) tblscrip  ";
                    // Client and client detail are outer joined on client code and segment type,
                    // so trades without them keep empty names and Las Client 0. The join to
                    // tblrkillscrip is inner, which limits trades to its exchange, scrip and
                    // series combinations.
                    fcSQ += "        where tblrktranhistory.cclientcode = tblrkclient.cclientcode(+)";
                    fcSQ += "        and tblrktranhistory.nSegmentType = tblrkclient.nSegmentType(+)";
                    fcSQ += "        and tblrktranhistory.cexchcode = tblrkillscrip.cexchcode";
                    fcSQ += "        and tblrktranhistory.cscripcode = tblrkillscrip.cscripcode";
                    fcSQ += "        and tblrktranhistory.cscripseries = tblrkillscrip.cscripseries";
                    fcSQ += "        and tblrktranhistory.cclientcode = tblrkcldetail.cclientcode(+)";
                    fcSQ += "        and tblrktranhistory.nSegmentType = tblrkcldetail.nSegmentType(+)";


                    // With EntireExchange, the user's exchange filter is added with EXCHANGECODE
                    // replaced. Otherwise only ExchangeCode is matched, with quotes doubled (O'X
                    // becomes 'O''X') and null treated as an empty code.
                    if (EntireExchange)
                        fcSQ = fcSQ + "     " + this.gcUserExchangeFilter.Replace("EXCHANGECODE", "tblrktranhistory.cexchcode");
                    else
                    {
                        fcSQ = fcSQ + "     and tblrktranhistory.cexchcode='" + (ExchangeCode ?? "").Replace("'", "''") + "'";
                    }
                    fcSQ += "  and tblrktranhistory.cscripcode = tblscrip.cScripCode ";
                    fcSQ += "          and tblrktranhistory.dtransactiondate =";
                    // The date is written dd/MM/yyyy to match the to_date mask.
                    fcSQ = fcSQ + "              to_date('" + this.mdTransactionDate.ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy') ";
                    // The user filter is appended as it stands after another condition, so it must
                    // begin with its own connector such as And.
                    if (checked(Operators.CompareString(this.gcUserFilter, "", false)) != 0)
                        fcSQ += this.gcUserFilter;
                }
                else
                {
                    fcSQ += "              select tblrktranhistory.cexchcode as \"Exch\",";
                    fcSQ += "                     tblrktranhistory.cclientcode as \"Client Code\",";
                    // The client and scrip names are wrapped in Max because they are not in the
                    // Group By.
                    fcSQ += "                     Max(tblrkclient.cclientname) as \"Client Name\",";
                    fcSQ += "                     Max(tblrkclient.cbranchcode) as \"Branch\",";
                    fcSQ += "                     tblrktranhistory.cscripcode as \"Symbol\",";
                    fcSQ += "                     Max(tblscrip.cScripName) as \"Scrip Name\",";
                    // Each Decode counts quantity or quantity times rate only for its own side, so
                    // buys and sells add up separately. For example, a buy of 10 at 5 and a sell
                    // of 4 at 6 give Buy Qty 10, Buy Value 50, Sell Qty 4 and Sell Value 24.
                    fcSQ += "                     Sum(Decode(tblrktranhistory.cbuysell,";
                    fcSQ += "                                'B',";
                    fcSQ += "                                tblrktranhistory.nquantity,";
                    fcSQ += "                                0)) as \"Buy Qty\",";
                    fcSQ += "                     Sum(Decode(tblrktranhistory.cbuysell,";
                    fcSQ += "                                'B',";
                    fcSQ += "                                tblrktranhistory.nquantity * tblrktranhistory.nmarketrate,";
                    fcSQ += "                                0)) as \"Buy Value\",";
                    fcSQ += "                     Sum(Decode(tblrktranhistory.cbuysell,";
                    fcSQ += "                                'S',";
                    fcSQ += "                                tblrktranhistory.nquantity,";
                    fcSQ += "                                0)) as \"Sell Qty\",";
                    fcSQ += "                     Sum(Decode(tblrktranhistory.cbuysell,";
                    fcSQ += "                                'S',";
                    fcSQ += "                                tblrktranhistory.nquantity * tblrktranhistory.nmarketrate,";
                    fcSQ += "                                0)) as \"Sell Value\"";
                    fcSQ += "                from tblrktranhistory tblrktranhistory,";
                    fcSQ += "                     tblrkillscrip tblrkillscrip,";
                    fcSQ += "                     tblrkclient tblrkclient,";
                    fcSQ += "                     tblrkcldetail tblrkcldetail,";
                    fcSQ += "                     (SELECT Tblrkscrip.Cscripcode AS Cscripcode,";
                    fcSQ += "                             MAX(Tblrkscrip.Cscripname) AS Cscripname";
                    fcSQ += "                        FROM Tblrkscrip Tblrkscrip";
                    fcSQ += "                       GROUP BY Tblrkscrip.Cscripcode) tblscrip";
                    fcSQ += "               where tblrktranhistory.cclientcode = tblrkclient.cclientcode(+)";
                    fcSQ += "                 and tblrktranhistory.nSegmentType = tblrkclient.nSegmentType(+)";
                    fcSQ += "                 and tblrktranhistory.cexchcode = tblrkillscrip.cexchcode";
                    fcSQ += "                 and tblrktranhistory.cscripcode = tblrkillscrip.cscripcode";
                    fcSQ += "                 and tblrktranhistory.cscripseries = tblrkillscrip.cscripseries";
                    fcSQ += "                 and tblrktranhistory.cclientcode = tblrkcldetail.cclientcode(+)";
                    fcSQ += "                 and tblrktranhistory.nSegmentType = tblrkcldetail.nSegmentType(+)";

                    if (EntireExchange)
                        fcSQ = fcSQ + "     " + this.gcUserExchangeFilter.Replace("EXCHANGECODE", "tblrktranhistory.cexchcode");
                    else
                    {
                        fcSQ = fcSQ + "     and tblrktranhistory.cexchcode='" + (ExchangeCode ?? "").Replace("'", "''") + "'";
                    }
                    fcSQ += "                 and tblrktranhistory.cscripcode = tblscrip.cScripCode";
                    fcSQ += "                 and tblrktranhistory.dtransactiondate =";
                    fcSQ = fcSQ + "              to_date('" + this.mdTransactionDate.ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy') ";
                    if (checked(Operators.CompareString(this.gcUserFilter, "", false)) != 0)
                        fcSQ += this.gcUserFilter;
                    // Groups by exchange, client and scrip, then sorts by client and scrip; the
                    // detail query has no ordering.
                    fcSQ += "               Group By tblrktranhistory.cexchcode,";
                    fcSQ += "                        tblrktranhistory.cclientcode,";
                    fcSQ += "                        tblrktranhistory.cscripcode";
                    fcSQ += "               Order By tblrktranhistory.cclientcode, tblrktranhistory.cscripcode";
                }
                var text = string.Empty;
                moDataTable = this.RKDll_LD_DataTable(fcSQ, this.mcLoginId, this.mcPassword, this.mcDataString, ref text);
                // A failed status is stored whole, including its two-character prefix.
                if (checked(Operators.CompareString(text.Substring(0, 2), "99", false)) != 0)
                {
                    this.IllequidScripTransactionsReportErrorMessage = text;
                    IllequidScripTransactionsReportRet = null;
                    return IllequidScripTransactionsReportRet;
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception Ex = ex;
                // On an exception the bare message is stored, without a status prefix.
                this.IllequidScripTransactionsReportErrorMessage = Ex.Message;
                IllequidScripTransactionsReportRet = null;
                ProjectData.ClearProjectError();
                return IllequidScripTransactionsReportRet;
            }
            // Reached only after a "99" status.
            IllequidScripTransactionsReportRet = moDataTable;
            return IllequidScripTransactionsReportRet;
        }
    }
}
