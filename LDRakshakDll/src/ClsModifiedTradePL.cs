/*
 * Builds and runs one Oracle query that lists one day's modified trades with their old and new
 * client codes and names. For each trade it totals the value at the trade's own rate against the
 * value at the day's closing rate. ModifiedTradePL stores its arguments in the private fields and
 * must pass HASP_Check. It then appends the inherited user, exchange and segment filters to the
 * SQL and hands it to the inherited RKDll_LD_DataTable. The outcome is reported twice: as the
 * returned table or null, and as a two-character code at the start of ModifiedTradePLErrorMessage,
 * where "99" means success.
 */
using System;

namespace LDRakshakDll.Apex.LDRakshak.Dll
{
    #region Modified Trade
    public class ClsModifiedTradePL : ApexClass
    {
        #region "Aim"
        // This routine will Modified Trade PL.
        #endregion"Aim"

        #region "Public Variables"

        public string ModifiedTradePLErrorMessage;
        #endregion "Public Variables"


        #region "Private Variable"
        private string mcLoginId;
        private string mcPassword;
        private string mcDataString;
        private System.Data.DataTable moDataTable;
        private DateTime mdTransactionDate;
        private string mcLocalOutPutDirectory;
        #endregion "Private Variable"

        #region "Constructor"
        public ClsModifiedTradePL()
        {
            ModifiedTradePLErrorMessage = string.Empty;
            mcLoginId = string.Empty;
            mcPassword = string.Empty;
            mcDataString = string.Empty;
            moDataTable = new System.Data.DataTable();
            mcLocalOutPutDirectory = string.Empty;
        }
        #endregion "Constructor"

