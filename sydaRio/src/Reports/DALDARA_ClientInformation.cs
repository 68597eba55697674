/*
 * Builds one DataSet that describes a single client by running up to nine independent loads, each
 * on its own thread, and gathering what they produce. ClientInformation validates the caller,
 * copies its arguments into fields and authenticates. It then always starts the client-details
 * load and starts each other load only when its flag is set. Each load either runs SQL through
 * ExecuteQuery or hands off to a client-wise report object, and it writes only its own result
 * table and its own error field. The caller polls and then joins the started threads. It returns
 * an empty DataSet if any error field is non-blank, and otherwise copies of all nine tables, with
 * the outcome text left in ClientInformation_ErrorMessage.
 */
using System;
using System.Data;
using System.Threading;
using sydaRio.Class.Utility;
using Support;

namespace sydaRio.Class.Reports
{
    /// <summary>
    /// Each call keeps its inputs, results and errors in instance fields that the worker threads
    /// and the calling thread share. ClientInformation rewrites the inputs and clears the error
    /// fields at the start of every call.
    /// </summary>
    public sealed class DALDARA_ClientInformation : DALDARA_Connection
    {
        /// <summary>
        /// The input fields below are copied from ClientInformation's arguments before any thread
        /// starts, and the loads only read them. Thread.Start acts as a memory barrier, so values
        /// written before it are visible inside the new threads.
        /// </summary>
        private int __FirmNumber;
        /// <summary>
        /// Holds the outcome of the last call. It is the success marker from string 205 when the
        /// DataSet is filled, otherwise the concatenated load errors, the authentication message or
        /// formatted exception text. Callers read it after ClientInformation returns.
        /// </summary>
        public string ClientInformation_ErrorMessage = string.Empty;
        private string __FiredFrom = string.Empty;
        private string __FinancialYear = string.Empty;
        private string __ClientCode = string.Empty;
        /// <summary>
        /// There is one result table per load. Each load replaces only its own table with what it
        /// fetched, so no two threads write the same table field. Tables whose load was not started
        /// keep whatever they hold, and they are still copied into the returned DataSet.
        /// </summary>
        private DataTable __ClientDetails = new DataTable();
        private DataTable __Holding = new DataTable();
        private DataTable __LedgerBalance = new DataTable();
        private DataTable __Transaction = new DataTable();
        private DataTable __Instruction = new DataTable();
        private DataTable __Fees = new DataTable();
        private DataTable __Signature = new DataTable();
        private DataTable __Demat = new DataTable();
        private DataTable __Remat = new DataTable();
        /// <summary>
        /// There is one error field per load, and all of them are reset to empty at the start of
        /// each call. A non-blank value ends the polling loop early and also turns the whole result
        /// into an empty DataSet.
        /// </summary>
        private string __ClientDetailsError = string.Empty;
        private string __HoldingError = string.Empty;
        private string __LedgerBalanceError = string.Empty;
        private string __TransactionError = string.Empty;
        private string __InstructionError = string.Empty;
        private string __FeesError = string.Empty;
        private string __SignatureError = string.Empty;
        private string __DematError = string.Empty;
        private string __RematError = string.Empty;

        /// <summary>
        /// Nothing is prepared here. The field initializers create the empty tables, and
        /// ClientInformation sets the inputs for each call.
        /// </summary>
        public DALDARA_ClientInformation()
        {

        }

