/*
 * Builds one SQL query text for a client-wise transaction report and runs three worker threads
 * that each fill one of three result tables. First it copies the arguments into inherited members
 * and loads settings through DALDARA_AppSetting. Then it chooses one of three query layouts:
 * bounce, selected clients or entire client base. Each layout is made of StringTable fragments
 * plus optional filters. After the threads are joined, any text in reportTitle or fileName is
 * treated as an error and an empty DataSet is returned. Otherwise copies of resultTable,
 * summaryTable and detailTable are returned together.
 */
using System;
using System.Linq;
using System.Threading;
using Support;

namespace sydaRio.Class.Reports
{
    public sealed partial class DALDARA_ClientWiseTransaction : Utility.DALDARA_Connection
    {
        /// <summary>
        /// Returns a DataSet holding copies of three tables, or an empty DataSet when setup fails,
        /// a worker reports text, or an exception is caught. ClientWiseTransaction_ErrorMessage is
        /// overwritten on every path that gets past setup.
        /// </summary>
        public System.Data.DataSet ClientWiseTransaction(string UserName, string Password, string DataString,
            DateTime FromTransactionDate, DateTime ToTransactionDate, bool EntireClient, string BranchCode,
            string FromFamilyCode, string ToFamilyCode, string GroupCode, string UDSClientId, string FromClientName,
            string ToClientName, string FromClientCode, string ToClientCode, int FirmNumber, int SortOrder,
            string FinancialYear, string FiredFrom, bool IsLedgerBalance, bool UnBilledClient, bool AllHolding,
            bool SELVOTECFormat, bool OmitTransaction, string ReportOption, string IsinCode, 
            bool IsBounce, DateTime BounceDateFrom, DateTime BounceDateTo, ref string ClientWiseTransaction_ErrorMessage)
        {
            // Declared before the try block so the catch handler can list any tables already added
            // to it.
            System.Data.DataSet dstClientWiseTransaction = new System.Data.DataSet();
            string QueryReport = string.Empty;

            try
            {
                // The connection values are stored on this instance before DALDARA_AppSetting
                // receives the instance as its first argument.
                this.UserName = UserName;
                this.Password = Password;
                this.DataString = DataString;

                // Arguments are stored under different member names, for example FirmNumber goes
                // to clientId, FinancialYear to searchText and ReportOption to clientName. Code
                // that reads these members sees the argument values under those names.
                this.clientId = FirmNumber;
                this.reportTypeId = SortOrder;
                this.fromDate = FromTransactionDate;
                this.toDate = ToTransactionDate;
                this.searchText = FinancialYear;
                this.isExport = AllHolding;
                this.isSummary = SELVOTECFormat;
                this.clientName = ReportOption;
                this.transactionType = FiredFrom;
                this.isDetailed = OmitTransaction;
                this.includeRefunds = IsLedgerBalance;
                // Appending string.Empty turns a null IsinCode into an empty string, so the
                // StartsWith and EndsWith calls below never run on null.
                this.status = IsinCode + string.Empty;
                if (Utility.CHelper.CheckBlank(this.status) == false)
                {
                    // Wraps a non-blank value in message 338945 on both sides without doubling it.
                    // With that marker written as M, the input ab becomes MabM, and the input Mab
                    // also becomes MabM.
                    if (this.status.StartsWith(StringTable.GetMessage(338945)) == false)
                    {
                        this.status = StringTable.GetMessage(338945) + this.status;
                    }
                    if (this.status.EndsWith(StringTable.GetMessage(338945)) == false)
                    {
                        this.status = this.status + StringTable.GetMessage(338945);
                    }
                }

                // The error message is passed by ref, so on failure the caller gets whatever text
                // DALDARA_AppSetting left in it, together with the empty DataSet.
                bool blnDALDARA_ClientWiseTransaction = DALDARA_AppSetting(this, FiredFrom, ref ClientWiseTransaction_ErrorMessage);
                if (blnDALDARA_ClientWiseTransaction == false)
                {
                    return dstClientWiseTransaction;
                }

                QueryReport = string.Empty;
                // The bounce layout filters on BounceDateFrom and BounceDateTo and can apply all
                // nine optional client filters.
                if (IsBounce == true)
                {
                    QueryReport = "";
                    QueryReport = QueryReport + StringTable.GetMessage(287678);
                    QueryReport = QueryReport + StringTable.GetMessage(287769);
                    QueryReport = QueryReport + StringTable.GetMessage(287836);
                    QueryReport = QueryReport + StringTable.GetMessage(218746);
                    // clientId is an int and is appended as it is, so it needs no quoting. String
                    // arguments below go through EscapeSqlLiteral first.
                    QueryReport = QueryReport + StringTable.GetMessage(218865) + this.clientId;
                    QueryReport = QueryReport + StringTable.GetMessage(287957);
                    QueryReport = QueryReport + string.Format(StringTable.GetMessage(269476), EscapeSqlLiteral(this.searchText));
                    QueryReport = QueryReport + StringTable.GetMessage(338948);
                    QueryReport = QueryReport + StringTable.GetMessage(288115);
                    if (string.IsNullOrEmpty(BranchList) == false) QueryReport = QueryReport + string.Format(StringTable.GetMessage(18757), BranchList);
                    // string.Format without a provider formats the date with the current culture,
                    // unless the template's format item sets a pattern.
                    QueryReport = QueryReport + string.Format(StringTable.GetMessage(219181), BounceDateFrom);
                    QueryReport = QueryReport + string.Format(StringTable.GetMessage(219278), BounceDateTo);

                    if (Utility.CHelper.CheckBlank(BranchCode) == false) QueryReport = QueryReport + string.Format(StringTable.GetMessage(83108), EscapeSqlLiteral(BranchCode));
                    if (Utility.CHelper.CheckBlank(FromFamilyCode) == false) QueryReport = QueryReport + string.Format(StringTable.GetMessage(83179), EscapeSqlLiteral(FromFamilyCode));
                    if (Utility.CHelper.CheckBlank(ToFamilyCode) == false) QueryReport = QueryReport + string.Format(StringTable.GetMessage(83252), EscapeSqlLiteral(ToFamilyCode));
                    if (Utility.CHelper.CheckBlank(GroupCode) == false) QueryReport = QueryReport + string.Format(StringTable.GetMessage(83325), EscapeSqlLiteral(GroupCode));
                    if (Utility.CHelper.CheckBlank(UDSClientId) == false) QueryReport = QueryReport + string.Format(StringTable.GetMessage(85170), EscapeSqlLiteral(UDSClientId));
                    if (Utility.CHelper.CheckBlank(FromClientName) == false) QueryReport = QueryReport + string.Format(StringTable.GetMessage(83394), EscapeSqlLiteral(FromClientName));
                    if (Utility.CHelper.CheckBlank(ToClientName) == false) QueryReport = QueryReport + string.Format(StringTable.GetMessage(83467), EscapeSqlLiteral(ToClientName));
                    if (Utility.CHelper.CheckBlank(FromClientCode) == false) QueryReport = QueryReport + string.Format(StringTable.GetMessage(85243), EscapeSqlLiteral(FromClientCode));
                    if (Utility.CHelper.CheckBlank(ToClientCode) == false) QueryReport = QueryReport + string.Format(StringTable.GetMessage(85316), EscapeSqlLiteral(ToClientCode));

                    // Adds a clause built from clientId and the transaction dates rather than the
                    // bounce dates, even inside the bounce layout.
                    if (UnBilledClient == true)
                    {
                        QueryReport = QueryReport + StringTable.GetMessage(339009);
                        QueryReport = QueryReport + StringTable.GetMessage(339177) + this.clientId;
                        QueryReport = QueryReport + string.Format(StringTable.GetMessage(339250), FromTransactionDate);
                        QueryReport = QueryReport + string.Format(StringTable.GetMessage(339420), ToTransactionDate);
                    }
                }
                else
                {
                    // The selected-clients layout and the entire-client layout share the same
                    // leading fragments. They differ only in the FiredFrom check and in how many
                    // client filters they apply.
                    if (EntireClient == false)
                    {
                        QueryReport = "";
                        QueryReport = QueryReport + StringTable.GetMessage(288152);
                        QueryReport = QueryReport + StringTable.GetMessage(288213);
                        QueryReport = QueryReport + string.Format(StringTable.GetMessage(219561), FirmNumber);
                        QueryReport = QueryReport + StringTable.GetMessage(219753);
                        QueryReport = QueryReport + StringTable.GetMessage(219630);
                        QueryReport = QueryReport + StringTable.GetMessage(220102);
                        if (string.IsNullOrEmpty(BranchList) == false) QueryReport = QueryReport + string.Format(StringTable.GetMessage(18757), BranchList);
                        // When FiredFrom equals message 631, none of the ReportOption or
                        // OmitTransaction clauses are added in this layout.
                        if (FiredFrom != StringTable.GetMessage(631))
                        {
                            // Of the three listed ReportOption values, only message 220411 adds
                            // clause 339592. The other two add nothing here.
                            if (ReportOption == StringTable.GetMessage(220411) || ReportOption == StringTable.GetMessage(220426) || ReportOption == StringTable.GetMessage(220433))
                            {
                                if (ReportOption == StringTable.GetMessage(220411)) QueryReport = QueryReport + StringTable.GetMessage(339592);
                            }
                            else
                            {
                                if (OmitTransaction == true) QueryReport = QueryReport + StringTable.GetMessage(339592);
                                else
                                {
                                    // When both two-argument blank checks succeed, clause 339707
                                    // is added only if FromClientName and FromClientCode are both
                                    // blank. If either check fails, the clause is always added.
                                    if (Utility.CHelper.CheckBlank(FromClientName, ToClientName) == true && Utility.CHelper.CheckBlank(FromClientCode, ToClientCode) == true)
                                    {
                                        if (Utility.CHelper.CheckBlank(FromClientName) == true && Utility.CHelper.CheckBlank(FromClientCode) == true) QueryReport = QueryReport + StringTable.GetMessage(339707);
                                    }
                                    else QueryReport = QueryReport + StringTable.GetMessage(339707);
                                }
                            }
                        }
                        if (Utility.CHelper.CheckBlank(BranchCode) == false) QueryReport = QueryReport + string.Format(StringTable.GetMessage(83108), EscapeSqlLiteral(BranchCode));
                        if (Utility.CHelper.CheckBlank(FromFamilyCode) == false) QueryReport = QueryReport + string.Format(StringTable.GetMessage(83179), EscapeSqlLiteral(FromFamilyCode));
                        if (Utility.CHelper.CheckBlank(ToFamilyCode) == false) QueryReport = QueryReport + string.Format(StringTable.GetMessage(83252), EscapeSqlLiteral(ToFamilyCode));
                        if (Utility.CHelper.CheckBlank(GroupCode) == false) QueryReport = QueryReport + string.Format(StringTable.GetMessage(83325), EscapeSqlLiteral(GroupCode));
                        if (Utility.CHelper.CheckBlank(UDSClientId) == false) QueryReport = QueryReport + string.Format(StringTable.GetMessage(85170), EscapeSqlLiteral(UDSClientId));
                        if (Utility.CHelper.CheckBlank(FromClientName) == false) QueryReport = QueryReport + string.Format(StringTable.GetMessage(83394), EscapeSqlLiteral(FromClientName));
                        if (Utility.CHelper.CheckBlank(ToClientName) == false) QueryReport = QueryReport + string.Format(StringTable.GetMessage(83467), EscapeSqlLiteral(ToClientName));
                        if (Utility.CHelper.CheckBlank(FromClientCode) == false) QueryReport = QueryReport + string.Format(StringTable.GetMessage(85243), EscapeSqlLiteral(FromClientCode));
                        if (Utility.CHelper.CheckBlank(ToClientCode) == false) QueryReport = QueryReport + string.Format(StringTable.GetMessage(85316), EscapeSqlLiteral(ToClientCode));
                    }
                    else
                    {
                        QueryReport = "";
                        QueryReport = QueryReport + StringTable.GetMessage(288152);
                        QueryReport = QueryReport + StringTable.GetMessage(288213);
                        QueryReport = QueryReport + string.Format(StringTable.GetMessage(219561), FirmNumber);
                        QueryReport = QueryReport + StringTable.GetMessage(219753);
                        QueryReport = QueryReport + StringTable.GetMessage(219630);
                        QueryReport = QueryReport + StringTable.GetMessage(220102);
                        if (string.IsNullOrEmpty(BranchList) == false) QueryReport = QueryReport + string.Format(StringTable.GetMessage(18757), BranchList);
                        // In the entire-client layout these clauses are applied whatever FiredFrom
                        // holds.
                        if (ReportOption == StringTable.GetMessage(220411) || ReportOption == StringTable.GetMessage(220426) || ReportOption == StringTable.GetMessage(220433))
                        {
                            if (ReportOption == StringTable.GetMessage(220411)) QueryReport = QueryReport + StringTable.GetMessage(339592);
                        }
                        else
                        {
                            if (OmitTransaction == true) QueryReport = QueryReport + StringTable.GetMessage(339592);
                            else
                            {
                                if (Utility.CHelper.CheckBlank(FromClientName, ToClientName) == true && Utility.CHelper.CheckBlank(FromClientCode, ToClientCode) == true)
                                {
                                    if (Utility.CHelper.CheckBlank(FromClientName) == true && Utility.CHelper.CheckBlank(FromClientCode) == true) QueryReport = QueryReport + StringTable.GetMessage(339707);
                                }
                                else QueryReport = QueryReport + StringTable.GetMessage(339707);
                            }
                        }
                        // The entire-client layout applies only the branch, family and group
                        // filters. UDSClientId and the client name and code ranges are ignored.
                        if (Utility.CHelper.CheckBlank(BranchCode) == false) QueryReport = QueryReport + string.Format(StringTable.GetMessage(83108), EscapeSqlLiteral(BranchCode));
                        if (Utility.CHelper.CheckBlank(FromFamilyCode) == false) QueryReport = QueryReport + string.Format(StringTable.GetMessage(83179), EscapeSqlLiteral(FromFamilyCode));
                        if (Utility.CHelper.CheckBlank(ToFamilyCode) == false) QueryReport = QueryReport + string.Format(StringTable.GetMessage(83252), EscapeSqlLiteral(ToFamilyCode));
                        if (Utility.CHelper.CheckBlank(GroupCode) == false) QueryReport = QueryReport + string.Format(StringTable.GetMessage(83325), EscapeSqlLiteral(GroupCode));
                    }
                    if (UnBilledClient == true)
                    {
                        QueryReport = QueryReport + StringTable.GetMessage(339009);
                        QueryReport = QueryReport + StringTable.GetMessage(339177) + this.clientId;
                        QueryReport = QueryReport + string.Format(StringTable.GetMessage(339250), FromTransactionDate);
                        QueryReport = QueryReport + string.Format(StringTable.GetMessage(339420), ToTransactionDate);
                    }
                }

                // A non-empty ExportPath replaces the whole query. The group thread then receives
                // ExportPath as its text, and the report thread is never started.
                if (string.IsNullOrEmpty(ExportPath) == false) QueryReport = ExportPath;

                Thread QueryThreadReport, QueryThreadGroup, QueryThreadCompany;
                // The anonymous delegates capture the QueryReport variable itself, not its current
                // value. Any later assignment to it would be seen by the threads.
                ThreadStart QueryReportJobThread = delegate
                {
                    QueryClientWiseTransaction(QueryReport);
                };

                ThreadStart QueryReportTableGroupJobThread = delegate
                {
                    QueryTableGroup(QueryReport);
                };
                // The company thread runs RunTransaction and takes no query text.
                ThreadStart QueryReportTableCompanyJobThread = new ThreadStart(RunTransaction);

                QueryThreadReport = new Thread(QueryReportJobThread);
                QueryThreadGroup = new Thread(QueryReportTableGroupJobThread);
                QueryThreadCompany = new Thread(QueryReportTableCompanyJobThread);

                // The report and group thread names reuse messages 220907 and 269371, which later
                // become the names of the result and summary tables.
                QueryThreadReport.Name = StringTable.GetMessage(220907);
                QueryThreadGroup.Name = StringTable.GetMessage(269371);
                QueryThreadCompany.Name = StringTable.GetMessage(220736);

                // The company and group threads are always started. The report thread starts only
                // when there is no export path.
                QueryThreadCompany.Start();

                if (string.IsNullOrEmpty(ExportPath) == true) 
                    QueryThreadReport.Start();

                QueryThreadGroup.Start();

                // The loop keeps running only while all three threads are Running or Suspended. An
                // unstarted thread is Unstarted, and a sleeping or blocked one is WaitSleepJoin,
                // so either state ends the loop at once. The Join calls below do the real waiting.
                while ((QueryThreadReport.ThreadState == System.Threading.ThreadState.Running || QueryThreadReport.ThreadState == System.Threading.ThreadState.Suspended) && (QueryThreadGroup.ThreadState == System.Threading.ThreadState.Running || QueryThreadGroup.ThreadState == System.Threading.ThreadState.Suspended) && (QueryThreadCompany.ThreadState == System.Threading.ThreadState.Running || QueryThreadCompany.ThreadState == System.Threading.ThreadState.Suspended))
                {
                    // Text in reportTitle or fileName ends the polling early, checked every 100
                    // ms.
                    if (Utility.CHelper.CheckBlank(reportTitle) == false)
                    {
                        break;
                    }

                    if (Utility.CHelper.CheckBlank(fileName) == false)
                    {
                        break;
                    }

                    System.Threading.Thread.Sleep(100);
                }

                // Joining a thread that was never started throws ThreadStateException, so this
                // Join is guarded by the same condition as its Start.
                if (string.IsNullOrEmpty(ExportPath) == true)
                    QueryThreadReport.Join();
                QueryThreadGroup.Join();
                QueryThreadCompany.Join();

                // reportTitle and fileName are concatenated. Any non-blank result is prefixed with
                // message 5222 and ends the call with an empty DataSet.
                ClientWiseTransaction_ErrorMessage = reportTitle;
                ClientWiseTransaction_ErrorMessage = ClientWiseTransaction_ErrorMessage + fileName;
                if (Utility.CHelper.CheckBlank(ClientWiseTransaction_ErrorMessage) == false)
                {
                    ClientWiseTransaction_ErrorMessage = StringTable.GetMessage(5222) + ClientWiseTransaction_ErrorMessage;
                    return new System.Data.DataSet();
                }

                // DataTable.ToString returns the table name, so a table is renamed only when it
                // has no name yet. A name it already has is kept.
                if (Utility.CHelper.CheckBlank(Convert.ToString(resultTable)) == true) resultTable.TableName = StringTable.GetMessage(220907);
                if (Utility.CHelper.CheckBlank(Convert.ToString(summaryTable)) == true) summaryTable.TableName = StringTable.GetMessage(269371);
                if (Utility.CHelper.CheckBlank(Convert.ToString(detailTable)) == true) detailTable.TableName = StringTable.GetMessage(220934);

                dstClientWiseTransaction = new System.Data.DataSet();
                // Copy gives tables that belong to no DataSet, so Tables.Add accepts them even if
                // the originals belong to another set. Two tables with the same name would make
                // Add throw.
                dstClientWiseTransaction.Tables.Add(resultTable.Copy());
                dstClientWiseTransaction.Tables.Add(summaryTable.Copy());
                dstClientWiseTransaction.Tables.Add(detailTable.Copy());
                // On success the message parameter is set to message 205 rather than left empty.
                ClientWiseTransaction_ErrorMessage = StringTable.GetMessage(205);
                return dstClientWiseTransaction;
            }
            catch (System.Exception ex)
            {
                // The error text combines the exception message, the current date, this method's
                // name and the last six characters of the stack trace.
                ClientWiseTransaction_ErrorMessage = string.Format(StringTable.GetMessage(289759), ex.Message, Utility.CDateTime.GetDate(), System.Reflection.MethodBase.GetCurrentMethod().Name, ex.StackTrace.Substring(ex.StackTrace.Length - 6));
                // Only tables added before the exception are listed, by name with a date before
                // each. The partly filled DataSet is discarded and a new empty one is returned.
                for (int inGI = 0; inGI < dstClientWiseTransaction.Tables.Count; inGI = inGI + 1)
                {
                    ClientWiseTransaction_ErrorMessage = ClientWiseTransaction_ErrorMessage + Utility.CDateTime.GetDate() + Convert.ToString(dstClientWiseTransaction.Tables[inGI]);
                }
                return new System.Data.DataSet();
            }
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, for example
        /// O'Brien becomes O''Brien. Null is returned as null.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
