/*
 * Builds query text for client-wise holding reports from stored text pieces (StringTable) and
 * configured integers (EmbeddedResourceReader), runs it through ExecuteQuery, and returns DataSet
 * or DataTable results. Each public entry point copies its inputs into instance fields, escapes
 * the text filters, and assembles a filter fragment. The private Load methods wrap that fragment
 * into their own full queries. ClientWiseHolding can run up to three loaders on separate threads
 * that share this instance's result and error fields, polls until they finish or one reports an
 * error, and then copies the tables out. The other entry points run a single query on the calling
 * thread. Inputs, results and error text all live in fields, so one instance serves one request at
 * a time.
 */
using sydaRio.Class.Utility;
using Support;
using System;
using System.Data;
using System.Threading;

namespace sydaRio.Class.Reports
{
    /// <summary>
    /// Holds the current request's inputs and the loaders' results as fields. The public methods
    /// fill the inputs first and the private loaders read them. A loader that runs before its entry
    /// point has set a field sees the defaults below (zero, DateTime.MinValue, false, empty) or
    /// whatever an earlier call on this instance left there.
    /// </summary>
    public sealed class DALDARA_ClientWiseHolding : DALDARA_Connection
    {
        /// <summary>
        /// _FirmNumber and _SortOrder are copied from the entry point's arguments and read by every
        /// loader. _FirmNumber is joined to each query as its int text, and _SortOrder picks the
        /// ordering clause in the loaders' comparison chains.
        /// </summary>
        private int _FirmNumber = 0;
        private long _SortOrder = 0;
        /// <summary>
        /// Only ClientWiseNoHolding_NoTransaction sets the transaction range, and only
        /// LoadNoTransactionData reads it. On every other path these keep DateTime.MinValue or the
        /// values left by an earlier call on this instance.
        /// </summary>
        private DateTime _TransactionFromDate = DateTime.MinValue;
        private DateTime _TransactionToDate = DateTime.MinValue;
        /// <summary>
        /// Every loader reads _HoldingDate. _ClosingDate reaches a query only when the
        /// _IsClosingDate test selects the closing-date pieces in LoadTransactionData or
        /// LoadTransactionSummary.
        /// </summary>
        private DateTime _HoldingDate = DateTime.MinValue;
        private DateTime _ClosingDate = DateTime.MinValue;
        private bool _IsClosingDate = false;
        /// <summary>
        /// Only ClientWiseHolding sets _NoHolding, so ClientWiseNoHolding_NoTransaction leaves it
        /// at its previous value. It switches templates in LoadHoldingData and optional blocks in
        /// LoadTransactionData and LoadTransactionSummary.
        /// </summary>
        private bool _NoHolding = false;
        private bool _IsLedgerBalance = false;
        /// <summary>
        /// Public result channel for ClientWiseHolding. Validation writes to it through ref. It is
        /// then replaced by the prefixed loader errors on failure, by an exception report from the
        /// catch block, or by the success text on a completed run. Callers read it after the call
        /// returns.
        /// </summary>
        public string ClientWiseHolding_ErrorMessage = string.Empty;
        private string _ReportOption = string.Empty;
        /// <summary>
        /// Stored already escaped, so the loaders can format it straight into their templates
        /// without escaping it again.
        /// </summary>
        private string _FinancialYear = string.Empty;
        /// <summary>
        /// Result tables written by the loaders and read by ClientWiseHolding after its polling
        /// loop. Each starts as an empty, unnamed DataTable. A loader that does not run leaves the
        /// table from construction or from an earlier call in place, and that table is what gets
        /// copied out.
        /// </summary>
        private DataTable _dtReport = new DataTable();
        private DataTable _dtReportTransaction = new DataTable();
        private DataTable _dtReportNoHolding = new DataTable();
        /// <summary>
        /// One error slot per loader. Each loader writes only its own slot. A non-empty slot ends
        /// the polling loop early and becomes part of the caller's error message. ClientWiseHolding
        /// clears all three at the start of each call so that text from an earlier call cannot end
        /// the new loop at once.
        /// </summary>
        private string _dcholding_ERRORMESSAGE = string.Empty;
        private string _dctransaction_ERRORMESSAGE = string.Empty;
        private string _dcnoholding_ERRORMESSAGE = string.Empty;
        /// <summary>
        /// When non-empty, it replaces the whole fragment built from the arguments, but only on the
        /// threaded path of ClientWiseHolding. The sTemp path and the other entry points ignore it.
        /// Whether it is empty also feeds the test that decides whether the holding loader starts.
        /// </summary>
        internal string FilterText = string.Empty;

        /// <summary>
        /// Initializes a new instance of the DALDARA_ClientWiseHolding class
        /// Default Constructor
        /// </summary>
        public DALDARA_ClientWiseHolding() : base()
        {
        }

