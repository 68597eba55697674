/*
 * Compares one day's NSE trades with that day's ZALVITRO trades, per terminal and ISIN, using a
 * single Oracle query. The query has two aggregated legs joined by Union All and then regrouped.
 * NseZalvitroArbiTrage fills the private fields and must pass HASP_Check. It then builds the SQL
 * with the inherited user, exchange and segment filters spliced into each leg, and runs it through
 * the inherited RKDll_LD_DataTable. On failure it returns null with a message, whether the cause
 * is the check, the reply code or an exception.
 */
using System;
using System.Data;

namespace LDRakshakDll.Apex.LDRakshak.Dll
{

    #region Non-Speculative Trades
    /// <summary>
    /// For each terminal and ISIN, sets one day's NSE trades beside its ZALVITRO trades and totals their
    /// traded value and mark-to-market.
    /// </summary>
    public sealed class ClsNseZalvitroArbitrage : ApexClass
    {
        #region "Aim"
        // This routine will Non-Speculative Trades.
        #endregion"Aim"


        #region "Public Variables"

        public string NseZalvitroArbitrageErrorMessage;
        #endregion "Public Variables"


        #region "Private Variable"
        /// <summary>
        /// Set from the arguments on each call; mcDataString keeps only the text before the first
        /// '~'.
        /// </summary>
        private string mcLoginId;
        private string mcPassword;
        private string mcDataString;
        private string mcLocalOutPutDirectory;
        private DateTime mdTransactionDate;
        /// <summary>
        /// Assigned from RKDll_LD_DataTable whenever the query runs, but returned only when the
        /// reply code is "99".
        /// </summary>
        private DataTable moDataTable;

        #endregion "Private Variable"

        #region "Constructor"
        /// <summary>
        /// Login, password, data string and directory stay null until NseZalvitroArbiTrage assigns them.
        /// </summary>
        public ClsNseZalvitroArbitrage()
        {
            NseZalvitroArbitrageErrorMessage = string.Empty;
            moDataTable = new DataTable();
        }
        #endregion "Constructor"

