/*
 * Lists one day's modified trades under display column names. Each row carries old and new client
 * details, a signed quantity, and formatted trade and order times. ModifiedTrade stores its
 * arguments and must pass HASP_Check. It then builds one Oracle query, narrowed by the inherited
 * user, exchange and segment filters and an optional exchange argument, and runs it through the
 * inherited RKDll_LD_DataTable. ModifiedTradeErrorMessage is set to "99" only on success; every
 * failure returns null.
 */
using System;
using System.Data;

namespace LDRakshakDll.Apex.LDRakshak.Dll
{
    #region Modified Trade
    public sealed class clsModifiedTrade : ApexClass
    {
        #region "Aim"
        // This routine will fetch Modified Trades.
        #endregion"Aim"


        #region "Public Variables"

        public string ModifiedTradeErrorMessage;
        #endregion "Public Variables"


        #region "Private Variable"
        private string mcLoginId;
        private string mcPassword;
        private string mcDataString;
        private string mcLocalOutPutDirectory;
        private DateTime mdTransactionDate;
        private DataTable MoDataTable;
        #endregion "Private Variable"

        #region "Constructor"
        public clsModifiedTrade()
        {
            ModifiedTradeErrorMessage = string.Empty;
            mcLoginId = string.Empty;
            mcPassword = string.Empty;
            mcDataString = string.Empty;
            mcLocalOutPutDirectory = string.Empty;
            MoDataTable = new DataTable();
        }
        #endregion "Constructor"