        #region Main void
        /// <summary>
        /// Returns null when InventoryLedger.Authenticate rejects the call. Returns an empty
        /// DataSet when any load reports an error or this method itself throws. Otherwise returns a
        /// DataSet with exactly nine tables in a fixed order, client details first and remat last.
        /// The flags decide only which loads run; the tables of loads that were not run are still
        /// added, so the table count does not depend on the flags.
        /// </summary>
        public DataSet ClientInformation(string UserName, string Password, string DataString, string ClientCode, bool IsHolding, bool IsTransaction, bool IsLedgerBalance, bool IsInstruction, bool IsFees, bool IsSignature, bool IsDemat, bool IsRemat, int FirmNumber, string FinancialYear, string FiredFrom)
        {
            // Ds is returned only on success; the error paths return a fresh empty DataSet
            // instead.
            DataSet Ds = new DataSet();
            string ErrorMessage = string.Empty;
            try
            {
                // Validation runs before any field is set. If one of these calls throws, the catch
                // below formats the exception and an empty DataSet is returned.
                LoomHolder.ValidateUserName(this, UserName);
                DahliaHolder.ValidatePassword(this, Password);
                SingletonHolder087.ValidateDataString(this, DataString);
                // The inputs go into fields because the ThreadStart entry points take no
                // arguments. They must be set before the threads start, because the loads read
                // them from the fields.
                __FirmNumber = FirmNumber;
                __FinancialYear = FinancialYear;
                __FiredFrom = FiredFrom;
                __ClientCode = ClientCode;
                // The error fields are cleared on every call. Otherwise text left from an earlier
                // call on the same instance would end the polling loop at once and fail the new
                // result.
                __ClientDetailsError = string.Empty;
                __HoldingError = string.Empty;
                __LedgerBalanceError = string.Empty;
                __TransactionError = string.Empty;
                __InstructionError = string.Empty;
                __FeesError = string.Empty;
                __SignatureError = string.Empty;
                __DematError = string.Empty;
                __RematError = string.Empty;
                // Authenticate writes its message straight into ClientInformation_ErrorMessage
                // through ref. A rejection returns null rather than an empty DataSet, so a caller
                // has to check for null separately from checking for empty.
                bool bChk = InventoryLedger.Authenticate(this, FiredFrom, ref ClientInformation_ErrorMessage);
                if (!bChk) { return null; }

                ErrorMessage = string.Empty;

                // There is one ThreadStart per load. Each wraps a parameterless
                // MultiThreadFunction method that only calls the matching Load method.
                ThreadStart ClientDetailsRef = new ThreadStart(MultiThreadFunctionClientDetails);
                ThreadStart HoldingRef = new ThreadStart(MultiThreadFunctionHolding);
                ThreadStart LedgerBalanceRef = new ThreadStart(MultiThreadFunctionLedgerBalance);
                ThreadStart TransactionRef = new ThreadStart(MultiThreadFunctionTransaction);
                ThreadStart InstructionRef = new ThreadStart(MultiThreadFunctionInstruction);
                ThreadStart FeesRef = new ThreadStart(MultiThreadFunctionFees);
                ThreadStart SignatureRef = new ThreadStart(MultiThreadFunctionSignature);
                ThreadStart DematRef = new ThreadStart(MultiThreadFunctionDemat);
                ThreadStart RematRef = new ThreadStart(MultiThreadFunctionRemat);

                // Threads are created for all nine loads, even those whose flag is off. A thread
                // that is never started stays in ThreadState.Unstarted, and the polling loop below
                // counts that state as finished.
                Thread oThreadClientDetails = new Thread(ClientDetailsRef);
                Thread oThreadHolding = new Thread(HoldingRef);
                Thread oThreadLedgerBalance = new Thread(LedgerBalanceRef);
                Thread oThreadTransaction = new Thread(TransactionRef);
                Thread oThreadInstruction = new Thread(InstructionRef);
                Thread oThreadFees = new Thread(FeesRef);
                Thread oThreadSignature = new Thread(SignatureRef);
                Thread oThreadDemat = new Thread(DematRef);
                Thread oThreadRemat = new Thread(RematRef);

                // The thread names use the same string-table entries that later name the result
                // tables, so each thread and its table share a name.
                oThreadClientDetails.Name = StringTable.ReadString(220907);
                oThreadHolding.Name = StringTable.ReadString(272367);
                oThreadLedgerBalance.Name = StringTable.ReadString(275045);
                oThreadTransaction.Name = StringTable.ReadString(269371);
                oThreadInstruction.Name = StringTable.ReadString(275070);
                oThreadFees.Name = StringTable.ReadString(275105);
                oThreadSignature.Name = StringTable.ReadString(275126);
                oThreadDemat.Name = StringTable.ReadString(275157);
                oThreadRemat.Name = StringTable.ReadString(275180);

                // The client-details load has no flag and always runs, even when every optional
                // flag is false.
                oThreadClientDetails.Start();

                // Each optional load starts only when its flag is true. The flags are independent,
                // so any mix is accepted, including none of them.
                if (IsHolding == true) oThreadHolding.Start();

                if (IsLedgerBalance == true) oThreadLedgerBalance.Start();

                if (IsTransaction == true) oThreadTransaction.Start();

                if (IsInstruction == true) oThreadInstruction.Start();

                if (IsFees == true) oThreadFees.Start();

                if (IsSignature == true) oThreadSignature.Start();

                if (IsDemat == true) oThreadDemat.Start();

                if (IsRemat == true) oThreadRemat.Start();

                // The loop keeps sleeping while at least one thread is neither Stopped nor
                // Unstarted and every error field is still blank. The nine state tests are joined
                // with & and compared to false, so that part means 'not all finished'. Example:
                // with only IsHolding set, the loop waits on the client-details and holding
                // threads. If LoadHolding writes __HoldingError first, the loop ends at once, even
                // while client details is still running.
                while (((oThreadClientDetails.ThreadState == ThreadState.Stopped || oThreadClientDetails.ThreadState == ThreadState.Unstarted)
                    & (oThreadHolding.ThreadState == ThreadState.Stopped || oThreadHolding.ThreadState == ThreadState.Unstarted)
                    & (oThreadLedgerBalance.ThreadState == ThreadState.Stopped || oThreadLedgerBalance.ThreadState == ThreadState.Unstarted)
                    & (oThreadTransaction.ThreadState == ThreadState.Stopped || oThreadTransaction.ThreadState == ThreadState.Unstarted)
                    & (oThreadDemat.ThreadState == ThreadState.Stopped || oThreadDemat.ThreadState == ThreadState.Unstarted)
                    & (oThreadRemat.ThreadState == ThreadState.Stopped || oThreadRemat.ThreadState == ThreadState.Unstarted)
                    & (oThreadInstruction.ThreadState == ThreadState.Stopped || oThreadInstruction.ThreadState == ThreadState.Unstarted)
                    & (oThreadFees.ThreadState == ThreadState.Stopped || oThreadFees.ThreadState == ThreadState.Unstarted)
                    & (oThreadSignature.ThreadState == ThreadState.Stopped || oThreadSignature.ThreadState == ThreadState.Unstarted)) == false
                    && string.IsNullOrWhiteSpace(__ClientDetailsError)
                    && string.IsNullOrWhiteSpace(__HoldingError)
                    && string.IsNullOrWhiteSpace(__LedgerBalanceError)
                    && string.IsNullOrWhiteSpace(__TransactionError)
                    && string.IsNullOrWhiteSpace(__InstructionError)
                    && string.IsNullOrWhiteSpace(__FeesError)
                    && string.IsNullOrWhiteSpace(__SignatureError)
                    && string.IsNullOrWhiteSpace(__DematError)
                    && string.IsNullOrWhiteSpace(__RematError))
                {
                    // The polling interval is read from the embedded resources on every pass.
                    Thread.Sleep(EmbeddedResourceReader.ReadInt32(9948));
                }

                // Join still blocks until each started thread ends. So even after an early exit
                // from the loop, the method goes on only when no load is writing the shared
                // fields. Only threads that were started are joined, because Thread.Join on a
                // thread that was never started throws ThreadStateException.
                oThreadClientDetails.Join();
                if (IsHolding == true) oThreadHolding.Join();
                if (IsLedgerBalance == true) oThreadLedgerBalance.Join();
                if (IsTransaction == true) oThreadTransaction.Join();
                if (IsDemat == true) oThreadDemat.Join();
                if (IsRemat == true) oThreadRemat.Join();
                if (IsInstruction == true) oThreadInstruction.Join();
                if (IsFees == true) oThreadFees.Join();
                if (IsSignature == true) oThreadSignature.Join();

                // The errors are concatenated with nothing between them, in a fixed order: client
                // details, holding, ledger balance, transaction, instruction, fees, signature,
                // demat, remat. This order differs from the join order above.
                ClientInformation_ErrorMessage = __ClientDetailsError;
                ClientInformation_ErrorMessage = ClientInformation_ErrorMessage + __HoldingError;
                ClientInformation_ErrorMessage = ClientInformation_ErrorMessage + __LedgerBalanceError;
                ClientInformation_ErrorMessage = ClientInformation_ErrorMessage + __TransactionError;
                ClientInformation_ErrorMessage = ClientInformation_ErrorMessage + __InstructionError;
                ClientInformation_ErrorMessage = ClientInformation_ErrorMessage + __FeesError;
                ClientInformation_ErrorMessage = ClientInformation_ErrorMessage + __SignatureError;
                ClientInformation_ErrorMessage = ClientInformation_ErrorMessage + __DematError;
                ClientInformation_ErrorMessage = ClientInformation_ErrorMessage + __RematError;

                // Any non-blank error makes the whole result an empty DataSet, even when other
                // loads succeeded. ClientInformation_ErrorMessage keeps the combined text for the
                // caller.
                if (string.IsNullOrWhiteSpace(ClientInformation_ErrorMessage) == false) { return new DataSet(); }

                // A table gets a name here only when its load left it unnamed, for example a load
                // that was not started, or the holding table, which LoadHolding builds with new
                // DataTable() and never names. Each table in the returned DataSet then carries the
                // same name as its thread.
                if (string.IsNullOrWhiteSpace(__ClientDetails.TableName)) { __ClientDetails.TableName = StringTable.ReadString(220907); }
                if (string.IsNullOrWhiteSpace(__Holding.TableName)) { __Holding.TableName = StringTable.ReadString(272367); }
                if (string.IsNullOrWhiteSpace(__LedgerBalance.TableName)) { __LedgerBalance.TableName = StringTable.ReadString(275045); }
                if (string.IsNullOrWhiteSpace(__Transaction.TableName)) { __Transaction.TableName = StringTable.ReadString(269371); }
                if (string.IsNullOrWhiteSpace(__Instruction.TableName)) { __Instruction.TableName = StringTable.ReadString(275070); }
                if (string.IsNullOrWhiteSpace(__Fees.TableName)) { __Fees.TableName = StringTable.ReadString(275105); }
                if (string.IsNullOrWhiteSpace(__Signature.TableName)) { __Signature.TableName = StringTable.ReadString(275126); }
                if (string.IsNullOrWhiteSpace(__Demat.TableName)) { __Demat.TableName = StringTable.ReadString(275157); }
                if (string.IsNullOrWhiteSpace(__Remat.TableName)) { __Remat.TableName = StringTable.ReadString(275180); }

                // Copies are added because a DataTable can belong to only one DataSet. Copy gives
                // Ds its own tables with schema and rows, and it leaves the fields free to be
                // replaced on the next call.
                Ds.Tables.Add(__ClientDetails.Copy());
                Ds.Tables.Add(__Holding.Copy());
                Ds.Tables.Add(__LedgerBalance.Copy());
                Ds.Tables.Add(__Transaction.Copy());
                Ds.Tables.Add(__Instruction.Copy());
                Ds.Tables.Add(__Fees.Copy());
                Ds.Tables.Add(__Signature.Copy());
                Ds.Tables.Add(__Demat.Copy());
                Ds.Tables.Add(__Remat.Copy());

                // On success the message becomes the success marker. This is the same string 205
                // that every load compares against the start of its own status text.
                ClientInformation_ErrorMessage = StringTable.ReadString(205);

                return Ds;

            }
            catch (Exception Ex)
            {
                // Any exception in this method yields formatted exception text and an empty
                // DataSet. Exceptions inside a load are caught by that load, and they arrive here
                // through its error field instead.
                ClientInformation_ErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.ReadString(278), Ex.Message, SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));

