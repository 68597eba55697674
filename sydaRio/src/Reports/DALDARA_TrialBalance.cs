/*
 * Builds a trial-balance query as one string by appending texts fetched from StringTable by id,
 * choosing segments from IsSummaryClient and from flags read through helper calls on this
 * instance, then adding firm number, financial year, date range and branch values. TrialBalance
 * drives the whole path: it validates the credentials, builds the text, then either runs
 * LoadTrialBalance alone or runs it next to a client-wise holding load on two tasks and combines
 * the two tables. LoadTrialBalance reports back only through the shared fields dtTrialBalanceData
 * and strQueryErrorMessage, so TrialBalance may read them only after that call or the task wait
 * has finished. Errors are returned through the ref message string, not thrown.
 */
using System;

using System.Data;

using System.Threading.Tasks;
using sydaRio.Class.Reports.MIS;

using sydaRio.Class.Utility;
using Support;

namespace sydaRio.Class.Reports
{
    public sealed class DALDARA_TrialBalance : DALDARA_Connection
    {
        #region
        /// <summary>
        /// Report options kept as plain backing fields with internal get/set. The flags start
        /// false, and the decimal and date fields start at their type defaults (zero and
        /// DateTime.MinValue).
        /// </summary>
        bool bIsClientFinancialInfo = false;
        internal bool IsClientFinancial
        {
            get { return bIsClientFinancialInfo; }
            set { bIsClientFinancialInfo = value; }
        }

        bool bDPAccInfo = false;
        internal bool IsDPAccount
        {
            get { return bDPAccInfo; }
            set { bDPAccInfo = value; }
        }

        bool bIsHoldingValuation = false;
        internal bool IsHoldingValuation
        {
            get { return bIsHoldingValuation; }
            set { bIsHoldingValuation = value; }
        }

        decimal iValuationValue;
        internal decimal ValuationValue
        {
            get { return iValuationValue; }
            set { iValuationValue = value; }
        }

        bool bIsShowAccountDetails = false;
        internal bool IsShowAccountDetails
        {
            get { return bIsShowAccountDetails; }
            set { bIsShowAccountDetails = value; }
        }

        DateTime dHoldingDate;
        internal DateTime HoldingDate
        {
            get { return dHoldingDate; }
            set { dHoldingDate = value; }
        }

        DateTime dClosingDate;
        internal DateTime ClosingDate
        {
            get { return dClosingDate; }
            set { dClosingDate = value; }
        }

        bool bExcludeZeroBalance = false;
        internal bool ExcludeZeroBalance
        {
            get { return bExcludeZeroBalance; }
            set { bExcludeZeroBalance = value; }
        }
        #endregion

        /// <summary>
        /// Result and error text written by LoadTrialBalance and read back by TrialBalance. They
        /// are instance state, so calls that overlap on one object would overwrite each other's
        /// values.
        /// </summary>
        DataTable dtTrialBalanceData = new DataTable();
        string strQueryErrorMessage = string.Empty;

        public DALDARA_TrialBalance()
            : base()
        { }

