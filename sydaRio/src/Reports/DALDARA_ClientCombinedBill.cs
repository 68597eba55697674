/*
 * Builds a combined client bill as a DataSet of report tables read from the database.
 * ClientCombinedBill copies its arguments into instance fields, validates the call, runs two
 * lookup queries that fix the bill period (FromDate_, ToDate_) and BillDate_, and assembles a
 * client selection text. It then starts six worker threads: each worker method reads the shared
 * fields, runs its own query, and writes only its own DataTable field and its own error-text
 * field. The caller polls the thread states and those error fields, aborts the threads and, when
 * no error was reported, folds the unbilled rows into the party bill details before copying five
 * tables into the result. The lookups finish before any thread starts, because the workers read
 * the dates the lookups set.
 */
using System;
using System.Linq;
using System.Threading;
using System.Data;
using System.Data.OleDb;
using Oracle.ManagedDataAccess.Client;
using Support;
namespace sydaRio.Class.Reports
{
    /// <summary>
    /// Report data access class built on the inherited ExecuteQuery, BranchList, PP_ credential
    /// fields and validation helper. Instance fields carry the inputs and results between
    /// ClientCombinedBill and the worker methods, so one instance holds the state of its latest
    /// call.
    /// </summary>
    public  sealed class DALDARA_ClientCombinedBill : sydaRio.Class.Utility.DALDARA_Connection
    {
        // declaration of the variables 
        int FirmNumber_; 
        /// <summary>
        /// FinancialYear_ is written into the bounce selection and into the second delivery-slip
        /// query, and both places pass it through EscapeSql first. The option filters below read
        /// the ReportOption argument directly, not ReportOption_.
        /// </summary>
        string ReportOption_ = string.Empty, FinancialYear_ = string.Empty;
        /// <summary>
        /// FromBillDate_ and ToBillDate_ are the caller's range and bound the first lookup, the
        /// billed-client selections and the party bill details query. FromDate_ and ToDate_ come
        /// from the first lookup's row and bound the date-wise, bounce, delivery-slip and unbilled
        /// queries. BillDate_ comes from the second lookup and is read only by the bounce report.
        /// The bounce selection formats the bounce arguments, which hold the same values as the
        /// bounce fields.
        /// </summary>
        DateTime FromBillDate_, ToBillDate_, BillDate_, FromDate_, ToDate_, BounceDateFrom_, BounceDateTo_;
        Boolean IsBounce_;
        /// <summary>
        /// Result tables written by the worker threads. Each worker replaces its field with the
        /// table returned by ExecuteQuery, so an initial empty table remains only when a worker
        /// never reached that assignment; the naming fallbacks and the merge step then operate on
        /// that empty table rather than on a null reference.
        /// </summary>
        DataTable Party_BillDetails_1 = new DataTable();
        DataTable DateWiseBilling_2 = new DataTable();
        DataTable CombinedBouceReport_3 = new DataTable();
        DataTable DeliveryInstructionSlip_4   = new DataTable();
        DataTable MainTradingReport_5 = new DataTable();
        DataTable Unbilled_6 = new DataTable();
        /// <summary>
        /// Error text per worker, where blank means no failure so far. A worker fills its own field
        /// from its failure branch or its catch block. The wait loop stops as soon as any of these
        /// is non-blank, and the caller joins all six into its out message.
        /// </summary>
        string Ret_Party_BillDetails_1_SRC = string.Empty, Ret_DateWiseBilling_2_SRC = string.Empty, Ret_CombinedBouceReport_3_SRC = string.Empty;
        string Ret_DeliveryInstructionSlip_4_SRC = string.Empty, Ret_Unbilled_6_SRC = string.Empty, Ret_MainTradingReport_5_SRC = string.Empty;

        // constructor of the class
        public DALDARA_ClientCombinedBill() {}