        /// <summary>
        /// Pass "All" as Exchange to include every exchange; any other value becomes an equality
        /// test on the trade's exchange code.
        /// </summary>
        public DataTable ModifiedTrade(string LoginId, string Password, string DataString, DateTime TransactionDate, string Exchange, string LocalOutPutDirectory, string CalledFrom, string BranchCode, string ComputerName)
        {
            var MsSql = string.Empty;
            try
            {
                mcLoginId = LoginId;
                mcPassword = Password;
                // Only the text before the first '~' goes to RKDll_LD_DataTable; HASP_Check
                // receives DataString whole.
                mcDataString = DataString.Split('~').GetValue(0).ToString();
                mdTransactionDate = TransactionDate;
                mcLocalOutPutDirectory = LocalOutPutDirectory;
                if (HASP_Check(mcLoginId, mcPassword, DataString, mcLocalOutPutDirectory, CalledFrom, BranchCode, ComputerName) == false)
                {
                    ModifiedTradeErrorMessage = ErrorMessage;
                    return null;
                }

                MsSql = "";
                MsSql = MsSql + "  Select Tblrkmodtranhistory.Cexchcode As \"Exch Code\" , Tblrkmodtranhistory.Cscripcode As \"Scrip Code\",";
                // The aliases " Scrip Series" and " Trade Time" begin with a space, and quoted
                // aliases keep their case, so callers reading columns by name must match the text
                // exactly.
                MsSql = MsSql + "             Tblrkmodtranhistory.Cscripseries \" Scrip Series\" , tblrkscrdet.Cscripname As \"Scrip Name\", Tblrkmodtranhistory.Dexpirydate \"Expiry Date\",";
                MsSql = MsSql + "             Tblrkmodtranhistory.Nstrikeprice As \"Strike Price\", Tblrkmodtranhistory.Coptiontype As \"Option Type\",";
                MsSql = MsSql + "             Tblrkmodtranhistory.Cterminalid As \"Terminal Id\", Tblrkmodtranhistory.Coldclientcode \"Old ClientCode\",";
                MsSql = MsSql + "         tblrkclientold.cclientname As \"Old Client Name\", ";
                MsSql = MsSql + "         tblrkclientold.Cbranchcode As \"Old Client Branch\", ";
                MsSql = MsSql + "         tblrkclientold.cfamilycode As \"Old Client Family\", ";
                MsSql = MsSql + "             Tblrkmodtranhistory.Cnewclientcode As \"New Client Code\",";
                MsSql = MsSql + "         tblrkclient.cclientname As \"New Client Name\",";
                MsSql = MsSql + "         tblrkclient.Cbranchcode As \"New Client Branch\", ";
                MsSql = MsSql + "         tblrkclient.cfamilycode As \"New Client Family\", ";
                // A sell of 25 gives -25 and a buy of 25 stays 25. Any Cbuysell other than 'B',
                // null included, counts as a sell.
                MsSql = MsSql + "         decode(Tblrkmodtranhistory.Cbuysell,'B',Tblrkmodtranhistory.Nquantity,Tblrkmodtranhistory.Nquantity*-1) As \"Quantity\",";
                MsSql = MsSql + "             Tblrkmodtranhistory.Nmarketrate As \"Market Rate\",";
                // Times are numbers without a leading zero, so a five-digit value has a one-digit
                // hour: 93015 becomes 9:30:15 and 143015 becomes 14:30:15. Order time is formatted
                // the same way.
                MsSql = MsSql + "   Decode(length(to_char(Tblrkmodtranhistory.Ntradetime)),5,";
                MsSql = MsSql + "          substr(to_char(Tblrkmodtranhistory.Ntradetime), 1, 1) || ':' ||";
                MsSql = MsSql + "          substr(to_char(Tblrkmodtranhistory.Ntradetime), 2, 2) || ':' ||";
                MsSql = MsSql + "          substr(to_char(Tblrkmodtranhistory.Ntradetime), 4, 2),";
                MsSql = MsSql + "          substr(to_char(Tblrkmodtranhistory.Ntradetime), 1, 2) || ':' ||";
                MsSql = MsSql + "          substr(to_char(Tblrkmodtranhistory.Ntradetime), 3, 2) || ':' ||";
                MsSql = MsSql + "          substr(to_char(Tblrkmodtranhistory.Ntradetime), 5, 2)) As \" Trade Time\",";
                MsSql = MsSql + "          Decode(length(to_char(Tblrkmodtranhistory.Nordertime)),5,  ";
                MsSql = MsSql + "          substr(to_char(Tblrkmodtranhistory.Nordertime), 1, 1) || ':' ||";
                MsSql = MsSql + "          substr(to_char(Tblrkmodtranhistory.Nordertime), 2, 2) || ':' ||";
                MsSql = MsSql + "          substr(to_char(Tblrkmodtranhistory.Nordertime), 4, 2),";
                MsSql = MsSql + "          substr(to_char(Tblrkmodtranhistory.Nordertime), 1, 2) || ':' ||";
                MsSql = MsSql + "          substr(to_char(Tblrkmodtranhistory.Nordertime), 3, 2) || ':' ||";
                MsSql = MsSql + "          substr(to_char(Tblrkmodtranhistory.Nordertime), 5, 2)) As \"Order Time\",";
                MsSql = MsSql + "  Tblrkmodtranhistory.Ntradenumber As \"Trade Number\",";
                MsSql = MsSql + "  Tblrkmodtranhistory.nOrderNumber As \"Order Number\"";
                MsSql = MsSql + "    FROM Tblrkmodtranhistory Tblrkmodtranhistory,tblrkclient tblrkclientold,";
                MsSql = MsSql + "         tblrkclient tblrkclient,";
                // Names are looked up by scrip code alone, and Max picks one when a code has
                // several rows, so each trade gets a single name whatever its exchange or series.
                MsSql = MsSql + "         (SELECT Cscripcode AS cscripcode, max(Cscripname) as Cscripname";
                MsSql = MsSql + "         FROM Tblrkscrip group by Cscripcode) tblrkscrdet";
                MsSql = MsSql + "         Where Tblrkmodtranhistory.Cscripcode = tblrkscrdet.cscripcode(+)";
                // Both clients come from tblrkclient, each outer-joined on code and segment type.
                // A missing client therefore leaves its name, branch and family null rather than
                // dropping the trade.
                MsSql = MsSql + "         and tblrkmodtranhistory.cnewclientcode = tblrkclient.cclientcode(+)";
                MsSql = MsSql + "         and tblrkmodtranhistory.nsegmenttype = tblrkclientold.nsegmenttype(+)";
                MsSql = MsSql + "         and tblrkmodtranhistory.coldclientcode = tblrkclientOld.cclientcode(+)";
                MsSql = MsSql + "         and tblrkmodtranhistory.nsegmenttype = tblrkclient.nsegmenttype(+)";
                MsSql = MsSql + "         and  tblrkmodtranhistory.dtransactiondate = To_Date('" + mdTransactionDate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy')";
                // The user filter is appended as written, so any reference in it to tblrkclient
                // binds to the new-client alias. It, and the filters after it, must read as
                // further Where conditions.
                MsSql = MsSql + gcUserFilter;
                if (string.Compare(gcUserExchangeFilter.Trim(), "") != 0)
                    MsSql = MsSql + gcUserExchangeFilter.Replace("EXCHANGECODE", "tblrkmodtranhistory.cExchcode");
                // string.Compare is case-sensitive here, so "all" is treated as an exchange code.
                // Single quotes are doubled, so A'B is written as 'A''B'.
                if (!(string.Compare(Exchange.Trim(), "All") == 0))
                    MsSql = MsSql + " And tblrkmodtranhistory.cExchcode = '" + Exchange.Trim().Replace("'", "''") + "'";
                MsSql = MsSql + gcUserSegmentFilter.Replace("SEGMENTTYPE", "tblrkmodtranhistory.Nsegmenttype");
                var ErrMsg = string.Empty;

                MoDataTable = RKDll_LD_DataTable(MsSql, mcLoginId, mcPassword, mcDataString, ref ErrMsg);
                if (!(ErrMsg.Substring(0, 2).ToString() == "99"))
                {
                    // The failure text keeps the message but replaces its two-character code with
                    // "01", so "05xyz" is reported as "01xyz".
                    ModifiedTradeErrorMessage = "01" + ErrMsg.Substring(2); return null;
                }
                ModifiedTradeErrorMessage = "99";
                return MoDataTable;
            }
            catch (Exception ex)
            {
                // The last frame of the exception's trace is this method, so liPos is the line
                // here where the exception arose or passed through, or 0 when no debugging symbols
                // are available.
                int liPos = (new System.Diagnostics.StackTrace(ex, true)).GetFrame((new System.Diagnostics.StackTrace(ex, true)).FrameCount - 1).GetFileLineNumber();
                ModifiedTradeErrorMessage = "01Error Description : " + ex.Message + "\r\n" +
                                 "Method : " + System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n" +
                                 "Line No : " + liPos;
                return null;
            }
        }
    }
    #endregion
}