                return new DataSet();
            }
        }
        #endregion Main void

        #region All private method
        /// <summary>
        /// Doubles every single quote so the value can be placed in SQL text, for example O'Neil
        /// becomes O''Neil. Null is returned as null, and string.Format then inserts it as an empty
        /// string.
        /// </summary>
        private static string EscapeSqlText(string Value)
        {
            return Value == null ? null : Value.Replace("'", "''");
        }

        /// <summary>
        /// Runs a firm-level query whose result chooses one fragment of the main client-details
        /// query, then runs the main query. It then runs three follow-up queries, each of which
        /// copies one value into a row of the main result. A failing step writes
        /// __ClientDetailsError and returns, so later steps run only after every earlier query has
        /// succeeded.
        /// </summary>
        private void LoadClientDetails()
        {
            // ErrorMessage is reused for every query in this method. ExecuteQuery refills it
            // through ref each time, and its start is compared with the success marker.
            string ErrorMessage = string.Empty;
            string Query = string.Empty;
            DataTable Result_DT = new DataTable();
            string DetailValue = string.Empty;
            System.Diagnostics.StackTrace Trace;
            try
            {
                Query = "";
                // The first query filters by firm number only. The number is appended as it
                // stands, with no formatting or quoting.
                Query = Query + StringTable.ReadString(275203) + __FirmNumber;
                Result_DT = ExecuteQuery(Query, ref ErrorMessage);
                // Success is judged from a slice of ErrorMessage. The slice's start and length
                // come from the embedded resources, it is compared with string 205, and the
                // ignore-case flag is also read from the resources. If ErrorMessage is shorter
                // than the slice, Substring throws and the catch records the exception instead.
                // The same test follows every ExecuteQuery call in this file.
                if (string.Compare(ErrorMessage.Substring(EmbeddedResourceReader.ReadInt32(9992), EmbeddedResourceReader.ReadInt32(9996)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(10000) != 0) != 0)
                {
                    __ClientDetailsError = StringTable.ReadString(275337) + ErrorMessage + SingletonHolder128.GetCurrentTime();
                    return;
                }
                // DetailValue is read from the first result using a row index from the resources
                // and a column from the string table. Field<string> gives null for a DBNull cell,
                // and the test below treats null as empty. If the row is missing, the indexer
                // throws into the catch.
                DetailValue = Result_DT.Rows[EmbeddedResourceReader.ReadInt32(10008)].Field<string>(StringTable.ReadString(275376));

                Query = "";
                Query = Query + StringTable.ReadString(275415);
                Query = Query + StringTable.ReadString(275452);
                Query = Query + StringTable.ReadString(275616);
                // The firm number and the financial year are inserted with string.Format. The year
                // passes through EscapeSqlText because it is text supplied by the caller.
                Query = Query + string.Format(StringTable.ReadString(5373), __FirmNumber);
                Query = Query + string.Format(StringTable.ReadString(275657), EscapeSqlText(__FinancialYear));
                Query = Query + StringTable.ReadString(275724);
                Query = Query + StringTable.ReadString(275805);
                Query = Query + StringTable.ReadString(275858);
                Query = Query + StringTable.ReadString(21800);
                Query = Query + StringTable.ReadString(21994);
                Query = Query + StringTable.ReadString(22178);
                Query = Query + StringTable.ReadString(22348);
                Query = Query + StringTable.ReadString(22542);
                Query = Query + StringTable.ReadString(22734);
                Query = Query + StringTable.ReadString(22934);
                Query = Query + StringTable.ReadString(23112);
                Query = Query + StringTable.ReadString(23320);
                Query = Query + StringTable.ReadString(23514);
                Query = Query + StringTable.ReadString(23718);
                Query = Query + StringTable.ReadString(23908);
                Query = Query + StringTable.ReadString(24096);
                Query = Query + StringTable.ReadString(24300);
                Query = Query + StringTable.ReadString(24490);
                Query = Query + StringTable.ReadString(24696);
                Query = Query + StringTable.ReadString(24892);
                Query = Query + StringTable.ReadString(25080);
                Query = Query + StringTable.ReadString(25280);
                Query = Query + StringTable.ReadString(25448);
                Query = Query + StringTable.ReadString(25648);
                Query = Query + StringTable.ReadString(25846);
                Query = Query + StringTable.ReadString(275975);
                Query = Query + StringTable.ReadString(26157);
                Query = Query + StringTable.ReadString(26369);
                Query = Query + StringTable.ReadString(26601);
                Query = Query + StringTable.ReadString(276149);
                Query = Query + StringTable.ReadString(276395);
                Query = Query + StringTable.ReadString(276581);
                Query = Query + StringTable.ReadString(276795);
                Query = Query + StringTable.ReadString(277005);
                Query = Query + StringTable.ReadString(277203);
                // This is the only branch in the main query text. A non-empty DetailValue selects
                // one fragment, and an empty or null one selects the other, so the first query's
                // result changes the main query.
                if (!string.IsNullOrEmpty(DetailValue)) Query = Query + StringTable.ReadString(277455); else Query = Query + StringTable.ReadString(277667);
                Query = Query + StringTable.ReadString(277716);
                Query = Query + StringTable.ReadString(277767);
                Query = Query + string.Format(StringTable.ReadString(277878), __FirmNumber);
                // A branch filter is added only when BranchList is non-empty. One token in the
                // list is replaced with another before the list is formatted into the query.
                if (!string.IsNullOrEmpty(BranchList)) Query = Query + string.Format(StringTable.ReadString(18757), BranchList.Replace(StringTable.ReadString(18780), StringTable.ReadString(277925)));
                // The escaped client code is the last part of the main query.
                Query = Query + string.Format(StringTable.ReadString(277968), EscapeSqlText(__ClientCode));
                // The main result becomes __ClientDetails directly, and the follow-up queries
                // below write into one of its rows.
                __ClientDetails = ExecuteQuery(Query, ref ErrorMessage);
                if (string.Compare(ErrorMessage.Substring(EmbeddedResourceReader.ReadInt32(10012), EmbeddedResourceReader.ReadInt32(10016)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(10020) != 0) != 0)
                {
                    __ClientDetailsError = StringTable.ReadString(275337) + ErrorMessage + SingletonHolder128.GetCurrentTime();
                    return;
                }
                // Fewer rows than a threshold read from the resources is reported as an error with
                // its own message, not returned as a short table. This also guards the row
                // indexing that the follow-up steps do.
                if (__ClientDetails.Rows.Count < EmbeddedResourceReader.ReadInt32(10028))
                {
                    __ClientDetailsError = string.Format(StringTable.ReadString(278019), SingletonHolder128.GetCurrentTime());
                    return;
                }

                // The first follow-up uses the same head and the same firm and client fragments as
                // the first query in LoadFees, with a different tail. Both read the column named
                // by string 278307.
                Query = "";
                Query = Query + StringTable.ReadString(278108);
                Query = Query + StringTable.ReadString(92375) + __FirmNumber;
                Query = Query + string.Format(StringTable.ReadString(277968), EscapeSqlText(__ClientCode));
                Query = Query + StringTable.ReadString(278203);
                Result_DT = ExecuteQuery(Query, ref ErrorMessage);
                if (string.Compare(ErrorMessage.Substring(EmbeddedResourceReader.ReadInt32(10036), EmbeddedResourceReader.ReadInt32(10040)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(10044) != 0) != 0)
                {
                    __ClientDetailsError = StringTable.ReadString(275337) + ErrorMessage + SingletonHolder128.GetCurrentTime();
                    return;
                }
                // The value is copied only when the follow-up returned more rows than a count from
                // the resources. Otherwise the target column keeps what the main query gave it.
                // Assigning by a column name that __ClientDetails lacks throws, and the catch
                // reports it.
                if (Result_DT.Rows.Count > EmbeddedResourceReader.ReadInt32(10052))
                {
                    __ClientDetails.Rows[EmbeddedResourceReader.ReadInt32(10060)][StringTable.ReadString(278290)] = Result_DT.Rows[EmbeddedResourceReader.ReadInt32(10064)][StringTable.ReadString(278307)];
                }

                // The second and third follow-ups share their firm and client fragments and differ
                // only in their first fragment. Each copies one cell into its own column of the
                // same client-details row.
                Query = "";
                Query = Query + StringTable.ReadString(278334);
                Query = Query + StringTable.ReadString(278488) + __FirmNumber;
                Query = Query + string.Format(StringTable.ReadString(278531), EscapeSqlText(__ClientCode));
                Result_DT = ExecuteQuery(Query, ref ErrorMessage);
                if (string.Compare(ErrorMessage.Substring(EmbeddedResourceReader.ReadInt32(10068), EmbeddedResourceReader.ReadInt32(10072)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(10076) != 0) != 0)
                {
                    __ClientDetailsError = StringTable.ReadString(275337) + ErrorMessage + SingletonHolder128.GetCurrentTime();
                    return;
                }
                if (Result_DT.Rows.Count > EmbeddedResourceReader.ReadInt32(10084))
                {
                    __ClientDetails.Rows[EmbeddedResourceReader.ReadInt32(10092)][StringTable.ReadString(278582)] = Result_DT.Rows[EmbeddedResourceReader.ReadInt32(10096)][StringTable.ReadString(278601)];
                }

                // The third follow-up has the same shape as the second and writes a different
                // column.
                Query = "";
                Query = Query + StringTable.ReadString(278620);
                Query = Query + StringTable.ReadString(278488) + __FirmNumber;
                Query = Query + string.Format(StringTable.ReadString(278531), EscapeSqlText(__ClientCode));
                Result_DT = ExecuteQuery(Query, ref ErrorMessage);
                if (string.Compare(ErrorMessage.Substring(EmbeddedResourceReader.ReadInt32(10100), EmbeddedResourceReader.ReadInt32(10104)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(10108) != 0) != 0)
                {
                    __ClientDetailsError = StringTable.ReadString(275337) + ErrorMessage + SingletonHolder128.GetCurrentTime();
                    return;
                }
                if (Result_DT.Rows.Count > EmbeddedResourceReader.ReadInt32(10116))
                {
                    __ClientDetails.Rows[EmbeddedResourceReader.ReadInt32(10124)][StringTable.ReadString(278778)] = Result_DT.Rows[EmbeddedResourceReader.ReadInt32(10128)][StringTable.ReadString(278797)];
                }
                // The name is set only after every step succeeds. On an early return the table may
                // be left unnamed, but the error then discards the whole DataSet anyway.
                __ClientDetails.TableName = StringTable.ReadString(220907);
            }
            catch (Exception Ex)
            {
                // The error text is built in steps: formatted exception text, a time stamp, the
                // line number of one stack frame counted back from the end of the trace, and
                // another time stamp. Whether the StackTrace includes file information depends on
                // a flag from the resources. Without that information GetFileLineNumber returns 0.
                // Every load in this file builds its error the same way.
                __ClientDetailsError = VoucherBook.FormatExceptionMessage(StringTable.ReadString(278), Ex.Message, SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                Trace = new System.Diagnostics.StackTrace(Ex, EmbeddedResourceReader.ReadInt32(10132) != 0);
                __ClientDetailsError = __ClientDetailsError + SingletonHolder128.GetCurrentTime();
                __ClientDetailsError = __ClientDetailsError + Trace.GetFrame(Trace.FrameCount - EmbeddedResourceReader.ReadInt32(10136)).GetFileLineNumber();
                __ClientDetailsError = __ClientDetailsError + SingletonHolder128.GetCurrentTime();
            }
        }

        /// <summary>
        /// Holdings come from DALDARA_ClientWiseHolding for a date range that is looked up here. Both
        /// dates are stamped on every returned row.
        /// </summary>
        private void LoadHolding()
        {
            DataSet HoldingOutputParameters = new DataSet();
            // Each delegated load creates its own report object and passes it a value from this
            // instance through the same pair of calls. So the holding, ledger and transaction
            // threads never share a report object.
            DALDARA_ClientWiseHolding objHolding = new DALDARA_ClientWiseHolding();
            SingletonDefaultHolder092.InvokeStubVirtual(objHolding, EskerHolder.InvokeStub(this));
            DateTime FromDate, ToDate;
            DataTable Result_DT;
            string ErrorMessage, Query;
            System.Diagnostics.StackTrace Trace;
            try
            {
                // Both dates start as DateTime.Now only so that they are assigned. The queries
                // overwrite both before they are used.
                FromDate = DateTime.Now;
                ToDate = DateTime.Now;
                Result_DT = new DataTable();
                ErrorMessage = string.Empty;
                Query = string.Empty;
                Query = "";
                // FromDate comes from a query filtered by firm. ToDate comes from a second query
                // built around FromDate, so the second query can run only after the first
                // succeeds.
                Query = Query + StringTable.ReadString(278816);
                Query = Query + StringTable.ReadString(92375) + __FirmNumber;
                Result_DT = ExecuteQuery(Query, ref ErrorMessage);
                if (string.Compare(ErrorMessage.Substring(EmbeddedResourceReader.ReadInt32(10140), EmbeddedResourceReader.ReadInt32(10144)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(10148) != 0) != 0)
                {
                    __HoldingError = StringTable.ReadString(278970) + ErrorMessage + SingletonHolder128.GetCurrentTime();
                    return;
                }
                FromDate = Convert.ToDateTime(Result_DT.Rows[EmbeddedResourceReader.ReadInt32(10156)][StringTable.ReadString(279009)]);

                Query = "";
                Query = Query + StringTable.ReadString(279034);
                // FromDate is written into the query text using string.Format's default DateTime
                // formatting for the current culture.
                Query = Query + string.Format(StringTable.ReadString(279210), FromDate);
                Result_DT = ExecuteQuery(Query, ref ErrorMessage);
                if (string.Compare(ErrorMessage.Substring(EmbeddedResourceReader.ReadInt32(10160), EmbeddedResourceReader.ReadInt32(10164)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(10168) != 0) != 0)
                {
                    __HoldingError = StringTable.ReadString(278970) + ErrorMessage + SingletonHolder128.GetCurrentTime();
                    return;
                }
                // Convert.ToDateTime throws on a DBNull cell, and a missing row throws in the
                // indexer. Either case is reported through the catch.
                ToDate = Convert.ToDateTime(Result_DT.Rows[EmbeddedResourceReader.ReadInt32(10176)][StringTable.ReadString(279299)]);
                Result_DT.Dispose();

                // UserName, Password and DataString here are members reached from this instance,
                // not ClientInformation's parameters. The client code fills two adjacent
                // arguments. The firm, financial year and FiredFrom values are forwarded, the
                // flags and the count come from the resources, and the last two dates are
                // DateTime.Now.
                HoldingOutputParameters = objHolding.ClientWiseHolding(
                    UserName,
                    Password,
                    DataString,
                    FromDate,
                    ToDate,
                    EmbeddedResourceReader.ReadInt32(10180) != 0,
                    EmbeddedResourceReader.ReadInt32(10184) != 0,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    __ClientCode,
                    __ClientCode,
                    __FirmNumber,
                    EmbeddedResourceReader.ReadInt32(10188),
                    __FinancialYear,
                    __FiredFrom,
                    EmbeddedResourceReader.ReadInt32(10192) != 0,
                    EmbeddedResourceReader.ReadInt32(10196) != 0,
                    StringTable.ReadString(220433),
                    EmbeddedResourceReader.ReadInt32(10200) != 0,
                    EmbeddedResourceReader.ReadInt32(10204) != 0,
                    DateTime.Now,
                    DateTime.Now);

                // The holding object reports its status through ClientWiseHolding_ErrorMessage.
                // Unlike the query checks, this test is an exact, case-sensitive comparison of the
                // slice with the success marker.
                if (objHolding.ClientWiseHolding_ErrorMessage.Substring(EmbeddedResourceReader.ReadInt32(10208), EmbeddedResourceReader.ReadInt32(10212)) != StringTable.ReadString(205))
                {
                    // On failure only the part of the message from a resource offset onward is
                    // kept as __HoldingError.
                    __HoldingError = objHolding.ClientWiseHolding_ErrorMessage.Substring(EmbeddedResourceReader.ReadInt32(10220));
                    return;
                }

                // A fresh table holding only the two date columns is built first, and the holding
                // rows are merged into it. Merge adds the holding columns to this schema, and
                // because the merged rows lack the date columns, each date column's DefaultValue
                // fills them.
                __Holding = new DataTable();
                __Holding.Columns.Add(StringTable.ReadString(279330), typeof(DateTime));
                __Holding.Columns.Add(StringTable.ReadString(279355), typeof(DateTime));
                __Holding.Columns[StringTable.ReadString(279330)].DefaultValue = FromDate;
                __Holding.Columns[StringTable.ReadString(279355)].DefaultValue = ToDate;
                // If the returned DataSet has no table with that name, Tables returns null and
                // Copy throws; the catch reports it.
                __Holding.Merge(HoldingOutputParameters.Tables[StringTable.ReadString(272367)].Copy());
            }
            catch (Exception Ex)
            {
                // Builds the holding error the same way as LoadClientDetails, writing into
                // __HoldingError.
                __HoldingError = VoucherBook.FormatExceptionMessage(StringTable.ReadString(278), Ex.Message, SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                Trace = new System.Diagnostics.StackTrace(Ex, EmbeddedResourceReader.ReadInt32(10224) != 0);
                __HoldingError = __HoldingError + SingletonHolder128.GetCurrentTime();
                __HoldingError = __HoldingError + Trace.GetFrame(Trace.FrameCount - EmbeddedResourceReader.ReadInt32(10228)).GetFileLineNumber();
                __HoldingError = __HoldingError + SingletonHolder128.GetCurrentTime();
            }
        }

        /// <summary>
        /// The ledger balance comes from DALDARA_ClientWiseLedger over the date range found for the
        /// firm and financial year.
        /// </summary>
        private void LoadLedgerBalance()
        {
            string ErrorMessage = string.Empty;
            string Query = string.Empty;
            DataTable Result_DT = new DataTable();
            DataSet ClientLedgerOutputParameters = new DataSet();
            // Creates a new ledger object for this load and prepares it the same way as the
            // holding object in LoadHolding.
            DALDARA_ClientWiseLedger objLedgerBalance = new DALDARA_ClientWiseLedger();
            SingletonDefaultHolder092.InvokeStubVirtual(objLedgerBalance, EskerHolder.InvokeStub(this));
            DateTime FromDate, ToDate;
            System.Diagnostics.StackTrace Trace;
            try
            {
                Query = "";
                // One query returns both ends of the date range, filtered by firm number and by
                // the escaped financial year. LoadTransaction uses the same filter fragments and
                // reads the same two date columns, so both reports cover the same range.
                Query = Query + StringTable.ReadString(279380);
                Query = Query + StringTable.ReadString(92375) + __FirmNumber;
                Query = Query + string.Format(StringTable.ReadString(269476), EscapeSqlText(__FinancialYear));
                Result_DT = ExecuteQuery(Query, ref ErrorMessage);
                if (string.Compare(ErrorMessage.Substring(EmbeddedResourceReader.ReadInt32(10232), EmbeddedResourceReader.ReadInt32(10236)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(10240) != 0) != 0)
                {
                    __LedgerBalanceError = StringTable.ReadString(160344) + ErrorMessage + SingletonHolder128.GetCurrentTime();
                    return;
                }
                // Both dates are read from a row picked by indices from the resources. A DBNull
                // cell or a missing row throws into the catch.
                FromDate = Convert.ToDateTime(Result_DT.Rows[EmbeddedResourceReader.ReadInt32(10248)][StringTable.ReadString(269533)]);
                ToDate = Convert.ToDateTime(Result_DT.Rows[EmbeddedResourceReader.ReadInt32(10252)][StringTable.ReadString(279489)]);
                // The table is disposed here because the date query's result is no longer needed
                // once both dates are read.
                Result_DT.Dispose();

                // The client code is passed three times, twice as adjacent arguments and once
                // further on. The firm, financial year and FiredFrom values are forwarded, and the
                // flags and the count come from the resources.
                ClientLedgerOutputParameters = objLedgerBalance.ClientWiseLedger(UserName, Password, DataString, FromDate, ToDate, EmbeddedResourceReader.ReadInt32(10256) != 0, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, __ClientCode, __ClientCode, __FirmNumber, EmbeddedResourceReader.ReadInt32(10260), __FinancialYear, __FiredFrom, EmbeddedResourceReader.ReadInt32(10264) != 0, __ClientCode, EmbeddedResourceReader.ReadInt32(10268) != 0, EmbeddedResourceReader.ReadInt32(10272) != 0);

                // Same exact prefix test as for the holding object, applied to
                // ClientWiseLedger_ErrorMessage.
                if (objLedgerBalance.ClientWiseLedger_ErrorMessage.Substring(EmbeddedResourceReader.ReadInt32(10276), EmbeddedResourceReader.ReadInt32(10280)) != StringTable.ReadString(205))
                {
                    __LedgerBalanceError = objLedgerBalance.ClientWiseLedger_ErrorMessage.Substring(EmbeddedResourceReader.ReadInt32(10288));
                    return;
                }

                // Only the table named by string 275045 is kept, the same entry that names the
                // ledger thread. It is copied, so __LedgerBalance does not stay attached to the
                // ledger object's DataSet.
                __LedgerBalance = ClientLedgerOutputParameters.Tables[StringTable.ReadString(275045)].Copy();
            }
            catch (Exception Ex)
            {
                // Builds the ledger error the same way as LoadClientDetails, writing into
                // __LedgerBalanceError.
                __LedgerBalanceError = VoucherBook.FormatExceptionMessage(StringTable.ReadString(278), Ex.Message, SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                Trace = new System.Diagnostics.StackTrace(Ex, EmbeddedResourceReader.ReadInt32(10292) != 0);
                __LedgerBalanceError = __LedgerBalanceError + SingletonHolder128.GetCurrentTime();
                __LedgerBalanceError = __LedgerBalanceError + Trace.GetFrame(Trace.FrameCount - EmbeddedResourceReader.ReadInt32(10296)).GetFileLineNumber();
                __LedgerBalanceError = __LedgerBalanceError + SingletonHolder128.GetCurrentTime();
            }
        }

        /// <summary>
        /// Transactions come from DALDARA_ClientWiseTransaction over the firm and financial-year date
        /// range.
        /// </summary>
        private void LoadTransaction()
        {
            string ErrorMessage = string.Empty;
            string Query = string.Empty;
            DataTable Result_DT = new DataTable();
            DataSet ClientTransactionOutputParameters = new DataSet();
            DALDARA_ClientWiseTransaction objTransaction = new DALDARA_ClientWiseTransaction();
            SingletonDefaultHolder092.InvokeStubVirtual(objTransaction, EskerHolder.InvokeStub(this));
            DateTime FromDate, ToDate;
            System.Diagnostics.StackTrace Trace;
            try
            {
                Query = "";
                // Same date-range query filters and date columns as LoadLedgerBalance, with its
                // own first fragment.
                Query = Query + StringTable.ReadString(279506);
                Query = Query + StringTable.ReadString(92375) + __FirmNumber;
                Query = Query + string.Format(StringTable.ReadString(269476), EscapeSqlText(__FinancialYear));
                Result_DT = ExecuteQuery(Query, ref ErrorMessage);
                if (string.Compare(ErrorMessage.Substring(EmbeddedResourceReader.ReadInt32(10300), EmbeddedResourceReader.ReadInt32(10304)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(10308) != 0) != 0)
                {
                    __TransactionError = StringTable.ReadString(279627) + ErrorMessage + SingletonHolder128.GetCurrentTime();
                    return;
                }
                FromDate = Convert.ToDateTime(Result_DT.Rows[EmbeddedResourceReader.ReadInt32(10316)][StringTable.ReadString(269533)]);
                ToDate = Convert.ToDateTime(Result_DT.Rows[EmbeddedResourceReader.ReadInt32(10320)][StringTable.ReadString(279489)]);
                Result_DT.Dispose();

                // Unlike the holding and ledger calls, this call returns its status through the
                // ref ErrorMessage argument. The local that held the date query's status is reused
                // here and is what the next test reads.
                ClientTransactionOutputParameters = objTransaction.ClientWiseTransaction(UserName, Password, DataString, FromDate, ToDate, EmbeddedResourceReader.ReadInt32(10324) != 0, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, __ClientCode, __ClientCode, __FirmNumber, EmbeddedResourceReader.ReadInt32(10328), __FinancialYear, __FiredFrom, EmbeddedResourceReader.ReadInt32(10332) != 0, EmbeddedResourceReader.ReadInt32(10336) != 0, EmbeddedResourceReader.ReadInt32(10340) != 0, EmbeddedResourceReader.ReadInt32(10344) != 0, EmbeddedResourceReader.ReadInt32(10348) != 0, StringTable.ReadString(220433), string.Empty, EmbeddedResourceReader.ReadInt32(10352) != 0, DateTime.Now, DateTime.Now, ref ErrorMessage);

                // The returned status gets the same exact prefix test as the other report calls.
                if (ErrorMessage.Substring(EmbeddedResourceReader.ReadInt32(10356), EmbeddedResourceReader.ReadInt32(10360)) != StringTable.ReadString(205))
                {
                    // On failure only the text from a resource offset onward goes into
                    // __TransactionError.
                    __TransactionError = ErrorMessage.Substring(EmbeddedResourceReader.ReadInt32(10368));
                    return;
                }

                // Keeps a copy of the table named by string 269371, the entry that also names the
                // transaction thread.
                __Transaction = ClientTransactionOutputParameters.Tables[StringTable.ReadString(269371)].Copy();
            }
            catch (Exception Ex)
            {
                // Builds the transaction error the same way as LoadClientDetails, writing into
                // __TransactionError.
                __TransactionError = VoucherBook.FormatExceptionMessage(StringTable.ReadString(278), Ex.Message, SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                Trace = new System.Diagnostics.StackTrace(Ex, EmbeddedResourceReader.ReadInt32(10372) != 0);
                __TransactionError = __TransactionError + SingletonHolder128.GetCurrentTime();
                __TransactionError = __TransactionError + Trace.GetFrame(Trace.FrameCount - EmbeddedResourceReader.ReadInt32(10376)).GetFileLineNumber();
                __TransactionError = __TransactionError + SingletonHolder128.GetCurrentTime();
            }
        }

        /// <summary>
        /// Builds one long query, with the firm number appended three times and the escaped client
        /// code inserted twice. Its result becomes __Instruction directly.
        /// </summary>
        private void LoadInstruction()
        {
            string ErrorMessage = string.Empty;
            string Query = string.Empty;
            try
            {
                Query = "";
                Query = Query + StringTable.ReadString(279674);
                Query = Query + StringTable.ReadString(279791);
                Query = Query + StringTable.ReadString(279991);
                Query = Query + StringTable.ReadString(280066);
                Query = Query + StringTable.ReadString(280278);
                Query = Query + StringTable.ReadString(280387);
                Query = Query + StringTable.ReadString(280484);
                Query = Query + StringTable.ReadString(280527);
                Query = Query + StringTable.ReadString(280600);
                Query = Query + StringTable.ReadString(280643);
                Query = Query + StringTable.ReadString(280714);
                Query = Query + StringTable.ReadString(280759);
                Query = Query + StringTable.ReadString(280830);
                Query = Query + StringTable.ReadString(280875);
                Query = Query + StringTable.ReadString(280948);
                Query = Query + StringTable.ReadString(280991);
                Query = Query + StringTable.ReadString(281064);
                Query = Query + StringTable.ReadString(281107);
                Query = Query + StringTable.ReadString(281186);
                Query = Query + StringTable.ReadString(281229);
                Query = Query + StringTable.ReadString(281308);
                Query = Query + StringTable.ReadString(281353);
                Query = Query + StringTable.ReadString(281434);
                Query = Query + StringTable.ReadString(281555);
                Query = Query + StringTable.ReadString(281640);
                Query = Query + StringTable.ReadString(281695);
                Query = Query + StringTable.ReadString(281829);
                // The firm number is appended as it stands here and at the two later points in
                // this query.
                Query = Query + StringTable.ReadString(281967) + __FirmNumber;
                Query = Query + StringTable.ReadString(282050);
                Query = Query + StringTable.ReadString(282188);
                Query = Query + StringTable.ReadString(282344);
                Query = Query + StringTable.ReadString(282526);
                Query = Query + StringTable.ReadString(282581);
                Query = Query + StringTable.ReadString(282777);
                Query = Query + StringTable.ReadString(282967);
                Query = Query + StringTable.ReadString(283117);
                Query = Query + StringTable.ReadString(153715) + __FirmNumber;
                Query = Query + string.Format(StringTable.ReadString(283204), EscapeSqlText(__ClientCode));
                Query = Query + StringTable.ReadString(283297);
                Query = Query + StringTable.ReadString(283525);
                Query = Query + StringTable.ReadString(283650);
                Query = Query + StringTable.ReadString(283775);
                Query = Query + StringTable.ReadString(283911);
                Query = Query + StringTable.ReadString(284137);
                Query = Query + StringTable.ReadString(284180) + __FirmNumber;
                Query = Query + string.Format(StringTable.ReadString(284251), EscapeSqlText(__ClientCode));
                // Replaces __Instruction with the raw query result. On failure the table is left
                // unnamed and the error discards the DataSet.
                __Instruction = ExecuteQuery(Query, ref ErrorMessage);
                if (string.Compare(ErrorMessage.Substring(EmbeddedResourceReader.ReadInt32(10380), EmbeddedResourceReader.ReadInt32(10384)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(10388) != 0) != 0)
                {
                    __InstructionError = StringTable.ReadString(284334) + ErrorMessage + SingletonHolder128.GetCurrentTime();
                    return;
                }
                __Instruction.TableName = StringTable.ReadString(275070);
            }
            catch (Exception Ex)
            {
                // Builds the instruction error the same way as LoadClientDetails, writing into
                // __InstructionError.
                __InstructionError = VoucherBook.FormatExceptionMessage(StringTable.ReadString(278), Ex.Message, SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                System.Diagnostics.StackTrace Trace = new System.Diagnostics.StackTrace(Ex, EmbeddedResourceReader.ReadInt32(10396) != 0);
                __InstructionError = __InstructionError + SingletonHolder128.GetCurrentTime();
                __InstructionError = __InstructionError + Trace.GetFrame(Trace.FrameCount - EmbeddedResourceReader.ReadInt32(10400)).GetFileLineNumber();
                __InstructionError = __InstructionError + SingletonHolder128.GetCurrentTime();
            }
        }

        /// <summary>
        /// Works in two steps: a lookup for this client yields FeeValue, and FeeValue is then
        /// placed into the fee query whose result becomes __Fees.
        /// </summary>
        private void LoadFees()
        {
            string ErrorMessage = string.Empty;
            string Query = string.Empty;
            string FeeValue = string.Empty;
            DataTable Result_DT = new DataTable();
            System.Diagnostics.StackTrace Trace;
            try
            {
                Query = "";
                // The lookup shares its first fragment and its firm and client fragments with the
                // first client-details follow-up, and ends with its own tail.
                Query = Query + StringTable.ReadString(278108);
                Query = Query + StringTable.ReadString(92375) + __FirmNumber;
                Query = Query + string.Format(StringTable.ReadString(277968), EscapeSqlText(__ClientCode));
                Query = Query + StringTable.ReadString(284381);
                Result_DT = ExecuteQuery(Query, ref ErrorMessage);
                if (string.Compare(ErrorMessage.Substring(EmbeddedResourceReader.ReadInt32(10404), EmbeddedResourceReader.ReadInt32(10408)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(10412) != 0) != 0)
                {
                    __FeesError = StringTable.ReadString(284482) + ErrorMessage + SingletonHolder128.GetCurrentTime();
                    return;
                }
                // When the lookup returns no more rows than the resource count, FeeValue stays
                // empty and the fee query still runs with an empty value.
                if (Result_DT.Rows.Count > EmbeddedResourceReader.ReadInt32(10420))
                {
                    // ToString on a DBNull cell gives an empty string, so a null fee value behaves
                    // like a missing row.
                    FeeValue = Result_DT.Rows[EmbeddedResourceReader.ReadInt32(10428)][StringTable.ReadString(278307)].ToString();
                }

                Query = "";
                Query = Query + StringTable.ReadString(284515);
                Query = Query + StringTable.ReadString(284638);
                Query = Query + StringTable.ReadString(284772);
                Query = Query + StringTable.ReadString(284966);
                Query = Query + StringTable.ReadString(285314);
                Query = Query + StringTable.ReadString(285353);
                Query = Query + StringTable.ReadString(285503);
                Query = Query + StringTable.ReadString(285737);
                Query = Query + StringTable.ReadString(285846);
                // FeeValue is escaped because it came from the database and goes back into the
                // query text.
                Query = Query + string.Format(StringTable.ReadString(285879), EscapeSqlText(FeeValue));
                Query = Query + string.Format(StringTable.ReadString(285958), __FirmNumber);
                Query = Query + StringTable.ReadString(286047);
                Query = Query + StringTable.ReadString(286154);
                // The fee query's result becomes __Fees directly. It is named only after the
                // status test passes.
                __Fees = ExecuteQuery(Query, ref ErrorMessage);
                if (string.Compare(ErrorMessage.Substring(EmbeddedResourceReader.ReadInt32(10432), EmbeddedResourceReader.ReadInt32(10436)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(10440) != 0) != 0)
                {
                    __FeesError = StringTable.ReadString(284482) + ErrorMessage + SingletonHolder128.GetCurrentTime();
                    return;
                }
                __Fees.TableName = StringTable.ReadString(275105);
            }
            catch (Exception Ex)
            {
                // Builds the fees error the same way as LoadClientDetails, writing into
                // __FeesError.
                __FeesError = VoucherBook.FormatExceptionMessage(StringTable.ReadString(278), Ex.Message, SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                Trace = new System.Diagnostics.StackTrace(Ex, EmbeddedResourceReader.ReadInt32(10448) != 0);
                __FeesError = __FeesError + SingletonHolder128.GetCurrentTime();
                __FeesError = __FeesError + Trace.GetFrame(Trace.FrameCount - EmbeddedResourceReader.ReadInt32(10452)).GetFileLineNumber();
                __FeesError = __FeesError + SingletonHolder128.GetCurrentTime();
            }
        }

        /// <summary>
        /// Runs a single query filtered by firm and client. It uses the same firm and client
        /// fragments as LoadDemat and LoadRemat.
        /// </summary>
        private void LoadSignature()
        {
            string ErrorMessage = string.Empty;
            string Query = string.Empty;
            try
            {
                Query = "";
                Query = Query + StringTable.ReadString(286229);
                Query = Query + StringTable.ReadString(286274);
                Query = Query + StringTable.ReadString(278488) + __FirmNumber;
                Query = Query + string.Format(StringTable.ReadString(286317), EscapeSqlText(__ClientCode));
                Query = Query + StringTable.ReadString(286368);
                // Replaces __Signature with the query result. It is named only on success.
                __Signature = ExecuteQuery(Query, ref ErrorMessage);
                if (string.Compare(ErrorMessage.Substring(EmbeddedResourceReader.ReadInt32(10456), EmbeddedResourceReader.ReadInt32(10460)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(10464) != 0) != 0)
                {
                    __SignatureError = StringTable.ReadString(286411) + ErrorMessage + SingletonHolder128.GetCurrentTime();
                    return;
                }
                __Signature.TableName = StringTable.ReadString(275126);
            }
            catch (Exception Ex)
            {
                // Builds the signature error the same way as LoadClientDetails, writing into
                // __SignatureError.
                __SignatureError = VoucherBook.FormatExceptionMessage(StringTable.ReadString(278), Ex.Message, SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                System.Diagnostics.StackTrace Trace = new System.Diagnostics.StackTrace(Ex, EmbeddedResourceReader.ReadInt32(10472) != 0);
                __SignatureError = __SignatureError + SingletonHolder128.GetCurrentTime();
                __SignatureError = __SignatureError + Trace.GetFrame(Trace.FrameCount - EmbeddedResourceReader.ReadInt32(10476)).GetFileLineNumber();
                __SignatureError = __SignatureError + SingletonHolder128.GetCurrentTime();
            }
        }

        /// <summary>
        /// Runs a single query built from five leading fragments, then the firm and client filters
        /// and a closing fragment. Its third fragment is also used by LoadRemat.
        /// </summary>
        private void LoadDemat()
        {
            string ErrorMessage = string.Empty;
            string Query = string.Empty;
            try
            {
                Query = "";
                Query = Query + StringTable.ReadString(286454);
                Query = Query + StringTable.ReadString(286541);
                Query = Query + StringTable.ReadString(286709);
                Query = Query + StringTable.ReadString(286869);
                Query = Query + StringTable.ReadString(286936);
                Query = Query + StringTable.ReadString(278488) + __FirmNumber;
                Query = Query + string.Format(StringTable.ReadString(286317), EscapeSqlText(__ClientCode));
                Query = Query + StringTable.ReadString(286973);
                // Replaces __Demat with the query result. It is named only on success.
                __Demat = ExecuteQuery(Query, ref ErrorMessage);
                if (string.Compare(ErrorMessage.Substring(EmbeddedResourceReader.ReadInt32(10480), EmbeddedResourceReader.ReadInt32(10484)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(10488) != 0) != 0)
                {
                    __DematError = StringTable.ReadString(287038) + ErrorMessage + SingletonHolder128.GetCurrentTime();
                    return;
                }
                __Demat.TableName = StringTable.ReadString(275157);
            }
            catch (Exception Ex)
            {
                // Builds the demat error the same way as LoadClientDetails, writing into
                // __DematError.
                __DematError = VoucherBook.FormatExceptionMessage(StringTable.ReadString(278), Ex.Message, SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                System.Diagnostics.StackTrace Trace = new System.Diagnostics.StackTrace(Ex, EmbeddedResourceReader.ReadInt32(10496) != 0);
                __DematError = __DematError + SingletonHolder128.GetCurrentTime();
                __DematError = __DematError + Trace.GetFrame(Trace.FrameCount - EmbeddedResourceReader.ReadInt32(10500)).GetFileLineNumber();
                __DematError = __DematError + SingletonHolder128.GetCurrentTime();
            }
        }

        /// <summary>
        /// Has the same shape as LoadDemat. It differs in its first, second, fourth, fifth and
        /// closing fragments, and writes __Remat and __RematError.
        /// </summary>
        private void LoadRemat()
        {
            string ErrorMessage = string.Empty;
            string Query = string.Empty;
            try
            {
                Query = "";
                Query = Query + StringTable.ReadString(287073);
                Query = Query + StringTable.ReadString(287160);
                Query = Query + StringTable.ReadString(286709);
                Query = Query + StringTable.ReadString(287368);
                Query = Query + StringTable.ReadString(287524);
                Query = Query + StringTable.ReadString(278488) + __FirmNumber;
                Query = Query + string.Format(StringTable.ReadString(286317), EscapeSqlText(__ClientCode));
                Query = Query + StringTable.ReadString(287555);
                // Replaces __Remat with the query result. It is named only on success.
                __Remat = ExecuteQuery(Query, ref ErrorMessage);
                if (string.Compare(ErrorMessage.Substring(EmbeddedResourceReader.ReadInt32(10504), EmbeddedResourceReader.ReadInt32(10508)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(10512) != 0) != 0)
                {
                    __RematError = StringTable.ReadString(287620) + ErrorMessage + SingletonHolder128.GetCurrentTime();
                    return;
                }
                __Remat.TableName = StringTable.ReadString(275180);
            }
            catch (Exception Ex)
            {
                // Builds the remat error the same way as LoadClientDetails, writing into
                // __RematError.
                __RematError = VoucherBook.FormatExceptionMessage(StringTable.ReadString(278), Ex.Message, SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                System.Diagnostics.StackTrace Trace = new System.Diagnostics.StackTrace(Ex, EmbeddedResourceReader.ReadInt32(10520) != 0);
                __RematError = __RematError + SingletonHolder128.GetCurrentTime();
                __RematError = __RematError + Trace.GetFrame(Trace.FrameCount - EmbeddedResourceReader.ReadInt32(10524)).GetFileLineNumber();
                __RematError = __RematError + SingletonHolder128.GetCurrentTime();
            }
        }

        /// <summary>
        /// ThreadStart needs a parameterless void method, and these wrappers supply one per load.
        /// This thread always runs, and its results reach the caller only through __ClientDetails
        /// and __ClientDetailsError.
        /// </summary>
        private void MultiThreadFunctionClientDetails()
        {
            LoadClientDetails();
        }

        /// <summary>
        /// Started only when IsHolding is true. It reports through __Holding and __HoldingError.
        /// </summary>
        private void MultiThreadFunctionHolding()
        {
            LoadHolding();
        }

        /// <summary>
        /// Started only when IsLedgerBalance is true. It reports through __LedgerBalance and
        /// __LedgerBalanceError.
        /// </summary>
        private void MultiThreadFunctionLedgerBalance()
        {
            LoadLedgerBalance();
        }

        /// <summary>
        /// Started only when IsTransaction is true. It reports through __Transaction and
        /// __TransactionError.
        /// </summary>
        private void MultiThreadFunctionTransaction()
        {
            LoadTransaction();
        }

        /// <summary>
        /// Started only when IsInstruction is true. It reports through __Instruction and
        /// __InstructionError.
        /// </summary>
        private void MultiThreadFunctionInstruction()
        {
            LoadInstruction();
        }

        /// <summary>
        /// Started only when IsFees is true. It reports through __Fees and __FeesError.
        /// </summary>
        private void MultiThreadFunctionFees()
        {
            LoadFees();
        }

        /// <summary>
        /// Started only when IsSignature is true. It reports through __Signature and
        /// __SignatureError.
        /// </summary>
        private void MultiThreadFunctionSignature()
        {
            LoadSignature();
        }

        /// <summary>
        /// Started only when IsDemat is true. It reports through __Demat and __DematError.
        /// </summary>
        private void MultiThreadFunctionDemat()
        {
            LoadDemat();
        }

        /// <summary>
        /// Started only when IsRemat is true. It reports through __Remat and __RematError.
        /// </summary>
        private void MultiThreadFunctionRemat()
        {
            LoadRemat();
        }
        #endregion All private method
    }
}
