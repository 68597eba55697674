/*
 * Builds an exchange margin statement. After HASP_Check passes, ay starts three threads that fill
 * this instance's fields at the same time. ExchangeDetails loads a 22-row template of capital and
 * margin lines plus today's capital figures. ExchangeSpan totals span and exposure margin, and
 * ExchangePremium totals clients' net option premium. ay polls the threads once a second and stops
 * when all are done or any of them reports an error. It then writes span, premium and exposure
 * into the template and returns it. Status travels as strings: "99" means success and a leading
 * "01" marks most errors.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using ThreadState = System.Threading.ThreadState;

namespace LDRakshakDll.Apex.LDRakshak.Dll
{

    /// <summary>
    /// Uses HASP_Check, RKDll_LD_DataTable, RKDll_LD_Disconnect, IsHaspCheck, SpanErrorMessage and
    /// the user filter strings from SpanCalculate or its bases. One instance holds the state of one
    /// ay call, and the worker threads read and write its fields directly.
    /// </summary>
    public sealed class ExchangeMarginPosition : SpanCalculate
    {
        /// <summary>
        /// Result status of ay, read by the caller afterwards. It holds "99" on success, "01" plus
        /// text after a caught exception, or the error text from HASP_Check, ExchangeDetails or a
        /// worker.
        /// </summary>
        public string ExchangeMarginPositionErrorMessage;
        private string mcLoginId;
        private string mcPassword;
        /// <summary>
        /// Holds the first '~'-separated segment of the DataString given to ay; every worker passes
        /// it to RKDll_LD_DataTable.
        /// </summary>
        private string mcDataString;
        private DateTime mdTransactionDate;
        /// <summary>
        /// Report table. ExchangeDetails replaces this empty table only when both of its queries
        /// succeed, and ay then fills rows 11 to 13 of column 2.
        /// </summary>
        private DataTable moDataTable;
        private string mcLocalOutPutDirectory;
        /// <summary>
        /// Error text from ExchangePremium. Empty means no error; otherwise it starts with "01".
        /// </summary>
        private string mcPremiumErrorMessage;
        /// <summary>
        /// Error text from ExchangeSpan. Empty means no error; otherwise it starts with "01".
        /// </summary>
        private string mcSpanErrorMessage;
        /// <summary>
        /// Result of the premium query; ExchangePremium replaces it before querying.
        /// </summary>
        private DataTable moPremiumdataTable;
        /// <summary>
        /// One-row result of the span query; ExchangeSpan replaces it before querying.
        /// </summary>
        private DataTable moSpanDataTable;

        public ExchangeMarginPosition()
        {
            ExchangeMarginPositionErrorMessage = string.Empty;
            moDataTable = new DataTable();
            mcPremiumErrorMessage = string.Empty;
            mcSpanErrorMessage = string.Empty;
            moPremiumdataTable = new DataTable();
            moSpanDataTable = new DataTable();
        }

        /// <summary>
        /// DataString must not be null, because Split is called on it inside the try; a null value
        /// ends in the catch with an "01" message. Returns null whenever any step reports an error,
        /// leaving the reason in ExchangeMarginPositionErrorMessage.
        /// </summary>
        public DataTable ay(string LoginId, string Password, string DataString, DateTime TransactionDate, string LocalOutPutDirectory, string CalledFrom, string BranchCode, string Exchange, string ComputerName)
        {
            DataTable ayRet;
            decimal fDblRequiredSpan;
            decimal fDblPremiumAmount;
            decimal fDblExposure;
            Thread ExchangePosition_Thread;
            Thread Span_Thread;
            Thread Premium_Thread;

            string CalledFrom_Copy = CalledFrom;

            try
            {
                ExchangeMarginPositionErrorMessage = string.Empty;
                mcLoginId = LoginId;
                mcPassword = Password;
                // Keeps only the text before the first '~', so "abc~xyz" gives "abc"; a string
                // without '~' is kept whole. HASP_Check below still receives the full DataString.
                mcDataString = Conversions.ToString(DataString.Split('~').GetValue(0));
                mdTransactionDate = TransactionDate;
                mcLocalOutPutDirectory = LocalOutPutDirectory;

                // Makes an exact, case-sensitive match against one literal and swaps in another
                // literal before the check. Any other value passes through unchanged.
                if (string.Compare(CalledFrom_Copy, "%@T^S-S(*&%", false) == 0)
                    CalledFrom_Copy = "***CSS***BB**";
                // The check runs before any thread starts, so a failure returns null with the
                // inherited ErrorMessage and issues no query.
                if (!HASP_Check(mcLoginId, mcPassword, DataString, mcLocalOutPutDirectory, CalledFrom_Copy, BranchCode, ComputerName))
                {
                    ExchangeMarginPositionErrorMessage = this.ErrorMessage;
                    ayRet = (DataTable)null;
                    return ayRet;
                }


                #region SPAN
                // The thread named Span_Query runs ExchangeSpan. The workers read the login,
                // password, data string and date set above, so those assignments must stay before
                // these Start calls.
                ExchangePosition_Thread = new Thread(new ThreadStart(ExchangeSpan));
                ExchangePosition_Thread.Name = "Span_Query";
                Thread togarr_Thread = ExchangePosition_Thread;
                togarr_Thread.Start();
                #endregion


                #region Exchange Margin  Position

                // The thread named Exchange runs ExchangeDetails, which builds moDataTable.
                Span_Thread = new Thread(new ThreadStart(ExchangeDetails));
                Span_Thread.Name = "Exchange";
                Thread toarr_Thread = Span_Thread;
                toarr_Thread.Start();
                #endregion

                #region Premium

                // ExchangePremium runs on its own thread and fills moPremiumdataTable.
                Premium_Thread = new Thread(new ThreadStart(ExchangePremium));
                Premium_Thread.Name = "Premium_Query";
                Thread togar_Thread = Premium_Thread;
                togar_Thread.Start();
                #endregion

                // Polls once a second. The loop ends when every thread is Stopped or Unstarted, or
                // as soon as SpanErrorMessage, ExchangeMarginPositionErrorMessage or
                // mcPremiumErrorMessage holds non-blank text, so one failing worker ends the wait
                // early.
                while (true)
                {
                    if (((togarr_Thread.ThreadState == ThreadState.Stopped) | (togarr_Thread.ThreadState == ThreadState.Unstarted)) & ((toarr_Thread.ThreadState == ThreadState.Stopped) | (toarr_Thread.ThreadState == ThreadState.Unstarted)) & ((togar_Thread.ThreadState == ThreadState.Stopped) | (togar_Thread.ThreadState == ThreadState.Unstarted)))
                        break;

                    if (Operators.CompareString(SpanErrorMessage.Trim(), "", false) != 0)
                        break;

                    if (Operators.CompareString(ExchangeMarginPositionErrorMessage.Trim(), "", false) != 0)
                        break;

                    if (Operators.CompareString(mcPremiumErrorMessage.Trim(), "", false) != 0)
                        break;

                    Thread.Sleep(1000);
                }

                // Reached after every exit from the loop, including an early exit on error text
                // while other workers may still be running.
                togarr_Thread.Abort();
                toarr_Thread.Abort();
                togar_Thread.Abort();

                // Errors are checked in a fixed order: the inherited SpanErrorMessage, the premium
                // error, the ExchangeSpan error, then ExchangeDetails' own text. Only the first
                // non-blank one is appended, and ay returns null.
                if (Operators.CompareString(SpanErrorMessage.Trim(), "", false) != 0)
                {
                    ExchangeMarginPositionErrorMessage += SpanErrorMessage;
                    ayRet = null;
                    return ayRet;
                }

                if (Operators.CompareString(mcPremiumErrorMessage.Trim(), "", false) != 0)
                {
                    ExchangeMarginPositionErrorMessage += mcPremiumErrorMessage;
                    ayRet = null;
                    return ayRet;
                }

                if (Operators.CompareString(mcSpanErrorMessage.Trim(), "", false) != 0)
                {
                    ExchangeMarginPositionErrorMessage += mcSpanErrorMessage;
                    ayRet = null;
                    return ayRet;
                }

                // ExchangeDetails writes its errors straight into this field, so non-blank text
                // here means the template failed.
                if (Operators.CompareString(ExchangeMarginPositionErrorMessage.Trim(), "", false) != 0)
                {
                    ayRet = null;
                    return ayRet;
                }

                // These stay zero when a worker returned no rows.
                fDblRequiredSpan = 0m;
                fDblPremiumAmount = 0m;
                fDblExposure = 0m;
                if (this.moSpanDataTable.Rows.Count > 0)
                {
                    // The span query aggregates without GROUP BY, so it returns one row, and row 0
                    // carries both totals.
                    fDblRequiredSpan = Conversions.ToDecimal(this.moSpanDataTable.Rows[0]["nSpanMargin"]);
                    fDblExposure = Conversions.ToDecimal(this.moSpanDataTable.Rows[0]["nExposurecExchCode"]);
                }
                if (this.moPremiumdataTable.Rows.Count > 0)
                {
                    // Compute adds nPremium over all rows. A negative total is clamped to zero, so
                    // -250 becomes 0 while 1200 stays 1200.
                    fDblPremiumAmount = Conversions.ToDecimal(this.moPremiumdataTable.Compute("sum(nPremium)", ""));
                    if (decimal.Compare(fDblPremiumAmount, decimal.Zero) < 0)
                        fDblPremiumAmount = 0m;
                }
                // Column 2 is Rs1 of the ExchangeDetails template. Counting from 0 in its Union
                // All order, row 11 is Initial Margin Amount, row 12 Total Premium and row 13
                // Exposure Value (MVM). These indexes must change whenever the template's lines
                // change.
                DataTable tableDr = moDataTable;
                int selectRow = 11;
                int selectColumn = 2;
                object value = fDblRequiredSpan;
                tableDr.Rows[selectRow][selectColumn] = value;

                tableDr = moDataTable;
                selectRow = 12;
                value = fDblPremiumAmount;
                tableDr.Rows[selectRow][selectColumn] = value;

                tableDr = moDataTable;
                selectRow = 13;
                value = fDblExposure;
                tableDr.Rows[selectRow][selectColumn] = value;
                // Success status; the returned table now carries the three margin lines.
                ExchangeMarginPositionErrorMessage = "99";
                ayRet = moDataTable;
            }
            catch (Exception Ex)
            {
                ProjectData.SetProjectError(Ex);
                Exception Ex1 = Ex;
                // The error text is "01", the exception message, a newline, then the value of
                // Information.Erl().
                ExchangeMarginPositionErrorMessage = string.Format("01{0}{1}{2}", new object[3]
                {
          Ex1.Message,
          Environment.NewLine,
          Information.Erl()
                });
                ayRet = null;
                ProjectData.ClearProjectError();
            }


            return ayRet;
        }

        /// <summary>
        /// Runs on a worker thread started by ay. It first selects a fixed template from Dual:
        /// section headers A, B and C plus numbered lines, with every amount 0. It then copies
        /// today's capital figures from tblRkmg11 into column 2. Failures go into
        /// ExchangeMarginPositionErrorMessage, which ay's loop watches.
        /// </summary>
        private void ExchangeDetails()
        {
            string fcSQ;
            DataTable moDataTable1 = new DataTable();
            DataTable RKDlloDataTable;
            try
            {
                moDataTable1 = new DataTable();
                RKDlloDataTable = new DataTable();
                try
                {
                    fcSQ = "";
                    // Row positions follow the order of these SELECTs: 0 is A, 1 Total Cash
                    // Capital, 2 today's deposit, 3 non-cash capital, 4 today's non-cash, 6 Cash
                    // Component, 9 B, 10 Minimum Liquid Net Worth. Adding or removing a line
                    // shifts every index used here and in ay.
                    fcSQ += " Select 'A' AS SrNo ,'CAPITAL' AS Particulars,0 AS Rs1,0 AS Rs2 From Dual ";
                    fcSQ += " Union All ";
                    fcSQ += " Select '            1' AS SrNo ,'  Total Cash Capital' AS Particulars,0 AS Rs1,0 AS Rs2 From Dual ";
                    fcSQ += " Union All ";
                    fcSQ += " Select '             ' AS SrNo ,'      Add/Less : Today''s Deposit/Withdrawal' AS Particulars,0 AS Rs1,0 AS Rs2 From Dual ";
                    fcSQ += " Union All ";
                    fcSQ += " Select '            2' AS SrNo ,'  Total Non-Cash Capital' AS Particulars,0 AS Rs1,0 AS Rs2 From Dual ";
                    fcSQ += " Union All ";
                    fcSQ += " Select '             ' AS SrNo ,'      Add/Less : Today''s Non-Cash Capital' AS Particulars,0 AS Rs1,0 AS Rs2 From Dual ";
                    fcSQ += " Union All ";
                    fcSQ += " Select '            3' AS SrNo ,'  Total Capital' AS Particulars,0 AS Rs1,0 AS Rs2 From Dual ";
                    fcSQ += " Union All ";
                    fcSQ += " Select '            4' AS SrNo ,'  Cash Component Required (%)' AS Particulars,0 AS Rs1,0 AS Rs2 From Dual ";
                    fcSQ += " Union All ";
                    fcSQ += " Select '            5' AS SrNo ,'  Effective Deposits' AS Particulars,0 AS Rs1,0 AS Rs2 From Dual ";
                    fcSQ += " Union All ";
                    fcSQ += " Select '            6' AS SrNo ,'  Non-usable Non-cash Capital' AS Particulars,0 AS Rs1,0 AS Rs2 From Dual ";
                    fcSQ += " Union All ";
                    fcSQ += " Select 'B' AS SrNo ,'MARGIN INFORMATION' AS Particulars,0 AS Rs1,0 AS Rs2 From Dual ";
                    fcSQ += " Union All ";
                    fcSQ += " Select '            7' AS SrNo ,'  Minimum Liquid Net Worth' AS Particulars,0 AS Rs1,0 AS Rs2 From Dual ";
                    fcSQ += " Union All ";
                    fcSQ += " Select '            8' AS SrNo ,'  Initial Margin Amount ' AS Particulars,0 AS Rs1,0 AS Rs2 From Dual ";
                    fcSQ += " Union All ";
                    fcSQ += " Select '            9' AS SrNo ,'  Total Premium ' AS Particulars,0 AS Rs1,0 AS Rs2 From Dual ";
                    fcSQ += " Union All ";
                    fcSQ += " Select '          10' AS SrNo ,'  Exposure Value (MVM)' AS Particulars,0 AS Rs1,0 AS Rs2 From Dual ";
                    fcSQ += " Union All ";
                    fcSQ += " Select '          11' AS SrNo ,'  Effective Deposits Required For Initial Margin' AS Particulars,0 AS Rs1,0 AS Rs2 From Dual ";
                    fcSQ += " Union All ";
                    fcSQ += " Select '           \u00A0' AS SrNo ,'  Effective Deposits Available For Initial Margin' AS Particulars,0 AS Rs1,0 AS Rs2 From Dual ";
                    fcSQ += " Union All ";
                    fcSQ += " Select '          12' AS SrNo ,'  Effective Deposits Required For MTM value' AS Particulars,0 AS Rs1,0 AS Rs2 From Dual ";
                    fcSQ += " Union All ";
                    fcSQ += " Select '          13' AS SrNo ,'  Effective Deposit requirement for the Clearing Member' AS Particulars,0 AS Rs1,0 AS Rs2 From Dual ";
                    fcSQ += " Union All ";
                    fcSQ += " Select 'C' AS SrNo ,'TRANSACTION AMOUNT' AS Particulars,0 AS Rs1,0 AS Rs2 From Dual ";
                    fcSQ += " Union All ";
                    fcSQ += " Select '          14' AS SrNo ,'  Excess Effective Deposits Required' AS Particulars,0 AS Rs1,0 AS Rs2  From Dual ";
                    fcSQ += " Union All ";
                    fcSQ += " Select '          99' AS SrNo ,'Utilization %' AS Particulars,0 AS Rs1,0 AS Rs2  From Dual ";
                    fcSQ += " Union All ";
                    fcSQ += " Select '         100' AS SrNo ,'Utilization % on Exposure value' AS Particulars,0 AS Rs1,0 AS Rs2  From Dual ";
                    var text = string.Empty;
                    RKDlloDataTable = RKDll_LD_DataTable(fcSQ, mcLoginId, mcPassword, mcDataString, ref text);
                    // The returned text starts with a two-character status; anything but "99" is
                    // an error and is stored without those two characters. A text shorter than two
                    // characters makes Substring throw, which the catch below records.
                    if (Operators.CompareString(text.Substring(0, 2), "99", false) != 0)
                    {
                        ExchangeMarginPositionErrorMessage = text.Substring(2);
                    }
                    else
                    {
                        // The template rows go into a local table, which becomes moDataTable only
                        // after the second query succeeds.
                        moDataTable1.Merge(RKDlloDataTable);
                        fcSQ = "";
                        fcSQ += " Select tblRkmg11.nTotalcashcapital,tblRkmg11.nTodaycashcapital, ";
                        fcSQ += " tblRkmg11.nTotalnoncashcapital,tblRkmg11.nTodaynoncashcapital, ";
                        fcSQ += " tblRkmg11.nCashcomponentrequired,tblRkmg11.nMinimumliquid ";
                        fcSQ += " From tblRkmg11 tblRkmg11 ";
                        // Filters on the database's current date through trunc(Sysdate), not on
                        // the TransactionDate passed to ay.
                        fcSQ += " Where dTransactiondate = trunc(Sysdate)";
                        RKDlloDataTable = RKDll_LD_DataTable(fcSQ, mcLoginId, mcPassword, mcDataString, ref text);
                        if (Operators.CompareString(text.Substring(0, 2), "99", false) != 0)
                        {
                            ExchangeMarginPositionErrorMessage = text.Substring(2);
                        }
                        else
                        {
                            // With no tblRkmg11 row for today, the template keeps its zeros.
                            // Otherwise Conversion.Val turns each value into a Double in column 2.
                            // Rows 1 to 4 take the cash and non-cash totals and today's changes,
                            // row 6 the cash component and row 10 the minimum liquid figure.
                            if (RKDlloDataTable.Rows.Count > 0)
                            {
                                moDataTable1.Rows[1][2] = Conversion.Val(RuntimeHelpers.GetObjectValue(RKDlloDataTable.Rows[0]["nTotalcashcapital"]));
                                moDataTable1.Rows[2][2] = Conversion.Val(RuntimeHelpers.GetObjectValue(RKDlloDataTable.Rows[0]["nTodaycashcapital"]));
                                moDataTable1.Rows[3][2] = Conversion.Val(RuntimeHelpers.GetObjectValue(RKDlloDataTable.Rows[0]["nTotalnoncashcapital"]));
                                moDataTable1.Rows[4][2] = Conversion.Val(RuntimeHelpers.GetObjectValue(RKDlloDataTable.Rows[0]["nTodaynoncashcapital"]));
                                moDataTable1.Rows[6][2] = Conversion.Val(RuntimeHelpers.GetObjectValue(RKDlloDataTable.Rows[0]["nCashcomponentrequired"]));
                                moDataTable1.Rows[10][2] = Conversion.Val(RuntimeHelpers.GetObjectValue(RKDlloDataTable.Rows[0]["nMinimumliquid"]));
                            }
                            moDataTable = moDataTable1;
                        }
                    }
                }
                catch (Exception Exep)
                {
                    ProjectData.SetProjectError(Exep);
                    Exception Ex = Exep;
                    StackTrace stackTrace = new StackTrace(Ex, true);
                    // Reads the file line number from the last frame of the exception's stack
                    // trace; it is 0 when no line information is available.
                    int fiLineNO = stackTrace.GetFrame(checked(stackTrace.FrameCount - 1)).GetFileLineNumber();
                    // Unlike the other workers, this message has no "01" prefix. It holds the
                    // message, the method name and the line number on separate lines.
                    ExchangeMarginPositionErrorMessage = string.Format("{0}{1}Method : {2}{1}Line No : {3}", Ex.Message, "\r\n", MethodBase.GetCurrentMethod().Name, fiLineNO);
                    ProjectData.ClearProjectError();
                }
            }
            finally
            {
                // Disconnects on every exit path, including both error branches.
                RKDll_LD_Disconnect();
            }
        }

        /// <summary>
        /// Runs on a worker thread started by ay and totals the day's net premium on option trades
        /// into moPremiumdataTable. Problems are reported only through mcPremiumErrorMessage.
        /// </summary>
        private void ExchangePremium()
        {
            string fcSQ;
            // These locals copy the shared fields when the thread starts.
            string mcLoginId = this.mcLoginId;
            string mcPassword = this.mcPassword;
            string mcDataString = this.mcDataString;
            string text;
            DateTime dtToDate = this.mdTransactionDate;
            mcPremiumErrorMessage = "";
            try
            {
                // The do…while(false) runs once. break skips the error assignment after a "99"
                // status, and the HASP return still passes through finally.
                do
                {
                    if (!this.IsHaspCheck)
                    {
                        this.mcPremiumErrorMessage = "01HASP Not Found";
                        return;
                    }
                    this.moPremiumdataTable = new DataTable();
                    fcSQ = "";
                    // For each client, sums today's buy value minus sell value over rows with a
                    // non-zero strike price and keeps only positive nets. It then adds those nets
                    // together, and Nvl gives 0 when no client qualifies. For example, nets of
                    // 500, -200 and 300 give 800.
                    fcSQ += " Select Nvl(Sum(nPremium),0) AS nPremium From (";
                    fcSQ += " Select mv_rkfotransaction.Cclientcode, ";
                    fcSQ += " Nvl(Sum(mv_rkfotransaction.ntodaybuyvalue - mv_rkfotransaction.ntodaysellvalue),0) AS nPremium ";
                    fcSQ += " FROM mv_rkfotransaction mv_rkfotransaction , Tblrkclientcommon Tblrkclientcommon ";
                    // The date is formatted dd/MM/yyyy to match the To_Date mask.
                    fcSQ += string.Format(" WHERE mv_rkfotransaction.dtransactiondate = To_Date('{0:dd/MM/yyyy}', 'dd/mm/yyyy') ", dtToDate);
                    fcSQ += " And mv_rkfotransaction.nStrikeprice  != 0 ";
                    // This (+) outer join keeps trades whose client has no Tblrkclientcommon row.
                    fcSQ += " And mv_rkfotransaction.cclientcode = Tblrkclientcommon.cclientcode(+) ";
                    // The user filter names Tblrkclient, so its prefix is rewritten to the joined
                    // Tblrkclientcommon. The exchange and segment filters carry the placeholders
                    // EXCHANGECODE and SEGMENTTYPE, which are replaced with this query's columns.
                    fcSQ += gcUserFilter.Replace("Tblrkclient.", "Tblrkclientcommon.");
                    if (Operators.CompareString(base.gcUserExchangeFilter.Trim(), "", false) != 0)
                        fcSQ += base.gcUserExchangeFilter.Replace("EXCHANGECODE", "mv_rkfotransaction.cExchcode");
                    fcSQ += base.gcUserSegmentFilter.Replace("SEGMENTTYPE", "mv_rkfotransaction.nsegmenttype");
                    // Trades on the exchange codes 'NSE ' and 'ZALVITRO ', with the trailing space as
                    // written, are left out of the premium.
                    fcSQ += " And mv_rkfotransaction.cExchcode not in ('NSE ','ZALVITRO ')";
                    fcSQ += " Group By mv_rkfotransaction.Cclientcode ";
                    fcSQ += " Having Nvl(Sum(mv_rkfotransaction.ntodaybuyvalue - mv_rkfotransaction.ntodaysellvalue),0) > 0) ";
                    text = string.Empty;
                    this.moPremiumdataTable = this.RKDll_LD_DataTable(fcSQ, mcLoginId, mcPassword, mcDataString, ref text);
                    if (Operators.CompareString(text.Substring(0, 2), "99", false) == 0)
                        break;
                    this.mcPremiumErrorMessage = "01Premium " + text.Substring(2);
                }
                while (false);
            }
            catch (Exception e2)
            {
                ProjectData.SetProjectError(e2);
                Exception exception = e2;
                // Records the exception's stack trace rather than its message.
                this.mcPremiumErrorMessage = "01Premium " + exception.StackTrace;
                ProjectData.ClearProjectError();
            }
            finally
            {
                // Always runs, including after the early HASP return.
                this.RKDll_LD_Disconnect();
            }
        }

        /// <summary>
        /// Runs on a worker thread started by ay and totals span and exposure margin from tblrksp
        /// for exchange code NSEF into a one-row moSpanDataTable.
        /// </summary>
        private void ExchangeSpan()
        {
            string fcSQ;
            string mcLoginId = this.mcLoginId;
            string mcPassword = this.mcPassword;
            string mcDataString = this.mcDataString;
            mcSpanErrorMessage = "";
            try
            {
                do
                {
                    if (!this.IsHaspCheck)
                    {
                        this.mcSpanErrorMessage = "01HASP Not Found";
                        return;
                    }
                    this.moSpanDataTable = new DataTable();
                    fcSQ = "";
                    // Each column goes through Fn_Decrypt with _PS and then To_number before
                    // summing; Nvl yields 0 when nothing matches.
                    fcSQ += string.Format("  Select Nvl(Sum(To_number(Fn_Decrypt(cSpanMargin, '{0}'))), 0) as nSpanMargin,", this._PS);
                    fcSQ += string.Format("  Nvl(Sum(To_Number(Fn_Decrypt(cExposureMargin, '{0}'))), 0) as nExposurecExchCode", this._PS);
                    fcSQ += "  from tblrksp ";
                    fcSQ += "  Where cExchCode = 'NSEF'";
                    if (Operators.CompareString(this.gcUserExchangeFilter.Trim(), "", false) != 0)
                        fcSQ += this.gcUserExchangeFilter.Replace("EXCHANGECODE", "tblrksp.cExchcode");
                    // Only a non-blank user filter is added. It goes after 'Where 1 = 1' in a
                    // subquery on Tblrkclient, so only the client codes it admits are counted.
                    if (Operators.CompareString(gcUserFilter.Trim(), "", false) != 0)
                    {
                        fcSQ += "    And Cclientcode In (Select Cclientcode ";
                        fcSQ += "                          From Tblrkclient ";
                        fcSQ += "                         Where 1 = 1 ";
                        fcSQ += gcUserFilter;
                        fcSQ += "                       ) ";
                    }
                    var text = string.Empty;
                    this.moSpanDataTable = this.RKDll_LD_DataTable(fcSQ, mcLoginId, mcPassword, mcDataString, ref text);
                    if (Operators.CompareString(text.Substring(0, 2), "99", false) == 0)
                        break;
                    // On any status other than "99", the text after the first two characters is
                    // stored behind the prefix "01Span ".
                    this.mcSpanErrorMessage = "01Span " + text.Substring(2);
                }
                while (false);
            }
            catch (Exception e2)
            {
                ProjectData.SetProjectError(e2);
                Exception exception = e2;
                this.mcSpanErrorMessage = "01Span " + exception.StackTrace;
                ProjectData.ClearProjectError();
            }
            finally
            {
                this.RKDll_LD_Disconnect();
            }
        }
    }
}