        /// <summary>
        /// Returns DataTableHolder.Empty on any reported failure, with TrialBalance_ErrorMessage
        /// holding the reason. On success it sets that argument to message 205, which the checks
        /// below use as the text meaning no error.
        /// </summary>
        public DataTable TrialBalance(string UserName, string Password, string Datastring, int FirmNumber, DateTime FromTBDate, DateTime ToTBDate, bool IsSummaryClient, string FinancialYear, string BranchCode, string FiredFrom, ref string TrialBalance_ErrorMessage)
        {
            DataTable dtTrailBalance = InstanceHolder145.CreateTable();
            string strExpression = string.Empty;
            string strHoldingErrorMessage = string.Empty;

            try
            {
                // The three validations run before authentication. If Authenticate fails, the
                // method returns at once with whatever message Authenticate wrote.
                LoomHolder.ValidateUserName(this, UserName);
                DahliaHolder.ValidatePassword(this, Password);
                SingletonHolder087.ValidateDataString(this, Datastring);
                if (!InventoryLedger.Authenticate(this, FiredFrom, ref TrialBalance_ErrorMessage))
                    return DataTableHolder.Empty;

                // The summary-client setting picks which opening segment starts the expression.
                // Every flag test in this method compares a 0/1 value against a constant from
                // EmbeddedResourceReader, so a branch is taken only when the value differs from
                // that constant.
                if ((IsSummaryClient ? 1 : 0) != EmbeddedResourceReader.GetConstant(18512))
                {
                    strExpression = AppendMessages(strExpression, 617329, 617473, 617635, 617797, 617886, 193318, 617919, 618034, 618099, 618140, 618219, 193318, 617919, 618034, 618099, 618284, 618355);
                }
                else
                {
                    strExpression = AppendMessages(strExpression, 618420);
                }

                // Six fixed groups of segments are appended unconditionally, in this order, after
                // the opening segment.
                strExpression = AppendMessages(strExpression, 245659, 618558, 618661, 245929, 406786, 618748);
                strExpression = AppendMessages(strExpression, 245659, 618558, 618817, 245929, 406786, 618906);
                strExpression = AppendMessages(strExpression, 245659, 618977, 618661, 245929, 406786, 619082);
                strExpression = AppendMessages(strExpression, 245659, 618977, 618817, 245929, 406786, 619151);
                strExpression = AppendMessages(strExpression, 47565, 619222, 619396, 48036, 133488, 437816);
                strExpression = AppendMessages(strExpression, 47565, 619544, 619718, 48036, 133488, 438037);

                if ((GroupDirectory.Invoke(this) ? 1 : 0) != EmbeddedResourceReader.GetConstant(18516))
                    strExpression = AppendMessages(strExpression, 619866);

                if ((GroupDirectory.Invoke(this) & InstanceHolder127.Invoke(this) ? 1 : 0) != EmbeddedResourceReader.GetConstant(18520))
                {
                    strExpression = AppendMessages(strExpression, 619961, 620149, 620321, 620495);
                }
                else if ((GroupDirectory.Invoke(this) & (InstanceHolder127.Invoke(this) ? 1 : 0) == EmbeddedResourceReader.GetConstant(18524) ? 1 : 0) != EmbeddedResourceReader.GetConstant(18528))
                {
                    strExpression = AppendMessages(strExpression, 620725);
                }

                strExpression = AppendMessages(strExpression, 236819);

                if ((GroupDirectory.Invoke(this) & InstanceHolder127.Invoke(this) ? 1 : 0) != EmbeddedResourceReader.GetConstant(18532))
                    strExpression = AppendMessages(strExpression, 620935);

                strExpression = AppendMessages(strExpression, 133980, 134099);

                // When BranchList is non-empty, its text goes through TextReplacer to swap message
                // 18780 for message 134473, and is then appended as a formatted parameter named by
                // message 18757.
                if (!InstanceHolder039.IsNullOrEmpty(BranchList))
                    strExpression = InstanceHolder073.Append(strExpression, InstanceHolder142.FormatParameter(StringTable.GetMessage(18757), TextReplacer.Replace(BranchList, StringTable.GetMessage(18780), StringTable.GetMessage(134473))));

                if ((GroupDirectory.Invoke(this) & InstanceHolder127.Invoke(this) ? 1 : 0) != EmbeddedResourceReader.GetConstant(18536))
                    strExpression = AppendMessages(strExpression, 620964, 621077);

                if ((GroupDirectory.Invoke(this) ? 1 : 0) != EmbeddedResourceReader.GetConstant(18540))
                    strExpression = AppendMessages(strExpression, 236888);

                // Firm number, financial year and the from/to dates are appended in this order.
                // Only the string values pass through EscapeSqlValue; the int and the dates go
                // straight to FormatParameter.
                strExpression = NotificationHub.AppendFirmNumber(strExpression, StringTable.GetMessage(134408), (object)FirmNumber);
                strExpression = InstanceHolder073.Append(strExpression, InstanceHolder142.FormatParameter(StringTable.GetMessage(236969), EscapeSqlValue(FinancialYear)));
                strExpression = InstanceHolder073.Append(strExpression, InstanceHolder142.FormatParameter(StringTable.GetMessage(426743), (object)FromTBDate));
                strExpression = InstanceHolder073.Append(strExpression, InstanceHolder142.FormatParameter(StringTable.GetMessage(621192), (object)ToTBDate));

                if (!InstanceHolder039.IsNullOrEmpty(BranchList))
                    strExpression = InstanceHolder073.Append(strExpression, InstanceHolder142.FormatParameter(StringTable.GetMessage(18757), TextReplacer.Replace(BranchList, StringTable.GetMessage(18780), StringTable.GetMessage(134473))));

                // The branch code is appended only when InstanceHolder103 returns false for it,
                // and it is quote-escaped first.
                if (!InstanceHolder103.Invoke(BranchCode))
                    strExpression = InstanceHolder073.Append(strExpression, InstanceHolder142.FormatParameter(StringTable.GetMessage(621295), EscapeSqlValue(BranchCode)));

                if ((IsSummaryClient ? 1 : 0) != EmbeddedResourceReader.GetConstant(18544))
                    strExpression = AppendMessages(strExpression, 621366);
                else
                    strExpression = AppendMessages(strExpression, 621518);

                if ((GroupDirectory.Invoke(this) & InstanceHolder127.Invoke(this) ? 1 : 0) != EmbeddedResourceReader.GetConstant(18548))
                    strExpression = AppendMessages(strExpression, 619961, 620149, 620321, 620495);

                if ((IsSummaryClient ? 1 : 0) != EmbeddedResourceReader.GetConstant(18552))
                    strExpression = AppendMessages(strExpression, 180279, 621662);

                if ((SingletonHolder084.Invoke(this) ? 1 : 0) != EmbeddedResourceReader.GetConstant(18556))
                    strExpression = AppendMessages(strExpression, 621739, 621760, 619222, 619396, 48036, 133488, 621789, 47565, 619544, 619718, 48036, 133488, 621818);

                // Runs this path when GroupDirectory and CheckoutFlow both hold against constant
                // 18560. It starts the query load and the holding-pattern load at the same time,
                // then joins their results.
                if ((GroupDirectory.Invoke(this) & CheckoutFlow.Invoke(this) ? 1 : 0) != EmbeddedResourceReader.GetConstant(18560))
                {
                    DALDARA_ClientWiseHoldingPattern objHoldingPattern = DataMigrations.Create();
                    Task[] tasks = ArrayFactory.Create(EmbeddedResourceReader.GetConstant(18564));
                    // LoadTrialBalance catches its own exceptions into strQueryErrorMessage, so
                    // this task ends normally and WaitAll does not throw for it. Its outcome is
                    // read only after WaitAll returns.
                    tasks[EmbeddedResourceReader.GetConstant(18568)] = SharedHolder055.StartNew(SingletonHolder028.GetFactory(), () => LoadTrialBalance(strExpression));
                    // The holding call writes its error through the captured local
                    // strHoldingErrorMessage. It also assigns its table to dtTrailBalance from
                    // inside the task, which is why that local is read only after the wait.
                    tasks[EmbeddedResourceReader.GetConstant(18572)] = SingletonHolder028.GetFactory().StartNew<DataTable>(() => dtTrailBalance = DualHolder077.Invoke(objHoldingPattern, UserName, Password, Datastring, FirmNumber, InstanceHolder1103.Invoke(this), OrderQueue.Invoke(this), BranchCode, EmbeddedResourceReader.GetConstant(19864), new decimal(EmbeddedResourceReader.GetConstant(19868)), new decimal(EmbeddedResourceReader.GetConstant(19872)), new decimal(EmbeddedResourceReader.GetConstant(19876)), string.Empty, FiredFrom, ref strHoldingErrorMessage));
                    BackupSchedule.WaitAll(tasks);

                    // A segment of each error text is compared with message 205. Text that does
                    // not match is added to TrialBalance_ErrorMessage, so errors from both tasks
                    // can end up in one message.
                    if (BoolComparer.AreEqual(JunctionHolder.ExtractSegment(strQueryErrorMessage, EmbeddedResourceReader.GetConstant(18576), EmbeddedResourceReader.GetConstant(18580)), StringTable.GetMessage(205), EmbeddedResourceReader.GetConstant(18584) != 0) != EmbeddedResourceReader.GetConstant(18588))
                        TrialBalance_ErrorMessage = InstanceHolder073.Append(TrialBalance_ErrorMessage, strQueryErrorMessage);

                    if (BoolComparer.AreEqual(JunctionHolder.ExtractSegment(strHoldingErrorMessage, EmbeddedResourceReader.GetConstant(18592), EmbeddedResourceReader.GetConstant(18596)), StringTable.GetMessage(205), EmbeddedResourceReader.GetConstant(18600) != 0) != EmbeddedResourceReader.GetConstant(18604))
                        TrialBalance_ErrorMessage = InstanceHolder073.Append(TrialBalance_ErrorMessage, strHoldingErrorMessage);

                    // This checks the whole accumulated string, so any text already in the ref
                    // argument on entry also ends the call with an empty table.
                    if (!InstanceHolder039.IsNullOrEmpty(TrialBalance_ErrorMessage))
                        return DataTableHolder.Empty;

                    // Each of two holding-table columns, looked up by name, is passed to
                    // IrisHolder with a second message text. Message 621857 is the same name used
                    // below to pick the key column of the query table.
                    IrisHolder.Invoke(SharedInstanceHolder073.Invoke(DefaultHolder108.Invoke(dtTrailBalance), StringTable.GetMessage(220999)), StringTable.GetMessage(621857));
                    IrisHolder.Invoke(SharedInstanceHolder073.Invoke(DefaultHolder108.Invoke(dtTrailBalance), StringTable.GetMessage(621882)), StringTable.GetMessage(621905));

                    // The key array's size and slot both come from constants. The query table's
                    // column named by message 621857 becomes its key before the holding table's
                    // data is handed to SharedHolder057.
                    DataColumn[] dcKeys = ColumnArrayFactory.Create(EmbeddedResourceReader.GetConstant(18608));
                    dcKeys[EmbeddedResourceReader.GetConstant(18612)] = SharedInstanceHolder073.Invoke(DefaultHolder108.Invoke(dtTrialBalanceData), StringTable.GetMessage(621857));
                    SharedHolder037.Invoke(dtTrialBalanceData, dcKeys);
                    SharedHolder057.Invoke(dtTrialBalanceData, DefaultHolder112.Invoke(dtTrailBalance));

                    // After combining, the query table is returned, not the holding table.
                    dtTrailBalance = dtTrialBalanceData;
                }
                else
                {
                    // Sequential path: the query runs on this thread, and its error text is copied
                    // into the ref argument unchanged.
                    LoadTrialBalance(strExpression);
                    if (BoolComparer.AreEqual(JunctionHolder.ExtractSegment(strQueryErrorMessage, EmbeddedResourceReader.GetConstant(18616), EmbeddedResourceReader.GetConstant(18620)), StringTable.GetMessage(205), EmbeddedResourceReader.GetConstant(18624) != 0) != EmbeddedResourceReader.GetConstant(18628))
                    {
                        TrialBalance_ErrorMessage = strQueryErrorMessage;
                        return DataTableHolder.Empty;
                    }
                    dtTrailBalance = dtTrialBalanceData;
                }

                TrialBalance_ErrorMessage = StringTable.GetMessage(205);
                return dtTrailBalance;
            }
            catch (Exception Ex)
            {
                // The exception is turned into text built from message 6428, the exception detail,
                // the current time and the call stack. The returned table is the one created at
                // entry, or whatever dtTrailBalance held when the exception occurred.
                TrialBalance_ErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.GetMessage(6428), InstanceHolder049.GetExceptionDetail(Ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                return dtTrailBalance;
            }
        }

        /// <summary>
        /// Runs the query through the base ExecuteQuery and leaves its results in the shared fields
        /// rather than returning them.
        /// </summary>
        void LoadTrialBalance(string strQuery)
        {
            try
            {
                dtTrialBalanceData = ExecuteQuery(strQuery, ref strQueryErrorMessage);
                // On a reported error the message is wrapped with message 621930 and the current
                // time, and the method returns without logging. dtTrialBalanceData still holds
                // what ExecuteQuery returned.
                if (BoolComparer.AreEqual(JunctionHolder.ExtractSegment(strQueryErrorMessage, EmbeddedResourceReader.GetConstant(18632), EmbeddedResourceReader.GetConstant(18636)), StringTable.GetMessage(205), EmbeddedResourceReader.GetConstant(18640) != 0) != EmbeddedResourceReader.GetConstant(18644))
                {
                    strQueryErrorMessage = ShipmentTracker.FormatReconciliationMessage(StringTable.GetMessage(621930), strQueryErrorMessage, SingletonHolder128.GetCurrentTime());
                    return;
                }
                // Only a successful load is logged, using message 621967.
                DigestBuilder.LogInfo(dtTrialBalanceData, StringTable.GetMessage(621967));
            }
            catch (Exception Ex)
            {
                strQueryErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.GetMessage(6428), InstanceHolder049.GetExceptionDetail(Ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
            }
        }

        /// <summary>
        /// Appends each id's message in the order given. With no ids, strText comes back unchanged.
        /// </summary>
        static string AppendMessages(string strText, params int[] iMessageIds)
        {
            foreach (int iMessageId in iMessageIds)
                strText = InstanceHolder073.Append(strText, StringTable.GetMessage(iMessageId));
            return strText;
        }

        /// <summary>
        /// Doubles every single quote so the value stays inside a quoted literal. For example, A'B
        /// becomes A''B. Null is returned as null.
        /// </summary>
        static string EscapeSqlValue(string strValue)
        {
            return strValue == null ? null : strValue.Replace("'", "''");
        }
    }
}
