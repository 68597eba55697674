/*
 * Builds per-client margin comparisons from an Oracle database and returns them as DataTables,
 * with status carried in string fields whose "99" prefix means success and "01" means failure.
 * SpanMarginComparison runs one large SQL statement combining current margins, previous-day
 * margins and today's futures/options MTM and premium, with each sum divided by a caller-chosen
 * factor. SpanMarginComparisonZoom drills into one client: two threads run a position query and a
 * margin query into shared instance tables, and CalculateDetails then folds the margin rows into
 * the position rows by scrip code. SpanMarginComparison_o instead starts four threads that call
 * inherited calculations and merges their summary tables. Instance fields hold the credentials and
 * filters between calls, so one instance must not serve overlapping calls.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading;
using Microsoft.VisualBasic.CompilerServices;

namespace LDRakshakDll.Apex.LDRakshak.Dll
{
    /// <summary>
    /// Holds connection details, filters and result tables as instance state that is shared by the
    /// public entry points and the worker threads they start.
    /// </summary>
    public sealed class clsSpanMarginComparison : SpanCalculate
    {
        /// <summary>
        /// Status of the last call: "99" on success, otherwise a message beginning "01" or passed
        /// through from HASP_Check or the data layer.
        /// </summary>
        public string SpanMarginComparisonErrorMessage;
        /// <summary>
        /// Drill-down table for the caller. SpanMarginComparison resets it to an empty table, and
        /// SpanMarginComparison_o fills it by merging the inherited summary tables.
        /// </summary>
        public DataTable SpanComparisonZoom;

        private string mcLoginId;
        private string mcPassword;
        /// <summary>
        /// Holds only the text before the first '~' of the caller's DataString, and that text is
        /// what every database call receives.
        /// </summary>
        private string mcDataString;
        private System.DateTime mdCurrentDate;
        private System.DateTime mdComparisonDate;
        private string mcClientCode;
        private string mcSpanMarginZoomErrMsg;
        private bool mbEntireExchange;
        private string mcExchange;
        /// <summary>
        /// Result of the comparison query; SpanMarginComparison_o returns it without reassigning
        /// it.
        /// </summary>
        private DataTable moDataTable;
        private string mcLocalOutPutDirectory;
        /// <summary>
        /// Per-scrip position rows for one client, written by the SpanMarginZoomMainQuery thread
        /// and updated in place by CalculateDetails.
        /// </summary>
        private DataTable moDataTableZoom;
        /// <summary>
        /// Per-scrip current and previous margin rows for one client, written by the
        /// SpanMarginZoomSpan thread and read by CalculateDetails.
        /// </summary>
        private DataTable moDataTableSpan;
        /// <summary>
        /// Error text from the comparison query or from CalculateDetails; the zoom path treats any
        /// non-blank value as a failure.
        /// </summary>
        private string mcCalculateDetailsError;
        private string mcSpanMarginZoomMain;
        private string mcSpanMarginZoomSpan;

        /// <summary>
        /// Divisor applied in SQL to every summed amount, e.g. 100000 turns 2500000 into 25. The
        /// value is pasted into the query text, so 0 makes the database raise a division-by-zero
        /// error.
        /// </summary>
        private int p_Divideby;

        /// <summary>
        /// Starts the string fields as empty rather than null, because later code calls Trim,
        /// Substring and StartsWith on them without null checks.
        /// </summary>
        public clsSpanMarginComparison()
        {
            SpanMarginComparisonErrorMessage = string.Empty;
            mcClientCode = string.Empty;
            mcSpanMarginZoomErrMsg = string.Empty;
            moDataTable = new DataTable();
            moDataTableZoom = new DataTable();
            moDataTableSpan = new DataTable();
            mcCalculateDetailsError = string.Empty;
            mcSpanMarginZoomMain = string.Empty;
            mcSpanMarginZoomSpan = string.Empty;
        }

        /// <summary>
        /// Returns one row per client with previous and current span and exposure, futures and
        /// options MTM, their total and premium, each divided by ConvertTo, plus the client's
        /// grouping codes. On failure it returns null and SpanMarginComparisonErrorMessage explains
        /// why. CurrentDate and ComparisonDate are stored, but the SQL works from the database's
        /// Trunc(Sysdate) instead.
        /// </summary>
        public DataTable SpanMarginComparison(string LoginId, string Password, string DataString, System.DateTime CurrentDate, 
            System.DateTime ComparisonDate, bool EntireExchange, string Exchange, int ConvertTo, string LocalOutPutDirectory, 
            string CalledFrom, string BranchCode, string ComputerName)
        {
            DataTable functionReturnValue = default(DataTable);
            string lcSql;

            try
            {
                mcLoginId = LoginId;
                mcPassword = Password;
                // The full DataString still goes to HASP_Check below, while the database calls get
                // only its first '~' segment.
                mcDataString = DataString.Split('~').GetValue(0).ToString();
                mdCurrentDate = CurrentDate;
                mdComparisonDate = ComparisonDate;
                mbEntireExchange = EntireExchange;
                p_Divideby = ConvertTo;

                // An empty mcExchange means no exchange clause is added to any branch of the
                // query, so all exchanges are included.
                if (mbEntireExchange)
                    mcExchange = string.Empty;
                else
                    mcExchange = Exchange;
                mcLocalOutPutDirectory = LocalOutPutDirectory;

                // Stops before any query runs if the check fails, copying the inherited
                // ErrorMessage and returning null.
                if (!HASP_Check(mcLoginId, mcPassword, DataString, mcLocalOutPutDirectory, CalledFrom, BranchCode, ComputerName))
                {
                    SpanMarginComparisonErrorMessage = ErrorMessage;
                    return (functionReturnValue);
                }

                lcSql = string.Empty;
                // The outer select sums three UNION ALL branches per client. Each branch fills
                // only its own columns and puts 0 in the rest, so adding the branches gives one
                // combined row per client. It then outer-joins the client master so that clients
                // missing from it still appear.
                lcSql += " Select Spanmargin.Cclientcode AS Clientcode, Tblrkclientcommon.Cclientname AS Clientname, ";
                lcSql += "        Tblrkclientcommon.Cbranchcode AS Branchcode, Sum(Spanmargin.Previousspan) / " + p_Divideby + "AS Previousspan, ";
                lcSql += "        Sum(Spanmargin.Currentspan) / " + p_Divideby + " AS Currentspan, ";
                lcSql += "        Sum(Spanmargin.Previousexposure) / " + p_Divideby + " AS Previousexposure, ";
                lcSql += "        Sum(Spanmargin.Currentexposure) / " + p_Divideby + " AS Currentexposure, Sum(Spanmargin.Futmtm) / " + p_Divideby + " AS Futmtm, ";
                // Totalmtm is rebuilt here from the futures and options sums, with Nvl turning the
                // NULLs from the CASE expressions into 0. The branches' own Totalmtm of 0 is not
                // used.
                lcSql += "        Sum(Spanmargin.Opmtm) / " + p_Divideby + "  AS Opmtm,  Sum(nvl(Spanmargin.Futmtm,0)+ Nvl(Spanmargin.Opmtm,0)) / " + p_Divideby + " AS Totalmtm, ";
                lcSql += "        Sum(Spanmargin.Premium) / " + p_Divideby + " AS Premium, Tblrkclientcommon.Cdealercode, ";
                lcSql += "        Tblrkclientcommon.Cteamleader, Tblrkclientcommon.Cfamilycode, Tblrkclientcommon.Csubgroupcode, ";
                lcSql += "        Tblrkclientcommon.Crelationshipcode, Tblrkclientcommon.Cintroducercode, ";
                lcSql += "        Tblrkclientcommon.Cregioncode, Tblrkclientcommon.Czonalcode ";
                lcSql += "   From (Select Tblrksp.Cclientcode, 0 AS Previousspan, ";
                // Current span and exposure are stored encrypted in Tblrksp and are decrypted and
                // converted to numbers before summing.
                lcSql += "                 Sum(To_Number(Ldbo.Fn_Decrypt(Tblrksp.Cspanmargin, '" + _PS + "'))) AS Currentspan, ";
                lcSql += "                 0 AS Previousexposure, ";
                lcSql += "                 Sum(To_Number(Ldbo.Fn_Decrypt(Tblrksp.Cexposuremargin, '" + _PS + "'))) AS Currentexposure, ";
                lcSql += "                 0 AS Futmtm, 0 AS Opmtm, 0 AS Totalmtm, 0 AS Premium ";
                lcSql += "            From Tblrksp ";
                // Tblrkclientcommon is joined into each branch only when a user filter exists,
                // because the filter text refers to client-master columns.
                if (!string.IsNullOrEmpty(gcUserFilter.Trim())) lcSql += " ,Tblrkclientcommon ";
                lcSql += "           Where 1=1 ";
                if (!string.IsNullOrEmpty(gcUserFilter.Trim()))
                {
                    lcSql += " And Tblrksp.Cclientcode = Tblrkclientcommon.Cclientcode (+) ";
                    // The user filter is written against Tblrkclient, so its prefix is rewritten
                    // to the client-master table that this query joins.
                    lcSql += gcUserFilter.Replace("Tblrkclient.", "Tblrkclientcommon.");
                }
                // The exchange filter uses an EXCHANGECODE placeholder, which each branch replaces
                // with its own table's exchange column. The filter is appended even when it is
                // empty.
                lcSql += "                 " + gcUserExchangeFilter.Replace("EXCHANGECODE", "Tblrksp.cExchcode");
                if (!string.IsNullOrEmpty(mcExchange)) lcSql += "                 And Tblrksp.cExchcode = '" + Exchange.Replace("'", "''") + "' ";
                lcSql += "           Group By Tblrksp.Cclientcode ";
                lcSql += "          Union All ";
                lcSql += "          Select Tblrkprevmargin.Cclientcode, Sum(Tblrkprevmargin.Nspanmargin) AS Previousspan, ";
                lcSql += "                 0 AS Currentspan, Sum(Tblrkprevmargin.Nexposuremargin) AS Previousexposure, ";
                lcSql += "                 0 AS Currentexposure, 0 AS Futmtm, 0 AS Opmtm, 0 AS Totalmtm, 0 AS Premium ";
                lcSql += "            From Tblrkprevmargin ";
                if (!string.IsNullOrEmpty(gcUserFilter.Trim())) lcSql += " ,Tblrkclientcommon ";
                // Previous margins are taken separately for segment types 0 and 1, each from its
                // own latest transaction date before today. If a segment has no earlier date, Nvl
                // falls back to today's date.
                lcSql += "           Where (Tblrkprevmargin.Nsegmenttype = 0 ";
                lcSql += "                 And Tblrkprevmargin.Dtransactiondate = ";
                lcSql += "                     (Select Nvl(Max(Tblrkprevmargin.Dtransactiondate), Trunc(Sysdate)) AS Dtransactiondate ";
                lcSql += "                     From Tblrkprevmargin ";
                lcSql += "                     Where Tblrkprevmargin.Dtransactiondate < Trunc(Sysdate) ";
                lcSql += "                     And Tblrkprevmargin.Nsegmenttype = 0) ";
                lcSql += "                     Or  Tblrkprevmargin.Nsegmenttype = 1 ";
                lcSql += "                     And Tblrkprevmargin.Dtransactiondate = ";
                lcSql += "                         (Select Nvl(Max(Tblrkprevmargin.Dtransactiondate), Trunc(Sysdate)) AS Dtransactiondate ";
                lcSql += "                          From Tblrkprevmargin ";
                lcSql += "                          Where Tblrkprevmargin.Dtransactiondate < Trunc(Sysdate) ";
                lcSql += "                          And Tblrkprevmargin.Nsegmenttype = 1)) ";
                if (!string.IsNullOrEmpty(gcUserFilter.Trim()))
                {
                    lcSql += " And Tblrkprevmargin.Cclientcode = Tblrkclientcommon.Cclientcode (+) ";
                    lcSql += gcUserFilter.Replace("Tblrkclient.", "Tblrkclientcommon.");
                }
                lcSql += "                 " + gcUserExchangeFilter.Replace("EXCHANGECODE", "Tblrkprevmargin.cExchcode");
                if (!string.IsNullOrEmpty(mcExchange)) lcSql += "                 And Tblrkprevmargin.cExchcode = '" + Exchange.Replace("'", "''") + "' ";
                lcSql += "           Group By Tblrkprevmargin.Cclientcode ";
                lcSql += "          Union All ";
                lcSql += "          Select Mv_Rkfotransaction.Cclientcode, 0 AS Previousspan, 0 AS Currentspan, ";
                lcSql += "                 0 AS Previousexposure, 0 AS Currentexposure, ";
                // Futures MTM counts only rows with strike price 0. Quantity is Ncomqty unless
                // that is 0, in which case Nnetqty is used. Example: Nnetqty 100, closing rate
                // 105, Nnetvalue 10000 gives 10500 - 10000 = 500. A missing market rate counts as
                // 0.
                lcSql += "                 Sum(CASE ";
                lcSql += "                         WHEN Mv_Rkfotransaction.Nstrikeprice = 0 THEN ";
                lcSql += "                          (Decode(Mv_Rkfotransaction.Ncomqty, ";
                lcSql += "                                  0, ";
                lcSql += "                                  Mv_Rkfotransaction.Nnetqty, ";
                lcSql += "                                  Mv_Rkfotransaction.Ncomqty) * Nvl(Tblrkmarket.Nclosingrate, 0)) - ";
                lcSql += "                          Mv_Rkfotransaction.Nnetvalue ";
                lcSql += "                     END) AS Futmtm, ";
                // Options MTM uses the same formula for rows with a non-zero strike price. Premium
                // is today's buy value minus today's sell value for those rows. A CASE without
                // ELSE yields NULL for other rows, and SUM skips those NULLs.
                lcSql += "                 Sum(CASE ";
                lcSql += "                         WHEN Mv_Rkfotransaction.Nstrikeprice != 0 THEN ";
                lcSql += "                          (Decode(Mv_Rkfotransaction.Ncomqty, ";
                lcSql += "                                  0, ";
                lcSql += "                                  Mv_Rkfotransaction.Nnetqty, ";
                lcSql += "                                  Mv_Rkfotransaction.Ncomqty) * Nvl(Tblrkmarket.Nclosingrate, 0)) - ";
                lcSql += "                          Mv_Rkfotransaction.Nnetvalue ";
                lcSql += "                     END) AS Opmtm, 0 AS Totalmtm, ";
                lcSql += "                 Sum(CASE ";
                lcSql += "                         WHEN Mv_Rkfotransaction.Nstrikeprice != 0 THEN ";
                lcSql += "                          Mv_Rkfotransaction.Ntodaybuyvalue - Mv_Rkfotransaction.Ntodaysellvalue ";
                lcSql += "                     END) AS Premium ";
                lcSql += "            From Mv_Rkfotransaction, Tblrkmarket ";
                if (!string.IsNullOrEmpty(gcUserFilter.Trim())) lcSql += " ,Tblrkclientcommon ";
                // Outer joins to today's market rates keep positions that have no matching rate.
                // Their MTM then uses a rate of 0.
                lcSql += "           Where Mv_Rkfotransaction.Dtransactiondate = Tblrkmarket.Dtransactiondate(+) ";
                lcSql += "                 And Mv_Rkfotransaction.Cexchcode = Tblrkmarket.Cexchcode(+) ";
                // A symbol made of exactly ten blanks is replaced by the scrip code before
                // matching against the market table.
                lcSql += "                 And Decode(Mv_Rkfotransaction.Cexsymbol, ";
                lcSql += "                            '          ', ";
                lcSql += "                            Mv_Rkfotransaction.Cscripcode, ";
                lcSql += "                            Mv_Rkfotransaction.Cexsymbol) = Tblrkmarket.Cscripcode(+) ";
                lcSql += "                 And Mv_Rkfotransaction.Dexpirydate = Tblrkmarket.Dexpirydate(+) ";
                lcSql += "                 And Mv_Rkfotransaction.Nstrikeprice = Tblrkmarket.Nstrikeprice(+) ";
                lcSql += "                 And Mv_Rkfotransaction.Coptiontype = Tblrkmarket.Coptiontype(+) ";
                if (!string.IsNullOrEmpty(gcUserFilter.Trim()))
                {
                    lcSql += " And Mv_Rkfotransaction.Cclientcode = Tblrkclientcommon.Cclientcode (+) ";
                    lcSql += gcUserFilter.Replace("Tblrkclient.", "Tblrkclientcommon.");
                }
                // Only today's positions feed the MTM and premium columns.
                lcSql += "                 And Mv_Rkfotransaction.Dtransactiondate = Trunc(SysDate) ";
                lcSql += "                 " + gcUserExchangeFilter.Replace("EXCHANGECODE", "Mv_Rkfotransaction.cExchcode");
                if (!string.IsNullOrEmpty(mcExchange)) lcSql += "                 And Mv_Rkfotransaction.cExchcode = '" + Exchange.Replace("'", "''") + "' ";
                lcSql += "           Group By Mv_Rkfotransaction.Cclientcode) Spanmargin, Tblrkclientcommon ";
                lcSql += "  Where Spanmargin.Cclientcode = Tblrkclientcommon.Cclientcode(+) ";
                lcSql += "  Group By Spanmargin.Cclientcode, Tblrkclientcommon.Cclientname, Tblrkclientcommon.Cbranchcode, ";
                lcSql += "  Tblrkclientcommon.Cdealercode, Tblrkclientcommon.Cteamleader, ";
                lcSql += "  Tblrkclientcommon.Cfamilycode, Tblrkclientcommon.Csubgroupcode, ";
                lcSql += "  Tblrkclientcommon.Crelationshipcode, Tblrkclientcommon.Cintroducercode, ";
                lcSql += "  Tblrkclientcommon.Cregioncode, Tblrkclientcommon.Czonalcode ";
                lcSql += "  Order By 1 ";

                // Cleared first because the data layer reports its status through this ref string.
                mcCalculateDetailsError = string.Empty;
                moDataTable = RKDll_LD_DataTable(lcSql, mcLoginId, mcPassword, mcDataString, ref mcCalculateDetailsError);

                // Any status not starting with "99" is returned to the caller as the error. A
                // status shorter than two characters makes Substring throw, and the catch below
                // then reports it.
                if (mcCalculateDetailsError.Substring(0, 2) != "99")
                {
                    SpanMarginComparisonErrorMessage = mcCalculateDetailsError;
                    return (functionReturnValue);
                }

                SpanMarginComparisonErrorMessage = "99";
                SpanComparisonZoom = new DataTable();
                functionReturnValue = moDataTable;
            }
            catch (Exception err)
            {
                // Exception results start with "01", followed by the message, a line break and the
                // stack trace.
                SpanMarginComparisonErrorMessage = string.Format("01{0}{1}{2}", err.Message, "\r\n", err.StackTrace);
                functionReturnValue = null;
            }
            return (functionReturnValue);
        }

        /// <summary>
        /// Builds tilde-separated argument strings, runs the inherited Span, PreviouSpanMargin,
        /// Premium and MtmForSquareOff calculations on four threads, and waits for them. It
        /// collects their error texts and fills SpanComparisonZoom from the inherited summary
        /// tables. Unlike the public method, it keeps Exchange even when EntireExchange is true and
        /// uses no divisor.
        /// </summary>
        private DataTable SpanMarginComparison_o(string LoginId, string Password, string DataString, System.DateTime CurrentDate,
            System.DateTime ComparisonDate, bool EntireExchange, string Exchange, string LocalOutPutDirectory, string CalledFrom, string BranchCode, string ComputerName)
        {
            DataTable functionReturnValue = default(DataTable);
            string lcSpanInputString;
            string lcPrevInputString;
            Thread lobjSpanFO = default(Thread);
            Thread lobjPreviousSpanFO = default(Thread);
            Thread lobjPFO = default(Thread);
            Thread lobjMtmFO = default(Thread);

            try
            {
                mcLoginId = LoginId;
                mcPassword = Password;
                mcDataString = DataString.Split('~').GetValue(0).ToString();
                mdCurrentDate = CurrentDate;
                mdComparisonDate = ComparisonDate;
                mbEntireExchange = EntireExchange;
                mcExchange = Exchange;
                mcLocalOutPutDirectory = LocalOutPutDirectory;

                if (!HASP_Check(mcLoginId, mcPassword, DataString, mcLocalOutPutDirectory, CalledFrom, BranchCode, ComputerName))
                {
                    SpanMarginComparisonErrorMessage = ErrorMessage;
                    return (functionReturnValue);
                }

                // The current date uses the default DateTime format here, unlike the explicit
                // formats used for the other threads.
                lcSpanInputString = string.Format("{0}~{1}~{2}~{3}~~All~", mcLoginId, mcPassword, mcDataString, mdCurrentDate);
                lcPrevInputString = string.Empty;

                // Traced for exchange X, the span string becomes
                // "L~P~D~{date}~~All~X~~~Normal~~2000". With the entire exchange it becomes
                // "L~P~D~{date}~~All~~~~Normal~~2000". The previous-margin string carries "All" or
                // X in its fifth field.
                if (mbEntireExchange)
                {
                    lcPrevInputString = string.Format("{0}~{1}~{2}~{3:dd-MMM-yyyy}~All~~Normal", mcLoginId, mcPassword, mcDataString, ComparisonDate);
                    lcSpanInputString = lcSpanInputString + "~~~";
                }
                else
                {
                    lcPrevInputString = string.Format("{0}~{1}~{2}~{3:dd-MMM-yyyy}~{4}~~Normal", mcLoginId, mcPassword, mcDataString, ComparisonDate, Exchange);
                    lcSpanInputString = lcSpanInputString + Exchange + "~~~";
                }
                lcSpanInputString = lcSpanInputString + "Normal~~2000";

                // Each thread gets its input string through Thread.Start(object), which the Run
                // wrappers convert back to a string.
                lobjSpanFO = new Thread(RunSpan);
                lobjSpanFO.Name = "Span_Query";
                lobjSpanFO.Start(lcSpanInputString);

                lobjPreviousSpanFO = new Thread(RunPreviouSpanMargin);
                lobjPreviousSpanFO.Name = "PrevSpan";
                lobjPreviousSpanFO.Start(lcPrevInputString);

                lobjPFO = new Thread(RunPremium);
                lobjPFO.Name = "Premium";
                lobjPFO.Start(string.Format("{0}~{1}~{2}~{3:dd/MM/yyyy}~ ", mcLoginId, mcPassword, mcDataString, CurrentDate));

                lobjMtmFO = new Thread(RunMtmForSquareOff);
                lobjMtmFO.Name = "Fomtm_Query";
                lobjMtmFO.Start(string.Format("{0}~{1}~{2}~{3:dd/MM/yyyy}~ ", mcLoginId, mcPassword, mcDataString, CurrentDate));

                // Polls every two seconds. The wait ends when all four threads are stopped or
                // never started, or as soon as any of the five error fields becomes non-blank.
                while (true)
                {
                    if ((lobjSpanFO.ThreadState == ThreadState.Stopped | lobjSpanFO.ThreadState == ThreadState.Unstarted) & (lobjMtmFO.ThreadState == ThreadState.Stopped | lobjMtmFO.ThreadState == ThreadState.Unstarted) & (lobjPreviousSpanFO.ThreadState == ThreadState.Stopped | lobjPreviousSpanFO.ThreadState == ThreadState.Unstarted) & (lobjPFO.ThreadState == ThreadState.Stopped | lobjPFO.ThreadState == ThreadState.Unstarted))
                    {
                        break;
                    }

                    if (SpanMarginComparisonErrorMessage.Trim() != "")
                        break;

                    if (SpanErrorMessage.Trim() != "")
                        break;

                    if (PreviousSpanErrorMessage.Trim() != "")
                        break;

                    if (PremiumErrorMessage.Trim() != "")
                        break;

                    if (MtmForSquareOffWErrorMessage.Trim() != "")
                        break;

                    Thread.Sleep(2000);
                }

                // All four threads are aborted after the loop, including any still running after
                // an early exit on error.
                lobjSpanFO.Abort();
                lobjPreviousSpanFO.Abort();
                lobjPFO.Abort();
                lobjMtmFO.Abort();

                // The four error texts are appended in a fixed order, so a non-blank result means
                // at least one calculation reported a failure.
                SpanMarginComparisonErrorMessage += SpanErrorMessage;
                SpanMarginComparisonErrorMessage += PreviousSpanErrorMessage;
                SpanMarginComparisonErrorMessage += PremiumErrorMessage;
                SpanMarginComparisonErrorMessage += MtmForSquareOffWErrorMessage;

                if (SpanMarginComparisonErrorMessage.Trim() != "")
                {
                    return (functionReturnValue);
                }

                // mcCalculateDetailsError is not cleared in this method, so it holds whatever an
                // earlier call on this instance left there.
                if (mcCalculateDetailsError.Trim() != "")
                {
                    SpanMarginComparisonErrorMessage += mcCalculateDetailsError;
                    return (functionReturnValue);
                }

                if (moDataTable != null)
                {
                    SpanComparisonZoom = new DataTable();
                    // Merge adds the rows and columns of each summary table into one table. A
                    // table that has not been filled by its calculation adds nothing.
                    SpanComparisonZoom.Merge(SummaryWiseSpanZALVITRO);
                    SpanComparisonZoom.Merge(SummaryWiseSpanNSE);
                    SpanComparisonZoom.Merge(SummaryWiseSpanNSEF);
                    SpanComparisonZoom.Merge(SummaryWiseSpanMCX);
                    SpanComparisonZoom.Merge(SummaryWiseSpanNCDX);
                    SpanComparisonZoom.Merge(SummaryWiseSpanMCXC);
                    SpanComparisonZoom.Merge(SummaryWiseSpanNSEC);
                    SpanComparisonZoom.Merge(SummaryWiseSpanMCXD);
                    SpanComparisonZoom.Merge(SummaryWiseFomtm);
                }

                SpanMarginComparisonErrorMessage = "99";
                functionReturnValue = moDataTable;
            }
            catch (Exception err)
            {
                SpanMarginComparisonErrorMessage = string.Format("01{0}{1}{2}", err.Message, "\r\n", err.StackTrace);
                functionReturnValue = null;
            }
            return (functionReturnValue);
        }

        /// <summary>
        /// For each margin row, finds the first position row whose ScripCode equals its cScripCode.
        /// It adds span, exposure, previous span and previous exposure into that row's SpanMargin,
        /// MVMMargin, PREVSPAN and PREVEXPO. Margin rows with no matching position are ignored, and
        /// several margin rows for one scrip accumulate into the same position row. It must run
        /// after both zoom threads have finished.
        /// </summary>
        private void CalculateDetails()
        {
            try
            {
                DataRow[] foundRow = default(DataRow[]);

                for (int i = 0; i <= moDataTableSpan.Rows.Count - 1; i++)
                {
                    int RowFound = 0;
                    foundRow = moDataTableZoom.Select(string.Format("ScripCode ='{0}'", moDataTableSpan.Rows[i]["cScripCode"]));
                    if (foundRow.Length > 0)
                    {
                        RowFound = -1;
                        // IndexOf returns -1 when the row is not in the table, which the check
                        // below treats as no match.
                        RowFound = moDataTableZoom.Rows.IndexOf(foundRow[0]);

                        if (RowFound != -1)
                        {
                            DataRow lo_row = moDataTableZoom.Rows[RowFound];
                            // Example: a position row with SpanMargin 0 and a margin row with
                            // nSpanMargin 1500 leaves 1500. Two such margin rows for the same
                            // scrip leave 3000.
                            lo_row["SpanMargin"] = Operators.AddObject(lo_row["SpanMargin"], moDataTableSpan.Rows[i]["nSpanMargin"]);
                            lo_row = moDataTableZoom.Rows[RowFound];
                            lo_row["MVMMargin"] = Operators.AddObject(lo_row["MVMMargin"], moDataTableSpan.Rows[i]["nExposure"]);
                            lo_row = moDataTableZoom.Rows[RowFound];
                            lo_row["PREVSPAN"] = Operators.AddObject(lo_row["PREVSPAN"], moDataTableSpan.Rows[i]["nPrevSpan"]);
                            lo_row = moDataTableZoom.Rows[RowFound];
                            lo_row["PREVEXPO"] = Operators.AddObject(lo_row["PREVEXPO"], moDataTableSpan.Rows[i]["nPrevExpo"]);
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // Appends rather than overwrites. The line number comes from the outermost frame
                // of the exception's stack trace and is 0 when no debug symbols are available.
                mcCalculateDetailsError += string.Format("Error Description : {0}{1}Method : {2}{1}Line No : {3}", err.Message, "\r\n", System.Reflection.MethodBase.GetCurrentMethod().Name, new System.Diagnostics.StackTrace(err, true).GetFrame(new System.Diagnostics.StackTrace(err, true).FrameCount - 1).GetFileLineNumber());
            }
        }

        /// <summary>
        /// Returns today's positions for one client, with margins and SPANDIFF/EXPODIFF columns,
        /// after running the position and margin queries in parallel and merging them. Status goes
        /// into both the ErrorMessage parameter and SpanMarginComparisonErrorMessage. The result is
        /// null on failure, or an empty table when Method does not match.
        /// </summary>
        public DataTable SpanMarginComparisonZoom(string LoginId, string Password, string DataString, string ClientCode, string Method, bool EntireExchange, string Exchange, ref string ErrorMessage)
        {				
            DataTable functionReturnValue = new DataTable();
            Thread lobjMainQuery;
            Thread lobjSpan;

            try
            {
                // Method must equal the trimmed client code followed by a fixed suffix. Otherwise
                // an empty table is returned with a "01" message, before any field is changed.
                if (Method != ClientCode.Trim() + "sbnpav")
                {
                    ErrorMessage = "01No Record found.";
                    return (functionReturnValue);
                }

                mcLoginId = LoginId;
                mcPassword = Password;
                mcDataString = DataString.Split('~').GetValue(0).ToString();
                mcClientCode = ClientCode;

                mbEntireExchange = EntireExchange;
                if (mbEntireExchange)
                    mcExchange = string.Empty;
                else
                    mcExchange = Exchange;

                // mcLocalOutPutDirectory is not set by this method, so it carries the value from
                // an earlier SpanMarginComparison call on this instance, or null.
                if (!HASP_Check(mcLoginId, mcPassword, DataString, mcLocalOutPutDirectory, "@#$*&^MAIN*&*(&$%&^%", "", "Blank"))
                {
                    // ErrorMessage here is this method's ref parameter, which hides the inherited
                    // member of the same name.
                    SpanMarginComparisonErrorMessage = ErrorMessage;
                    return (null);
                }

                // All status fields are cleared before the threads start, so that only errors from
                // this run end the wait loop or fail the result.
                SpanMarginComparisonErrorMessage = string.Empty;
                mcSpanMarginZoomErrMsg = string.Empty;
                mcSpanMarginZoomMain = string.Empty;
                mcSpanMarginZoomSpan = string.Empty;
                mcCalculateDetailsError = string.Empty;
                lobjMainQuery = new Thread(this.SpanMarginZoomMainQuery);
                lobjSpan = new Thread(this.SpanMarginZoomSpan);
                lobjMainQuery.Start();
                lobjSpan.Start();

                while (true)
                {
                    // Checks once a second. The loop ends when both threads are stopped or never
                    // started, or when either of the two error fields becomes non-blank.
                    if ((lobjMainQuery.ThreadState == ThreadState.Stopped | lobjMainQuery.ThreadState == ThreadState.Unstarted) & (lobjSpan.ThreadState == ThreadState.Stopped | lobjSpan.ThreadState == ThreadState.Unstarted))
                    {
                        break;
                    }

                    if (SpanMarginComparisonErrorMessage.Trim() != "")
                        break;

                    if (SpanErrorMessage.Trim() != "")
                        break;

                    Thread.Sleep(1000);
                }

                lobjMainQuery.Abort();
                lobjSpan.Abort();

                // Runs only after the threads have stopped, because it reads both tables they
                // fill.
                CalculateDetails();

                // The result fails if the position query's status lacks the "99" prefix, or if any
                // of the three error texts is non-blank. For example, if the position thread
                // throws before its query runs, its status stays empty, so the call fails even
                // though no other error was recorded.
                if (!mcSpanMarginZoomErrMsg.StartsWith("99") || (mcSpanMarginZoomMain + mcSpanMarginZoomSpan + mcCalculateDetailsError).Trim() != "")
                {
                    ErrorMessage = "01" + mcSpanMarginZoomErrMsg + mcSpanMarginZoomMain + mcSpanMarginZoomSpan + mcCalculateDetailsError;
                    SpanMarginComparisonErrorMessage = ErrorMessage;
                    return (null);
                }

                SpanMarginComparisonErrorMessage = "99";
                ErrorMessage = "99";

                // The returned table is the instance's own zoom table, not a copy, and later zoom
                // calls on this instance replace the field.
                functionReturnValue = moDataTableZoom;
            }
            catch (Exception err)
            {
                ErrorMessage = "01" + err.Message;
                SpanMarginComparisonErrorMessage = "01" + err.Message;
                functionReturnValue = null;
            }
            return (functionReturnValue);
        }

        /// <summary>
        /// Runs on its own thread and loads today's positions for mcClientCode into
        /// moDataTableZoom. The margin columns start at 0 so that CalculateDetails can add into
        /// them. Failures are recorded in mcSpanMarginZoomErrMsg (the query status) or
        /// mcSpanMarginZoomMain (an exception), never thrown.
        /// </summary>
        private void SpanMarginZoomMainQuery()
        {
            string lcSql;

            try
            {
                lcSql = string.Empty;
                lcSql += " Select FoTran.Cexchcode As \"Exch\", ";
                // In Oracle an all-blank symbol trims to NULL, which Decode matches against '', so
                // such rows use the scrip code as both ScripCode and ScripName.
                lcSql += "        Decode(Trim(FoTran.Cexsymbol), '', FoTran.Cscripcode, FoTran.Cexsymbol) AS \"ScripCode\", ";
                lcSql += "        Decode(Trim(FoTran.Cexsymbol), '', FoTran.Cscripcode, FoTran.Cexsymbol) AS \"ScripName\", ";
                lcSql += "        FoTran.Dexpirydate AS \"ExpiryDate\", ";
                lcSql += "        FoTran.Nstrikeprice AS \"StrikePrice\", ";
                lcSql += "        FoTran.Coptiontype AS \"OptionType\", ";
                lcSql += "        FoTran.Nbfqty AS \"BfQty\", ";
                lcSql += "        FoTran.Ntodaybuyqty AS \"ToDaysBuy\", ";
                lcSql += "        FoTran.Ntodaysellqty AS \"ToDaysSell\", ";
                lcSql += "        FoTran.Nnetqty AS \"NetPosition\", ";
                lcSql += "        FoTran.Nnetvalue AS \"NetValue\", ";
                // Average is net value divided by Ncomqty, or by Nnetqty when Ncomqty is 0,
                // rounded to 4 places. A zero divisor gives 0. Example: Ncomqty 0, Nnetqty 50,
                // Nnetvalue 10000 gives 200.
                lcSql += "        Round(Decode(FoTran.Ncomqty, ";
                lcSql += "                0, ";
                lcSql += "                Decode(FoTran.Nnetqty, 0, 0, (FoTran.Nnetvalue / FoTran.Nnetqty)), ";
                lcSql += "                Decode(FoTran.Ncomqty, 0, 0, (FoTran.Nnetvalue / FoTran.Ncomqty))),4) AS \"Average\", ";
                lcSql += "        Mrk.Nclosingrate AS \"MarketRate\", ";
                lcSql += "  0 AS \"SpanMargin\",";
                lcSql += "  0 AS \"MVMMargin\",";
                lcSql += "        (FoTran.Nnetqty * Mrk.Nclosingrate) AS \"MarketValue\", ";
                // MTMPL uses the same quantity choice as Average, times the closing rate, minus
                // net value. It becomes 0 when the result is NULL.
                lcSql += "        Nvl(To_Number(((Decode(FoTran.Ncomqty, 0, FoTran.Nnetqty, FoTran.Ncomqty) * Nvl(Mrk.Nclosingrate, 0)) - ";
                lcSql += "                       FoTran.Nnetvalue)), ";
                lcSql += "             0) AS \"MTMPL\", ";
                lcSql += "        0 AS \"PREVSPAN\", ";
                lcSql += "        0 AS \"PREVEXPO\" ";
                lcSql += "   From Mv_Rkfotransaction FoTran,Tblrkmarket Mrk ";
                lcSql += "  Where FoTran.Cexchcode = Mrk.Cexchcode(+) ";
                lcSql += "        And Decode(Trim(FoTran.Cexsymbol), '', FoTran.Cscripcode, FoTran.Cexsymbol) = Mrk.Cscripcode(+) ";
                lcSql += "        And FoTran.Dtransactiondate = Mrk.Dtransactiondate(+) ";
                lcSql += "        And FoTran.Nstrikeprice = Mrk.Nstrikeprice(+) ";
                lcSql += "        And FoTran.Dexpirydate = Mrk.Dexpirydate(+) ";
                lcSql += "        And FoTran.Coptiontype = Mrk.Coptiontype(+) ";
                // Quotes in the client code and exchange are doubled so that they stay inside the
                // SQL literals.
                lcSql += "        And FoTran.Cclientcode = '" + mcClientCode.Replace("'", "''") + "' ";
                lcSql += "        And FoTran.Dtransactiondate = Trunc(Sysdate) ";
                lcSql += "        " + gcUserExchangeFilter.Replace("EXCHANGECODE", "FoTran.cExchcode");
                if (!string.IsNullOrEmpty(mcExchange)) lcSql += "        And FoTran.cExchcode = '" + mcExchange.Replace("'", "''") + "' ";

                moDataTableZoom = RKDll_LD_DataTable(lcSql, mcLoginId, mcPassword, mcDataString, ref mcSpanMarginZoomErrMsg);

                // A status shorter than two characters makes Substring throw, and that text then
                // lands in mcSpanMarginZoomMain.
                if (mcSpanMarginZoomErrMsg.Substring(0, 2) == "99")
                {
                    // These are DataColumn expression columns, so they recompute automatically
                    // when CalculateDetails later changes the margin values. Example: SpanMargin
                    // 1500 and PREVSPAN 1200 give SPANDIFF 300.
                    moDataTableZoom.Columns.Add("SPANDIFF", typeof(decimal), "[SpanMargin]-[PREVSPAN]");
                    moDataTableZoom.Columns.Add("EXPODIFF", typeof(decimal), "[MVMMargin]-[PREVEXPO]");
                }

            }
            catch (Exception err)
            {
                mcSpanMarginZoomMain = err.Message;
            }
        }

        /// <summary>
        /// Runs on its own thread and loads the client's current decrypted span and exposure per
        /// exchange and scrip from Tblrksp into moDataTableSpan. These are outer-joined to the
        /// previous margins matched on exchange, client, scrip and segment type. Missing previous
        /// values become 0. Errors go only into mcSpanMarginZoomSpan.
        /// </summary>
        private void SpanMarginZoomSpan()
        {
            string lcSql;
            try
            {
                lcSql = string.Empty;
                lcSql += "  Select tblrksp.cexchcode as cExchCode,";
                lcSql += "         tblrksp.cclientcode  as cClientCode,";
                lcSql += "         tblrksp.cscripcode as cScripCode ,";
                lcSql += "         nvl(ldbo.fn_decrypt(tblrksp.cspanmargin,'" + _PS + "'),0)  as nSpanMargin,";
                lcSql += "         Nvl(ldbo.fn_decrypt(tblrksp.cexposuremargin,'" + _PS + "'),0) as nExposure ,";
                lcSql += "         nvl(tblprevSp.nspanmargin,0) as nPrevSpan ,";
                lcSql += "         Nvl(tblprevSp.nexposuremargin,0) as nPrevExpo ";
                lcSql += "    from tblrksp,";
                lcSql += "         (Select Tblrkprevmargin.Cclientcode,";
                lcSql += "                 Tblrkprevmargin.nsegmenttype,";
                lcSql += "                 Tblrkprevmargin.Cexchcode,";
                lcSql += "                 Tblrkprevmargin.Cscripcode,";
                lcSql += "                 Tblrkprevmargin.Nspanmargin,";
                lcSql += "                 Tblrkprevmargin.Nexposuremargin";
                lcSql += "          ";
                lcSql += "            From Tblrkprevmargin";
                // Previous margins use the same per-segment rule as the comparison query: the
                // latest date before today, or today when none exists.
                lcSql += "           Where (Tblrkprevmargin.Nsegmenttype = 0 And";
                lcSql += "                 Tblrkprevmargin.Dtransactiondate =";
                lcSql += "                 (Select Nvl(MAX(Tblrkprevmargin.Dtransactiondate),";
                lcSql += "                              Trunc(Sysdate)) AS Dtransactiondate";
                lcSql += "                     From Tblrkprevmargin";
                lcSql += "                    Where Tblrkprevmargin.Dtransactiondate < Trunc(Sysdate)";
                lcSql += "                      And Tblrkprevmargin.Nsegmenttype = 0) OR";
                lcSql += "                 Tblrkprevmargin.Nsegmenttype = 1 And";
                lcSql += "                 Tblrkprevmargin.Dtransactiondate =";
                lcSql += "                 (Select Nvl(MAX(Tblrkprevmargin.Dtransactiondate),";
                lcSql += "                              Trunc(Sysdate)) AS Dtransactiondate";
                lcSql += "                     From Tblrkprevmargin";
                lcSql += "                    Where Tblrkprevmargin.Dtransactiondate < Trunc(Sysdate)";
                lcSql += "                      And Tblrkprevmargin.Nsegmenttype = 1))) tblprevSp";
                lcSql += "   Where tblrksp.cexchcode = tblprevSp.cexchcode(+)";
                lcSql += "     And tblrksp.Cclientcode = tblprevSp.cclientcode(+)";
                lcSql += "     And tblrksp.cscripcode = tblprevSp.cscripcode(+)";
                lcSql += "     And tblrksp.nsegmenttype = tblprevSp.nsegmenttype(+)";
                lcSql += "     And tblrksp.cclientcode = '" + mcClientCode.Replace("'", "''") + "'";
                lcSql += "     " + gcUserExchangeFilter.Replace("EXCHANGECODE", "tblrksp.cExchcode");
                if (!string.IsNullOrEmpty(mcExchange)) lcSql += "     And tblrksp.cExchcode = '" + mcExchange.Replace("'", "''") + "' ";

                // Starts from the inherited ErrorMessage value, and the data layer overwrites it
                // through the ref argument. Only a status not starting with "99" is kept as an
                // error.
                string lcErrorMessage = ErrorMessage;
                moDataTableSpan = RKDll_LD_DataTable(lcSql, mcLoginId, mcPassword, mcDataString, ref lcErrorMessage);
                if (!lcErrorMessage.StartsWith("99"))
                    mcSpanMarginZoomSpan = lcErrorMessage;
            }
            catch (Exception err)
            {
                mcSpanMarginZoomSpan = err.Message;
            }
        }

        /// <summary>
        /// These wrappers match the ParameterizedThreadStart signature and convert the boxed input
        /// back to a string for the inherited calculations.
        /// </summary>
        private void RunSpan(object inputString)
        {
            Span(Conversions.ToString(inputString));
        }

        private void RunPreviouSpanMargin(object inputString)
        {
            PreviouSpanMargin(Conversions.ToString(inputString));
        }

        private void RunPremium(object inputString)
        {
            Premium(Conversions.ToString(inputString));
        }

        private void RunMtmForSquareOff(object inputString)
        {
            MtmForSquareOff(Conversions.ToString(inputString));
        }
    }
}
