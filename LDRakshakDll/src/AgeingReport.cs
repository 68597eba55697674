/*
 * Produces a per-client ageing report for one transaction date by running three worker threads in
 * parallel and then combining what they leave in instance fields. GetAgeingReport passes the
 * caller's credentials to HASP_Check, builds '~'-separated parameter strings and starts three
 * workers: a span worker (skipped when FO is ignored), the main balance-and-ageing query and the
 * short-sell query. It then polls them every two seconds. Each worker either stores its result
 * table or leaves error text in mcReportMainQuery, mcClientShortValues or SpanErrorMessage, and
 * any such text ends the wait. On success the inherited per-exchange span tables are merged,
 * NetDebit becomes a computed column, and short-sell and span figures are written into each
 * client's row. The outcome is reported through AgeingReportErrorMessage, and the table is
 * returned only when that message is "99".
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Linq;

namespace LDRakshakDll.Apex.LDRakshak.Dll
{
    /// <summary>
    /// Members used here but not declared in this class, such as HASP_Check, ErrorMessage,
    /// SpanErrorMessage, Span, RKDll_LD_DataTable, the gc filter strings and the ClientWiseSpan and
    /// SummaryWiseSpan tables, come from SpanCalculate.
    /// </summary>
    public class AgeingReport : SpanCalculate
    {
        /// <summary>
        /// Status of the last GetAgeingReport call. It is "99" on success, "01" followed by the
        /// exception text on an exception, the HASP_Check ErrorMessage on a failed check, or the
        /// worker messages joined with spaces when a worker fails.
        /// </summary>
        public string AgeingReportErrorMessage;
        public string AgeingReportSquqreOffErrorMessage;
        /// <summary>
        /// Created once in the constructor and only merged into by GetAgeingReport, so it is not
        /// reset between calls on the same instance.
        /// </summary>
        public DataTable AgeingReportZoom;
        private string mcLoginId;
        private string mcPassword;
        /// <summary>
        /// Holds only the text before the first '~' of the caller's DataString, and is passed on to
        /// every RKDll_LD_DataTable call.
        /// </summary>
        private string mcDataString;
        private DateTime mdTransactionDate;
        /// <summary>
        /// Expected as codes joined by "','", because QuotedClientCodes splits on that separator. A
        /// blank value means no client-code filter in any query.
        /// </summary>
        private string mcClientCode;
        /// <summary>
        /// Filled by the main-query worker with one row per client code, then extended and updated
        /// in place by GetAgeingReport before being returned.
        /// </summary>
        private DataTable moDataTable;
        private string mcLocalOutPutDirectory;
        /// <summary>
        /// Filled by the short-sell worker with one row per client, holding the summed negative
        /// short values.
        /// </summary>
        private DataTable moShortSell;
        /// <summary>
        /// Collects the client-wise span rows merged from the chosen exchanges and is keyed on its
        /// CLIENT column.
        /// </summary>
        private DataTable moSpanTable;
        /// <summary>
        /// Holds error text from the main-query worker rather than a query. Empty means no failure,
        /// and any non-blank value stops the wait loop early.
        /// </summary>
        private string mcReportMainQuery;
        /// <summary>
        /// Holds error text from the short-sell worker. It stays empty on success, and a non-blank
        /// value stops the wait loop early.
        /// </summary>
        private string mcClientShortValues;
        /// <summary>
        /// Placed as the fifth '~' field of the span parameter string.
        /// </summary>
        private string mcSpanClientCode;

        /// <summary>
        /// Fields start as empty strings and empty tables rather than null, so the Trim and Merge
        /// calls in GetAgeingReport have something to work on.
        /// </summary>
        public AgeingReport()
        {
            AgeingReportErrorMessage = string.Empty;
            AgeingReportSquqreOffErrorMessage = string.Empty;
            AgeingReportZoom = new DataTable();
            mcClientCode = string.Empty;
            moDataTable = new DataTable();
            moShortSell = new DataTable();
            moSpanTable = new DataTable();
            mcReportMainQuery = string.Empty;
            mcClientShortValues = string.Empty;
            mcSpanClientCode = string.Empty;
        }

        /// <summary>
        /// Returns moDataTable on success and null on every failure path, and leaves the reason in
        /// AgeingReportErrorMessage. The call blocks, polling the worker threads, until they finish
        /// or one reports an error.
        /// </summary>
        public DataTable GetAgeingReport(string LoginId, string Password, string DataString, DateTime TransactionDate, string LocalOutPutDirectory, string CalledFrom, string BranchCode, bool IgnoreFO, bool InclFOMTMInND, bool IncludeTodaysCr, bool IgnoreHairCut, string ClientStatus, string ComputerName, string ClientCode, string SpanClientCode, bool IncludeSpanOnNetDebit)
        {
            DataTable loResult = default;
            string mainQueryParameters, shortSellParameters, spanParameters;
            mcLoginId = LoginId;
            mcPassword = Password;
            // The full DataString is still passed to HASP_Check below. Only its first '~' field is
            // kept for the database calls.
            mcDataString = Conversions.ToString(DataString.Split(new[] { '~' })[0]);
            mcLocalOutPutDirectory = LocalOutPutDirectory;
            mdTransactionDate = TransactionDate;
            mcClientCode = ClientCode;
            mcSpanClientCode = SpanClientCode;
            // The worker error fields are cleared before the threads start, because the wait loop
            // treats any leftover text from an earlier call as a fresh failure.
            mcReportMainQuery = string.Empty;
            mcClientShortValues = string.Empty;
            try
            {
                // When the check fails, no worker is started. ErrorMessage is copied out and null
                // is returned.
                if (!HASP_Check(mcLoginId, mcPassword, DataString, mcLocalOutPutDirectory, CalledFrom, BranchCode, ComputerName))
                {
                    AgeingReportErrorMessage = ErrorMessage;
                    return loResult;
                }

                // The user's exchange filter SQL fragment is turned back into a list. For example,
                // " And EXCHANGECODE In ('NSE','ZALVITRO') " becomes "NSE,ZALVITRO". An empty filter yields
                // one empty entry, which matches no exchange below.
                string exchangeFilter = gcUserExchangeFilter.Replace(" And EXCHANGECODE In ('", "").Replace("') ", "").Replace("','", ",");
                string[] exchanges = exchangeFilter.Split(new[] { ',' });
                // Starts empty on every call, so only span rows merged further down in this call
                // end up in it.
                moSpanTable = new DataTable();
                // The span parameter string uses '~' fields: login, password, data string, date as
                // dd-MMM-yyyy, span client code, then "CASH" or "All", followed by fixed trailing
                // fields.
                if (IgnoreFO)
                    spanParameters = mcLoginId + "~" + mcPassword + "~" + mcDataString + "~" + mdTransactionDate.ToString("dd-MMM-yyyy") + "~" + mcSpanClientCode + "~CASH~~~~Normal~~2000";
                else
                    spanParameters = mcLoginId + "~" + mcPassword + "~" + mcDataString + "~" + mdTransactionDate.ToString("dd-MMM-yyyy") + "~" + mcSpanClientCode + "~All~~~~Normal~~2000";
                // Slot 0 runs the span calculation, slot 1 the main query and slot 2 the
                // short-sell query. All three share this instance's fields.
                var workers = new System.Threading.Thread[3];
                workers[0] = new System.Threading.Thread(SpanThread);
                // When IgnoreFO is true, this thread stays Unstarted, which the wait loop counts
                // the same as finished.
                if (!IgnoreFO)
                    workers[0].Start(spanParameters);
                // The main-query parameters are
                // "dd/MM/yyyy~IgnoreFO~ClientStatus~IncludeTodaysCr~IgnoreHairCut", for example
                // "dd/MM/yyyy~False~Online~True~False". ReportMainQuery reads fields 0, 1, 2 and 4
                // by position, so the order must not change.
                mainQueryParameters = mdTransactionDate.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture) + "~" + Conversions.ToString(IgnoreFO) + "~" + ClientStatus + "~" + Conversions.ToString(IncludeTodaysCr) + "~" + Conversions.ToString(IgnoreHairCut);
                workers[1] = new System.Threading.Thread(ReportMainQueryThread);
                workers[1].Start(mainQueryParameters);
                // The short-sell worker receives only the date, which it splices straight into its
                // SQL.
                shortSellParameters = mdTransactionDate.ToString("dd/MM/yyyy");
                workers[2] = new System.Threading.Thread(ClientShortValuesThread);
                workers[2].Start(shortSellParameters);
                // The loop exits for one of two reasons: all workers are done, or any worker has
                // published error text, even while the others are still running.
                while (true)
                {
                    // A worker counts as done when its state is Stopped or Unstarted. The
                    // non-short-circuit | and & operators still evaluate every state read.
                    if ((workers[0].ThreadState == System.Threading.ThreadState.Stopped | workers[0].ThreadState == System.Threading.ThreadState.Unstarted) & (workers[1].ThreadState == System.Threading.ThreadState.Stopped | workers[1].ThreadState == System.Threading.ThreadState.Unstarted) & (workers[2].ThreadState == System.Threading.ThreadState.Stopped | workers[2].ThreadState == System.Threading.ThreadState.Unstarted))
                    {
                        break;
                    }

                    // The span worker's error text lives in the inherited SpanErrorMessage field.
                    if (!(Operators.CompareString(SpanErrorMessage.Trim(), "", false) == 0))
                    {
                        break;
                    }

                    if (!(Operators.CompareString(mcReportMainQuery.Trim(), "", false) == 0))
                    {
                        break;
                    }

                    if (!(Operators.CompareString(mcClientShortValues.Trim(), "", false) == 0))
                    {
                        break;
                    }

                    // Each check waits two seconds, so a fast report still takes at least one
                    // two-second pause unless all workers end before the first check.
                    System.Threading.Thread.Sleep(2000);
                }

                AgeingReportErrorMessage = "";
                // The three messages are joined with spaces. For example, if only the short-sell
                // worker failed with "01 x", the text is "  01 x ", which is non-blank after Trim.
                AgeingReportErrorMessage = AgeingReportErrorMessage + SpanErrorMessage + " ";
                AgeingReportErrorMessage = AgeingReportErrorMessage + mcReportMainQuery + " ";
                AgeingReportErrorMessage = AgeingReportErrorMessage + mcClientShortValues + " ";
                // On any worker error, all threads are aborted and null is returned, with the
                // combined text left in AgeingReportErrorMessage.
                if (!(Operators.CompareString(AgeingReportErrorMessage.Trim(), "", false) == 0))
                {
                    for (int index = 0, loopTo = workers.Length - 1; index <= loopTo; index++)
                    {
                        workers[index].Abort();
                        workers[index] = null;
                    }

                    return loResult;
                }

                // On this path every worker has already stopped or was never started; the
                // references are then dropped.
                for (int index = 0, loopTo1 = workers.Length - 1; index <= loopTo1; index++)
                {
                    workers[index].Abort();
                    workers[index] = null;
                }

                moSpanTable.PrimaryKey = new[] { moSpanTable.Columns["CLIENT"] };
                moDataTable.PrimaryKey = new[] { moDataTable.Columns["CLIENTCODE"] };
                // Unrecognised exchange codes are skipped. NSE and ZALVITRO add only summary rows, not
                // client-wise span.
                for (int index = 0, loopTo2 = exchanges.Length - 1; index <= loopTo2; index++)
                {
                    // Trimming lets entries such as " MCX" from the split filter still match.
                    string exchange = exchanges[index].Trim();
                    if (Operators.CompareString(exchange, "NSE", false) == 0)
                    {
                        AgeingReportZoom.Merge(SummaryWiseSpanNSE);
                    }
                    else if (Operators.CompareString(exchange, "ZALVITRO", false) == 0)
                    {
                        AgeingReportZoom.Merge(SummaryWiseSpanZALVITRO);
                    }
                    else if (Operators.CompareString(exchange, "NSEC", false) == 0)
                    {
                        // Merge appends the exchange's client-wise rows, adding any columns
                        // moSpanTable lacks. The summary rows go to AgeingReportZoom for the
                        // caller.
                        moSpanTable.Merge(ClientWiseSpanNSEC);
                        AgeingReportZoom.Merge(SummaryWiseSpanNSEC);
                    }
                    else if (Operators.CompareString(exchange, "NSEF", false) == 0)
                    {
                        moSpanTable.Merge(ClientWiseSpanNSEF);
                        AgeingReportZoom.Merge(SummaryWiseSpanNSEF);
                    }
                    else if (Operators.CompareString(exchange, "MCX", false) == 0)
                    {
                        moSpanTable.Merge(ClientWiseSpanMCX);
                        AgeingReportZoom.Merge(SummaryWiseSpanMCX);
                    }
                    else if (Operators.CompareString(exchange, "NCDX", false) == 0)
                    {
                        moSpanTable.Merge(ClientWiseSpanNCDX);
                        AgeingReportZoom.Merge(SummaryWiseSpanNCDX);
                    }
                    else if (Operators.CompareString(exchange, "MCXC", false) == 0)
                    {
                        moSpanTable.Merge(ClientWiseSpanMCXC);
                        AgeingReportZoom.Merge(SummaryWiseSpanMCXC);
                    }
                }

                // SelClient is added for the caller with a default of 0; nothing in this class
                // sets it.
                moDataTable.Columns.Add("SelClient", typeof(short));
                moDataTable.Columns.Add("NetDebit", typeof(decimal));
                moDataTable.Columns["NetDebit"].DefaultValue = 0;
                moDataTable.Columns["SelClient"].DefaultValue = 0;
                // NetDebit becomes a computed column, so it always reflects the current
                // CurrentBalance, SpanMargin and FO Day MTM, including the updates made by the
                // loops below. For example, with CurrentBalance -5000, SpanMargin 1200 and FO Day
                // MTM 300, and both flags true, NetDebit is -5000 + 1200 - 300 = -4100.
                if (!InclFOMTMInND)
                {
                    if (IncludeSpanOnNetDebit)
                        moDataTable.Columns["NetDebit"].Expression = "CurrentBalance + SpanMargin";
                    else
                    {
                        moDataTable.Columns["NetDebit"].Expression = "CurrentBalance";
                    }
                }
                else if (IncludeSpanOnNetDebit)
                    moDataTable.Columns["NetDebit"].Expression = "CurrentBalance + SpanMargin - [FO Day MTM]";
                else
                {
                    // "+ -" parses as adding the negated FO Day MTM, so with CurrentBalance -5000
                    // and FO Day MTM 300 the result is -5300.
                    moDataTable.Columns["NetDebit"].Expression = "CurrentBalance + - [FO Day MTM]";
                }

                // The keys are set again after the exchange merges have added their columns. A key
                // assignment over duplicate client values throws, and the catch reports that as an
                // "01" message.
                moSpanTable.PrimaryKey = new[] { moSpanTable.Columns["CLIENT"] };
                moDataTable.PrimaryKey = new[] { moDataTable.Columns["CLIENTCODE"] };
                int shortIndex, shortRowIndex, spanIndex, spanRowIndex;
                double mvm;
                double span;
                // For each client in moShortSell that also appears in moDataTable, the short value
                // is stored in the Short Sell column and subtracted from CurrentBalance. Clients
                // without a main row are skipped.
                for (shortIndex = 0; shortIndex <= moShortSell.Rows.Count - 1; shortIndex++)
                {
                    // The filter reads CLIENTCODE ='<code>', and the column lookup ignores case,
                    // so it finds the query's "ClientCode" column.
                    var shortRows = moDataTable.Select(Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("CLIENTCODE ='", moShortSell.Rows[shortIndex]["cClientcode"]), "'")));
                    if (shortRows.Length > 0)
                    {
                        shortRowIndex = 0;
                        shortRowIndex = moDataTable.Rows.IndexOf(shortRows[0]);
                        moDataTable.Rows[shortRowIndex]["Short Sell"] = moShortSell.Rows[shortIndex]["nShortbvalue"];
                        // nShortbvalue is negative by construction of the short-sell query, so
                        // subtracting it raises the balance. For example, 10000 - (-2500) = 12500.
                        if (!Information.IsDBNull(moDataTable.Rows[shortRowIndex]["CurrentBalance"]))
                            moDataTable.Rows[shortRowIndex]["CurrentBalance"] = Operators.SubtractObject(moDataTable.Rows[shortRowIndex]["CurrentBalance"], moShortSell.Rows[shortIndex]["nShortbvalue"]);
                        else
                        {
                            // A null balance becomes 0 and the short value is not applied to it;
                            // Short Sell is still set above.
                            moDataTable.Rows[shortRowIndex]["CurrentBalance"] = 0;
                        }
                    }
                }

                // For each client in moSpanTable with a main row, SpanMargin is overwritten, not
                // added to, with the value derived from that span row.
                for (spanIndex = 0; spanIndex <= moSpanTable.Rows.Count - 1; spanIndex++)
                {
                    var spanRows = moDataTable.Select(Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("CLIENTCODE ='", moSpanTable.Rows[spanIndex]["CLIENT"]), "'")));
                    if (spanRows.Length > 0)
                    {
                        spanRowIndex = 0;
                        spanRowIndex = moDataTable.Rows.IndexOf(spanRows[0]);
                        // SPAN and MVM each default to 0 when the span row holds DBNull.
                        span = 0d;
                        mvm = 0d;
                        if (!Information.IsDBNull(moSpanTable.Rows[spanIndex]["SPAN"]))
                            span = Conversions.ToDouble(moSpanTable.Rows[spanIndex]["SPAN"]);
                        else
                        {
                            span = 0d;
                        }

                        if (!Information.IsDBNull(moSpanTable.Rows[spanIndex]["MVM"]))
                            mvm = Conversions.ToDouble(moSpanTable.Rows[spanIndex]["MVM"]);
                        else
                        {
                            mvm = 0d;
                        }

                        // MVM is always included, but SPAN is added only when it is positive. For
                        // example, SPAN 4000 and MVM 500 give 4500, while SPAN -200 and MVM 500
                        // give 500.
                        if (span > 0d)
                            moDataTable.Rows[spanRowIndex]["SpanMargin"] = span + mvm;
                        else
                        {
                            moDataTable.Rows[spanRowIndex]["SpanMargin"] = mvm;
                        }
                    }
                }

                // "99" marks success for the caller, matching the success prefix that
                // RKDll_LD_DataTable messages are checked against.
                AgeingReportErrorMessage = "99";
                loResult = moDataTable;
            }
            catch (Exception ex)
            {
                // The prefix "01" marks an exception. The returned table is null even if the
                // worker results were complete.
                AgeingReportErrorMessage = "01" + ex.Message;
                loResult = null;
            }

            return loResult;
        }

        /// <summary>
        /// Runs on worker slot 1. It builds one Oracle query returning a row per client with
        /// balances, stock holdings, FO day MTM, six ageing buckets and category limits, and stores
        /// the result in moDataTable. On failure it stores the error text in mcReportMainQuery
        /// instead.
        /// </summary>
        private void ReportMainQuery(string pcMainQueryParameters)
        {
            bool followUpOnlyTrades, ignoreFO, ignoreHairCut, ignoreOptionSales;
            string clientStatus, message, userFilter, query;
            DateTime transactionDate;
            DataTable behaviour;
            // Fields are read by position from the string built in GetAgeingReport: 0 is the date,
            // 1 is IgnoreFO, 2 is the client status and 4 is IgnoreHairCut.
            ignoreFO = Conversions.ToBoolean(pcMainQueryParameters.Split(new[] { '~' })[1]);
            clientStatus = pcMainQueryParameters.Split(new[] { '~' })[2];
            ignoreHairCut = Conversions.ToBoolean(pcMainQueryParameters.Split(new[] { '~' })[4]);
            userFilter = string.Empty;
            // The format matches the invariant dd/MM/yyyy text the caller produced, so parsing
            // does not depend on the current culture.
            transactionDate = System.DateTime.ParseExact(pcMainQueryParameters.Split(new[] { '~' })[0], "dd/MM/yyyy", new System.Globalization.CultureInfo("en-US"));
            message = string.Empty;
            try
            {
                query = "";
                query += " Select NIGNOREOPTIONSALES, NCLIENTFOLLOWUPONLYTRADES from tblrksofbehaviour";
                behaviour = RKDll_LD_DataTable(query, mcLoginId, mcPassword, mcDataString, ref message);
                // A result message that does not start with "99" is treated as a failure: it is
                // published for the wait loop and the method ends.
                if (!(Operators.CompareString(message.Substring(0, 2), "99", false) == 0))
                {
                    mcReportMainQuery = message;
                    return;
                }

                ignoreOptionSales = false;
                followUpOnlyTrades = false;
                // Only the first behaviour row is read. A value above 0 turns a flag on, and an
                // empty table leaves both flags off.
                if (behaviour.Rows.Count > 0)
                {
                    if (Operators.ConditionalCompareObjectGreater(behaviour.Rows[0]["NIGNOREOPTIONSALES"], 0, false))
                        ignoreOptionSales = true;
                    if (Operators.ConditionalCompareObjectGreater(behaviour.Rows[0]["NCLIENTFOLLOWUPONLYTRADES"], 0, false))
                        followUpOnlyTrades = true;
                }

                // The main query joins Tblrkclientcommon rather than Tblrkclient, so the user's
                // filter is rewritten to the joined table's prefix.
                userFilter = gcUserFilter.Replace("Tblrkclient.", "Tblrkclientcommon.");
                query = "";
                // Grouping is by client code, so text columns are wrapped in Max and blanks become
                // a single space.
                query += "               Select /*+ /Full(tblRkcollateral) Full(Tblrkclientcommon) Full(tblrkcldetail) Full(tblrkriskprofile) Full(tblrktodel) */ tblrkcollateral.cclientcode as \"ClientCode\",";
                query += "                      Max(nvl(Tblrkclientcommon.cclientname,' ')) as \"Client Name\",";
                query += "                      Max(nvl(Tblrkclientcommon.cfamilycode, ' ')) as \"Family Code\",";
                query += "                      Max(nvl(Tblrkclientcommon.cbranchcode,' ')) as \"Branch Code\",";
                // With FO included, balances come from tblrkcollateral. CurrentBalance adds
                // today's and ad hoc Dr/Cr to the chosen base balance.
                if (!ignoreFO)
                {
                    // The base balance is chosen per row: when nuseclearbalance is 0 the financial
                    // balance is used, otherwise the clear balance. For example, a financial
                    // balance of 800, a clear balance of 1000 and a flag of 1 give 1000.
                    query += "                      Nvl(Sum(decode(tblrkcldetail.nuseclearbalance,";
                    query += "                             0,";
                    query += "                             tblrkcollateral.nfinancialbalance,";
                    query += "                             tblrkcollateral.nclearbalance)),0) as \"Financial Balance\",";
                    query += "                      Nvl(SUM(Tblrkcollateral.Nclearbalance - Tblrkcollateral.Nfinancialbalance), 0) AS \"Unrealized Balance\",";
                    query += "                      Nvl(Sum(decode(tblrkcldetail.nuseclearbalance,";
                    query += "                             0,";
                    query += "                             tblrkcollateral.nfinancialbalance,";
                    query += "                             tblrkcollateral.nclearbalance) +";
                    query += "                      nvl(Tblrkcollateral.nTodaydrcr, 0) + nvl(tblRkcollateral.nAdhocdrcr, 0)),0) as \"CurrentBalance\",";
                }
                else
                {
                    // With FO ignored, the financial and clear balances come from
                    // tblrkexchangefinance instead. Unrealized Balance and the Dr/Cr parts still
                    // come from tblrkcollateral.
                    query += "                      Sum(nvl(decode(tblrkcldetail.nuseclearbalance,";
                    query += "                             0,";
                    query += "                             tblrkexchangefinance.nfinancialbalance,";
                    query += "                             tblrkexchangefinance.nclearbalance),0)) as \"Financial Balance\",";
                    query += "                      Nvl(SUM(Tblrkcollateral.Nclearbalance - Tblrkcollateral.Nfinancialbalance), 0) AS \"Unrealized Balance\",";
                    query += "                      Sum(nvl(decode(tblrkcldetail.nuseclearbalance,";
                    query += "                             0,";
                    query += "                             tblrkexchangefinance.nfinancialbalance,";
                    query += "                             tblrkexchangefinance.nclearbalance),0) +";
                    query += "                      nvl(Tblrkcollateral.nTodaydrcr, 0) + nvl(tblRkcollateral.nAdhocdrcr, 0)) as \"CurrentBalance\",";
                }

                query += "                      Sum(nvl(Tblrkcollateral.nTodaydrcr, 0)) as \"Todays Dr/Cr\",";
                // SpanMargin and, further down, Short Sell start as literal 0 and are filled in by
                // GetAgeingReport after the workers finish.
                query += "                      0 as \"SpanMargin\",";
                if (!ignoreFO)
                {
                    // nignorehaircut comes from the inline view below, so the caller's
                    // IgnoreHairCut picks which stock valuation columns are summed: 0 selects
                    // ncollateral + nbenstocks, 1 selects ncolbstocks + nbenbstocks.
                    query += "                      Nvl(Sum(decode(tblrksofbehaviour.nignorehaircut,";
                    query += "                             0,";
                    query += "                             (tblrkcollateral.ncollateral + tblrkcollateral.nbenstocks),";
                    query += "                             (tblrkcollateral.ncolbstocks + tblrkcollateral.nbenbstocks))),0) as \"Act Hold\",";
                    query += "                      Nvl(Sum(decode(tblrksofbehaviour.nignorehaircut,";
                    query += "                             0,";
                    query += "                             tblrkcollateral.npoastocks,";
                    query += "                             tblrkcollateral.npoabstocks)),0) as \"POA Hold\",";
                    query += "                             Nvl(Sum(tblrkcollateral.nTodayStocks),0) as \"Todays Stock\",";
                    query += "                      Nvl(Sum(decode(tblrksofbehaviour.nignorehaircut,";
                    query += "                             0,";
                    query += "                             tblrkcollateral.ncollateral + tblrkcollateral.nbenstocks +";
                    query += "                             tblrkcollateral.npoastocks + tblrkcollateral.nTodayStocks ,";
                    query += "                             tblrkcollateral.ncolbstocks + tblrkcollateral.nbenbstocks +";
                    query += "                             tblrkcollateral.npoabstocks + tblrkcollateral.nTodayStocks )),0) as \"Total Stock\",";
                    query += "                      0 as \"Short Sell\",";
                }
                else
                {
                    // With FO ignored, the collateral columns are left out of Act Hold and Total
                    // Stock, and only the ben, POA and today's stocks are counted.
                    query += "                      Nvl(Sum(decode(tblrksofbehaviour.nignorehaircut,";
                    query += "                             0,";
                    query += "                             tblrkcollateral.nbenstocks,";
                    query += "                             tblrkcollateral.nbenbstocks)),0) as \"Act Hold\",";
                    query += "                      Nvl(Sum(decode(tblrksofbehaviour.nignorehaircut,";
                    query += "                             0,";
                    query += "                             tblrkcollateral.npoastocks,";
                    query += "                             tblrkcollateral.npoabstocks)),0) as \"POA Hold\",";
                    query += "                             Nvl(Sum(tblrkcollateral.nTodayStocks),0) as \"Todays Stock\",";
                    query += "                      Nvl(Sum(decode(tblrksofbehaviour.nignorehaircut,";
                    query += "                             0,";
                    query += "                             tblrkcollateral.nbenstocks +";
                    query += "                             tblrkcollateral.npoastocks + tblrkcollateral.nTodayStocks,";
                    query += "                             tblrkcollateral.nbenbstocks +";
                    query += "                             tblrkcollateral.npoabstocks + tblrkcollateral.nTodayStocks)),0) as \"Total Stock\",";
                    query += "                      0 as \"Short Sell\",";
                }

                // The day MTM is negated. For example, a net value of 10000 against 100 units at a
                // closing rate of 105 gives 10000 - 10500 = -500, so FO Day MTM is 500.
                query += "                      Sum(nvl(tblmtmloss.nfodaymtm, 0)) * -1 as \"FO Day MTM\",";
                query += "                      Sum(nvl(NAge1_Both, 0)) as \"NAge1_Both\",";
                query += "                      Sum(nvl(NAge1_Cash, 0)) as \"NAge1_Cash\",";
                query += "                      Sum(nvl(NAge1_FO, 0)) as \"NAge1_FO\",";
                query += "                      Sum(nvl(NAge2_Both, 0)) as \"NAge2_Both\",";
                query += "                      Sum(nvl(NAge2_Cash, 0)) as \"NAge2_Cash\",";
                query += "                      Sum(nvl(NAge2_FO, 0)) as \"NAge2_FO\",";
                query += "                      Sum(nvl(NAge3_Both, 0)) as \"NAge3_Both\",";
                query += "                      Sum(nvl(NAge3_Cash, 0)) as \"NAge3_Cash\",";
                query += "                      Sum(nvl(NAge3_FO, 0)) as \"NAge3_FO\",";
                query += "                      Sum(nvl(NAge4_Both, 0)) as \"NAge4_Both\",";
                query += "                      Sum(nvl(NAge4_Cash, 0)) as \"NAge4_Cash\",";
                query += "                      Sum(nvl(NAge4_FO, 0)) as \"NAge4_FO\",";
                query += "                      Sum(nvl(NAge5_Both, 0)) as \"NAge5_Both\",";
                query += "                      Sum(nvl(NAge5_Cash, 0)) as \"NAge5_Cash\",";
                query += "                      Sum(nvl(NAge5_FO, 0)) as \"NAge5_FO\",";
                query += "                      Sum(nvl(NAge6_Both, 0)) as \"NAge6_Both\",";
                query += "                      Sum(nvl(NAge6_Cash, 0)) as \"NAge6_Cash\",";
                query += "                      Sum(nvl(NAge6_FO, 0)) as \"NAge6_FO\",";
                // These category limits are not aggregated, so they also appear in the group by at
                // the end of the query.
                query += "                      nvl(tblrkomnecategorymast.nTless1days,0) as \"SP Limit 1\",";
                query += "                      nvl(tblrkomnecategorymast.nTless2days,0) as \"SP Limit 2\",";
                query += "                      nvl(tblrkomnecategorymast.nTless3days,0) as \"SP Limit 3\",";
                query += "                      nvl(tblrkomnecategorymast.nTless4days,0) as \"SP Limit 4\",";
                query += "                      nvl(tblrkomnecategorymast.nTless5days,0) as \"SP Limit 5\",";
                query += "                      nvl(tblrkomnecategorymast.nTless6days,0) as \"SP Limit 6\"";
                query += "                 from tblrkcollateral tblrkcollateral,";
                query += "                      Tblrkclientcommon Tblrkclientcommon,";
                query += "                      tblrkcldetail tblrkcldetail,";
                query += "                      tblrkriskprofile tblrkriskprofile,";
                // The inline view turns the caller's flag into a column, 0 when the haircut is not
                // ignored and 1 when it is. rownum = 1 keeps it to one row so the cross join does
                // not multiply client rows.
                query = Conversions.ToString(Operators.ConcatenateObject(query, Operators.ConcatenateObject(Operators.ConcatenateObject("                      (select ", Interaction.IIf(!ignoreHairCut, 0, 1)), " as nignorehaircut")));
                query += "                         from tblrksofbehaviour tblrksofbehaviour";
                query += "                        where rownum = 1) tblrksofbehaviour,";
                // tblmtmloss unions cash and FO legs at client, exchange and scrip level, then
                // totals them per client and segment, with nfodaymtm as the futures plus options
                // MTM.
                query += "                      (Select cClientcode,nSegmentType,Sum(ncashdaymtm + nFutdaymtm+nOptdaymtm) as ndaymtm, ";
                query += "                      Sum(ncashdaymtm) as ncashdaymtm,";
                query += "                      Sum(nFutdaymtm) as nFutdaymtm,";
                query += "                      Sum(nOptdaymtm) as nOptdaymtm,";
                query += "                      Sum(nFutdaymtm+nOptdaymtm) as nfodaymtm, ";
                query += "                      Sum(nOptmarketvalue) as nOptmarketvalue ";
                query += "                      From (";
                // The cash leg carries zero futures and options MTM and a blank option type, so
                // its columns line up with the FO leg in the UNION ALL.
                query += "      Select mv_rkcashtransaction.cclientcode,";
                query += "             mv_rkcashtransaction.cExchcode,";
                query += "             mv_rkcashtransaction.Cscripcode,";
                query += "             0 nstrikeprice,";
                query += "             ' ' as coptiontype,";
                query += "             sum(mv_rkcashtransaction.nNetquantity) as nNetqty,";
                query += "             sum(0) as nfutdaymtm,";
                query += "             sum(0) as nOptdaymtm,";
                // Cash MTM is the net value minus the net quantity at the closing rate. For
                // example, 5000 - 40 x 120 = 200. A missing market row yields null, which nvl
                // turns into 0.
                query += "             nvl((sum(mv_rkcashtransaction.nNetvalue) -";
                query += "                 sum(mv_rkcashtransaction.nNetquantity * tblrkmarket.nclosingrate)),0) as ncashdaymtm,";
                query += "             0 as nOptmarketvalue, mv_rkcashtransaction.nSegmentType as nSegmentType ";
                query += "        from mv_rkcashtransaction mv_rkcashtransaction, tblrkmarket tblrkmarket";
                // When the follow-up-only flag is set, each part of the query is joined to
                // Mv_Rkclient on date and client, which limits it to clients listed there for that
                // date.
                if (followUpOnlyTrades)
                    query += "              ,Mv_Rkclient Mv_Rkclient ";
                // The (+) marks make these Oracle outer joins on tblrkmarket, so transactions
                // without a closing rate are kept.
                query += "       where mv_rkcashtransaction.dtransactiondate = tblrkmarket.dtransactiondate(+)";
                query += "         and mv_rkcashtransaction.cexchcode = tblrkmarket.cexchcode(+)";
                query += "         and mv_rkcashtransaction.cscripcode = tblrkmarket.cscripcode(+)";
                query += "         and mv_rkcashtransaction.cScripSeries = tblrkmarket.cScripSeries(+)";
                query += "         and mv_rkcashtransaction.dtransactiondate =";
                query += "                      to_date('" + transactionDate.ToString("dd/MM/yyyy") + "','dd/MM/yyyy') ";
                query += "         and mv_rkcashtransaction.nSegmenttype In ( " + gcSegmentType + " ) ";
                // A non-blank client list restricts this leg, the FO leg and the outer query to
                // the same codes.
                if (!(Operators.CompareString(mcClientCode.Trim(), "", false) == 0))
                    query += "         and mv_rkcashtransaction.cclientcode In ('" + QuotedClientCodes() + "')";
                if (followUpOnlyTrades)
                {
                    query += "        And mv_rkcashtransaction.Dtransactiondate = Mv_Rkclient.Dtransactiondate ";
                    query += "        And mv_rkcashtransaction.Cclientcode = Mv_Rkclient.Cclientcode ";
                }

                query += "       group by mv_rkcashtransaction.cclientcode,";
                query += "             mv_rkcashtransaction.cExchcode,";
                query += "             mv_rkcashtransaction.Cscripcode, mv_rkcashtransaction.nSegmentType";
                // The FO leg is added only when FO is included. Otherwise the FO MTM totals come
                // out as 0.
                if (!ignoreFO)
                {
                    query += "      Union all";
                    query += "      Select mv_rkfotransaction.cclientcode,";
                    query += "             mv_rkfotransaction.cExchcode,";
                    // When cExSymbol equals this padded literal, the symbol itself is used as the
                    // scrip key. The same Decode is repeated in the market join and the group by
                    // so the three stay consistent.
                    query += "             Decode(mv_rkfotransaction.cExSymbol,'MINIFTY   ',mv_rkfotransaction.cExSymbol,";
                    query += "    mv_rkfotransaction.cScripcode) as Cscripcode,";
                    query += "             mv_rkfotransaction.nstrikeprice,";
                    query += "             mv_rkfotransaction.coptiontype,";
                    query += "             sum(mv_rkfotransaction.nNetqty) as nNetqty,";
                    // Futures are rows with strike price 0. Their MTM uses nComqty when it is
                    // non-zero and nNetqty otherwise, valued at the closing rate and subtracted
                    // from the net value.
                    query += "             Sum(nvl(Decode(Mv_Rkfotransaction.nStrikeprice,0,";
                    query += "                (mv_rkfotransaction.nNetvalue -";
                    query += "                                     decode(mv_rkfotransaction.nComqty,";
                    query += "                                                 0,";
                    query += "                                                 mv_rkfotransaction.nNetqty,";
                    query += "                                                 mv_rkfotransaction.nComqty) *";
                    query += "                                          tblrkmarket.nclosingrate),";
                    query += "                                     0),0)) as nfutdaymtm,";
                    // When NIGNOREOPTIONSALES is on, only option rows with a non-negative net
                    // quantity count toward option MTM, so net option sales add nothing.
                    if (ignoreOptionSales)
                        query += "                                Sum(nvl(Case When Mv_Rkfotransaction.nStrikeprice != 0 and Mv_Rkfotransaction.Nnetqty >= 0 Then ";
                    else
                    {
                        query += "                                Sum(nvl(Case When Mv_Rkfotransaction.nStrikeprice != 0 Then ";
                    }

                    query += "                                         (mv_rkfotransaction.nNetvalue -";
                    query += "                                     decode(mv_rkfotransaction.nComqty,";
                    query += "                                                 0,";
                    query += "                                                 mv_rkfotransaction.nNetqty,";
                    query += "                                                 mv_rkfotransaction.nComqty) *";
                    query += "                                          tblrkmarket.nclosingrate) Else 0 End,0)) as nOptdaymtm, sum(0) as ncashdaymtm,";
                    // Option market value is the quantity (nComqty, or nNetqty when that is 0)
                    // times the closing rate, summed only for option rows.
                    query += "                                nvl(Case When Mv_Rkfotransaction.nStrikeprice != 0 Then ";
                    query += "                                     sum(decode(mv_rkfotransaction.nComqty,";
                    query += "                                                 0,";
                    query += "                                                 mv_rkfotransaction.nNetqty,";
                    query += "                                                 mv_rkfotransaction.nComqty) *";
                    query += "                                          tblrkmarket.nclosingrate) Else 0 End,0) as nOptmarketvalue , mv_rkfotransaction.nSegmentType as nSegmentType ";
                    query += "        from mv_rkfotransaction mv_rkfotransaction, tblrkmarket tblrkmarket";
                    if (followUpOnlyTrades)
                        query += "              ,Mv_Rkclient Mv_Rkclient ";
                    query += "       where mv_rkfotransaction.dtransactiondate = tblrkmarket.dtransactiondate(+)";
                    query += "         and mv_rkfotransaction.cexchcode = tblrkmarket.cexchcode(+)";
                    query += "         and Decode(mv_rkfotransaction.cExSymbol,'MINIFTY   ',mv_rkfotransaction.cExSymbol,";
                    query += "    mv_rkfotransaction.cScripcode) = tblrkmarket.cscripcode(+)";
                    query += "         and mv_rkfotransaction.dexpirydate = tblrkmarket.dexpirydate(+)";
                    query += "         and mv_rkfotransaction.nstrikeprice = tblrkmarket.nstrikeprice(+)";
                    query += "         and mv_rkfotransaction.coptiontype = tblrkmarket.coptiontype(+)";
                    query += "         and mv_rkfotransaction.nSegmenttype In ( " + gcSegmentType + " ) ";
                    query += "         and mv_rkfotransaction.dtransactiondate =";
                    query += "                      to_date('" + transactionDate.ToString("dd/MM/yyyy") + "','dd/MM/yyyy') ";
                    if (!(Operators.CompareString(mcClientCode.Trim(), "", false) == 0))
                        query += "         and mv_rkfotransaction.cclientcode In ('" + QuotedClientCodes() + "')";
                    if (followUpOnlyTrades)
                    {
                        query += "        And mv_rkfotransaction.Dtransactiondate = Mv_Rkclient.Dtransactiondate ";
                        query += "        And mv_rkfotransaction.Cclientcode = Mv_Rkclient.Cclientcode ";
                    }

                    query += "       group by mv_rkfotransaction.cclientcode,";
                    query += "                mv_rkfotransaction.cExchcode,";
                    query += "                Decode(mv_rkfotransaction.cExSymbol,'MINIFTY   ',mv_rkfotransaction.cExSymbol,";
                    query += "    mv_rkfotransaction.cScripcode),";
                    query += "                mv_rkfotransaction.nstrikeprice,";
                    query += "                mv_rkfotransaction.coptiontype,mv_rkfotransaction.nSegmentType";
                }

                // The union is closed and totalled per client and segment, which matches the main
                // join on client code and segment.
                query += "                                     ) group by cClientcode, nSegmentType  ) tblmtmloss, ";
                // The ageing rows are pivoted by ntransactiontype: 0 goes to the _Both columns, 1
                // to _Cash and 2 to _FO, for each of the six criteria. For example, a type 1 row
                // with nage3criteria 700 adds 700 to NAge3_Cash.
                query += "                  (Select /*Full(tblrkfinageing) */ tblrkfinageing.cclientcode,tblrkfinageing.nSegmentType,";
                query += "                  sum((case tblrkfinageing.ntransactiontype when 0 then  tblrkfinageing.nage1criteria else 0 end)) as NAge1_Both,";
                query += "                  sum((case tblrkfinageing.ntransactiontype when 1 then  tblrkfinageing.nage1criteria else 0 end)) as NAge1_Cash,";
                query += "                  sum((case tblrkfinageing.ntransactiontype when 2 then  tblrkfinageing.nage1criteria else 0 end)) as NAge1_FO,";
                query += "                  sum((case tblrkfinageing.ntransactiontype when 0 then  tblrkfinageing.nage2criteria else 0 end)) as NAge2_Both,";
                query += "                  sum((case tblrkfinageing.ntransactiontype when 1 then  tblrkfinageing.nage2criteria else 0 end)) as NAge2_Cash,";
                query += "                  sum((case tblrkfinageing.ntransactiontype when 2 then  tblrkfinageing.nage2criteria else 0 end)) as NAge2_FO,";
                query += "                  sum((case tblrkfinageing.ntransactiontype when 0 then  tblrkfinageing.nage3criteria else 0 end)) as NAge3_Both,";
                query += "                  sum((case tblrkfinageing.ntransactiontype when 1 then  tblrkfinageing.nage3criteria else 0 end)) as NAge3_Cash,";
                query += "                  sum((case tblrkfinageing.ntransactiontype when 2 then  tblrkfinageing.nage3criteria else 0 end)) as NAge3_FO,";
                query += "                  sum((case tblrkfinageing.ntransactiontype when 0 then  tblrkfinageing.nage4criteria else 0 end)) as NAge4_Both,";
                query += "                  sum((case tblrkfinageing.ntransactiontype when 1 then  tblrkfinageing.nage4criteria else 0 end)) as NAge4_Cash,";
                query += "                  sum((case tblrkfinageing.ntransactiontype when 2 then  tblrkfinageing.nage4criteria else 0 end)) as NAge4_FO,";
                query += "                  sum((case tblrkfinageing.ntransactiontype when 0 then  tblrkfinageing.nage5criteria else 0 end)) as NAge5_Both,";
                query += "                  sum((case tblrkfinageing.ntransactiontype when 1 then  tblrkfinageing.nage5criteria else 0 end)) as NAge5_Cash,";
                query += "                  sum((case tblrkfinageing.ntransactiontype when 2 then  tblrkfinageing.nage5criteria else 0 end)) as NAge5_FO,";
                query += "                  sum((case tblrkfinageing.ntransactiontype when 0 then  tblrkfinageing.nage6criteria else 0 end)) as NAge6_Both,";
                query += "                  sum((case tblrkfinageing.ntransactiontype when 1 then  tblrkfinageing.nage6criteria else 0 end)) as NAge6_Cash,";
                query += "                  sum((case tblrkfinageing.ntransactiontype when 2 then  tblrkfinageing.nage6criteria else 0 end)) as NAge6_FO";
                query += "                  from tblrkfinageing tblrkfinageing ";
                if (followUpOnlyTrades)
                    query += "              ,Mv_Rkclient Mv_Rkclient ";
                query += "                  Where tblrkfinageing.Dtransactiondate=to_date('" + transactionDate.ToString("dd/MM/yyyy") + "','dd/MM/yyyy') ";
                if (followUpOnlyTrades)
                {
                    query += "                  And tblrkfinageing.Dtransactiondate = Mv_Rkclient.Dtransactiondate ";
                    query += "                  And tblrkfinageing.Cclientcode = Mv_Rkclient.Cclientcode ";
                }

                query += "                  group by tblrkfinageing.cclientcode,tblrkfinageing.nSegmentType ) tblrkfinageing, tblrkomnecategorymast tblrkomnecategorymast ";
                if (followUpOnlyTrades)
                    query += "              ,Mv_Rkclient Mv_Rkclient ";
                // The outer query is driven by tblrkcollateral for the date, with every other
                // source outer-joined on client code, and on segment where that applies.
                query += "                where tblrkcollateral.cclientcode = Tblrkclientcommon.cclientcode(+)";
                if (!(Operators.CompareString(userFilter, "", false) == 0))
                    query += "               " + userFilter;
                query += "                  and tblrkcollateral.cclientcode = tblrkcldetail.cclientcode(+)";
                query += "                  and tblrkcollateral.cclientcode = tblrkfinageing.cclientcode(+)";
                if (ignoreFO)
                    query += "                  and tblrkcollateral.cclientcode = tblrkexchangefinance.cclientcode(+)";
                query += "                  and tblrkcollateral.nsegmenttype = tblrkfinageing.nsegmenttype(+)";
                query += "                  and tblrkcollateral.nsegmenttype = tblrkcldetail.nsegmenttype(+)";
                // "Online" keeps clients with nOnlineClient 1, "Offline" keeps those with 0, and
                // any other status applies no filter.
                if (Operators.CompareString(clientStatus, "Online", false) == 0)
                    query += "                  and tblrkcldetail.nOnlineClient = 1";
                else if (Operators.CompareString(clientStatus, "Offline", false) == 0)
                    query += "                  and tblrkcldetail.nOnlineClient = 0";
                query += "                  and tblrkcollateral.cclientcode = tblmtmloss.cclientcode(+)";
                query += "                  and tblrkcollateral.nsegmenttype = tblmtmloss.nsegmenttype(+)";
                query += "                  and tblrkcldetail.nRiskprofilecode = tblrkriskprofile.nRiskprofile(+)";
                query += "                  and tblRkcldetail.cCategorycode = tblrkomnecategorymast.cCategorycode(+)";
                query += "                  and tblrkcollateral.dtransactiondate =";
                query += "                      to_date('" + transactionDate.ToString("dd/MM/yyyy") + "','dd/MM/yyyy') ";
                // The user's segment filter is written against a SEGMENTTYPE placeholder, which is
                // replaced with the collateral table's column.
                if (!(Operators.CompareString(gcUserSegmentFilter, "", false) == 0))
                    query += "                  " + gcUserSegmentFilter.Replace("SEGMENTTYPE", "Tblrkcollateral.nSegmenttype");
                if (!(Operators.CompareString(mcClientCode.Trim(), "", false) == 0))
                    query += "         and tblrkcollateral.cclientcode In ('" + QuotedClientCodes() + "')";
                if (followUpOnlyTrades)
                {
                    query += "        And Tblrkcollateral.Dtransactiondate = Mv_Rkclient.Dtransactiondate ";
                    query += "        And Tblrkcollateral.Cclientcode = Mv_Rkclient.Cclientcode ";
                }

                query += "                group by tblrkcollateral.cclientcode";
                // nLasClient is added to the grouping only when the segment list contains neither
                // "00, 01" nor "01, 00". For example, "00, 01, 02" skips it, while "02" adds it.
                if (!(gcSegmentType.IndexOf("00, 01") == -1))
                    query += " ";
                else if (!(gcSegmentType.IndexOf("01, 00") == -1))
                    query += " ";
                else
                {
                    query += "                         ,tblrkcldetail.nLasClient";
                }

                // Grouping also covers the six non-aggregated category limits selected above.
                query += "                ,tblrkomnecategorymast.nTless1days,tblrkomnecategorymast.nTless2days,tblrkomnecategorymast.nTless3days,";
                query += "                tblrkomnecategorymast.nTless4days, tblrkomnecategorymast.nTless5days,tblrkomnecategorymast.nTless6days";
                moDataTable = new DataTable();
                // On success moDataTable holds the query result and mcReportMainQuery stays empty,
                // which is how the wait loop tells success from failure.
                moDataTable = RKDll_LD_DataTable(query, mcLoginId, mcPassword, mcDataString, ref message);
                if (!(Operators.CompareString(message.Substring(0, 2), "99", false) == 0))
                {
                    mcReportMainQuery = message;
                    return;
                }
            }
            catch (Exception ex)
            {
                // Exception text is stored with the "01" prefix, which the wait loop picks up as a
                // failure.
                mcReportMainQuery = "01" + ex.Message;
            }
        }

        /// <summary>
        /// Runs on worker slot 2. It loads per-client short values into moShortSell for the date
        /// passed in, or leaves error text in mcClientShortValues.
        /// </summary>
        private void ClientShortValues(string pcShortSellQueryParameters)
        {
            string message, query; var behaviour = new DataTable();
            message = string.Empty;
            try
            {
                query = "";
                // Only the follow-up-only flag is needed here. It decides whether tblRktodel is
                // joined to Mv_Rkclient.
                query += " Select  NCLIENTFOLLOWUPONLYTRADES from tblrksofbehaviour";
                behaviour = RKDll_LD_DataTable(query, mcLoginId, mcPassword, mcDataString, ref message);
                bool condition = !(Operators.CompareString(message.Substring(0, 2), "99", false) == 0);
                if (condition)
                {
                    mcClientShortValues = message;
                    return;
                }

                query = "";
                // Values are summed per client, ISIN and segment first, and the inner groups are
                // then totalled per client.
                query += "               Select cClientcode, ";
                query += "                      Sum(nShortvalue) as nShortvalue,";
                query += "                      Sum(nShortbvalue) as nShortbvalue";
                query += "                 From (Select tblRktodel.cClientcode,";
                query += "                              tblRktodel.cIsincode,";
                query += "                              tblRktodel.nSegmenttype,";
                query += "                              Sum(tblRktodel.nMarktomarketvalue) as nShortbvalue,";
                query += "                              Sum(tblRktodel.nMarketvalue) as nShortvalue";
                query += "                         From tblRktodel tblRktodel";
                // Rows[0] is read without a row-count check, so an empty behaviour table throws
                // and is reported through the catch.
                condition = Operators.ConditionalCompareObjectGreater(behaviour.Rows[0]["NCLIENTFOLLOWUPONLYTRADES"], 0, false);
                if (condition)
                    query += "              ,Mv_Rkclient Mv_Rkclient ";
                query += "                        Where tblRktodel.dTransactiondate =";
                string queryHead = query;
                string dateStart = "                              to_date('";
                string parameters = pcShortSellQueryParameters;
                // Field 0 of the parameter string is spliced in as the date literal, so it must
                // already be in dd/MM/yyyy form.
                query = queryHead + dateStart + parameters.Split(new[] { '~' })[0] + "','dd/MM/yyyy') ";
                // The segment filter is appended with its SEGMENTTYPE placeholder pointed at
                // tblRktodel's column, even when the filter is blank.
                query = query + "                  " + gcUserSegmentFilter.Replace("SEGMENTTYPE", "tblRktodel.nSegmenttype");
                condition = !(Operators.CompareString(mcClientCode.Trim(), "", false) == 0);
                if (condition)
                    query = query + "         and tblRktodel.cclientcode In ('" + QuotedClientCodes() + "')";
                condition = Operators.ConditionalCompareObjectGreater(behaviour.Rows[0]["NCLIENTFOLLOWUPONLYTRADES"], 0, false);
                if (condition)
                {
                    query += "        And tblRktodel.Dtransactiondate = Mv_Rkclient.Dtransactiondate ";
                    query += "        And tblRktodel.Cclientcode = Mv_Rkclient.Cclientcode ";
                }

                query += "                        group by tblRktodel.cClientcode, tblRktodel.cIsincode, tblRktodel.nSegmenttype";
                // Only client, ISIN and segment groups where both sums are negative are kept. For
                // example, sums of -1200 and -1000 are kept, while -300 and +50 are dropped, so
                // every client total is negative.
                query += "                       having Sum(tblRktodel.nMarktomarketvalue) < 0 and Sum(tblRktodel.nMarketvalue) < 0)";
                query += "                Group by cClientcode";
                // On success moShortSell holds the totals and mcClientShortValues stays empty.
                moShortSell = RKDll_LD_DataTable(query, mcLoginId, mcPassword, mcDataString, ref message);
                condition = !(Operators.CompareString(message.Substring(0, 2), "99", false) == 0);
                if (condition)
                {
                    mcClientShortValues = message;
                    return;
                }
            }
            catch (Exception ex)
            {
                // The exception text is appended to any existing message with an "01 " prefix.
                mcClientShortValues = mcClientShortValues + "01 " + ex.Message;
            }
        }

        /// <summary>
        /// Splits mcClientCode on "','", doubles any single quote inside each code, and joins the
        /// codes back with "','" for use inside In ('...'). For example, A1','O'B becomes
        /// A1','O''B.
        /// </summary>
        private string QuotedClientCodes()
        {
            return string.Join("','", mcClientCode.Split(new[] { "','" }, StringSplitOptions.None).Select(code => code.Replace("'", "''")));
        }

        /// <summary>
        /// Thread.Start passes its argument as object, so these wrappers convert it to the string
        /// each worker method expects.
        /// </summary>
        private void SpanThread(object a0) => Span(Conversions.ToString(a0));

        private void ReportMainQueryThread(object a0) => ReportMainQuery(Conversions.ToString(a0));

        private void ClientShortValuesThread(object a0) => ClientShortValues(Conversions.ToString(a0));
    }
}