        # region "NseZalvitroArbiTrade()"
        /// <summary>
        /// Returns null on failure with the reason in NseZalvitroArbitrageErrorMessage; on success that
        /// field holds "99".
        /// </summary>
        public DataTable NseZalvitroArbiTrage(string LoginId, string Password, string DataString, DateTime TransactionDate, string LocalOutPutDirectory, string CalledFrom, string BranchCode, string ComputerName)
        {
            try
            {
                mcLoginId = LoginId;
                mcPassword = Password;
                // "abc~def" becomes "abc" for the query, and a string without '~' is kept whole.
                // HASP_Check gets the full DataString.
                mcDataString = DataString.Split('~').GetValue(0).ToString();
                mdTransactionDate = TransactionDate;
                mcLocalOutPutDirectory = LocalOutPutDirectory;
                // A failed check returns before any SQL is built and passes on the inherited
                // ErrorMessage unchanged.
                if (HASP_Check(mcLoginId, mcPassword, DataString, mcLocalOutPutDirectory, CalledFrom, BranchCode, ComputerName) == false)
                {
                    NseZalvitroArbitrageErrorMessage = ErrorMessage;
                    return null;
                }
                var MsSql = string.Empty;

                MsSql = "";
                // The outer grouping merges an NSE leg and a ZALVITRO leg when date, extracted terminal
                // id and ISIN agree. Each leg carries a blank for the other exchange's scrip, and
                // a blank sorts before letters and digits, so Max gives the real code. A side with
                // no trades shows a blank scrip and zero values.
                MsSql = MsSql + "  Select cctclTerminalId,";
                MsSql = MsSql + "         max(cNsescrip) as cNsescrip,";
                // The ZALVITRO scrip and value come out as cBsescrip and nBsevalue, while its MTM
                // is named nZalvitroMtm. Readers of the table must use these exact names.
                MsSql = MsSql + "         Max(cBsescrip) as cBsescrip,";
                MsSql = MsSql + "         Sum(nNsevalue) as nNsevalue,";
                MsSql = MsSql + "         Sum(nZalvitroValue) as nBsevalue,";
                MsSql = MsSql + "         Sum(nNseValue+nZalvitroValue) As nTotalValue,";
                // Values are signed, buys positive and sells negative, and MTM is value minus
                // closing value. Take a buy of 100 at 50 on NSE and a sell of 100 at 51 on ZALVITRO,
                // both closing at 48. That gives nNseValue 5000 and nNseMtm 200, and nZalvitroValue
                // -5100 and nZalvitroMtm -300, so nTotalValue and nTotalMtm are both -100.
                MsSql = MsSql + "         Sum(nNseValue-nNseMarketValue) as nNseMtm,";
                MsSql = MsSql + "         Sum(nZalvitroValue-nZalvitroMarketValue) as nZalvitroMtm,";
                MsSql = MsSql + "         Sum((nNseValue-nNseMarketValue)+(nZalvitroValue-nZalvitroMarketValue)) as nTotalMtm";
                // The outer query groups by date and ISIN but selects neither, so two rows for one
                // terminal differ only in their scrip and amounts.
                MsSql = MsSql + "    From (Select tblrktranhistory.dtransactiondate,";
                // NSE ids are cut from position 7 and ZALVITRO ids (below) from position 8, six
                // characters each. The legs merge only when the two cuts give the same text.
                MsSql = MsSql + "                 Substr(Trim(tblrktranhistory.cctclTerminalId),7, 6) as cctclTerminalId,";
                MsSql = MsSql + "                 tblrktranhistory.cscripcode as cNsescrip,";
                MsSql = MsSql + "                 ' ' as cBsescrip,";
                MsSql = MsSql + "                 tblrkscrdet.cIsincode,";
                MsSql = MsSql + "                 Sum(Decode(tblrktranhistory.cbuysell,";
                MsSql = MsSql + "                    'B',";
                MsSql = MsSql + "                    tblrktranhistory.nquantity * tblrktranhistory.nmarketrate,";
                MsSql = MsSql + "                    (tblrktranhistory.nquantity * tblrktranhistory.nmarketrate) * -1)) as nNseValue,";
                MsSql = MsSql + "                 Sum(Decode(tblrktranhistory.cbuysell,";
                MsSql = MsSql + "                    'B',";
                MsSql = MsSql + "                    tblrktranhistory.nquantity * tblrkmarket.nclosingrate,";
                MsSql = MsSql + "                    (tblrktranhistory.nquantity * tblrkmarket.nclosingrate) * -1)) as nNseMarketValue,";
                MsSql = MsSql + "                 0 as nZalvitroValue,";
                MsSql = MsSql + "                 0 as nZalvitroMarketValue";
                MsSql = MsSql + "            From tblrktranhistory tblrktranhistory,Tblrkmarket,";
                MsSql = MsSql + "                 (Select Distinct cScRipcode, cScripseries, cIsincode";
                MsSql = MsSql + "                    from tblrkscrip";
                MsSql = MsSql + "                   Where substr(cIsincode, 1, 2) = 'IN'";
                MsSql = MsSql + "                     and tblRkscrip.cExchcode = 'NSE ') TblrkScrDet";
                MsSql = MsSql + string.Format("           Where tblrktranhistory.dtransactiondate = To_Date('{0:dd/MM/yyyy}', 'dd/mm/yyyy')", mdTransactionDate);
                MsSql = MsSql + "             and tblrktranhistory.cexchcode = 'NSE'";
                // The NSE ISIN joins are outer, so an NSE trade with no 'IN' ISIN stays in its leg
                // with a null cIsincode. The outer Group By treats nulls as one value, so all such
                // trades on a terminal fold into one row, and Max keeps the highest scrip code.
                MsSql = MsSql + "             and tblrktranhistory.cscripcode = TblrkScrDet.cscripcode(+)";
                MsSql = MsSql + "             and tblrktranhistory.cScripseries = TblrkScrDet.cScripseries(+)";
                MsSql = MsSql + "             and tblrktranhistory.cscripcode = tblrkmarket.cscripcode(+)";
                MsSql = MsSql + "             and tblrktranhistory.cscripseries = tblrkmarket.cscripseries(+)";
                // This date test has no (+), which makes the market join effectively inner. A
                // trade with no Tblrkmarket row for that day drops out of the leg instead of
                // appearing with a null closing rate.
                MsSql = MsSql + "             and tblrktranhistory.dtransactiondate = tblrkmarket.dtransactiondate";
                // The user filter works through a client-code subquery limited to segment type 0,
                // so its text must read as further conditions on tblrkclient. When it is blank
                // after trimming, no client restriction is added.
                if (!string.IsNullOrEmpty(gcUserFilter.Trim()))
                {
                    MsSql = MsSql + "             And tblrktranhistory.cclientcode in (Select cclientcode From tblrkclient ";
                    MsSql = MsSql + "                                                  Where nsegmenttype = 0";
                    MsSql = MsSql + "                                                  " + gcUserFilter;
                    MsSql = MsSql + "                                                  )";
                }
                // The exchange and segment filters are appended even when blank, with their
                // placeholders pointed at the trade columns. Both legs repeat the same filters, so
                // a filter that excludes one exchange leaves that leg with no rows.
                MsSql = MsSql + "             " + gcUserExchangeFilter.Replace("EXCHANGECODE", "tblrktranhistory.cexchcode");
                MsSql = MsSql + "             " + gcUserSegmentFilter.Replace("SEGMENTTYPE", "tblrktranhistory.nsegmenttype");
                // The legs group by the raw terminal id rather than the cut one. Several raw ids
                // that share a cut therefore stay separate here and are merged only by the outer
                // Group By.
                MsSql = MsSql + "           Group By tblrktranhistory.dtransactiondate,";
                MsSql = MsSql + "                    tblrktranhistory.cctclTerminalId,";
                MsSql = MsSql + "                    tblrktranhistory.cscripcode,";
                MsSql = MsSql + "                    tblrkscrdet.cIsincode";
                MsSql = MsSql + "          Union All";
                // This leg mirrors the NSE leg with the columns swapped. Its own scrip and amounts
                // fill the ZALVITRO columns, and the NSE columns carry a blank and zeros, so Union
                // All lines up column for column.
                MsSql = MsSql + "          Select tblrktranhistory.dtransactiondate,";
                // For example, an id that trims to "ABCDEFG123456" gives "123456" here, while the
                // same id cut from position 7, as on NSE, would give "G12345".
                MsSql = MsSql + "                 Substr(Trim(tblrktranhistory.cctclTerminalId),8, 6) as cctclTerminalId,";
                MsSql = MsSql + "                 ' ' as cNsescrip,";
                MsSql = MsSql + "                 tblrktranhistory.cscripcode as cBsescrip,";
                MsSql = MsSql + "                 tblrkscrdet.cIsincode,";
                MsSql = MsSql + "                 0 as nNsevalue,";
                MsSql = MsSql + "                 0 as nNseMarketValue,";
                MsSql = MsSql + "                 Sum(Decode(tblrktranhistory.cbuysell,";
                MsSql = MsSql + "                    'B',";
                MsSql = MsSql + "                    tblrktranhistory.nquantity * tblrktranhistory.nmarketrate,";
                MsSql = MsSql + "                    (tblrktranhistory.nquantity * tblrktranhistory.nmarketrate) * -1)) as nZalvitroValue,";
                MsSql = MsSql + "                        Sum(Decode(tblrktranhistory.cbuysell,";
                MsSql = MsSql + "                    'B',";
                MsSql = MsSql + "                    tblrktranhistory.nquantity * tblrkmarket.nclosingrate,";
                MsSql = MsSql + "                    (tblrktranhistory.nquantity * tblrkmarket.nclosingrate) * -1)) as nZalvitroMarketValue";
                MsSql = MsSql + "            From tblrktranhistory tblrktranhistory,tblrkmarket,";
                MsSql = MsSql + "                 (Select Distinct cScRipcode, cIsincode";
                MsSql = MsSql + "                    from tblrkscrip";
                MsSql = MsSql + "                   Where substr(cIsincode, 1, 2) = 'IN'";
                MsSql = MsSql + "                     and tblRkscrip.cExchcode = 'ZALVITRO ') TblrkScrDet";
                MsSql = MsSql + string.Format("           Where tblrktranhistory.dtransactiondate = To_Date('{0:dd/MM/yyyy}', 'dd/mm/yyyy')", mdTransactionDate);
                MsSql = MsSql + "             and tblrktranhistory.cexchcode = 'ZALVITRO'";
                // This join is inner and on scrip code only, so a ZALVITRO trade whose code has no 'IN'
                // ISIN is left out.
                MsSql = MsSql + "             and tblrktranhistory.cscripcode = TblrkScrDet.cscripcode";
                MsSql = MsSql + "             and tblrktranhistory.cscripcode = tblrkmarket.cscripcode(+)";
                MsSql = MsSql + "             and tblrktranhistory.cscripseries = tblrkmarket.cscripseries(+)";
                MsSql = MsSql + "             and tblrktranhistory.dtransactiondate = tblrkmarket.dtransactiondate";
                if (!string.IsNullOrEmpty(gcUserFilter.Trim()))
                {
                    MsSql = MsSql + "             And tblrktranhistory.cclientcode in (Select cclientcode From tblrkclient ";
                    MsSql = MsSql + "                                                  Where nsegmenttype = 0";
                    MsSql = MsSql + "                                                  " + gcUserFilter;
                    MsSql = MsSql + "                                                  )";
                }
                MsSql = MsSql + "             " + gcUserExchangeFilter.Replace("EXCHANGECODE", "tblrktranhistory.cexchcode");
                MsSql = MsSql + "             " + gcUserSegmentFilter.Replace("SEGMENTTYPE", "tblrktranhistory.nsegmenttype");
                MsSql = MsSql + "           Group By tblrktranhistory.dtransactiondate,";
                MsSql = MsSql + "                    tblrktranhistory.cctclTerminalId,";
                MsSql = MsSql + "                    tblrktranhistory.cscripcode,";
                MsSql = MsSql + "                    tblrkscrdet.cIsincode)";
                // No Order By follows, so row order is left to the database.
                MsSql = MsSql + "   group by dtransactiondate, cctclTerminalId, cIsincode";

                var ErrMsg = string.Empty;

                moDataTable = RKDll_LD_DataTable(MsSql, mcLoginId, mcPassword, mcDataString, ref ErrMsg);

                // A reply whose first two characters aren't "99" is passed on without those
                // characters, so the caller sees only the text. This differs from the "01" prefix
                // set in the catch block.
                if (!(ErrMsg.Substring(0, 2).ToString() == "99"))
                {
                    NseZalvitroArbitrageErrorMessage = ErrMsg.Substring(2);
                    return null;
                }
                NseZalvitroArbitrageErrorMessage = "99";
                return (moDataTable);
            }
            catch (Exception ex)
            {

                // The last frame of the exception's stack trace is this method, so liPos is the
                // line here where the exception arose or passed through, or 0 when no debugging
                // symbols are available.
                int liPos = (new System.Diagnostics.StackTrace(ex, true)).GetFrame((new System.Diagnostics.StackTrace(ex, true)).FrameCount - 1).GetFileLineNumber();
                // The message starts with the code "01", followed by the description, the method
                // name (NseZalvitroArbiTrage) and the line number, separated by CR LF.
                NseZalvitroArbitrageErrorMessage = "01Error Description : " + ex.Message + "\r\n" +
                                 "Method : " + System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n" +
                                 "Line No : " + liPos;
                return null;
            }
        }
        #endregion
    }
    #endregion
}