        /// <summary>
        /// Returns null when validation fails, an empty DataSet when a loader or the method itself
        /// fails, and otherwise a DataSet holding copies of the loaded tables;
        /// ClientWiseHolding_ErrorMessage tells these cases apart. The filter fragment is built in
        /// one of three ways. With sTemp false it goes to up to three threads. With sTemp true it
        /// goes to LoadTransactionSummary on this thread, and its single table is returned. The
        /// text filters only shape the fragment, which FilterText can replace.
        /// </summary>
        public DataSet ClientWiseHolding(string UserName, string Password, string DataString, DateTime HoldingDate, DateTime ClosingDate, bool IsClosingDate,
                                         bool EntireClient, string BranchCode, string FromFamilyCode, string ToFamilyCode, string GroupCode, 
                                         string UDSClientId, string FromClientName, string ToClientName, string FromClientCode, string ToClientCode, 
                                         int FirmNumber, long SortOrder, string FinancialYear, string FiredFrom, bool IsLedgerBalance, bool NoHolding, 
                                         string ReportOption, bool sTemp, bool IsBounce,  DateTime BounceDateFrom, DateTime BounceDateTo)
        {
            DataSet _objDataSet = new DataSet();
            string _objCommandText = string.Empty;
            try
            {
                // Credentials and the data string are stored on the instance before validation, so
                // validation and the later ExecuteQuery calls made through this instance see the
                // caller's values.
                this.Username = UserName;
                this.Password = Password;
                this.DataString = DataString;
                // The loaders take only the fragment as an argument and read every other setting
                // from these fields. That is why all inputs are copied here before any thread
                // starts.
                _FirmNumber = FirmNumber;
                _SortOrder = SortOrder;
                _HoldingDate = HoldingDate;
                _ClosingDate = ClosingDate;
                _IsClosingDate = IsClosingDate;
                // The financial year is escaped once, when stored: A'B becomes A''B, so the quote
                // stays inside the literal it is formatted into.
                _FinancialYear = EscapeSqlValue(FinancialYear);
                _NoHolding = NoHolding;
                _ReportOption = ReportOption;
                _IsLedgerBalance = IsLedgerBalance;
                // Validation runs after the fields are set but before the filters are escaped. On
                // failure the method returns null rather than an empty DataSet, and the message
                // written through ref stays in ClientWiseHolding_ErrorMessage.
                if (!DALDARA_ClientWiseHolding_Validate(FiredFrom, ref ClientWiseHolding_ErrorMessage)) { return null; }
                // Clearing the slots here matters because the polling loop breaks on any non-blank
                // slot. Leftover text from an earlier call would stop the new wait before the
                // loaders finished.
                _dcholding_ERRORMESSAGE = string.Empty;
                _dctransaction_ERRORMESSAGE = string.Empty;
                _dcnoholding_ERRORMESSAGE = string.Empty;
                // Every text filter is escaped before it goes into a template: each single quote
                // is doubled, so A'B becomes A''B. A null value stays null, and the
                // IsNullOrWhiteSpace checks below then skip that filter.
                BranchCode = EscapeSqlValue(BranchCode);
                FromFamilyCode = EscapeSqlValue(FromFamilyCode);
                ToFamilyCode = EscapeSqlValue(ToFamilyCode);
                GroupCode = EscapeSqlValue(GroupCode);
                UDSClientId = EscapeSqlValue(UDSClientId);
                FromClientName = EscapeSqlValue(FromClientName);
                ToClientName = EscapeSqlValue(ToClientName);
                FromClientCode = EscapeSqlValue(FromClientCode);
                ToClientCode = EscapeSqlValue(ToClientCode);

                // Exactly one of three fragment builders runs. The first runs when IsBounce, as 0
                // or 1, differs from the configured integer. Otherwise EntireClient false selects
                // the second builder and EntireClient true the third. Each builder starts from an
                // empty string, so the chosen one alone defines the fragment.
                _objCommandText = string.Empty; 
                if ((IsBounce ? 1 : 0) != EmbeddedResourceReader.ReadInt32(10712))
                {
                    _objCommandText = "";
                    _objCommandText = _objCommandText + StringTable.ReadString(287678);
                    _objCommandText = _objCommandText + StringTable.ReadString(287769);
                    _objCommandText = _objCommandText + StringTable.ReadString(287836);
                    _objCommandText = _objCommandText + StringTable.ReadString(218746);
                    // The firm number is joined as plain int text. The financial year and the
                    // bounce dates go through string.Format, so the template decides where each
                    // value lands in the text.
                    _objCommandText = _objCommandText + StringTable.ReadString(218865) + _FirmNumber;
                    _objCommandText = _objCommandText + StringTable.ReadString(287957);
                    _objCommandText = _objCommandText + string.Format(StringTable.ReadString(269476), _FinancialYear);
                    _objCommandText = _objCommandText + StringTable.ReadString(288054);
                    _objCommandText = _objCommandText + StringTable.ReadString(288115);
                    // The branch-list clause is added only when BranchList has text; a null or
                    // empty list adds nothing. The same check appears in all three builders and in
                    // ClientDetails.
                    if (!string.IsNullOrEmpty(BranchList))
                    { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(18757), BranchList); }
                    // Both bounce dates are passed to string.Format as DateTime values, so their
                    // text comes from the template's placeholder and the current culture.
                    // LoadTransactionData, by contrast, formats its dates with an explicit format
                    // string first.
                    _objCommandText = _objCommandText + string.Format(StringTable.ReadString(219181), BounceDateFrom);
                    _objCommandText = _objCommandText + string.Format(StringTable.ReadString(219278), BounceDateTo);

                    // Each optional filter is appended only when its escaped value has
                    // non-whitespace text. An empty From or To bound therefore leaves that side of
                    // the range open. With all nine filters empty, the fragment ends after the
                    // bounce dates.
                    if (!string.IsNullOrWhiteSpace(BranchCode))
                    { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(83108), BranchCode); }
                    if (!string.IsNullOrWhiteSpace(FromFamilyCode))
                    { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(83179), FromFamilyCode); }
                    if (!string.IsNullOrWhiteSpace(ToFamilyCode))
                    { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(83252), ToFamilyCode); }
                    if (!string.IsNullOrWhiteSpace(GroupCode))
                    { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(83325), GroupCode); }
                    if (!string.IsNullOrWhiteSpace(UDSClientId))
                    { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(85170), UDSClientId); }
                    if (!string.IsNullOrWhiteSpace(FromClientName))
                    { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(83394), FromClientName); }
                    if (!string.IsNullOrWhiteSpace(ToClientName))
                    { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(83467), ToClientName); }
                    if (!string.IsNullOrWhiteSpace(FromClientCode))
                    { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(85243), FromClientCode); }
                    if (!string.IsNullOrWhiteSpace(ToClientCode))
                    { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(85316), ToClientCode); }
                }
                else if (EntireClient == false)
                {
                    // This builder and the EntireClient one share their first six pieces and the
                    // branch-list clause. They differ in whether the report-option block depends
                    // on FiredFrom and in which filters are appended afterwards.
                    _objCommandText = "";
                    _objCommandText = _objCommandText + StringTable.ReadString(288152);
                    _objCommandText = _objCommandText + StringTable.ReadString(288213);
                    _objCommandText = _objCommandText + string.Format(StringTable.ReadString(219561), FirmNumber);
                    _objCommandText = _objCommandText + StringTable.ReadString(219753);
                    _objCommandText = _objCommandText + StringTable.ReadString(219630);
                    _objCommandText = _objCommandText + StringTable.ReadString(220102);
                    if (!string.IsNullOrEmpty(BranchList))
                    { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(18757), BranchList); }

                    // The report-option clauses are considered only when comparing FiredFrom with
                    // the stored text gives a result other than the configured integer. The third
                    // argument turns a configured integer into the ignore-case switch.
                    // string.Compare returns a negative, zero or positive number, and that raw
                    // result is what is tested.
                    if (string.Compare(FiredFrom, StringTable.ReadString(631), EmbeddedResourceReader.ReadInt32(10716) != 0) != EmbeddedResourceReader.ReadInt32(10720))
                    {
                        int reportOptionFlag;
                        // reportOptionFlag is derived in two steps. If ReportOption differs from
                        // both of the first two stored texts, the flag comes from comparing it
                        // with a third text; that outcome passes through two equality tests
                        // against configured integers and ends as 0 or 1. If it equals either of
                        // the first two, the flag is a configured integer taken as is.
                        if (string.Compare(ReportOption, StringTable.ReadString(220411), EmbeddedResourceReader.ReadInt32(10724) != 0) != 0
                            && string.Compare(ReportOption, StringTable.ReadString(220426), EmbeddedResourceReader.ReadInt32(10728) != 0) != 0)
                            reportOptionFlag = ((string.Compare(ReportOption, StringTable.ReadString(220433), EmbeddedResourceReader.ReadInt32(10732) != 0) == EmbeddedResourceReader.ReadInt32(10736)) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(10740) ? 1 : 0;
                        else
                            reportOptionFlag = EmbeddedResourceReader.ReadInt32(10744);

                        // The byte cast keeps only the flag's low byte. A zero low byte takes the
                        // first branch, which adds one clause depending on a further comparison of
                        // ReportOption with the first stored text. Any other value takes the
                        // client-range branch.
                        if ((byte)reportOptionFlag == 0)
                        {
                            if (((string.Compare(ReportOption, StringTable.ReadString(220411), EmbeddedResourceReader.ReadInt32(10748) != 0) == EmbeddedResourceReader.ReadInt32(10752)) ? 1 : 0) != EmbeddedResourceReader.ReadInt32(10756))
                            { _objCommandText = _objCommandText + StringTable.ReadString(288288); }
                        }
                        else
                        {
                            // When the From and To client names differ, a configured integer
                            // decides clientRangeFlag. When the names are equal, whether the From
                            // and To codes are equal, as 0 or 1, is tested against another
                            // configured integer. The value is cut to its low byte and counts as
                            // true when non-zero. Escaping both sides beforehand does not change
                            // whether two values are equal.
                            bool clientRangeFlag = (byte)(FromClientName != ToClientName ? EmbeddedResourceReader.ReadInt32(10764) : ((FromClientCode == ToClientCode) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(10760) ? 1 : 0) != 0;
                            // The clause is left out only when clientRangeFlag is false and
                            // clientStartFlag is true. If clientRangeFlag is true, the same clause
                            // is added unconditionally in the else branch.
                            if (!clientRangeFlag)
                            {
                                // A non-blank From client name yields a configured integer. A
                                // blank one yields 0 or 1 from whether FromClientCode is blank,
                                // tested against another configured integer. The low byte of the
                                // result decides clientStartFlag.
                                bool clientStartFlag = (byte)(!string.IsNullOrWhiteSpace(FromClientName) ? EmbeddedResourceReader.ReadInt32(10772) : (string.IsNullOrWhiteSpace(FromClientCode) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(10768) ? 1 : 0) != 0;
                                if (!clientStartFlag) { _objCommandText = _objCommandText + StringTable.ReadString(288399); }
                            }
                            else { _objCommandText = _objCommandText + StringTable.ReadString(288399); }
                        }
                    }

                    if (!string.IsNullOrWhiteSpace(BranchCode))
                    { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(83108), BranchCode); }
                    if (!string.IsNullOrWhiteSpace(BranchCode))
                    { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(83108), BranchCode); }
                    // The family, group, client-id, name and code filters follow the same
                    // empty-means-skip rule as in the bounce builder and use the same templates. A
                    // given filter therefore produces identical text in either builder.
                    if (!string.IsNullOrWhiteSpace(FromFamilyCode))
                    { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(83179), FromFamilyCode); }
                    if (!string.IsNullOrWhiteSpace(ToFamilyCode))
                    { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(83252), ToFamilyCode); }
                    if (!string.IsNullOrWhiteSpace(GroupCode))
                    { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(83325), GroupCode); }
                    if (!string.IsNullOrWhiteSpace(UDSClientId))
                    { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(85170), UDSClientId); }
                    if (!string.IsNullOrWhiteSpace(FromClientName))
                    { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(83394), FromClientName); }
                    if (!string.IsNullOrWhiteSpace(ToClientName))
                    { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(83467), ToClientName); }
                    if (!string.IsNullOrWhiteSpace(FromClientCode))
                    { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(85243), FromClientCode); }
                    if (!string.IsNullOrWhiteSpace(ToClientCode))
                    { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(85316), ToClientCode); }
                }
                else
                {
                    // The EntireClient builder has the same opening, branch-list clause and
                    // report-option logic as the one above, except that the report-option block
                    // runs without the FiredFrom test. Only the branch, family and group filters
                    // are appended. The client names and codes still feed the flags below but are
                    // not added as conditions.
                    _objCommandText = "";
                    _objCommandText = _objCommandText + StringTable.ReadString(288152);
                    _objCommandText = _objCommandText + StringTable.ReadString(288213);
                    _objCommandText = _objCommandText + string.Format(StringTable.ReadString(219561), FirmNumber);
                    _objCommandText = _objCommandText + StringTable.ReadString(219753);
                    _objCommandText = _objCommandText + StringTable.ReadString(219630);
                    _objCommandText = _objCommandText + StringTable.ReadString(220102);
                    if (!string.IsNullOrEmpty(BranchList))
                    { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(18757), BranchList); }

                    // Same two-step flag as in the EntireClient-false builder, but it reads its
                    // own configured integers, so the two builders can be set independently.
                    int reportOptionFlag;
                    if (string.Compare(ReportOption, StringTable.ReadString(220411), EmbeddedResourceReader.ReadInt32(10776) != 0) != 0
                        && string.Compare(ReportOption, StringTable.ReadString(220426), EmbeddedResourceReader.ReadInt32(10780) != 0) != 0)
                        reportOptionFlag = ((string.Compare(ReportOption, StringTable.ReadString(220433), EmbeddedResourceReader.ReadInt32(10784) != 0) == EmbeddedResourceReader.ReadInt32(10788)) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(10792) ? 1 : 0;
                    else
                        reportOptionFlag = EmbeddedResourceReader.ReadInt32(10796);

                    if ((byte)reportOptionFlag == 0)
                    {
                        if (((string.Compare(ReportOption, StringTable.ReadString(220411), EmbeddedResourceReader.ReadInt32(10800) != 0) == EmbeddedResourceReader.ReadInt32(10804)) ? 1 : 0) != EmbeddedResourceReader.ReadInt32(10808))
                        { _objCommandText = _objCommandText + StringTable.ReadString(288288); }
                    }
                    else
                    {
                        bool clientRangeFlag = (byte)(FromClientName != ToClientName ? EmbeddedResourceReader.ReadInt32(10816) : ((FromClientCode == ToClientCode) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(10812) ? 1 : 0) != 0;
                        if (!clientRangeFlag)
                        {
                            bool clientStartFlag = (byte)(!string.IsNullOrWhiteSpace(FromClientName) ? EmbeddedResourceReader.ReadInt32(10824) : (string.IsNullOrWhiteSpace(FromClientCode) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(10820) ? 1 : 0) != 0;
                            if (!clientStartFlag) { _objCommandText = _objCommandText + StringTable.ReadString(288399); }
                        }
                        else { _objCommandText = _objCommandText + StringTable.ReadString(288399); }
                    }

                    if (!string.IsNullOrWhiteSpace(BranchCode))
                    { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(83108), BranchCode); }
                    if (!string.IsNullOrWhiteSpace(FromFamilyCode))
                    { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(83179), FromFamilyCode); }
                    if (!string.IsNullOrWhiteSpace(ToFamilyCode))
                    { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(83252), ToFamilyCode); }
                    if (!string.IsNullOrWhiteSpace(GroupCode))
                    { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(83325), GroupCode); }
                }

                // With sTemp false, the threaded path fills up to three tables. With sTemp true,
                // only the transaction summary runs, on this thread, and a one-table DataSet is
                // returned.
                if (!sTemp)
                {
                    // A non-empty FilterText replaces the whole fragment built above, including
                    // the branch-list and date clauses. It must be assigned before the threads are
                    // created because the lambdas capture the _objCommandText variable itself, not
                    // a snapshot of its value.
                    if (!string.IsNullOrEmpty(FilterText)) { _objCommandText = FilterText; }

                    // Each thread runs one loader with the same fragment. The loaders write
                    // separate DataTable and error fields, so the three can run at the same time
                    // without overwriting each other's results.
                    Thread _holdingThread = new Thread(() => LoadHoldingData(_objCommandText));
                    Thread _transactionThread = new Thread(() => LoadTransactionData(_objCommandText));
                    Thread _noHoldingThread = new Thread(() => LoadNoHoldingData(_objCommandText));

                    // The thread names use the same stored texts that the loaders later assign as
                    // table names.
                    _holdingThread.Name = StringTable.ReadString(220907);
                    _transactionThread.Name = StringTable.ReadString(272367);
                    _noHoldingThread.Name = StringTable.ReadString(275045);

                    // The holding loader starts only when FilterText's emptiness, as 0 or 1,
                    // differs from the configured integer. The transaction loader always starts.
                    // The no-holding loader starts only when IsLedgerBalance, as 0 or 1, differs
                    // from its own configured integer. A thread that is never started stays
                    // Unstarted for the loop below.
                    if ((string.IsNullOrEmpty(FilterText) ? 1 : 0) != EmbeddedResourceReader.ReadInt32(10828)) { _holdingThread.Start(); }
                    _transactionThread.Start();
                    if ((IsLedgerBalance ? 1 : 0) != EmbeddedResourceReader.ReadInt32(10832))
                    {
                        _noHoldingThread.Start();
                    }

                    // The loop polls instead of joining. It ends when the combined completion
                    // value differs from a configured integer, or as soon as any loader has
                    // recorded error text. Otherwise it sleeps for a configured number of
                    // milliseconds and checks again.
                    while (true)
                    {
                        // Each completion value comes from the thread's ThreadState cast to int.
                        // One configured state maps to a configured integer, a second to 1, and
                        // any other state to 0. The first two values are ANDed and reduced to 0 or
                        // 1, then ANDed with the third. For example, holding 1 and transaction 0
                        // give 0, whatever noHoldingDone is.
                        int holdingDone = (int)_holdingThread.ThreadState == EmbeddedResourceReader.ReadInt32(10836) ? EmbeddedResourceReader.ReadInt32(10844) : ((int)_holdingThread.ThreadState == EmbeddedResourceReader.ReadInt32(10840) ? 1 : 0);
                        int transactionDone = (int)_transactionThread.ThreadState == EmbeddedResourceReader.ReadInt32(10848) ? EmbeddedResourceReader.ReadInt32(10856) : ((int)_transactionThread.ThreadState == EmbeddedResourceReader.ReadInt32(10852) ? 1 : 0);
                        int noHoldingDone = (int)_noHoldingThread.ThreadState == EmbeddedResourceReader.ReadInt32(10860) ? EmbeddedResourceReader.ReadInt32(10868) : ((int)_noHoldingThread.ThreadState == EmbeddedResourceReader.ReadInt32(10864) ? 1 : 0);
                        if (((((holdingDone & transactionDone) != 0) ? 1 : 0) & noHoldingDone) != EmbeddedResourceReader.ReadInt32(10872)) { break; }

                        // Any loader error ends the wait at once, without waiting for the other
                        // threads. These checks read slots written by the loader threads.
                        if (!string.IsNullOrWhiteSpace(_dcholding_ERRORMESSAGE)) { break; }
                        if (!string.IsNullOrWhiteSpace(_dctransaction_ERRORMESSAGE)) { break; }
                        if (!string.IsNullOrWhiteSpace(_dcnoholding_ERRORMESSAGE)) { break; }

                        Thread.Sleep(EmbeddedResourceReader.ReadInt32(10876));
                    }
                    // Abort is called on all three threads, including any that were never started
                    // or have already finished. The result fields are read afterwards.
                    _holdingThread.Abort();
                    _transactionThread.Abort();
                    _noHoldingThread.Abort();

                    // The three error slots are joined in holding, transaction, no-holding order.
                    // Assigning the first slot, rather than appending it, discards whatever
                    // validation left in the public field. If all three are empty, the joined text
                    // is empty and the tables are returned.
                    ClientWiseHolding_ErrorMessage = _dcholding_ERRORMESSAGE;
                    ClientWiseHolding_ErrorMessage = ClientWiseHolding_ErrorMessage + _dctransaction_ERRORMESSAGE;
                    ClientWiseHolding_ErrorMessage = ClientWiseHolding_ErrorMessage + _dcnoholding_ERRORMESSAGE;

                    if (!string.IsNullOrWhiteSpace(ClientWiseHolding_ErrorMessage))
                    {
                        // On failure the prefix text goes in front and an empty DataSet is
                        // returned. Callers can thereby tell a loader failure (empty set plus
                        // message) from a validation failure (null).
                        ClientWiseHolding_ErrorMessage = StringTable.ReadString(5222) + ClientWiseHolding_ErrorMessage;
                        return new DataSet();
                    }

                    // A table is renamed only when its name's whitespace-emptiness, as 0 or 1,
                    // differs from the configured integer. This covers tables left unnamed because
                    // their loader did not run. The names are the ones the loaders assign on
                    // success.
                    if ((string.IsNullOrWhiteSpace(_dtReport.TableName) ? 1 : 0) != EmbeddedResourceReader.ReadInt32(10884)) { _dtReport.TableName = StringTable.ReadString(220907); }
                    if ((string.IsNullOrWhiteSpace(_dtReportTransaction.TableName) ? 1 : 0) != EmbeddedResourceReader.ReadInt32(10888)) { _dtReportTransaction.TableName = StringTable.ReadString(272367); }
                    if ((string.IsNullOrWhiteSpace(_dtReportNoHolding.TableName) ? 1 : 0) != EmbeddedResourceReader.ReadInt32(10892)) { _dtReportNoHolding.TableName = StringTable.ReadString(275045); }

                    // Copies are added because a DataTable can belong to only one DataSet. Adding
                    // the field tables themselves would attach them to this set, and a later call
                    // that adds the same objects again would throw. The copies carry both schema
                    // and rows.
                    _objDataSet.Tables.Add(_dtReport.Copy());
                    _objDataSet.Tables.Add(_dtReportTransaction.Copy());
                    _objDataSet.Tables.Add(_dtReportNoHolding.Copy());
                }
                else
                {
                    // The summary loader runs synchronously with the fragment built from the
                    // arguments; FilterText is not consulted. Its error slot was cleared at the
                    // start of the call, and its text is appended to whatever the public field
                    // already holds.
                    LoadTransactionSummary(_objCommandText);
                    ClientWiseHolding_ErrorMessage = ClientWiseHolding_ErrorMessage + _dctransaction_ERRORMESSAGE;

                    if (!string.IsNullOrWhiteSpace(ClientWiseHolding_ErrorMessage))
                    {
                        ClientWiseHolding_ErrorMessage = StringTable.ReadString(5222) + ClientWiseHolding_ErrorMessage;
                        return new DataSet();
                    }

                    // Same rename rule as on the threaded path, with its own configured integer,
                    // applied only to the transaction table.
                    if ((string.IsNullOrWhiteSpace(_dtReportTransaction.TableName) ? 1 : 0) != EmbeddedResourceReader.ReadInt32(10896)) { _dtReportTransaction.TableName = StringTable.ReadString(272367); }

                    _objDataSet.Tables.Add(_dtReportTransaction.Copy());
                }
                // On success the public message becomes the stored success text. The loaders
                // compare the start of ExecuteQuery's message with this same text.
                ClientWiseHolding_ErrorMessage = StringTable.ReadString(205);
                return _objDataSet;
            }
            catch (Exception Ex)
            {
                // Any exception while building or running the request becomes a formatted message
                // with the exception text, the current time and a formatted call stack. This path
                // returns an empty DataSet, not null.
                ClientWiseHolding_ErrorMessage = string.Format(StringTable.ReadString(6428), Ex.Message, SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                return new DataSet();
            }
        }

        
        /// <summary>
        /// Builds and runs a complete query on the calling thread, rather than a fragment for a
        /// loader. The query is limited by holding date, branch list and optional branch, family
        /// and group filters, and ordered by one of three clauses chosen by SortOrder. Returns null
        /// if validation fails, an empty DataTable on query or other failure, and the named result
        /// otherwise. Apart from the credentials, it leaves the instance's report fields untouched.
        /// </summary>
        public DataTable ClientDetails(string UserName, string Password, string DataString, DateTime HoldingDate,
                                       string BranchCode, string FromFamilyCode, string ToFamilyCode, string GroupCode,
                                       int FirmNumber, int SortOrder, string FiredFrom, ref string ErrorMessage)
        {
            try
            {
                this.Username = UserName;
                this.Password = Password;
                this.DataString = DataString;

                DataTable _dtTable = new DataTable();
                string _objCommandText = string.Empty;

                if (!DALDARA_ClientWiseHolding_Validate(FiredFrom, ref ErrorMessage)) { return null; }
                // Only the four filters this query uses are escaped. The same single-quote
                // doubling applies as in the other entry points.
                BranchCode = EscapeSqlValue(BranchCode);
                FromFamilyCode = EscapeSqlValue(FromFamilyCode);
                ToFamilyCode = EscapeSqlValue(ToFamilyCode);
                GroupCode = EscapeSqlValue(GroupCode);

                _objCommandText = "";
                _objCommandText = _objCommandText + StringTable.ReadString(288510);
                _objCommandText = _objCommandText + StringTable.ReadString(288575);
                _objCommandText = _objCommandText + StringTable.ReadString(288652);
                _objCommandText = _objCommandText + StringTable.ReadString(288699);
                _objCommandText = _objCommandText + StringTable.ReadString(288776);
                _objCommandText = _objCommandText + StringTable.ReadString(288851);
                _objCommandText = _objCommandText + StringTable.ReadString(288900);
                _objCommandText = _objCommandText + StringTable.ReadString(288983);
                _objCommandText = _objCommandText + StringTable.ReadString(288851);
                _objCommandText = _objCommandText + StringTable.ReadString(289058);
                _objCommandText = _objCommandText + StringTable.ReadString(289190);
                // The firm number is joined as int text. The pieces around it are fixed and do not
                // depend on any argument.
                _objCommandText = _objCommandText + StringTable.ReadString(289245) + FirmNumber;
                _objCommandText = _objCommandText + StringTable.ReadString(289310);
                _objCommandText = _objCommandText + StringTable.ReadString(289415);
                if (!string.IsNullOrEmpty(BranchList))
                { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(18757), BranchList); }
                // HoldingDate is passed to string.Format as a DateTime, so its text comes from the
                // template's placeholder and the current culture.
                _objCommandText = _objCommandText + string.Format(StringTable.ReadString(289520), HoldingDate);

                if (!string.IsNullOrWhiteSpace(BranchCode))
                { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(83108), BranchCode); }
                if (!string.IsNullOrWhiteSpace(FromFamilyCode))
                { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(83179), FromFamilyCode); }
                if (!string.IsNullOrWhiteSpace(ToFamilyCode))
                { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(83252), ToFamilyCode); }
                if (!string.IsNullOrWhiteSpace(GroupCode))
                { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(83325), GroupCode); }

                // Each sort test compares SortOrder with a configured value, then compares that
                // 0-or-1 outcome with a second configured value. The first test that passes
                // decides the clause. If none passes, no ordering clause is added.
                if ((SortOrder == EmbeddedResourceReader.ReadInt32(10900) ? 1 : 0) != EmbeddedResourceReader.ReadInt32(10904))
                {
                    _objCommandText = _objCommandText + StringTable.ReadString(289660);
                }
                else if ((SortOrder == EmbeddedResourceReader.ReadInt32(10908) ? 1 : 0) != EmbeddedResourceReader.ReadInt32(10912))
                {
                    _objCommandText = _objCommandText + StringTable.ReadString(289693);
                }
                else if ((SortOrder == EmbeddedResourceReader.ReadInt32(10916) ? 1 : 0) != EmbeddedResourceReader.ReadInt32(10920))
                {
                    _objCommandText = _objCommandText + StringTable.ReadString(289726);
                }

                // ExecuteQuery reports through the ref message. A slice of it, at a configured
                // offset and length, is compared with the stored success text. Any other result
                // returns an empty table, with ExecuteQuery's message left in ErrorMessage. A
                // message shorter than the slice makes Substring throw, and the catch block
                // handles it.
                _dtTable = ExecuteQuery(_objCommandText, ref ErrorMessage);
                if (string.Compare(ErrorMessage.Substring(EmbeddedResourceReader.ReadInt32(10924), EmbeddedResourceReader.ReadInt32(10928)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(10932) != 0) != EmbeddedResourceReader.ReadInt32(10936))
                {
                    return new DataTable();
                }

                // On success the table is named and returned. ErrorMessage keeps ExecuteQuery's
                // text rather than being replaced with the success text, as the other entry points
                // do.
                _dtTable.TableName = StringTable.ReadString(21595);
                return _dtTable;
            }
            catch (Exception Ex)
            {
                // The exception report here has four parts: the message, the current time, a
                // formatted call stack, and the last characters of the exception's own stack
                // trace, a configured count from its end.
                object[] _objArguments = new object[EmbeddedResourceReader.ReadInt32(10940)];
                _objArguments[EmbeddedResourceReader.ReadInt32(10944)] = Ex.Message;
                _objArguments[EmbeddedResourceReader.ReadInt32(10948)] = SingletonHolder128.GetCurrentTime();
                _objArguments[EmbeddedResourceReader.ReadInt32(10952)] = SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack());
                _objArguments[EmbeddedResourceReader.ReadInt32(10956)] = Ex.StackTrace.Substring(Ex.StackTrace.Length - EmbeddedResourceReader.ReadInt32(10960));
                ErrorMessage = string.Format(StringTable.ReadString(289759), _objArguments);
                return new DataTable();
            }
        }
        
        /// <summary>
        /// Single-thread entry point. It builds the same fragment as ClientWiseHolding's bounce
        /// builder or its EntireClient-false builder (there is no EntireClient choice here) and
        /// runs LoadNoTransactionData with it. It also stores the transaction date range that only
        /// that loader reads. Returns null on validation failure, an empty table on any error, and
        /// on success the instance's own transaction table with ErrorMessage set to the success
        /// text.
        /// </summary>
        public DataTable ClientWiseNoHolding_NoTransaction(string UserName, string Password, string DataString, DateTime FromTransactionDate, DateTime ToTransactionDate,
                                                           DateTime HoldingDate, DateTime ClosingDate, bool IsClosingDate, string BranchCode, string FromFamilyCode,
                                                           string ToFamilyCode, string GroupCode, string UDSClientId, string FromClientName, string ToClientName,
                                                           string FromClientCode, string ToClientCode, int FirmNumber, long SortOrder, string FinancialYear,
                                                           string FiredFrom, bool IsLedgerBalance, string ReportOption, bool IsBounce, DateTime BounceDateFrom, DateTime BounceDateTo, ref string ErrorMessage)
        {
            string _objCommandText = string.Empty;

            try
            {
                this.Username = UserName;
                this.Password = Password;
                this.DataString = DataString;
                _FirmNumber = FirmNumber;
                _SortOrder = SortOrder;
                // Only this entry point sets the transaction range, so it must be stored before
                // LoadNoTransactionData runs below.
                _TransactionFromDate = FromTransactionDate;
                _TransactionToDate = ToTransactionDate;
                _HoldingDate = HoldingDate;
                _ClosingDate = ClosingDate;
                _IsClosingDate = IsClosingDate;
                _FinancialYear = EscapeSqlValue(FinancialYear);
                _ReportOption = ReportOption;
                _IsLedgerBalance = IsLedgerBalance;
                // Only the transaction slot is cleared, because LoadNoTransactionData writes only
                // that slot. _NoHolding is not assigned here and keeps its previous value, but
                // this loader does not read it.
                if (!DALDARA_ClientWiseHolding_Validate(FiredFrom, ref ErrorMessage)) { return null; }
                _dctransaction_ERRORMESSAGE = string.Empty;
                BranchCode = EscapeSqlValue(BranchCode);
                FromFamilyCode = EscapeSqlValue(FromFamilyCode);
                ToFamilyCode = EscapeSqlValue(ToFamilyCode);
                GroupCode = EscapeSqlValue(GroupCode);
                UDSClientId = EscapeSqlValue(UDSClientId);
                FromClientName = EscapeSqlValue(FromClientName);
                ToClientName = EscapeSqlValue(ToClientName);
                FromClientCode = EscapeSqlValue(FromClientCode);
                ToClientCode = EscapeSqlValue(ToClientCode);

                _objCommandText = string.Empty;
                // The bounce test reads its own configured integer. Each branch produces, piece
                // for piece, the same text as the matching ClientWiseHolding builder.
                if ((IsBounce ? 1 : 0) != EmbeddedResourceReader.ReadInt32(10964))
                {
                    _objCommandText = "";
                    _objCommandText = _objCommandText + StringTable.ReadString(287678);
                    _objCommandText = _objCommandText + StringTable.ReadString(287769);
                    _objCommandText = _objCommandText + StringTable.ReadString(287836);
                    _objCommandText = _objCommandText + StringTable.ReadString(218746);
                    _objCommandText = _objCommandText + StringTable.ReadString(218865) + _FirmNumber;
                    _objCommandText = _objCommandText + StringTable.ReadString(287957);
                    _objCommandText = _objCommandText + string.Format(StringTable.ReadString(269476), _FinancialYear);
                    _objCommandText = _objCommandText + StringTable.ReadString(288054);
                    _objCommandText = _objCommandText + StringTable.ReadString(288115);
                    if (!string.IsNullOrEmpty(BranchList))
                    { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(18757), BranchList); }
                    _objCommandText = _objCommandText + string.Format(StringTable.ReadString(219181), BounceDateFrom);
                    _objCommandText = _objCommandText + string.Format(StringTable.ReadString(219278), BounceDateTo);

                    if (!string.IsNullOrWhiteSpace(BranchCode))
                    { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(83108), BranchCode); }
                    if (!string.IsNullOrWhiteSpace(FromFamilyCode))
                    { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(83179), FromFamilyCode); }
                    if (!string.IsNullOrWhiteSpace(ToFamilyCode))
                    { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(83252), ToFamilyCode); }
                    if (!string.IsNullOrWhiteSpace(GroupCode))
                    { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(83325), GroupCode); }
                    if (!string.IsNullOrWhiteSpace(UDSClientId))
                    { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(85170), UDSClientId); }
                    if (!string.IsNullOrWhiteSpace(FromClientName))
                    { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(83394), FromClientName); }
                    if (!string.IsNullOrWhiteSpace(ToClientName))
                    { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(83467), ToClientName); }
                    if (!string.IsNullOrWhiteSpace(FromClientCode))
                    { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(85243), FromClientCode); }
                    if (!string.IsNullOrWhiteSpace(ToClientCode))
                    { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(85316), ToClientCode); }
                }
                else
                {   
                    _objCommandText = "";
                    _objCommandText = _objCommandText + StringTable.ReadString(288152);
                    _objCommandText = _objCommandText + StringTable.ReadString(288213);
                    _objCommandText = _objCommandText + string.Format(StringTable.ReadString(219561), FirmNumber);
                    _objCommandText = _objCommandText + StringTable.ReadString(219753);
                    _objCommandText = _objCommandText + StringTable.ReadString(219630);
                    _objCommandText = _objCommandText + StringTable.ReadString(220102);
                    if (!string.IsNullOrEmpty(BranchList))
                    { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(18757), BranchList); }

                    // Same FiredFrom gate and report-option flags as the EntireClient-false
                    // builder, each test reading its own configured integers.
                    if (string.Compare(FiredFrom, StringTable.ReadString(631), EmbeddedResourceReader.ReadInt32(10968) != 0) != EmbeddedResourceReader.ReadInt32(10972))
                    {
                        int reportOptionFlag;
                        if (string.Compare(ReportOption, StringTable.ReadString(220411), EmbeddedResourceReader.ReadInt32(10976) != 0) != 0
                            && string.Compare(ReportOption, StringTable.ReadString(220426), EmbeddedResourceReader.ReadInt32(10980) != 0) != 0)
                            reportOptionFlag = ((string.Compare(ReportOption, StringTable.ReadString(220433), EmbeddedResourceReader.ReadInt32(10984) != 0) == EmbeddedResourceReader.ReadInt32(10988)) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(10992) ? 1 : 0;
                        else
                            reportOptionFlag = EmbeddedResourceReader.ReadInt32(10996);

                        if ((byte)reportOptionFlag == 0)
                        {
                            if (((string.Compare(ReportOption, StringTable.ReadString(220411), EmbeddedResourceReader.ReadInt32(11000) != 0) == EmbeddedResourceReader.ReadInt32(11004)) ? 1 : 0) != EmbeddedResourceReader.ReadInt32(11008))
                            { _objCommandText = _objCommandText + StringTable.ReadString(288288); }
                        }
                        else
                        {
                            bool clientRangeFlag = (byte)(FromClientName != ToClientName ? EmbeddedResourceReader.ReadInt32(11016) : ((FromClientCode == ToClientCode) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(11012) ? 1 : 0) != 0;
                            if (!clientRangeFlag)
                            {
                                bool clientStartFlag = (byte)(!string.IsNullOrWhiteSpace(FromClientName) ? EmbeddedResourceReader.ReadInt32(11024) : (string.IsNullOrWhiteSpace(FromClientCode) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(11020) ? 1 : 0) != 0;
                                if (!clientStartFlag) { _objCommandText = _objCommandText + StringTable.ReadString(288399); }
                            }
                            else { _objCommandText = _objCommandText + StringTable.ReadString(288399); }
                        }
                    }

                    if (!string.IsNullOrWhiteSpace(BranchCode))
                    { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(83108), BranchCode); }
                    if (!string.IsNullOrWhiteSpace(BranchCode))
                    { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(83108), BranchCode); }
                    if (!string.IsNullOrWhiteSpace(FromFamilyCode))
                    { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(83179), FromFamilyCode); }
                    if (!string.IsNullOrWhiteSpace(ToFamilyCode))
                    { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(83252), ToFamilyCode); }
                    if (!string.IsNullOrWhiteSpace(GroupCode))
                    { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(83325), GroupCode); }
                    if (!string.IsNullOrWhiteSpace(UDSClientId))
                    { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(85170), UDSClientId); }
                    if (!string.IsNullOrWhiteSpace(FromClientName))
                    { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(83394), FromClientName); }
                    if (!string.IsNullOrWhiteSpace(ToClientName))
                    { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(83467), ToClientName); }
                    if (!string.IsNullOrWhiteSpace(FromClientCode))
                    { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(85243), FromClientCode); }
                    if (!string.IsNullOrWhiteSpace(ToClientCode))
                    { _objCommandText = _objCommandText + string.Format(StringTable.ReadString(85316), ToClientCode); }
                }

                // The loader runs on this thread. Its error text is appended to ErrorMessage,
                // which still holds whatever validation wrote through ref, so a non-blank message
                // from either source makes the call fail with the prefix added.
                LoadNoTransactionData(_objCommandText);
                ErrorMessage = ErrorMessage + _dctransaction_ERRORMESSAGE;

                if (!string.IsNullOrWhiteSpace(ErrorMessage)) { ErrorMessage = StringTable.ReadString(5222) + ErrorMessage; return new DataTable(); }

                if ((string.IsNullOrWhiteSpace(_dtReportTransaction.TableName) ? 1 : 0) != EmbeddedResourceReader.ReadInt32(11028)) { _dtReportTransaction.TableName = StringTable.ReadString(272367); }

                ErrorMessage = StringTable.ReadString(205);
                // The field itself is returned, not a copy, so the caller and this instance share
                // the same DataTable object until a later call replaces the field.
                return _dtReportTransaction;
            }
            catch (Exception Ex)
            {
                ErrorMessage = string.Format(StringTable.ReadString(6428), Ex.Message, SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                return new DataTable();
            }
        }

        #region Private/Public Functions Of DALDARA_ClientWiseHolding Class

        /// <summary>
        /// Doubles every single quote, so a value placed between single quotes in a template stays
        /// one literal. A'B becomes A''B, an empty string stays empty, and null passes through as
        /// null. All other characters are left unchanged.
        /// </summary>
        private static string EscapeSqlValue(string Value)
        {
            return Value == null ? null : Value.Replace("'", "''");
        }

        /// <summary>
        /// Thread body for the holding table. Builds a full query from stored pieces, the firm
        /// number and, unless _NoHolding is set, the holding date. It wraps the fragment in a
        /// further template, adds an ordering clause, runs the query and names _dtReport on
        /// success. Errors go to the holding slot instead of being thrown, because an exception
        /// escaping a thread's start method would end the process.
        /// </summary>
        private void LoadHoldingData(string ExtraWhereCondition)
        {
            string _objErrorMessage = string.Empty;
            string _objCommandText = string.Empty;
            try
            {
                // The two templates share their first eleven pieces. The _NoHolding variant
                // replaces the tail with two different pieces and does not use the holding date.
                if (!_NoHolding)
                {
                    _objCommandText = "";
                    _objCommandText = _objCommandText + StringTable.ReadString(289870);
                    _objCommandText = _objCommandText + StringTable.ReadString(289975);
                    _objCommandText = _objCommandText + StringTable.ReadString(290141);
                    _objCommandText = _objCommandText + StringTable.ReadString(290307);
                    _objCommandText = _objCommandText + StringTable.ReadString(290473);
                    _objCommandText = _objCommandText + StringTable.ReadString(290639);
                    _objCommandText = _objCommandText + StringTable.ReadString(290799);
                    _objCommandText = _objCommandText + StringTable.ReadString(290975);
                    _objCommandText = _objCommandText + StringTable.ReadString(291161);
                    _objCommandText = _objCommandText + StringTable.ReadString(291321);
                    _objCommandText = _objCommandText + StringTable.ReadString(291513);
                    _objCommandText = _objCommandText + StringTable.ReadString(291791);
                    _objCommandText = _objCommandText + StringTable.ReadString(291846);
                    _objCommandText = _objCommandText + StringTable.ReadString(291953);
                    _objCommandText = _objCommandText + StringTable.ReadString(292056) + _FirmNumber;
                    // The holding date goes to string.Format as a DateTime. LoadTransactionData,
                    // by contrast, formats it with an explicit format string first.
                    _objCommandText = _objCommandText + string.Format(StringTable.ReadString(292113), _HoldingDate);
                }
                else
                {
                    _objCommandText = "";
                    _objCommandText = _objCommandText + StringTable.ReadString(289870);
                    _objCommandText = _objCommandText + StringTable.ReadString(289975);
                    _objCommandText = _objCommandText + StringTable.ReadString(290141);
                    _objCommandText = _objCommandText + StringTable.ReadString(290307);
                    _objCommandText = _objCommandText + StringTable.ReadString(290473);
                    _objCommandText = _objCommandText + StringTable.ReadString(290639);
                    _objCommandText = _objCommandText + StringTable.ReadString(290799);
                    _objCommandText = _objCommandText + StringTable.ReadString(290975);
                    _objCommandText = _objCommandText + StringTable.ReadString(291161);
                    _objCommandText = _objCommandText + StringTable.ReadString(291321);
                    _objCommandText = _objCommandText + StringTable.ReadString(291513);
                    _objCommandText = _objCommandText + StringTable.ReadString(292212);
                    _objCommandText = _objCommandText + StringTable.ReadString(292243) + _FirmNumber;
                }

                // A blank fragment adds no filter clause at all. The template is not applied to
                // empty text.
                if (!string.IsNullOrWhiteSpace(ExtraWhereCondition))
                {
                    _objCommandText = _objCommandText + string.Format(StringTable.ReadString(292304), ExtraWhereCondition);
                }

                // Twelve-way ordering choice. _SortOrder, a long, is compared with each configured
                // integer in turn, and the first equal one decides the clause. A value matching
                // none falls through to the final default clause. If two slots held the same
                // integer, only the earlier one could ever match.
                if (_SortOrder == EmbeddedResourceReader.ReadInt32(11032)) _objCommandText = _objCommandText + StringTable.ReadString(293581);
                else if (_SortOrder == EmbeddedResourceReader.ReadInt32(11036)) _objCommandText = _objCommandText + StringTable.ReadString(293488);
                else if (_SortOrder == EmbeddedResourceReader.ReadInt32(11040)) _objCommandText = _objCommandText + StringTable.ReadString(293397);
                else if (_SortOrder == EmbeddedResourceReader.ReadInt32(11044)) _objCommandText = _objCommandText + StringTable.ReadString(293310);
                else if (_SortOrder == EmbeddedResourceReader.ReadInt32(11048)) _objCommandText = _objCommandText + StringTable.ReadString(293199);
                else if (_SortOrder == EmbeddedResourceReader.ReadInt32(11052)) _objCommandText = _objCommandText + StringTable.ReadString(293082);
                else if (_SortOrder == EmbeddedResourceReader.ReadInt32(11056)) _objCommandText = _objCommandText + StringTable.ReadString(292967);
                else if (_SortOrder == EmbeddedResourceReader.ReadInt32(11060)) _objCommandText = _objCommandText + StringTable.ReadString(292856);
                else if (_SortOrder == EmbeddedResourceReader.ReadInt32(11064)) _objCommandText = _objCommandText + StringTable.ReadString(292720);
                else if (_SortOrder == EmbeddedResourceReader.ReadInt32(11068)) _objCommandText = _objCommandText + StringTable.ReadString(292578);
                else if (_SortOrder == EmbeddedResourceReader.ReadInt32(11072)) _objCommandText = _objCommandText + StringTable.ReadString(292438);
                else _objCommandText = _objCommandText + StringTable.ReadString(292375);

                // _dtReport is replaced by whatever ExecuteQuery returns before the message is
                // checked, so on failure the field holds that returned table. ClientWiseHolding
                // does not copy it in that case, because the error slot ends the call first.
                _dtReport = ExecuteQuery(_objCommandText, ref _objErrorMessage);
                if (string.Compare(_objErrorMessage.Substring(EmbeddedResourceReader.ReadInt32(11076), EmbeddedResourceReader.ReadInt32(11080)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(11084) != 0) != EmbeddedResourceReader.ReadInt32(11088))
                {
                    // A failed query's message is wrapped with the current time and stored in the
                    // holding slot. The method returns without naming the table.
                    _dcholding_ERRORMESSAGE = string.Format(StringTable.ReadString(275337), _objErrorMessage, SingletonHolder128.GetCurrentTime());
                    return;
                }
                _dtReport.TableName = StringTable.ReadString(220907);
            }
            catch (Exception ex)
            {
                // Exceptions, including one from Substring on a short message, are caught and
                // formatted into the holding slot with the time and a formatted call stack.
                _dcholding_ERRORMESSAGE = string.Format(StringTable.ReadString(135028), ex.Message, SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
            }
        }

        /// <summary>
        /// Thread body for the transaction table. It picks a closing-date or holding-date-only
        /// template and applies the fragment to the main query. When the _NoHolding test passes, it
        /// applies the fragment again to an extra block. The query runs into _dtReportTransaction,
        /// the same field and error slot that the two summary loaders use.
        /// </summary>
        private void LoadTransactionData(string ExtraWhereCondition)
        {
            string _objErrorMessage = string.Empty;
            string _objCommandText = string.Empty;
            try
            {
                // _IsClosingDate, as 0 or 1, is compared with a configured integer. When they
                // differ, the variant with both the closing and the holding date is used;
                // otherwise the shorter variant with only the holding date. Both format their
                // dates with the same stored format string rather than the default.
                if ((_IsClosingDate ? 1 : 0) != EmbeddedResourceReader.ReadInt32(11092))
                {
                    _objCommandText = _objCommandText + StringTable.ReadString(293668);
                    _objCommandText = _objCommandText + StringTable.ReadString(293826);
                    _objCommandText = _objCommandText + StringTable.ReadString(294390);
                    _objCommandText = _objCommandText + StringTable.ReadString(294501);
                    _objCommandText = _objCommandText + StringTable.ReadString(294641);
                    _objCommandText = _objCommandText + StringTable.ReadString(294775);
                    _objCommandText = _objCommandText + StringTable.ReadString(294802);
                    _objCommandText = _objCommandText + StringTable.ReadString(294962);
                    _objCommandText = _objCommandText + StringTable.ReadString(295063);
                    _objCommandText = _objCommandText + StringTable.ReadString(295184);
                    _objCommandText = _objCommandText + StringTable.ReadString(295309);
                    _objCommandText = _objCommandText + StringTable.ReadString(295439);
                    _objCommandText = _objCommandText + StringTable.ReadString(295560) + _FirmNumber;
                    _objCommandText = _objCommandText + string.Format(StringTable.ReadString(295599), _ClosingDate.ToString(StringTable.ReadString(20051)));
                    _objCommandText = _objCommandText + string.Format(StringTable.ReadString(295745), _HoldingDate.ToString(StringTable.ReadString(20051)));
                }
                else
                {
                    _objCommandText = _objCommandText + StringTable.ReadString(293668);
                    _objCommandText = _objCommandText + StringTable.ReadString(293826);
                    _objCommandText = _objCommandText + StringTable.ReadString(294390);
                    _objCommandText = _objCommandText + StringTable.ReadString(295842);
                    _objCommandText = _objCommandText + StringTable.ReadString(295957);
                    _objCommandText = _objCommandText + StringTable.ReadString(294962);
                    _objCommandText = _objCommandText + StringTable.ReadString(295063);
                    _objCommandText = _objCommandText + StringTable.ReadString(295184);
                    _objCommandText = _objCommandText + StringTable.ReadString(295309);
                    _objCommandText = _objCommandText + StringTable.ReadString(295560) + _FirmNumber;
                    _objCommandText = _objCommandText + string.Format(StringTable.ReadString(295745), _HoldingDate.ToString(StringTable.ReadString(20051)));
                }

                if (!string.IsNullOrWhiteSpace(ExtraWhereCondition))
                {
                    // The fragment is wrapped in this loader's own template, separate from the one
                    // used by the optional block below.
                    _objCommandText = _objCommandText + string.Format(StringTable.ReadString(296080), ExtraWhereCondition);
                }

                // When this test passes, a further block is appended that restates the firm number
                // twice and the holding date. It receives its own copy of the fragment through a
                // different template, so the same filters restrict both parts of the query.
                if ((_NoHolding ? 1 : 0) != EmbeddedResourceReader.ReadInt32(11096))
                {
                    _objCommandText = _objCommandText + StringTable.ReadString(105315);
                    _objCommandText = _objCommandText + StringTable.ReadString(296159);
                    _objCommandText = _objCommandText + StringTable.ReadString(296282);
                    _objCommandText = _objCommandText + StringTable.ReadString(86712);
                    _objCommandText = _objCommandText + StringTable.ReadString(6837) + _FirmNumber;
                    _objCommandText = _objCommandText + StringTable.ReadString(296434);
                    _objCommandText = _objCommandText + StringTable.ReadString(296505);
                    _objCommandText = _objCommandText + StringTable.ReadString(296618) + _FirmNumber;
                    _objCommandText = _objCommandText + string.Format(StringTable.ReadString(296683), _HoldingDate.ToString(StringTable.ReadString(20051)));
                    _objCommandText = _objCommandText + StringTable.ReadString(296802);
                    if (!string.IsNullOrWhiteSpace(ExtraWhereCondition))
                    {
                        _objCommandText = _objCommandText + string.Format(StringTable.ReadString(236428), ExtraWhereCondition);
                    }
                }

                // Same success check as the other loaders, with this loader's own configured
                // offset, length and case switch. A failure goes to the transaction slot with the
                // current time.
                _dtReportTransaction = ExecuteQuery(_objCommandText, ref _objErrorMessage);
                if (string.Compare(_objErrorMessage.Substring(EmbeddedResourceReader.ReadInt32(11100), EmbeddedResourceReader.ReadInt32(11104)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(11108) != 0) != EmbeddedResourceReader.ReadInt32(11112))
                {
                    _dctransaction_ERRORMESSAGE = string.Format(StringTable.ReadString(278970), _objErrorMessage, SingletonHolder128.GetCurrentTime());
                    return;
                }
                _dtReportTransaction.TableName = StringTable.ReadString(272367);
            }
            catch (Exception ex)
            {
                _dctransaction_ERRORMESSAGE = string.Format(StringTable.ReadString(135028), ex.Message, SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
            }
        }

        /// <summary>
        /// Thread body for the no-holding table, started only when the IsLedgerBalance test passes.
        /// Its single query uses the firm number, the holding date through string.Format, the
        /// escaped financial year, the optional fragment and two closing pieces. Results and errors
        /// go to this loader's own fields.
        /// </summary>
        private void LoadNoHoldingData(string ExtraWhereCondition)
        {
            string _objErrorMessage = string.Empty;
            string _objCommandText = string.Empty;
            try
            {
                _objCommandText = "";
                _objCommandText = _objCommandText + StringTable.ReadString(296807);
                _objCommandText = _objCommandText + StringTable.ReadString(296947);
                _objCommandText = _objCommandText + StringTable.ReadString(117) + _FirmNumber;
                _objCommandText = _objCommandText + string.Format(StringTable.ReadString(296980), _HoldingDate);
                _objCommandText = _objCommandText + string.Format(StringTable.ReadString(269476), _FinancialYear);
                if (!string.IsNullOrWhiteSpace(ExtraWhereCondition))
                {
                    // The fragment is inserted before the two closing pieces, so those pieces
                    // always end the query whether or not a filter is present.
                    _objCommandText = _objCommandText + string.Format(StringTable.ReadString(297097), ExtraWhereCondition);
                }
                _objCommandText = _objCommandText + StringTable.ReadString(297152);
                _objCommandText = _objCommandText + StringTable.ReadString(297199);

                // The field is replaced before the check, so a failed query still leaves the table
                // ExecuteQuery returned; the error slot then ends ClientWiseHolding's wait.
                _dtReportNoHolding = ExecuteQuery(_objCommandText, ref _objErrorMessage);
                if (string.Compare(_objErrorMessage.Substring(EmbeddedResourceReader.ReadInt32(11116), EmbeddedResourceReader.ReadInt32(11120)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(11124) != 0) != EmbeddedResourceReader.ReadInt32(11128))
                {
                    _dcnoholding_ERRORMESSAGE = string.Format(StringTable.ReadString(160344), _objErrorMessage, SingletonHolder128.GetCurrentTime());
                    return;
                }
                _dtReportNoHolding.TableName = StringTable.ReadString(275045);
            }
            catch (Exception ex)
            {
                _dcnoholding_ERRORMESSAGE = string.Format(StringTable.ReadString(135028), ex.Message, SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
            }
        }

        /// <summary>
        /// Called on the caller's thread by the sTemp path of ClientWiseHolding. Builds one long
        /// query whose parts are switched by _NoHolding, _IsClosingDate and _IsLedgerBalance,
        /// applies the fragment in up to three places, and orders it by _SortOrder. It writes the
        /// same _dtReportTransaction and transaction error slot as LoadTransactionData, which is
        /// why the caller reads those fields afterwards.
        /// </summary>
        private void LoadTransactionSummary(string ExtraWhereCondition)
        {
            string _objErrorMessage = string.Empty;
            string _objCommandText = string.Empty;
            try
            {
                _objCommandText = _objCommandText + StringTable.ReadString(297304);
                _objCommandText = _objCommandText + StringTable.ReadString(297594);
                _objCommandText = _objCommandText + StringTable.ReadString(297898);
                _objCommandText = _objCommandText + StringTable.ReadString(298214);
                _objCommandText = _objCommandText + StringTable.ReadString(298438);
                _objCommandText = _objCommandText + StringTable.ReadString(298666);
                _objCommandText = _objCommandText + StringTable.ReadString(299094);
                _objCommandText = _objCommandText + StringTable.ReadString(299213);
                _objCommandText = _objCommandText + StringTable.ReadString(299409);
                _objCommandText = _objCommandText + StringTable.ReadString(299605);
                _objCommandText = _objCommandText + StringTable.ReadString(299801);
                _objCommandText = _objCommandText + StringTable.ReadString(299997);
                _objCommandText = _objCommandText + StringTable.ReadString(300187);
                _objCommandText = _objCommandText + StringTable.ReadString(300393);
                _objCommandText = _objCommandText + StringTable.ReadString(300575);
                _objCommandText = _objCommandText + StringTable.ReadString(300763);
                _objCommandText = _objCommandText + StringTable.ReadString(300959);
                _objCommandText = _objCommandText + StringTable.ReadString(301331);
                // When _NoHolding is false, one piece goes in before the firm number and a
                // three-piece holding-date condition follows it. These two tests use the boolean
                // directly, whereas the later _NoHolding block compares it with a configured
                // integer.
                if (!_NoHolding) { _objCommandText = _objCommandText + StringTable.ReadString(301384); }
                _objCommandText = _objCommandText + StringTable.ReadString(301433) + _FirmNumber;
                if (!_NoHolding)
                {
                    _objCommandText = _objCommandText + StringTable.ReadString(301514);
                    _objCommandText = _objCommandText + StringTable.ReadString(301648);
                    _objCommandText = _objCommandText + string.Format(StringTable.ReadString(301782), _HoldingDate);
                }
                // First of up to three places the fragment is applied, each through its own
                // template.
                if (!string.IsNullOrWhiteSpace(ExtraWhereCondition))
                {
                    _objCommandText = _objCommandText + string.Format(StringTable.ReadString(301883), ExtraWhereCondition);
                }
                _objCommandText = _objCommandText + StringTable.ReadString(301954);
                _objCommandText = _objCommandText + StringTable.ReadString(302007);
                _objCommandText = _objCommandText + StringTable.ReadString(302179);
                _objCommandText = _objCommandText + StringTable.ReadString(302773);
                // _IsClosingDate is tested three times, against three separate configured
                // integers. Each test switches its own pieces, and only the third adds the closing
                // date itself.
                if ((_IsClosingDate ? 1 : 0) != EmbeddedResourceReader.ReadInt32(11132))
                {
                    _objCommandText = _objCommandText + StringTable.ReadString(302957);
                    _objCommandText = _objCommandText + StringTable.ReadString(303087);
                }
                else { _objCommandText = _objCommandText + StringTable.ReadString(303253); }
                _objCommandText = _objCommandText + StringTable.ReadString(303326);
                _objCommandText = _objCommandText + StringTable.ReadString(303383);
                if ((_IsClosingDate ? 1 : 0) != EmbeddedResourceReader.ReadInt32(11136)) { _objCommandText = _objCommandText + StringTable.ReadString(303527); }
                _objCommandText = _objCommandText + StringTable.ReadString(303586);
                _objCommandText = _objCommandText + StringTable.ReadString(303705);
                _objCommandText = _objCommandText + StringTable.ReadString(303859);
                _objCommandText = _objCommandText + StringTable.ReadString(304017);
                if ((_IsClosingDate ? 1 : 0) != EmbeddedResourceReader.ReadInt32(11140))
                {
                    _objCommandText = _objCommandText + StringTable.ReadString(304179);
                    _objCommandText = _objCommandText + string.Format(StringTable.ReadString(304325), _ClosingDate);
                }
                // The firm number and holding date are always added here, and the fragment is
                // applied a second time, whatever the earlier switches chose.
                _objCommandText = _objCommandText + StringTable.ReadString(304446) + _FirmNumber;
                _objCommandText = _objCommandText + string.Format(StringTable.ReadString(304517), _HoldingDate);
                if (!string.IsNullOrWhiteSpace(ExtraWhereCondition))
                {
                    _objCommandText = _objCommandText + string.Format(StringTable.ReadString(304596), ExtraWhereCondition);
                }

                // Same optional block as in LoadTransactionData, including the third copy of the
                // fragment, switched by its own configured integer.
                if ((_NoHolding ? 1 : 0) != EmbeddedResourceReader.ReadInt32(11144))
                {
                    _objCommandText = _objCommandText + StringTable.ReadString(105315);
                    _objCommandText = _objCommandText + StringTable.ReadString(296159);
                    _objCommandText = _objCommandText + StringTable.ReadString(296282);
                    _objCommandText = _objCommandText + StringTable.ReadString(86712);
                    _objCommandText = _objCommandText + StringTable.ReadString(6837) + _FirmNumber;
                    _objCommandText = _objCommandText + StringTable.ReadString(296434);
                    _objCommandText = _objCommandText + StringTable.ReadString(296505);
                    _objCommandText = _objCommandText + StringTable.ReadString(296618) + _FirmNumber;
                    _objCommandText = _objCommandText + string.Format(StringTable.ReadString(296683), _HoldingDate.ToString(StringTable.ReadString(20051)));
                    _objCommandText = _objCommandText + StringTable.ReadString(296802);
                    if (!string.IsNullOrWhiteSpace(ExtraWhereCondition))
                    {
                        _objCommandText = _objCommandText + string.Format(StringTable.ReadString(236428), ExtraWhereCondition);
                    }
                }

                _objCommandText = _objCommandText + StringTable.ReadString(304675);
                // _IsLedgerBalance chooses between a seven-piece block, which uses the firm
                // number, the holding date and the financial year, and a single replacement piece.
                // LoadNoTransactionData makes the same choice.
                if ((_IsLedgerBalance ? 1 : 0) != EmbeddedResourceReader.ReadInt32(11148))
                {
                    _objCommandText = _objCommandText + StringTable.ReadString(304726);
                    _objCommandText = _objCommandText + StringTable.ReadString(304884);
                    _objCommandText = _objCommandText + StringTable.ReadString(304939) + _FirmNumber;
                    _objCommandText = _objCommandText + string.Format(StringTable.ReadString(305002), _HoldingDate);
                    _objCommandText = _objCommandText + string.Format(StringTable.ReadString(305081), _FinancialYear);
                    _objCommandText = _objCommandText + StringTable.ReadString(305142);
                    _objCommandText = _objCommandText + StringTable.ReadString(305209);
                }
                else { _objCommandText = _objCommandText + StringTable.ReadString(305347); }
                _objCommandText = _objCommandText + StringTable.ReadString(305474);
                _objCommandText = _objCommandText + StringTable.ReadString(305569);

                // The ordering chain has the same form as in LoadHoldingData, but with its own
                // configured integers and clauses. It ends in a default clause when no value
                // matches.
                if (_SortOrder == EmbeddedResourceReader.ReadInt32(11152)) _objCommandText = _objCommandText + StringTable.ReadString(307124);
                else if (_SortOrder == EmbeddedResourceReader.ReadInt32(11156)) _objCommandText = _objCommandText + StringTable.ReadString(307021);
                else if (_SortOrder == EmbeddedResourceReader.ReadInt32(11160)) _objCommandText = _objCommandText + StringTable.ReadString(306920);
                else if (_SortOrder == EmbeddedResourceReader.ReadInt32(11164)) _objCommandText = _objCommandText + StringTable.ReadString(306823);
                else if (_SortOrder == EmbeddedResourceReader.ReadInt32(11168)) _objCommandText = _objCommandText + StringTable.ReadString(306687);
                else if (_SortOrder == EmbeddedResourceReader.ReadInt32(11172)) _objCommandText = _objCommandText + StringTable.ReadString(306545);
                else if (_SortOrder == EmbeddedResourceReader.ReadInt32(11176)) _objCommandText = _objCommandText + StringTable.ReadString(306405);
                else if (_SortOrder == EmbeddedResourceReader.ReadInt32(11180)) _objCommandText = _objCommandText + StringTable.ReadString(306269);
                else if (_SortOrder == EmbeddedResourceReader.ReadInt32(11184)) _objCommandText = _objCommandText + StringTable.ReadString(306095);
                else if (_SortOrder == EmbeddedResourceReader.ReadInt32(11188)) _objCommandText = _objCommandText + StringTable.ReadString(305915);
                else if (_SortOrder == EmbeddedResourceReader.ReadInt32(11192)) _objCommandText = _objCommandText + StringTable.ReadString(305737);
                else _objCommandText = _objCommandText + StringTable.ReadString(305678);

                // The transaction field and slot are shared with LoadTransactionData, but the two
                // never run in the same ClientWiseHolding call: this one runs only on the sTemp
                // path.
                _dtReportTransaction = ExecuteQuery(_objCommandText, ref _objErrorMessage);
                if (string.Compare(_objErrorMessage.Substring(EmbeddedResourceReader.ReadInt32(11196), EmbeddedResourceReader.ReadInt32(11200)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(11204) != 0) != EmbeddedResourceReader.ReadInt32(11208))
                {
                    _dctransaction_ERRORMESSAGE = string.Format(StringTable.ReadString(278970), _objErrorMessage, SingletonHolder128.GetCurrentTime());
                    return;
                }
                _dtReportTransaction.TableName = StringTable.ReadString(272367);
            }
            catch (Exception ex)
            {
                _dctransaction_ERRORMESSAGE = string.Format(StringTable.ReadString(135028), ex.Message, SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
            }
        }

        /// <summary>
        /// Called on the caller's thread by ClientWiseNoHolding_NoTransaction. Starts with the same
        /// eighteen pieces and firm number as LoadTransactionSummary, without any _NoHolding or
        /// _IsClosingDate switching. It then restricts by the transaction range in two forms and by
        /// the holding date, and ends with the same ledger-balance and ordering tail. It writes the
        /// shared transaction table and error slot.
        /// </summary>
        private void LoadNoTransactionData(string ExtraWhereCondition)
        {
            string _objErrorMessage = string.Empty;
            string _objCommandText = string.Empty;
            try
            {
                _objCommandText = _objCommandText + StringTable.ReadString(297304);
                _objCommandText = _objCommandText + StringTable.ReadString(297594);
                _objCommandText = _objCommandText + StringTable.ReadString(297898);
                _objCommandText = _objCommandText + StringTable.ReadString(298214);
                _objCommandText = _objCommandText + StringTable.ReadString(298438);
                _objCommandText = _objCommandText + StringTable.ReadString(298666);
                _objCommandText = _objCommandText + StringTable.ReadString(299094);
                _objCommandText = _objCommandText + StringTable.ReadString(299213);
                _objCommandText = _objCommandText + StringTable.ReadString(299409);
                _objCommandText = _objCommandText + StringTable.ReadString(299605);
                _objCommandText = _objCommandText + StringTable.ReadString(299801);
                _objCommandText = _objCommandText + StringTable.ReadString(299997);
                _objCommandText = _objCommandText + StringTable.ReadString(300187);
                _objCommandText = _objCommandText + StringTable.ReadString(300393);
                _objCommandText = _objCommandText + StringTable.ReadString(300575);
                _objCommandText = _objCommandText + StringTable.ReadString(300763);
                _objCommandText = _objCommandText + StringTable.ReadString(300959);
                _objCommandText = _objCommandText + StringTable.ReadString(301331);
                _objCommandText = _objCommandText + StringTable.ReadString(301433) + _FirmNumber;
                if (!string.IsNullOrWhiteSpace(ExtraWhereCondition))
                {
                    // The fragment is applied here and again after the date blocks below, so both
                    // parts are restricted by the same filters.
                    _objCommandText = _objCommandText + string.Format(StringTable.ReadString(301883), ExtraWhereCondition);
                }
                _objCommandText = _objCommandText + StringTable.ReadString(301954);
                _objCommandText = _objCommandText + StringTable.ReadString(307221);
                // Both range dates go into one template here, and each goes into its own template
                // again a few steps below. All are passed to string.Format as DateTime values, so
                // their text comes from the placeholders and the current culture.
                _objCommandText = _objCommandText + string.Format(StringTable.ReadString(307346), _TransactionFromDate, _TransactionToDate);
                _objCommandText = _objCommandText + StringTable.ReadString(86712);
                _objCommandText = _objCommandText + StringTable.ReadString(6837) + _FirmNumber;
                _objCommandText = _objCommandText + StringTable.ReadString(296434);
                _objCommandText = _objCommandText + StringTable.ReadString(296505);
                _objCommandText = _objCommandText + StringTable.ReadString(296618) + _FirmNumber;
                // Unlike the range dates, the holding date is formatted with the stored format
                // string before it is inserted.
                _objCommandText = _objCommandText + string.Format(StringTable.ReadString(296683), _HoldingDate.ToString(StringTable.ReadString(20051)));
                _objCommandText = _objCommandText + StringTable.ReadString(296802);
                _objCommandText = _objCommandText + StringTable.ReadString(296434);
                _objCommandText = _objCommandText + StringTable.ReadString(307618);
                _objCommandText = _objCommandText + StringTable.ReadString(307739) + _FirmNumber;
                _objCommandText = _objCommandText + string.Format(StringTable.ReadString(307808), _TransactionFromDate);
                _objCommandText = _objCommandText + string.Format(StringTable.ReadString(307901), _TransactionToDate);
                _objCommandText = _objCommandText + StringTable.ReadString(296802);
                if (!string.IsNullOrWhiteSpace(ExtraWhereCondition))
                {
                    _objCommandText = _objCommandText + string.Format(StringTable.ReadString(236428), ExtraWhereCondition);
                }

                _objCommandText = _objCommandText + StringTable.ReadString(304675);
                // Same ledger-balance choice as in LoadTransactionSummary, reading its own
                // configured integer.
                if ((_IsLedgerBalance ? 1 : 0) != EmbeddedResourceReader.ReadInt32(11212))
                {
                    _objCommandText = _objCommandText + StringTable.ReadString(304726);
                    _objCommandText = _objCommandText + StringTable.ReadString(304884);
                    _objCommandText = _objCommandText + StringTable.ReadString(304939) + _FirmNumber;
                    _objCommandText = _objCommandText + string.Format(StringTable.ReadString(305002), _HoldingDate);
                    _objCommandText = _objCommandText + string.Format(StringTable.ReadString(305081), _FinancialYear);
                    _objCommandText = _objCommandText + StringTable.ReadString(305142);
                    _objCommandText = _objCommandText + StringTable.ReadString(305209);
                }
                else { _objCommandText = _objCommandText + StringTable.ReadString(305347); }
                _objCommandText = _objCommandText + StringTable.ReadString(305474);
                _objCommandText = _objCommandText + StringTable.ReadString(305569);

                // Uses the same ordering clauses as LoadTransactionSummary, chosen through this
                // method's own configured integers.
                if (_SortOrder == EmbeddedResourceReader.ReadInt32(11216)) _objCommandText = _objCommandText + StringTable.ReadString(307124);
                else if (_SortOrder == EmbeddedResourceReader.ReadInt32(11220)) _objCommandText = _objCommandText + StringTable.ReadString(307021);
                else if (_SortOrder == EmbeddedResourceReader.ReadInt32(11224)) _objCommandText = _objCommandText + StringTable.ReadString(306920);
                else if (_SortOrder == EmbeddedResourceReader.ReadInt32(11228)) _objCommandText = _objCommandText + StringTable.ReadString(306823);
                else if (_SortOrder == EmbeddedResourceReader.ReadInt32(11232)) _objCommandText = _objCommandText + StringTable.ReadString(306687);
                else if (_SortOrder == EmbeddedResourceReader.ReadInt32(11236)) _objCommandText = _objCommandText + StringTable.ReadString(306545);
                else if (_SortOrder == EmbeddedResourceReader.ReadInt32(11240)) _objCommandText = _objCommandText + StringTable.ReadString(306405);
                else if (_SortOrder == EmbeddedResourceReader.ReadInt32(11244)) _objCommandText = _objCommandText + StringTable.ReadString(306269);
                else if (_SortOrder == EmbeddedResourceReader.ReadInt32(11248)) _objCommandText = _objCommandText + StringTable.ReadString(306095);
                else if (_SortOrder == EmbeddedResourceReader.ReadInt32(11252)) _objCommandText = _objCommandText + StringTable.ReadString(305915);
                else if (_SortOrder == EmbeddedResourceReader.ReadInt32(11256)) _objCommandText = _objCommandText + StringTable.ReadString(305737);
                else _objCommandText = _objCommandText + StringTable.ReadString(305678);

                // Same replace-then-check pattern as the other loaders. On success the table gets
                // the transaction name that ClientWiseNoHolding_NoTransaction also checks.
                _dtReportTransaction = ExecuteQuery(_objCommandText, ref _objErrorMessage);
                if (string.Compare(_objErrorMessage.Substring(EmbeddedResourceReader.ReadInt32(11260), EmbeddedResourceReader.ReadInt32(11264)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(11268) != 0) != EmbeddedResourceReader.ReadInt32(11272))
                {
                    _dctransaction_ERRORMESSAGE = string.Format(StringTable.ReadString(278970), _objErrorMessage, SingletonHolder128.GetCurrentTime());
                    return;
                }
                _dtReportTransaction.TableName = StringTable.ReadString(272367);
            }
            catch (Exception ex)
            {
                // The exception report goes to the transaction slot. The caller appends it to
                // ErrorMessage and returns an empty table.
                _dctransaction_ERRORMESSAGE = string.Format(StringTable.ReadString(135028), ex.Message, SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
            }
        }
        #endregion
    }

}