        // function for printing the client combined bill report
        public DataSet ClientCombinedBill(string UserName, string Password, string DataString, int FirmNumber, DateTime FromBillDate, DateTime ToBillDate, string FinancialYear,                   
                                    Boolean EntireClient, string BranchCode, string FromFamilyCode, string ToFamilyCode, string GroupCode, string UDSClientId, string FromClientName,
                                        string ToClientName, string FromClientCode, string ToClientCode, string ReportOption, string FiredFrom, Boolean IsBounce, DateTime BounceDateFrom,
                                            DateTime BounceDateTo, ref string ClientCombinedBill_ErrorMessage)
        {
            // Returned set: it stays empty on the early failure returns and holds five table
            // copies on success. A failed validation returns null instead, and an exception
            // returns a new empty set, so the out message is what tells these outcomes apart.
            DataSet  DsClientCombinedBill_ = new DataSet();  
            DataTable dt;
            string query=string.Empty;
            string errorText;
            // Thread handles are created only after the client selection is built; the early
            // returns leave them null.
            Thread ThrFor_GenRptPartyBillDetails_ = null; 
            Thread ThrFor_GenCombinedBouceReport_ = null;
            Thread ThrFor_GenRptDeliveryInstructionSlip_ = null;
            Thread ThrFor_GenDateWiseBilling_ = null;
            Thread ThrFor_GenMainTradingReport_ = null;
            Thread ThrFor_GenUnbilled_ = null;
            try
            {    
                // values of the routine parameters are stored in the class fields
                PP_UserName = UserName;
                PP_Password = Password;
                PP_DataString = DataString;
                FirmNumber_ = FirmNumber;
                ReportOption_ = ReportOption;
                FinancialYear_ = FinancialYear;
                FromBillDate_ = FromBillDate; ToBillDate_ = ToBillDate;
                IsBounce_ = IsBounce;
                BounceDateFrom_ = BounceDateFrom;
                BounceDateTo_ = BounceDateTo;
                errorText = string.Empty;
                dt = new DataTable();
                // The validation helper receives this instance and the FiredFrom source and may
                // write the out message; a false result returns null before any query runs.
                Boolean isSafe = FuncPassenger_ValidationForAllHandlers(this, FiredFrom, ref ClientCombinedBill_ErrorMessage);
                if (isSafe == false)
                {
                    return null;
                }

                // period of the bill
                query = string.Empty;
                // First lookup, assembled from StringTable fragments plus the raw firm number, an
                // optional branch filter and the caller's bill range formatted into date
                // fragments. Its first row supplies FromDate_ and ToDate_, which most of the
                // sub-reports use.
                query = query + StringTable.ReadString(217607);
                query = query + StringTable.ReadString(217706);
                query = query + StringTable.ReadString(217781);
                query = query + StringTable.ReadString(92375) + FirmNumber_;
                if (!string.IsNullOrEmpty(BranchList))
                {
                    // This query runs BranchList through Replace before formatting it into the
                    // branch fragment, whereas the three client-selection branches below insert
                    // BranchList unchanged.
                    query = query + string.Format(StringTable.ReadString(18757), BranchList.Replace(StringTable.ReadString(18780), StringTable.ReadString(159463)));
                }
                query = query + string.Format(StringTable.ReadString(217824), FromBillDate_);
                query = query + string.Format(StringTable.ReadString(217897), ToBillDate_);
                // ExecuteQuery returns the table and reports its status through errorText by
                // reference; every later query in this method passes the same errorText variable.
                dt = ExecuteQuery(query, ref errorText);
                // Status check applied after every query in this class: a segment of errorText,
                // cut at positions read from EmbeddedResourceReader, is compared with the string
                // stored under key 205, with case sensitivity chosen by a stored flag, and the
                // Compare result is matched against a stored integer. When the check is false,
                // errorText and the current time are formatted into the out message and the still
                // empty set is returned.
                isSafe = string.Compare(JunctionHolder.ExtractSegment(errorText, EmbeddedResourceReader.ReadInt32(8536), EmbeddedResourceReader.ReadInt32(8540)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(8544) != 0) == EmbeddedResourceReader.ReadInt32(8548);
                if (!isSafe)
                {
                    ClientCombinedBill_ErrorMessage = ShipmentTracker.FormatReconciliationMessage(StringTable.ReadString(217970), errorText, SingletonHolder128.GetCurrentTime());
                    return DsClientCombinedBill_;
                }
                // Row-count check on the lookup result. The branch that reads the first row is
                // taken when this comparison is false; otherwise the else branch writes a
                // timestamped message and returns the empty set, so no sub-report runs without a
                // period.
                isSafe = (dt.Rows.Count > EmbeddedResourceReader.ReadInt32(8552) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(8556);
                if (!isSafe)
                {
                    // The start column of the first row is tested for DBNull. One outcome returns
                    // a timestamped message; the other converts both date columns with
                    // Convert.ToDateTime.
                    isSafe = (dt.Rows[EmbeddedResourceReader.ReadInt32(8560)].IsNull(StringTable.ReadString(218013)) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(8564);
                    if (!isSafe)
                    {
                        ClientCombinedBill_ErrorMessage = string.Format(StringTable.ReadString(218032), SingletonHolder128.GetCurrentTime());
                        return DsClientCombinedBill_;
                    }
                    // Period read by the date-wise, bounce, delivery-slip and unbilled workers.
                    // The party bill details worker keeps the caller's bill range instead.
                    FromDate_ = Convert.ToDateTime(dt.Rows[EmbeddedResourceReader.ReadInt32(8568)][StringTable.ReadString(218013)]);
                    ToDate_ = Convert.ToDateTime(dt.Rows[EmbeddedResourceReader.ReadInt32(8572)][StringTable.ReadString(218073)]);
                }
                else
                {
                    ClientCombinedBill_ErrorMessage = string.Format(StringTable.ReadString(218088), SingletonHolder128.GetCurrentTime());
                    return DsClientCombinedBill_;
                }
                // The lookup table is disposed before dt is reassigned by the next query.
                dt.Dispose();

                // bill date
                query = string.Empty;
                // Second lookup, bounded by FromDate_ from the first lookup, so it can only run
                // after that lookup has filled FromDate_.
                query = query + StringTable.ReadString(218155);
                query = query + StringTable.ReadString(218266) + FirmNumber_;
                query = query + string.Format(StringTable.ReadString(218313), FromDate_);
                dt = ExecuteQuery(query, ref errorText);
                isSafe = string.Compare(JunctionHolder.ExtractSegment(errorText, EmbeddedResourceReader.ReadInt32(8576), EmbeddedResourceReader.ReadInt32(8580)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(8584) != 0) == EmbeddedResourceReader.ReadInt32(8588);
                if (!isSafe)
                {
                    ClientCombinedBill_ErrorMessage = ShipmentTracker.FormatReconciliationMessage(StringTable.ReadString(217970), errorText, SingletonHolder128.GetCurrentTime());
                    return DsClientCombinedBill_;
                }
                // The DBNull test on the first row chooses between that row's date column and
                // FromDate_ shifted by a stored number of days. The empty-result branch applies
                // the same kind of shift, so every path sets BillDate_ and, unlike the first
                // lookup, none returns early.
                isSafe = (dt.Rows.Count > EmbeddedResourceReader.ReadInt32(8592) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(8596);
                if (!isSafe)
                {
                    isSafe = (dt.Rows[EmbeddedResourceReader.ReadInt32(8600)].IsNull(StringTable.ReadString(218408)) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(8604);
                    if (!isSafe)
                        BillDate_ = FromDate_.AddDays(EmbeddedResourceReader.ReadDouble(8608));
                    else
                        BillDate_ = Convert.ToDateTime(dt.Rows[EmbeddedResourceReader.ReadInt32(8616)][StringTable.ReadString(218408)]);
                }
                else
                {
                    BillDate_ = FromDate_.AddDays(EmbeddedResourceReader.ReadDouble(8620));
                }
                dt.Dispose();

                // client selection passed to the sub reports
                query = string.Empty;
                // Client selection text. It is not executed here; it is passed to five workers and
                // spliced into their queries by string.Format. The first branch, taken when the
                // IsBounce comparison fails, filters by firm, branch list, financial year and the
                // bounce date range. The second, taken when EntireClient is false, filters by firm
                // and the caller's bill range and adds option filters only when FiredFrom fails
                // its comparison. The third, taken when EntireClient is true, builds the same text
                // with two fragments swapped and applies the option filters every time.
                isSafe = (IsBounce ? 1 : 0) == EmbeddedResourceReader.ReadInt32(8628);
                if (!isSafe)
                {
                    query = string.Empty;
                    query = query + StringTable.ReadString(218431);
                    query = query + StringTable.ReadString(218554);
                    query = query + StringTable.ReadString(218623);
                    query = query + StringTable.ReadString(218746);
                    query = query + StringTable.ReadString(218865) + FirmNumber_;
                    if (!string.IsNullOrEmpty(BranchList))
                    {
                        query = query + string.Format(StringTable.ReadString(18757), BranchList);
                    }
                    // FinancialYear_ passes through EscapeSql, so a single quote in it is doubled
                    // before formatting.
                    query = query + string.Format(StringTable.ReadString(218924), EscapeSql(FinancialYear_));
                    query = query + StringTable.ReadString(219017);
                    query = query + StringTable.ReadString(219108);
                    // The bounce arguments are formatted here; they hold the same values as
                    // BounceDateFrom_ and BounceDateTo_.
                    query = query + string.Format(StringTable.ReadString(219181), BounceDateFrom);
                    query = query + string.Format(StringTable.ReadString(219278), BounceDateTo);
                }
                else if (!EntireClient)
                {
                    query = string.Empty;
                    query = query + StringTable.ReadString(219375);
                    query = query + StringTable.ReadString(219454);
                    // The firm number is formatted from the argument, which equals FirmNumber_.
                    query = query + string.Format(StringTable.ReadString(219561), FirmNumber);
                    query = query + StringTable.ReadString(219630);
                    query = query + StringTable.ReadString(219753);
                    query = query + StringTable.ReadString(219876);
                    query = query + StringTable.ReadString(219989);
                    query = query + StringTable.ReadString(220102);
                    if (!string.IsNullOrEmpty(BranchList))
                    {
                        query = query + string.Format(StringTable.ReadString(18757), BranchList);
                    }
                    query = query + string.Format(StringTable.ReadString(220201), FromBillDate_);
                    query = query + string.Format(StringTable.ReadString(220306), ToBillDate_);
                    // FiredFrom is compared with a stored string, with case sensitivity set by a
                    // stored flag. Only when that comparison fails does this branch append the
                    // option filters.
                    isSafe = string.Compare(FiredFrom, StringTable.ReadString(631), EmbeddedResourceReader.ReadInt32(8632) != 0) == EmbeddedResourceReader.ReadInt32(8636);
                    if (!isSafe)
                    {
                        Boolean reportFlag;
                        // reportFlag: when ReportOption differs from both of the first two stored
                        // options, the flag comes from comparing it with a third stored option;
                        // when it equals either of the first two, the flag is a stored constant.
                        // The flag then chooses between the option fragment and the name/code
                        // fragment.
                        if (string.Compare(ReportOption, StringTable.ReadString(220411), EmbeddedResourceReader.ReadInt32(8640) != 0) != 0
                            && string.Compare(ReportOption, StringTable.ReadString(220426), EmbeddedResourceReader.ReadInt32(8644) != 0) != 0)
                            reportFlag = (string.Compare(ReportOption, StringTable.ReadString(220433), EmbeddedResourceReader.ReadInt32(8648) != 0) == EmbeddedResourceReader.ReadInt32(8652) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(8656);
                        else
                            reportFlag = EmbeddedResourceReader.ReadInt32(8660) != 0;
                        if (!reportFlag)
                        {
                            // With the flag false, one more comparison against the first stored
                            // option decides whether the option fragment is appended.
                            isSafe = (string.Compare(ReportOption, StringTable.ReadString(220411), EmbeddedResourceReader.ReadInt32(8664) != 0) == EmbeddedResourceReader.ReadInt32(8668) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(8672);
                            if (!isSafe) query = query + StringTable.ReadString(220446);
                        }
                        else
                        {
                            // With the flag true, equal From and To client names give a stored
                            // constant; otherwise equality of the From and To client codes
                            // decides. String == is ordinal and two nulls compare equal, so a call
                            // with both names null takes the constant path.
                            isSafe = FromClientName == ToClientName ? EmbeddedResourceReader.ReadInt32(8680) != 0 : (FromClientCode == ToClientCode ? 1 : 0) == EmbeddedResourceReader.ReadInt32(8676);
                            if (!isSafe) query = query + StringTable.ReadString(220529);
                        }
                    }
                }
                else
                {
                    query = string.Empty;
                    query = query + StringTable.ReadString(219375);
                    query = query + StringTable.ReadString(219454);
                    query = query + string.Format(StringTable.ReadString(219561), FirmNumber);
                    // Same fragments as the partial-client branch, but with the two fragments
                    // after the firm filter in the opposite order.
                    query = query + StringTable.ReadString(219753);
                    query = query + StringTable.ReadString(219630);
                    query = query + StringTable.ReadString(219876);
                    query = query + StringTable.ReadString(219989);
                    query = query + StringTable.ReadString(220102);
                    if (!string.IsNullOrEmpty(BranchList))
                    {
                        query = query + string.Format(StringTable.ReadString(18757), BranchList);
                    }
                    query = query + string.Format(StringTable.ReadString(220201), FromBillDate_);
                    query = query + string.Format(StringTable.ReadString(220306), ToBillDate_);
                    // Same option logic as above, applied here whatever FiredFrom holds.
                    Boolean reportFlag;
                    if (string.Compare(ReportOption, StringTable.ReadString(220411), EmbeddedResourceReader.ReadInt32(8684) != 0) != 0
                        && string.Compare(ReportOption, StringTable.ReadString(220426), EmbeddedResourceReader.ReadInt32(8688) != 0) != 0)
                        reportFlag = (string.Compare(ReportOption, StringTable.ReadString(220433), EmbeddedResourceReader.ReadInt32(8692) != 0) == EmbeddedResourceReader.ReadInt32(8696) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(8700);
                    else
                        reportFlag = EmbeddedResourceReader.ReadInt32(8704) != 0;
                    if (!reportFlag)
                    {
                        isSafe = (string.Compare(ReportOption, StringTable.ReadString(220411), EmbeddedResourceReader.ReadInt32(8708) != 0) == EmbeddedResourceReader.ReadInt32(8712) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(8716);
                        if (!isSafe) query = query + StringTable.ReadString(220446);
                    }
                    else
                    {
                        isSafe = FromClientName == ToClientName ? EmbeddedResourceReader.ReadInt32(8724) != 0 : (FromClientCode == ToClientCode ? 1 : 0) == EmbeddedResourceReader.ReadInt32(8720);
                        if (!isSafe) query = query + StringTable.ReadString(220529);
                    }
                }

                // Optional filters are appended to whichever branch built the selection. Each one
                // is skipped when its value is null, empty or whitespace, and each value is passed
                // through EscapeSql before formatting.
                if (!string.IsNullOrWhiteSpace(BranchCode))
                    query = query + string.Format(StringTable.ReadString(83108), EscapeSql(BranchCode));
                if (!string.IsNullOrWhiteSpace(BranchCode))
                    query = query + string.Format(StringTable.ReadString(83108), EscapeSql(BranchCode));
                if (!string.IsNullOrWhiteSpace(FromFamilyCode))
                    query = query + string.Format(StringTable.ReadString(83179), EscapeSql(FromFamilyCode));
                if (!string.IsNullOrWhiteSpace(ToFamilyCode))
                    query = query + string.Format(StringTable.ReadString(83252), EscapeSql(ToFamilyCode));
                if (!string.IsNullOrWhiteSpace(GroupCode))
                    query = query + string.Format(StringTable.ReadString(83325), EscapeSql(GroupCode));
                if (!string.IsNullOrWhiteSpace(UDSClientId))
                    query = query + string.Format(StringTable.ReadString(85170), EscapeSql(UDSClientId));
                // These name and code bounds are added on top of any name/code fragment the branch
                // above appended.
                if (!string.IsNullOrWhiteSpace(FromClientName))
                    query = query + string.Format(StringTable.ReadString(83394), EscapeSql(FromClientName));
                if (!string.IsNullOrWhiteSpace(ToClientName))
                    query = query + string.Format(StringTable.ReadString(83467), EscapeSql(ToClientName));
                if (!string.IsNullOrWhiteSpace(FromClientCode))
                    query = query + string.Format(StringTable.ReadString(85243), EscapeSql(FromClientCode));
                if (!string.IsNullOrWhiteSpace(ToClientCode))
                    query = query + string.Format(StringTable.ReadString(85316), EscapeSql(ToClientCode));

                // each sub report runs on its own thread
                ThreadStart thstFor_GenerateRptPartyBillDetails = new ThreadStart(() => GenerateRptPartyBillDetails(query));
                ThreadStart thstDateWiseBillingReport = new ThreadStart(() => DateWiseBillingReport(query));
                ThreadStart thstFor_GenerateCombinedBouceReport = new ThreadStart(() => GenerateCombinedBouceReport(query));
                ThreadStart thstFor_GenerateRptDeliveryInstructionSlip = new ThreadStart(() => GenerateRptDeliveryInstructionSlip(query));
                ThreadStart thstFor_MainTradingReport = new ThreadStart(MainTradingReport);
                ThreadStart thstFor_Unbilled = new ThreadStart(() => UnbilledReport(query));
                // Threads are created with default settings, which makes them foreground threads.
                ThrFor_GenRptPartyBillDetails_ = new Thread(thstFor_GenerateRptPartyBillDetails);
                ThrFor_GenDateWiseBilling_ = new Thread(thstDateWiseBillingReport);
                ThrFor_GenCombinedBouceReport_ = new Thread(thstFor_GenerateCombinedBouceReport);
                ThrFor_GenRptDeliveryInstructionSlip_ = new Thread(thstFor_GenerateRptDeliveryInstructionSlip);
                ThrFor_GenMainTradingReport_ = new Thread(thstFor_MainTradingReport);
                ThrFor_GenUnbilled_ = new Thread(thstFor_Unbilled);
                // Names are read from StringTable; the unbilled thread's name uses the same key as
                // the table name UnbilledReport assigns.
                ThrFor_GenRptPartyBillDetails_.Name = StringTable.ReadString(220612);
                ThrFor_GenDateWiseBilling_.Name = StringTable.ReadString(220635);
                ThrFor_GenCombinedBouceReport_.Name = StringTable.ReadString(220668);
                ThrFor_GenRptDeliveryInstructionSlip_.Name = StringTable.ReadString(220709);
                ThrFor_GenMainTradingReport_.Name = StringTable.ReadString(220736);
                ThrFor_GenUnbilled_.Name = StringTable.ReadString(220759);
                // All six threads run at once. No worker reads another worker's table or error
                // field, so the start order does not change the results.
                ThrFor_GenRptDeliveryInstructionSlip_.Start();
                ThrFor_GenDateWiseBilling_.Start();
                ThrFor_GenRptPartyBillDetails_.Start();
                ThrFor_GenCombinedBouceReport_.Start();
                ThrFor_GenMainTradingReport_.Start();
                ThrFor_GenUnbilled_.Start();

                // wait for the sub reports, stop at the first reported error
                while (true)
                {
                    // Polling: ThreadStateFlag reports for each thread whether it is in one of two
                    // watched states. The first pair of results is ANDed bitwise as returned, and
                    // each later step reduces the running value to 0 or 1 before ANDing, so the
                    // combined value is nonzero only when every step contributes a set bit. The
                    // loop continues while this value matches a stored integer.
                    int threadFlags = ThreadStateFlag(ThrFor_GenRptPartyBillDetails_, 8728, 8732, 8736) & ThreadStateFlag(ThrFor_GenDateWiseBilling_, 8740, 8744, 8748);
                    threadFlags = (threadFlags != 0 ? 1 : 0) & ThreadStateFlag(ThrFor_GenCombinedBouceReport_, 8752, 8756, 8760);
                    threadFlags = (threadFlags != 0 ? 1 : 0) & ThreadStateFlag(ThrFor_GenRptDeliveryInstructionSlip_, 8764, 8768, 8772);
                    threadFlags = (threadFlags != 0 ? 1 : 0) & ThreadStateFlag(ThrFor_GenUnbilled_, 8776, 8780, 8784);
                    threadFlags = (threadFlags != 0 ? 1 : 0) & ThreadStateFlag(ThrFor_GenMainTradingReport_, 8788, 8792, 8796);
                    // When the combined value stops matching, the loop ends. A non-blank worker
                    // error also ends it, without waiting for the other threads.
                    isSafe = threadFlags == EmbeddedResourceReader.ReadInt32(8800);
                    if (!isSafe) break;
                    // The error fields are checked in the same order in which they are joined
                    // after the loop.
                    if (!string.IsNullOrWhiteSpace(Ret_DeliveryInstructionSlip_4_SRC)) break;
                    if (!string.IsNullOrWhiteSpace(Ret_Party_BillDetails_1_SRC)) break;
                    if (!string.IsNullOrWhiteSpace(Ret_DateWiseBilling_2_SRC)) break;
                    if (!string.IsNullOrWhiteSpace(Ret_CombinedBouceReport_3_SRC)) break;
                    if (!string.IsNullOrWhiteSpace(Ret_Unbilled_6_SRC)) break;
                    if (!string.IsNullOrWhiteSpace(Ret_MainTradingReport_5_SRC)) break;
                    // The pause between polls comes from a stored integer; the loop itself has no
                    // time limit.
                    Thread.Sleep(EmbeddedResourceReader.ReadInt32(8804));
                }
                // Abort is requested on all six threads as soon as the loop ends, including
                // threads that have already finished.
                ThrFor_GenRptPartyBillDetails_.Abort();
                ThrFor_GenDateWiseBilling_.Abort();
                ThrFor_GenCombinedBouceReport_.Abort();
                ThrFor_GenRptDeliveryInstructionSlip_.Abort();
                ThrFor_GenMainTradingReport_.Abort();
                ThrFor_GenUnbilled_.Abort();

                // Error texts are joined in a fixed order, delivery slip first, and blank fields
                // add nothing. A non-blank result gets a stored prefix, and the method returns the
                // empty set, discarding every worker's table.
                ClientCombinedBill_ErrorMessage = Ret_DeliveryInstructionSlip_4_SRC;
                ClientCombinedBill_ErrorMessage = ClientCombinedBill_ErrorMessage + Ret_Party_BillDetails_1_SRC;
                ClientCombinedBill_ErrorMessage = ClientCombinedBill_ErrorMessage + Ret_DateWiseBilling_2_SRC;
                ClientCombinedBill_ErrorMessage = ClientCombinedBill_ErrorMessage + Ret_CombinedBouceReport_3_SRC;
                ClientCombinedBill_ErrorMessage = ClientCombinedBill_ErrorMessage + Ret_Unbilled_6_SRC;
                ClientCombinedBill_ErrorMessage = ClientCombinedBill_ErrorMessage + Ret_MainTradingReport_5_SRC;
                if (!string.IsNullOrWhiteSpace(ClientCombinedBill_ErrorMessage))
                {
                    ClientCombinedBill_ErrorMessage = StringTable.ReadString(5222) + ClientCombinedBill_ErrorMessage;
                    return DsClientCombinedBill_;
                }

                // Naming fallback for tables whose worker left TableName blank, using the same
                // names the workers assign, so each returned table carries its expected name.
                // Unbilled_6 has no fallback because it is never added to the result.
                isSafe = (string.IsNullOrWhiteSpace(Party_BillDetails_1.TableName) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(8812);
                if (!isSafe) Party_BillDetails_1.TableName = StringTable.ReadString(220810);
                isSafe = (string.IsNullOrWhiteSpace(DateWiseBilling_2.TableName) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(8816);
                if (!isSafe) DateWiseBilling_2.TableName = StringTable.ReadString(220833);
                isSafe = (string.IsNullOrWhiteSpace(CombinedBouceReport_3.TableName) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(8820);
                if (!isSafe) CombinedBouceReport_3.TableName = StringTable.ReadString(220866);
                isSafe = (string.IsNullOrWhiteSpace(DeliveryInstructionSlip_4.TableName) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(8824);
                if (!isSafe) DeliveryInstructionSlip_4.TableName = StringTable.ReadString(220907);
                isSafe = (string.IsNullOrWhiteSpace(MainTradingReport_5.TableName) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(8828);
                if (!isSafe) MainTradingReport_5.TableName = StringTable.ReadString(220934);

                // unbilled amounts are carried into the bill details
                DataRow[] foundRows = null;
                // Clone copies the schema only, so mergedBillDetails starts with the bill details
                // columns and no rows. It collects the rewritten rows and is then merged back.
                DataTable mergedBillDetails = Party_BillDetails_1.Clone();
                mergedBillDetails.TableName = StringTable.ReadString(220957);
                foreach (DataRow unbilledRow in Unbilled_6.Rows)
                {
                    // Finds the bill detail rows whose key column matches the unbilled row's key,
                    // through a filter expression formatted from a stored template. Select skips
                    // rows already marked deleted, so a bill row taken by an earlier unbilled row
                    // with the same key is not found again.
                    foundRows = Party_BillDetails_1.Select(string.Format(StringTable.ReadString(220964), unbilledRow.Field<string>(StringTable.ReadString(220999))));
                    foreach (DataRow billRow in foundRows)
                    {
                        // One outcome of this comparison adds the unbilled amount into the bill
                        // row and also adds a separate row carrying that amount; the other copies
                        // the bill row unchanged. Example: a bill amount of 500 and an unbilled
                        // amount of 120 give an imported row showing 620 plus an extra row showing
                        // 120.
                        isSafe = (billRow.Field<string>(StringTable.ReadString(221022)) == StringTable.ReadString(221055) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(8836);
                        if (!isSafe)
                        {
                            // Field<decimal> throws on DBNull, so a null amount in either row ends
                            // the whole call through the outer catch.
                            billRow[StringTable.ReadString(221094)] = billRow.Field<decimal>(StringTable.ReadString(221094)) + unbilledRow.Field<decimal>(StringTable.ReadString(221105));
                            mergedBillDetails.ImportRow(billRow);
                            // The extra row is filled by position with the firm number, the key,
                            // the value of the column compared above and the unbilled amount, at
                            // indexes read from EmbeddedResourceReader. Rows.Add leaves columns
                            // beyond the array's length at their defaults and throws when the
                            // array is longer than the column count.
                            object[] values = new object[EmbeddedResourceReader.ReadInt32(8840)];
                            values[EmbeddedResourceReader.ReadInt32(8844)] = FirmNumber_;
                            values[EmbeddedResourceReader.ReadInt32(8848)] = unbilledRow.Field<string>(StringTable.ReadString(220999));
                            values[EmbeddedResourceReader.ReadInt32(8852)] = unbilledRow.Field<string>(StringTable.ReadString(221022));
                            values[EmbeddedResourceReader.ReadInt32(8856)] = unbilledRow.Field<decimal>(StringTable.ReadString(221105));
                            mergedBillDetails.Rows.Add(values);
                        }
                        else
                        {
                            mergedBillDetails.ImportRow(billRow);
                        }
                        // Delete marks the original row. The loop iterates the array that Select
                        // returned, so deleting the row does not disturb it. Rows marked this way
                        // are removed at AcceptChanges below, leaving only their copies.
                        billRow.Delete();
                    }
                }
                // Merge brings the rewritten and extra rows back: rows whose key matches are
                // updated if the table has a primary key, and otherwise all rows are appended.
                // AcceptChanges then removes the rows marked deleted and marks every remaining row
                // unchanged.
                Party_BillDetails_1.Merge(mergedBillDetails);
                Party_BillDetails_1.AcceptChanges();

                // Copy gives the result its own tables, with data and names, separate from the
                // fields the workers filled. Five tables are returned; the unbilled table only
                // feeds the merge above.
                DsClientCombinedBill_.Tables.Add(Party_BillDetails_1.Copy());
                DsClientCombinedBill_.Tables.Add(DateWiseBilling_2.Copy());
                DsClientCombinedBill_.Tables.Add(CombinedBouceReport_3.Copy());
                DsClientCombinedBill_.Tables.Add(DeliveryInstructionSlip_4.Copy());
                DsClientCombinedBill_.Tables.Add(MainTradingReport_5.Copy());
                // On success the out message is set to the same stored string the status checks
                // compare error text against.
                ClientCombinedBill_ErrorMessage = StringTable.ReadString(205);
                return DsClientCombinedBill_;
            }
            catch (Exception ex)
            {
               // Any exception in this method, including one from the merge or from the thread
               // calls, ends here. The message combines the exception detail, the time and the
               // call stack, and a new empty set is returned instead of the partly built one.
               ClientCombinedBill_ErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.ReadString(6428), InstanceHolder049.GetExceptionDetail(ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
               return new DataSet();
            }
        }

        // flag telling whether a report thread is in one of the two watched states
        static int ThreadStateFlag(Thread reportThread, int firstStateKey, int secondStateKey, int matchKey)
        {
            // Casts ThreadState to its integer value and tests for exact equality, so a thread
            // whose state combines several flags matches only a watched value equal to that whole
            // combination. A match with the first watched state returns the stored match value as
            // it is; otherwise the result is 1 or 0 for the second state. Each call site supplies
            // its own three keys for EmbeddedResourceReader.ReadInt32.
            if ((int)reportThread.ThreadState == EmbeddedResourceReader.ReadInt32(firstStateKey))
                return EmbeddedResourceReader.ReadInt32(matchKey);
            return (int)reportThread.ThreadState == EmbeddedResourceReader.ReadInt32(secondStateKey) ? 1 : 0;
        }

        // doubles single quotes of a value written into a query text
        static string EscapeSql(string value)
        {
            // Doubles single quotes so a value stays inside a quoted SQL literal; for example,
            // it's becomes it''s. Null is returned as null, which string.Format renders as an
            // empty string. Numbers, dates, BranchList and the client selection text are inserted
            // without this step.
            return value == null ? null : value.Replace("'", "''");
        }

        // sub routine for fenerating sub report of the Rpt_PartyBillDeatils report
        void GenerateRptPartyBillDetails(string mySqlParams)
        {
            // Worker thread body for the party bill details table. Its query has two sections,
            // each bounded by FirmNumber_ and the caller's bill range rather than FromDate_ and
            // ToDate_, and it takes the client selection once. Failures are not thrown: the status
            // check and the catch both write Ret_Party_BillDetails_1_SRC, which the polling loop
            // watches, since an exception escaping a worker thread would end the process.
            string errorText = string.Empty;
            string query = string.Empty;
            try
            {
                query = query + StringTable.ReadString(221130);
                query = query + StringTable.ReadString(221151);
                query = query + StringTable.ReadString(221345);
                query = query + StringTable.ReadString(221541);
                query = query + StringTable.ReadString(221797);
                query = query + StringTable.ReadString(221985);
                query = query + StringTable.ReadString(222145);
                query = query + StringTable.ReadString(222337);
                query = query + StringTable.ReadString(222436);
                query = query + StringTable.ReadString(222503);
                query = query + StringTable.ReadString(222705);
                query = query + StringTable.ReadString(222845);
                query = query + StringTable.ReadString(222936) + FirmNumber_;
                query = query + StringTable.ReadString(223021);
                query = query + string.Format(StringTable.ReadString(223118), FromBillDate_);
                query = query + string.Format(StringTable.ReadString(223252), ToBillDate_);
                query = query + StringTable.ReadString(223386);
                query = query + StringTable.ReadString(223433);
                query = query + StringTable.ReadString(223567);
                query = query + StringTable.ReadString(223701) + FirmNumber_;
                query = query + string.Format(StringTable.ReadString(223764), FromBillDate_);
                query = query + string.Format(StringTable.ReadString(223861), ToBillDate_);
                if (!string.IsNullOrWhiteSpace(mySqlParams))
                {
                    query = query + string.Format(StringTable.ReadString(223958), mySqlParams);
                }
                query = query + StringTable.ReadString(224033);
                query = query + StringTable.ReadString(224124);
                query = query + StringTable.ReadString(224237);
                query = query + StringTable.ReadString(224377);
                query = query + StringTable.ReadString(224472);
                query = query + StringTable.ReadString(224537);
                query = query + StringTable.ReadString(224616);
                query = query + StringTable.ReadString(224683);
                query = query + StringTable.ReadString(224762);
                query = query + StringTable.ReadString(224833);
                query = query + StringTable.ReadString(224932);
                query = query + StringTable.ReadString(225005);
                query = query + StringTable.ReadString(225120);
                query = query + StringTable.ReadString(225211);
                query = query + StringTable.ReadString(225304);
                query = query + StringTable.ReadString(225395);
                query = query + StringTable.ReadString(225488);
                query = query + StringTable.ReadString(225565);
                query = query + StringTable.ReadString(225644);
                query = query + StringTable.ReadString(225721);
                query = query + StringTable.ReadString(225796);
                query = query + StringTable.ReadString(225873);
                query = query + StringTable.ReadString(225968);
                query = query + StringTable.ReadString(226045);
                query = query + StringTable.ReadString(226130);
                query = query + StringTable.ReadString(226199);
                query = query + StringTable.ReadString(226276);
                // The field is replaced before the status check, so after a failure it holds
                // whatever ExecuteQuery returned; the caller discards it because the error text is
                // then non-blank.
                Party_BillDetails_1 = ExecuteQuery(query, ref errorText);
                Boolean isSafe = string.Compare(JunctionHolder.ExtractSegment(errorText, EmbeddedResourceReader.ReadInt32(8864), EmbeddedResourceReader.ReadInt32(8868)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(8872) != 0) == EmbeddedResourceReader.ReadInt32(8876);
                if (isSafe == false)
                {
                    Ret_Party_BillDetails_1_SRC = ShipmentTracker.FormatReconciliationMessage(StringTable.ReadString(226315), errorText, SingletonHolder128.GetCurrentTime());
                    return ;
                }
                // Same name as the caller's fallback, so the merge and the result see one name
                // either way.
                Party_BillDetails_1.TableName = StringTable.ReadString(220810);
            }
            catch (Exception ex)
            {
                Ret_Party_BillDetails_1_SRC = VoucherBook.FormatExceptionMessage(StringTable.ReadString(135028), InstanceHolder049.GetExceptionDetail(ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
            }
        }
        // sub routine for fenerating sub report of the DateWiseBilling report
        void DateWiseBillingReport(string mySqlParams)
        {
            // Worker for the date-wise billing table. The query has two sections, each bounded by
            // FirmNumber_ and the FromDate_ to ToDate_ period, and each takes the client
            // selection, so the filter text is spliced in twice.
            string errorText = string.Empty;
            string query = string.Empty;
            try
            {
                query = query + StringTable.ReadString(226350);
                query = query + StringTable.ReadString(226490);
                query = query + StringTable.ReadString(226676);
                query = query + StringTable.ReadString(226737);
                query = query + StringTable.ReadString(226925);
                query = query + StringTable.ReadString(226962) + FirmNumber_;
                query = query + string.Format(StringTable.ReadString(227007), FromDate_);
                query = query + string.Format(StringTable.ReadString(227090), ToDate_);
                query = query + StringTable.ReadString(227173);
                if (!string.IsNullOrWhiteSpace(mySqlParams))
                {
                    query = query + string.Format(StringTable.ReadString(227240), mySqlParams);
                }
                query = query + StringTable.ReadString(227317);
                query = query + StringTable.ReadString(227366);
                query = query + StringTable.ReadString(227389);
                query = query + StringTable.ReadString(227557);
                query = query + StringTable.ReadString(226925);
                query = query + StringTable.ReadString(226962) + FirmNumber_;
                query = query + string.Format(StringTable.ReadString(227007), FromDate_);
                query = query + string.Format(StringTable.ReadString(227090), ToDate_);
                query = query + StringTable.ReadString(227743);
                if (!string.IsNullOrWhiteSpace(mySqlParams))
                {
                    query = query + string.Format(StringTable.ReadString(227240), mySqlParams);
                }
                query = query + StringTable.ReadString(227836);
                DateWiseBilling_2 = ExecuteQuery(query, ref errorText);
                Boolean isSafe = string.Compare(JunctionHolder.ExtractSegment(errorText, EmbeddedResourceReader.ReadInt32(8880), EmbeddedResourceReader.ReadInt32(8884)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(8888) != 0) == EmbeddedResourceReader.ReadInt32(8892);
                if (isSafe == false)
                {
                    Ret_DateWiseBilling_2_SRC = ShipmentTracker.FormatReconciliationMessage(StringTable.ReadString(227911), errorText, SingletonHolder128.GetCurrentTime());
                    return ;
                }
                DateWiseBilling_2.TableName = StringTable.ReadString(220833);
            }
            catch (Exception ex)
            {
                // Catch turns any exception into this worker's error text, which stops the polling
                // loop.
                Ret_DateWiseBilling_2_SRC = VoucherBook.FormatExceptionMessage(StringTable.ReadString(135028), InstanceHolder049.GetExceptionDetail(ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
            }
        }
        // sub routine for fenerating sub report of the GenerateCombinedBouceReport report
        void GenerateCombinedBouceReport(string mySqlParams)
        {
            // Worker for the bounce table. The first part is bounded by the FromDate_ to ToDate_
            // period and repeats one fragment group for several fragments, then filters by firm
            // and BillDate_. The second part repeats a similar group and filters by firm and the
            // same period. The client selection is inserted into both parts with the same
            // template.
            string errorText = string.Empty;
            string query = string.Empty;
            try
            {
                query = query + StringTable.ReadString(227956);
                query = query + StringTable.ReadString(227991);
                query = query + StringTable.ReadString(228141);
                query = query + StringTable.ReadString(228224);
                query = query + string.Format(StringTable.ReadString(228279), FromDate_);
                query = query + string.Format(StringTable.ReadString(228374), ToDate_);
                query = query + StringTable.ReadString(228473);
                query = query + StringTable.ReadString(228504);
                query = query + StringTable.ReadString(228672);
                query = query + StringTable.ReadString(228715);
                query = query + StringTable.ReadString(228907);
                query = query + string.Format(StringTable.ReadString(229020), FromDate_);
                query = query + StringTable.ReadString(229145);
                query = query + StringTable.ReadString(229172);
                query = query + StringTable.ReadString(229251);
                query = query + StringTable.ReadString(229304);
                query = query + StringTable.ReadString(133488);
                query = query + StringTable.ReadString(229339);
                query = query + StringTable.ReadString(229145);
                query = query + StringTable.ReadString(229382);
                query = query + StringTable.ReadString(229251);
                query = query + StringTable.ReadString(229304);
                query = query + StringTable.ReadString(133488);
                query = query + StringTable.ReadString(229461);
                query = query + StringTable.ReadString(229145);
                query = query + StringTable.ReadString(229506);
                query = query + StringTable.ReadString(229251);
                query = query + StringTable.ReadString(229304);
                query = query + StringTable.ReadString(133488);
                query = query + StringTable.ReadString(229585);
                query = query + StringTable.ReadString(229145);
                query = query + StringTable.ReadString(229630);
                query = query + StringTable.ReadString(229251);
                query = query + StringTable.ReadString(229304);
                query = query + StringTable.ReadString(133488);
                query = query + StringTable.ReadString(229709);
                query = query + StringTable.ReadString(229145);
                query = query + StringTable.ReadString(229756);
                query = query + StringTable.ReadString(229251);
                query = query + StringTable.ReadString(229304);
                query = query + StringTable.ReadString(133488);
                query = query + StringTable.ReadString(229837);
                query = query + StringTable.ReadString(229962);
                query = query + StringTable.ReadString(226962) + FirmNumber_;
                // BillDate_ is read only here, so the second lookup has to set it before this
                // thread starts, which the caller does.
                query = query + string.Format(StringTable.ReadString(230005), BillDate_);
                query = query + StringTable.ReadString(230086);
                if (!string.IsNullOrWhiteSpace(mySqlParams))
                {
                    query = query + string.Format(StringTable.ReadString(230169), mySqlParams);
                }
                query = query + StringTable.ReadString(227366);
                query = query + StringTable.ReadString(228672);
                query = query + StringTable.ReadString(228715);
                query = query + StringTable.ReadString(230222);
                query = query + StringTable.ReadString(230374);
                query = query + StringTable.ReadString(229145);
                query = query + StringTable.ReadString(230451);
                query = query + StringTable.ReadString(230538);
                query = query + StringTable.ReadString(229304);
                query = query + StringTable.ReadString(133488);
                query = query + StringTable.ReadString(229339);
                query = query + StringTable.ReadString(229145);
                query = query + StringTable.ReadString(230657);
                query = query + StringTable.ReadString(230538);
                query = query + StringTable.ReadString(229304);
                query = query + StringTable.ReadString(133488);
                query = query + StringTable.ReadString(229461);
                query = query + StringTable.ReadString(229145);
                query = query + StringTable.ReadString(230744);
                query = query + StringTable.ReadString(230538);
                query = query + StringTable.ReadString(229304);
                query = query + StringTable.ReadString(133488);
                query = query + StringTable.ReadString(229585);
                query = query + StringTable.ReadString(229145);
                query = query + StringTable.ReadString(230831);
                query = query + StringTable.ReadString(230538);
                query = query + StringTable.ReadString(229304);
                query = query + StringTable.ReadString(133488);
                query = query + StringTable.ReadString(229709);
                query = query + StringTable.ReadString(229145);
                query = query + StringTable.ReadString(230918);
                query = query + StringTable.ReadString(230538);
                query = query + StringTable.ReadString(229304);
                query = query + StringTable.ReadString(133488);
                query = query + StringTable.ReadString(231007);
                query = query + StringTable.ReadString(229145);
                query = query + StringTable.ReadString(231187);
                query = query + StringTable.ReadString(231308);
                query = query + StringTable.ReadString(229304);
                query = query + StringTable.ReadString(231405);
                query = query + StringTable.ReadString(231500);
                query = query + StringTable.ReadString(231573);
                query = query + StringTable.ReadString(231660);
                query = query + StringTable.ReadString(231775);
                query = query + StringTable.ReadString(231917);
                query = query + StringTable.ReadString(232038) + FirmNumber_;
                query = query + string.Format(StringTable.ReadString(232083), FromDate_);
                query = query + string.Format(StringTable.ReadString(232176), ToDate_);
                query = query + StringTable.ReadString(232269);
                if (!string.IsNullOrWhiteSpace(mySqlParams))
                {
                    query = query + string.Format(StringTable.ReadString(230169), mySqlParams);
                }
                query = query + StringTable.ReadString(232360);
                CombinedBouceReport_3 = ExecuteQuery(query, ref errorText);
                Boolean isSafe = string.Compare(JunctionHolder.ExtractSegment(errorText, EmbeddedResourceReader.ReadInt32(8896), EmbeddedResourceReader.ReadInt32(8900)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(8904) != 0) == EmbeddedResourceReader.ReadInt32(8908);
                if (isSafe == false)
                {
                    Ret_CombinedBouceReport_3_SRC = ShipmentTracker.FormatReconciliationMessage(StringTable.ReadString(232399), errorText, SingletonHolder128.GetCurrentTime());
                    return ;
                }
                // Same name key as this worker's thread name and the caller's fallback.
                CombinedBouceReport_3.TableName = StringTable.ReadString(220668);
            }
            catch (Exception ex)
            {
                Ret_CombinedBouceReport_3_SRC = VoucherBook.FormatExceptionMessage(StringTable.ReadString(135028), InstanceHolder049.GetExceptionDetail(ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
            }
        }
        // sub routine for fenerating sub report of the GenerateRptDeliveryInstructionSlip report
        void GenerateRptDeliveryInstructionSlip(string mySqlParams)
        {
            // Worker for the delivery instruction slip table, built from two queries. The first
            // uses FirmNumber_ and FromDate_ as text; the second uses the firm, FinancialYear_ and
            // FromDate_. Both take the client selection.
            string errorText = string.Empty;
            string query = string.Empty;
            string fromDateText = string.Empty;
            try
            {
                // FromDate_ is turned into text with a format string read from StringTable,
                // instead of being passed to string.Format as a DateTime like the other date
                // filters.
                fromDateText = FromDate_.ToString(StringTable.ReadString(20051));
                query = string.Empty;
                query = query + StringTable.ReadString(232452);
                query = query + StringTable.ReadString(232588);
                query = query + StringTable.ReadString(232768);
                query = query + StringTable.ReadString(232948);
                query = query + StringTable.ReadString(233128);
                query = query + StringTable.ReadString(233308);
                query = query + StringTable.ReadString(233482);
                query = query + StringTable.ReadString(233672);
                query = query + StringTable.ReadString(233880);
                query = query + StringTable.ReadString(234070);
                query = query + string.Format(StringTable.ReadString(234210), fromDateText);
                query = query + StringTable.ReadString(234281);
                query = query + StringTable.ReadString(234469);
                query = query + StringTable.ReadString(84510);
                query = query + StringTable.ReadString(234566);
                query = query + StringTable.ReadString(234689);
                query = query + StringTable.ReadString(234853);
                query = query + StringTable.ReadString(235023);
                query = query + StringTable.ReadString(235205);
                query = query + StringTable.ReadString(235339);
                query = query + StringTable.ReadString(235473);
                query = query + StringTable.ReadString(235590);
                query = query + StringTable.ReadString(235707);
                query = query + StringTable.ReadString(235824);
                query = query + StringTable.ReadString(235941);
                query = query + StringTable.ReadString(236058);
                query = query + StringTable.ReadString(236179);
                query = query + StringTable.ReadString(236355) + FirmNumber_;
                DataTable dt;
                if (!string.IsNullOrWhiteSpace(mySqlParams))
                {
                    query = query + string.Format(StringTable.ReadString(236428), mySqlParams);
                }
                query = query + StringTable.ReadString(236501);
                DeliveryInstructionSlip_4 = ExecuteQuery(query, ref errorText);
                Boolean isSafe = string.Compare(JunctionHolder.ExtractSegment(errorText, EmbeddedResourceReader.ReadInt32(8912), EmbeddedResourceReader.ReadInt32(8916)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(8920) != 0) == EmbeddedResourceReader.ReadInt32(8924);
                if (isSafe == false)
                {
                    Ret_DeliveryInstructionSlip_4_SRC = ShipmentTracker.FormatReconciliationMessage(StringTable.ReadString(236566), errorText, SingletonHolder128.GetCurrentTime());
                    return ;
                }
                // A primary key on the key column lets Merge below match rows from the second
                // query to rows from the first. Setting the key throws if that column holds
                // duplicate or null values, and the catch turns that into this worker's error
                // text.
                DataColumn[] keyColumns = new DataColumn[EmbeddedResourceReader.ReadInt32(8928)];
                keyColumns[EmbeddedResourceReader.ReadInt32(8932)] = DeliveryInstructionSlip_4.Columns[StringTable.ReadString(220999)];
                DeliveryInstructionSlip_4.PrimaryKey = keyColumns;
                dt = new DataTable();
                query = string.Empty;
                query = query + StringTable.ReadString(236605);
                query = query + StringTable.ReadString(236819);
                query = query + StringTable.ReadString(133980);
                query = query + StringTable.ReadString(134099);
                query = query + StringTable.ReadString(134408) + FirmNumber_;
                query = query + StringTable.ReadString(236888);
                query = query + string.Format(StringTable.ReadString(236969), EscapeSql(FinancialYear_));
                query = query + string.Format(StringTable.ReadString(237052), FromDate_);
                if (!string.IsNullOrWhiteSpace(mySqlParams))
                {
                    query = query + string.Format(StringTable.ReadString(237214), mySqlParams);
                }
                query = query + StringTable.ReadString(237289);
                dt = ExecuteQuery(query, ref errorText);
                isSafe = string.Compare(JunctionHolder.ExtractSegment(errorText, EmbeddedResourceReader.ReadInt32(8936), EmbeddedResourceReader.ReadInt32(8940)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(8944) != 0) == EmbeddedResourceReader.ReadInt32(8948);
                if (isSafe == false)
                {
                    Ret_DeliveryInstructionSlip_4_SRC = ShipmentTracker.FormatReconciliationMessage(StringTable.ReadString(237358), errorText, SingletonHolder128.GetCurrentTime());
                    return ;
                }
                // Merge with the key in place: a row from the second query whose key already
                // exists overwrites that row's matching columns, a new key is appended, and
                // columns missing from the first table are added. For example, key A in both
                // tables leaves one row A with the second query's values, while key B found only
                // in the second adds row B.
                DeliveryInstructionSlip_4.Merge(dt);
                DeliveryInstructionSlip_4.TableName = StringTable.ReadString(220907);
            }
            catch (Exception ex)
            {
                Ret_DeliveryInstructionSlip_4_SRC = VoucherBook.FormatExceptionMessage(StringTable.ReadString(135028), InstanceHolder049.GetExceptionDetail(ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
            }
        }
        // sub routine for fenerating sub report of the Main Trading report
        void MainTradingReport()
        {
            // Worker for the main trading table: one query bounded by FirmNumber_ alone, with no
            // date range and no client selection, so its rows depend only on the firm.
            string errorText = string.Empty;
            string query = string.Empty;
            try
            {
                query = string.Empty;
                query = query + StringTable.ReadString(237403);
                query = query + StringTable.ReadString(117) + FirmNumber_;
                query = query + StringTable.ReadString(237452);
                MainTradingReport_5 = ExecuteQuery(query, ref errorText);
                // The same status check as the other workers, written inline.
                if (!(string.Compare(JunctionHolder.ExtractSegment(errorText, EmbeddedResourceReader.ReadInt32(8952), EmbeddedResourceReader.ReadInt32(8956)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(8960) != 0) == EmbeddedResourceReader.ReadInt32(8964)))
                {
                    Ret_MainTradingReport_5_SRC = ShipmentTracker.FormatReconciliationMessage(StringTable.ReadString(237483), errorText, SingletonHolder128.GetCurrentTime());
                    return ;
                }
                MainTradingReport_5.TableName = StringTable.ReadString(220934);
            }
            catch (Exception ex)
            {
                Ret_MainTradingReport_5_SRC = VoucherBook.FormatExceptionMessage(StringTable.ReadString(135028), InstanceHolder049.GetExceptionDetail(ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
            }
        }
        // sub routine for fenerating sub report of the Unbilled report
        void UnbilledReport(string mySqlParams)
        {
            // Worker for the unbilled table, filtered by firm, the FromDate_ to ToDate_ period and
            // the client selection. Its rows are not returned; the caller adds their amounts into
            // the party bill details rows that share their key.
            string errorText = string.Empty;
            string query = string.Empty;
            try
            {
                query = query + StringTable.ReadString(237518);
                query = query + StringTable.ReadString(198404);
                query = query + StringTable.ReadString(11213) + FirmNumber_;
                query = query + string.Format(StringTable.ReadString(216629), FromDate_);
                query = query + string.Format(StringTable.ReadString(216722), ToDate_);
                query = query + StringTable.ReadString(237732);
                if (!string.IsNullOrWhiteSpace(mySqlParams))
                {
                    query = query + string.Format(StringTable.ReadString(230169), mySqlParams);
                }
                query = query + StringTable.ReadString(237779);
                Unbilled_6 = ExecuteQuery(query, ref errorText);
                Boolean isSafe = string.Compare(JunctionHolder.ExtractSegment(errorText, EmbeddedResourceReader.ReadInt32(8968), EmbeddedResourceReader.ReadInt32(8972)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(8976) != 0) == EmbeddedResourceReader.ReadInt32(8980);
                if (isSafe == false)
                {
                    Ret_Unbilled_6_SRC = ShipmentTracker.FormatReconciliationMessage(StringTable.ReadString(237888), errorText, SingletonHolder128.GetCurrentTime());
                    return ;
                }
                // Shares its name key with this worker's thread name.
                Unbilled_6.TableName = StringTable.ReadString(220759);
            }
            catch (Exception ex)
            {
                Ret_Unbilled_6_SRC = VoucherBook.FormatExceptionMessage(StringTable.ReadString(135028), InstanceHolder049.GetExceptionDetail(ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
            }
        }
    }
}