        /// <summary>
        /// Returns the report rows or null. CalledFrom, BranchCode and ComputerName are only
        /// forwarded to HASP_Check.
        /// </summary>
        public System.Data.DataTable ModifiedTradePL(string LoginId, string Password, string DataString, System.DateTime TransactionDate, string LocalOutPutDirectory, string CalledFrom, string BranchCode, string ComputerName)
        {
            try
            {
                mcLoginId = LoginId;
                mcPassword = Password;
                // Only the text before the first '~' goes to RKDll_LD_DataTable, so "abc~def"
                // gives "abc" and a string without '~' is kept whole. HASP_Check still receives
                // the full DataString.
                mcDataString = DataString.Split('~').GetValue(0).ToString();
                mdTransactionDate = TransactionDate;
                mcLocalOutPutDirectory = LocalOutPutDirectory;
                if (HASP_Check(mcLoginId, mcPassword, DataString, mcLocalOutPutDirectory, CalledFrom, BranchCode, ComputerName) == false)
                {
                    ModifiedTradePLErrorMessage = ErrorMessage;
                    return null;
                }
                var MsSql = string.Empty;
                MsSql = "";
                MsSql = MsSql + " Select Tblrkmodtranhistory.Dtransactiondate, Tblrkmodtranhistory.Cexchcode, ";
                MsSql = MsSql + "        Tblrkmodtranhistory.Cterminalid, Tblrkmodtranhistory.Coldclientcode,";
                MsSql = MsSql + "        Tblrkmodtranhistory.Coldcpcode, Tblrkoldclient.Cclientname,";
                MsSql = MsSql + "        Tblrkmodtranhistory.Cnewclientcode, Tblrkmodtranhistory.Cnewcpcode,";
                MsSql = MsSql + "        Tblrknewclient.Cclientname as Cclientname1, Tblrkmodtranhistory.Ntradenumber,";
                MsSql = MsSql + "        Tblrkmodtranhistory.Nordernumber,";
                // Ntradetime is a number with no leading zero, so its length decides whether the
                // hour has one digit or two, and the negative Substr positions count from the
                // right. For example, 93015 has length 5 and gives 9:30:15, while 143015 gives
                // 14:30:15.
                MsSql = MsSql + "        Decode(Length(TRIM(To_Char(Tblrkmodtranhistory.Ntradetime))),";
                MsSql = MsSql + "                5,";
                MsSql = MsSql + "                Substr(Tblrkmodtranhistory.Ntradetime, -5, 1),";
                MsSql = MsSql + "                Substr(Tblrkmodtranhistory.Ntradetime, -6, 2)) || ':' ||";
                MsSql = MsSql + "         Substr(Tblrkmodtranhistory.Ntradetime, -4, 2) || ':' ||";
                MsSql = MsSql + "         Substr(Tblrkmodtranhistory.Ntradetime, -2, 2) AS Ctradetime, ' ' AS Ntrchntime,";
                MsSql = MsSql + "        Tblrkmodtranhistory.Cscripcode, Tblrkmodtranhistory.Cscripseries,";
                MsSql = MsSql + "        Tblrkmodtranhistory.Dexpirydate, Tblrkmodtranhistory.Nstrikeprice,";
                MsSql = MsSql + "        Tblrkmodtranhistory.Coptiontype, Tblrkscripdetails.Nmultiplier, Tblrkmodtranhistory.Cbuysell,";
                MsSql = MsSql + "        Tblrkmodtranhistory.Nquantity, Tblrkmodtranhistory.Nmarketrate,";
                // Cbuysell doesn't change the sign of these sums. A quantity of 10 at rate 100
                // that closes at 95 gives Nvalue 1000, Nmarketvalue 950 and Nprofitloss 50,
                // whether the trade bought or sold.
                MsSql = MsSql + "        SUM(Tblrkmodtranhistory.Nquantity * Tblrkmodtranhistory.Nmarketrate) AS Nvalue,";
                MsSql = MsSql + "        SUM(Tblrkmodtranhistory.Nquantity * Tblrkmarket.Nclosingrate) AS Nmarketvalue,";
                MsSql = MsSql + "        SUM(Tblrkmodtranhistory.Nquantity * Tblrkmodtranhistory.Nmarketrate) -";
                MsSql = MsSql + "         SUM(Tblrkmodtranhistory.Nquantity * Tblrkmarket.Nclosingrate) AS Nprofitloss";
                MsSql = MsSql + " From Tblrkmodtranhistory Tblrkmodtranhistory, Tblrkscripdetails Tblrkscripdetails, ";
                MsSql = MsSql + "      Tblrkclient Tblrkoldclient, Tblrkclient Tblrknewclient, Tblrkmarket Tblrkmarket";
                // Every join is an Oracle (+) outer join, so a trade with no scrip, client or
                // market row still appears. A missing market row leaves the closing rate null,
                // which makes Nmarketvalue and Nprofitloss null for that trade.
                MsSql = MsSql + "  Where Tblrkmodtranhistory.Cexchcode = Tblrkscripdetails.Cexchcode(+)";
                MsSql = MsSql + "        And Tblrkmodtranhistory.Cscripcode = Tblrkscripdetails.Cscripcode(+)";
                MsSql = MsSql + "        And Tblrkmodtranhistory.Nstrikeprice = Tblrkscripdetails.Nstrikeprice(+)";
                MsSql = MsSql + "        And Tblrkmodtranhistory.Coptiontype = Tblrkscripdetails.Coptiontype(+)";
                MsSql = MsSql + "        And Tblrkmodtranhistory.Dexpirydate = Tblrkscripdetails.Dexpirydate(+)";
                MsSql = MsSql + "        And Tblrkmodtranhistory.Coldclientcode = Tblrkoldclient.Cclientcode(+)";
                MsSql = MsSql + "        And Tblrkmodtranhistory.Cnewclientcode = Tblrknewclient.Cclientcode(+)";
                MsSql = MsSql + "        And Tblrkmodtranhistory.Nsegmenttype = Tblrkoldclient.Nsegmenttype(+)";
                MsSql = MsSql + "        And Tblrkmodtranhistory.Nsegmenttype = Tblrknewclient.Nsegmenttype(+)";
                MsSql = MsSql + "        And Tblrkmodtranhistory.Dtransactiondate = Tblrkmarket.Dtransactiondate(+)";
                MsSql = MsSql + "        And Tblrkmodtranhistory.Cexchcode = Tblrkmarket.Cexchcode(+)";
                MsSql = MsSql + "        And Tblrkmodtranhistory.Cscripcode = Tblrkmarket.Cscripcode(+)";
                MsSql = MsSql + "        And Tblrkmodtranhistory.Cscripseries = Tblrkmarket.Cscripseries(+)";
                MsSql = MsSql + "        And Tblrkmodtranhistory.Dexpirydate = Tblrkmarket.Dexpirydate(+)";
                MsSql = MsSql + "        And Tblrkmodtranhistory.Nstrikeprice = Tblrkmarket.Nstrikeprice(+)";
                MsSql = MsSql + "        And Tblrkmodtranhistory.Coptiontype = Tblrkmarket.Coptiontype(+)";
                MsSql = MsSql + string.Format("        And Tblrkmodtranhistory.Dtransactiondate = To_Date('{0:dd/MM/yyyy}','dd/mm/yyyy')", mdTransactionDate);
                // The user filter is appended with only the exact text "Tblrkclient." rewritten,
                // case-sensitively, to the old-client alias, so it restricts trades by the client
                // they were moved from. It lands right before Group By, so it must read as further
                // Where conditions.
                MsSql = MsSql + gcUserFilter.Replace("Tblrkclient.", "Tblrkoldclient.");
                // The exchange filter is added only when it isn't blank, with EXCHANGECODE pointed
                // at the trade's exchange column.
                if (string.Compare(gcUserExchangeFilter.Trim(), "") != 0)
                    MsSql = MsSql + gcUserExchangeFilter.Replace("EXCHANGECODE", "tblrkmodtranhistory.cExchcode");
                // The segment filter is appended even when blank, with SEGMENTTYPE replaced the
                // same way.
                MsSql = MsSql + gcUserSegmentFilter.Replace("SEGMENTTYPE", "tblrkmodtranhistory.Nsegmenttype");
                // Quantity and rate are grouping columns too, so the sums add only rows that match
                // in every listed column. No Order By follows, so row order is left to the
                // database.
                MsSql = MsSql + "  Group By Tblrkmodtranhistory.Dtransactiondate, Tblrkmodtranhistory.Cexchcode,";
                MsSql = MsSql + "           Tblrkmodtranhistory.Cterminalid, Tblrkmodtranhistory.Coldclientcode,";
                MsSql = MsSql + "           Tblrkmodtranhistory.Coldcpcode, Tblrkmodtranhistory.Cnewclientcode,";
                MsSql = MsSql + "           Tblrkmodtranhistory.Cnewcpcode, Tblrkoldclient.Cclientname, Tblrknewclient.Cclientname,";
                MsSql = MsSql + "           Tblrkmodtranhistory.Ntradenumber, Tblrkmodtranhistory.Nordernumber,";
                MsSql = MsSql + "           Tblrkmodtranhistory.Ntradetime, Tblrkmodtranhistory.Cscripcode,";
                MsSql = MsSql + "           Tblrkmodtranhistory.Cscripseries, Tblrkmodtranhistory.Dexpirydate,";
                MsSql = MsSql + "           Tblrkmodtranhistory.Nstrikeprice, Tblrkmodtranhistory.Coptiontype,";
                MsSql = MsSql + "           Tblrkscripdetails.Nmultiplier, Tblrkmodtranhistory.Cbuysell, Tblrkmodtranhistory.Nquantity,";
                MsSql = MsSql + "           Tblrkmodtranhistory.Nmarketrate";
                var ErrMsg = string.Empty;
                moDataTable = RKDll_LD_DataTable(MsSql, mcLoginId, mcPassword, mcDataString, ref ErrMsg);
                // Only a reply whose first two characters are "99" counts as success; any other
                // reply is passed to the caller whole.
                if (!(ErrMsg.Substring(0, 2).ToString() == "99"))
                {
                    ModifiedTradePLErrorMessage = ErrMsg; return null;
                }
                ModifiedTradePLErrorMessage = "99";
                return moDataTable;
            }
            catch (Exception ex)
            {
                // Any exception, including one raised while the query is being built, returns null
                // with "01" prefixed to its message.
                ModifiedTradePLErrorMessage = "01" + ex.Message;
                return null;
            }
        }
    }
    #endregion
}
