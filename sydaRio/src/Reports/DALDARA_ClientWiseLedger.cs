/*
 * Builds SQL text for a client-wise ledger report and for voucher lookups, then runs it through
 * the query helpers inherited from DALDARA_Connection. Each query is joined from numbered
 * StringTable fragments plus caller or field values, and text values are passed through EscapeSql
 * first. The public methods store the caller's credentials on inherited fields before querying,
 * and ClientDetails also validates the login. The private builders read their settings from
 * instance fields and write their result table and error text back into paired fields instead of
 * returning them. Failures are reported as text, through a ref ErrorMessage or a _str field,
 * rather than thrown.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using sydaRio.Class.Utility;
using Support;

namespace sydaRio.Class.Reports
{
    /// <summary>
    /// Sealed, so the only way to change its queries is to edit this class. It relies on the base
    /// class for credentials, BranchList, ValidateLogin and ExecuteQuery.
    /// </summary>
    public sealed class DALDARA_ClientWiseLedger : DALDARA_Connection
    {
        #region Variables
        public string ClientWiseLedger_ErrorMessage = string.Empty;
        /// <summary>
        /// Settings read by the private builders. Each builder inserts the value straight into its
        /// query text, so they must be set before one of those methods runs.
        /// </summary>
        private int _BankMasterID = 0;
        private long _NewClientID = 0;
        /// <summary>
        /// The from date bounds the opening segment of the header queries, and the from and to
        /// dates together bound the period segment.
        /// </summary>
        private DateTime _FromTransactionDate;
        private DateTime _ToTransactionDate;
        /// <summary>
        /// Compared with a stored value to decide whether a builder keeps the Filter argument or
        /// _ClientName; the other one is cleared.
        /// </summary>
        private Boolean _PrintNegativeBalance = false;
        /// <summary>
        /// When false, every query in this class that checks it appends the same extra fragment,
        /// which narrows the query.
        /// </summary>
        private Boolean _IsPrintSysAccounts = false;
        private string _BankNameAndAccno = string.Empty;
        private string _ClientName = string.Empty;
        /// <summary>
        /// Result tables filled by the private builders. GetReportHeader and
        /// GetLedgerWithReportHeader both write dtGetReportHeader, so whichever runs last wins.
        /// </summary>
        private DataTable dtClientWiseLedger = new DataTable();
        private DataTable dtGetReportHeader = new DataTable();
        private DataTable dtgetClientDetails = new DataTable();
        /// <summary>
        /// Error text paired with each result table. It is set only on failure and never cleared
        /// here, so a stale message can survive a later successful run.
        /// </summary>
        private string _strClientWiseLedger = string.Empty;
        private string _strGetReportHeader = string.Empty;
        private string _strgetClientDetails = string.Empty;
        #endregion

        #region New Async Delegates

        /// <summary>
        /// Runs one query for the client list and returns the result table. On failure it returns
        /// an empty table, or DataTableHolder.Value when login validation fails, and puts the
        /// reason in ErrorMessage.
        /// </summary>
        public DataTable ClientDetails(string UserName, string Password, string DataString, DateTime FromTransactionDate, DateTime ToTransactionDate, string BranchCode, string FromFamilyCode, string ToFamilyCode, string GroupCode, int FirmNumber, string FinancialYear, string FiredFrom, bool IsPrintSysAccounts, ref string ErrorMessage)
        {
            try
            {
                // Credentials and the data string go onto inherited fields before anything else,
                // because ValidateLogin and ExecuteQuery take them from there.
                UName = UserName;
                PWord = Password;
                this.DataString = DataString;

                DataTable dt = new DataTable();
                // A failed validation skips all query work, and its reason is whatever
                // ValidateLogin wrote into ErrorMessage.
                bool pass = ValidateLogin(FiredFrom, ref ErrorMessage);
                if (!pass)
                {
                    return DataTableHolder.Value;
                }

                string strQry = string.Empty;
                // Stored on the field as well as used locally, so later header or ledger builders
                // on this instance see the same choice.
                _IsPrintSysAccounts = IsPrintSysAccounts;

                strQry = "";
                // AppendParts returns a new string, so each call's result must be assigned back to
                // strQry. The firm number is appended directly as an integer.
                strQry = AppendParts(strQry, 319679, 319869, 320117);
                strQry = strQry + StringTable.ReadString(320249) + FirmNumber;
                strQry = AppendParts(strQry, 320312, 320429, 320542, 320661, 320782, 320895, 321008, 321117);
                // The financial year is escaped, so a value such as 24'25 is inserted as 24''25.
                strQry += string.Format(StringTable.ReadString(321226), EscapeSql(FinancialYear));
                // BranchList comes from the base class and is inserted without escaping. An empty
                // list adds no branch condition.
                if (!string.IsNullOrEmpty(BranchList))
                    strQry += string.Format(StringTable.ReadString(18757), BranchList);
                // The extra fragment is added only when system accounts are not requested.
                if (!_IsPrintSysAccounts)
                    strQry += StringTable.ReadString(321303);
                // The dates are formatted through string.Format with no format provider, so their
                // text follows the current culture.
                strQry += string.Format(StringTable.ReadString(321378), FromTransactionDate);
                strQry += string.Format(StringTable.ReadString(321518), ToTransactionDate);

                #region Append Client Id
                // Each optional filter is added only when its argument is non-empty. Null and
                // empty strings both mean the filter is skipped.
                if (!string.IsNullOrEmpty(BranchCode))
                    strQry += string.Format(StringTable.ReadString(83108), EscapeSql(BranchCode));

                if (!string.IsNullOrEmpty(FromFamilyCode))
                    strQry += string.Format(StringTable.ReadString(83179), EscapeSql(FromFamilyCode));

                if (!string.IsNullOrEmpty(ToFamilyCode))
                    strQry += string.Format(StringTable.ReadString(83252), EscapeSql(ToFamilyCode));

                if (!string.IsNullOrEmpty(GroupCode))
                    strQry += string.Format(StringTable.ReadString(83325), EscapeSql(GroupCode));
                #endregion

                // ExecuteQuery reports its outcome through ErrorMessage; the returned table alone
                // is not checked.
                dt = ExecuteQuery(strQry, ref ErrorMessage);
                // Success is judged from the message text. A slice of ErrorMessage at stored
                // offsets is compared with a fixed entry, and the case-sensitivity flag and
                // expected comparison result are also stored values. A message shorter than the
                // slice makes Substring throw, which the catch below handles.
                bool isSuccess = string.Compare(ErrorMessage.Substring(EmbeddedResourceReader.ReadInt32(11548), EmbeddedResourceReader.ReadInt32(11552)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(11556) != 0) == EmbeddedResourceReader.ReadInt32(11560);
                if (!isSuccess) return new DataTable();

                return dt;
            }
            catch (Exception Ex)
            {
                // The message combines the exception text, the current time, the method name and
                // the last stored-count characters of the stack trace.
                ErrorMessage = string.Format(StringTable.ReadString(289759), Ex.Message, DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().Name, Ex.StackTrace.Substring(Ex.StackTrace.Length - EmbeddedResourceReader.ReadInt32(11584)));
                return new DataTable();
            }
        }

        /// <summary>
        /// Runs the ledger query for _BankMasterID. On success it fills dtClientWiseLedger; on
        /// failure it fills _strClientWiseLedger.
        /// </summary>
        private void DynamicRecords(string Filter)
        {
            string strErrorMessage = string.Empty;
            var strQry = string.Empty;
            try
            {
                // After this branch at most one of Filter and _ClientName is non-empty, so the
                // single if/else below decides which one, if any, narrows the query.
                if ((_PrintNegativeBalance ? 1 : 0) == EmbeddedResourceReader.ReadInt32(11588)) _ClientName = string.Empty;
                else Filter = string.Empty;

                strQry = "";
                strQry = AppendParts(strQry, 321658, 289975, 290141, 290307, 290473, 290639, 290799, 321727, 291161, 291321, 321895, 292212);
                strQry = strQry + StringTable.ReadString(117) + _BankMasterID;
                // Filter is inserted as raw query text, while _ClientName is inserted through its
                // own fragment.
                if (!string.IsNullOrEmpty(Filter)) strQry += string.Format(StringTable.ReadString(230169), Filter);
                else if (!string.IsNullOrEmpty(_ClientName)) strQry += string.Format(StringTable.ReadString(321926), _ClientName);
                strQry += StringTable.ReadString(322001);

                // Only a local error string is used, so callers see failures through
                // _strClientWiseLedger and not through an argument.
                dtClientWiseLedger = ExecuteQuery(strQry, ref strErrorMessage);
                bool isSuccess = string.Compare(strErrorMessage.Substring(EmbeddedResourceReader.ReadInt32(11592), EmbeddedResourceReader.ReadInt32(11596)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(11600) != 0) == EmbeddedResourceReader.ReadInt32(11604);
                if (!isSuccess)
                {
                    // The stored failure text is built from a fixed entry, the query's error
                    // message and the current time.
                    _strClientWiseLedger = ShipmentTracker.FormatReconciliationMessage(StringTable.ReadString(275337), strErrorMessage, DateTime.Now);
                    return;
                }
                // Logging happens only after the success check passes.
                DigestBuilder.LogInfo(dtClientWiseLedger, StringTable.ReadString(220907));
            }
            catch (Exception EX)
            {
                _strClientWiseLedger = VoucherBook.FormatExceptionMessage(StringTable.ReadString(135028), EX.Message, DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Builds the report header query in two segments. The first uses only
        /// _FromTransactionDate, and the second spans _FromTransactionDate to _ToTransactionDate.
        /// Both apply the same bank, system-account, bank-name, branch and client conditions.
        /// </summary>
        private void GetReportHeader(string Filter)
        {
            string strErrorMessage = string.Empty;
            var strQry = "";
            try
            {
                // Same selection as in DynamicRecords: depending on _PrintNegativeBalance, either
                // the filter or the client name is kept, never both.
                if ((_PrintNegativeBalance ? 1 : 0) == EmbeddedResourceReader.ReadInt32(11608)) _ClientName = string.Empty;
                else Filter = string.Empty;

                strQry = "";
                // The first segment's from date is formatted into its own fragment before the bank
                // conditions are appended.
                strQry = AppendParts(strQry, 322046, 322182, 322251, 322431, 322532);
                strQry += string.Format(StringTable.ReadString(322547), _FromTransactionDate);
                strQry = AppendParts(strQry, 322745, 322858, 323076, 323294, 323436, 323499, 323616);
                strQry = strQry + StringTable.ReadString(323733) + _BankMasterID;
                if (!_IsPrintSysAccounts) strQry += StringTable.ReadString(321303);
                strQry += string.Format(StringTable.ReadString(323792), _BankNameAndAccno);
                strQry += string.Format(StringTable.ReadString(323869), _FromTransactionDate);
                // BranchList has one stored substring replaced with another before insertion, so
                // its format here differs from the plain use in ClientDetails.
                if (!string.IsNullOrEmpty(BranchList)) strQry += string.Format(StringTable.ReadString(18757), BranchList.Replace(StringTable.ReadString(18780), StringTable.ReadString(239284)));
                if (!string.IsNullOrEmpty(Filter)) strQry += string.Format(StringTable.ReadString(324005), Filter);
                else if (!string.IsNullOrEmpty(_ClientName)) strQry += string.Format(StringTable.ReadString(324080), _ClientName);

                // Fragment 105315 begins the second segment. The same fragment separates the
                // repeated parts in getVoucherDetails.
                strQry = AppendParts(strQry, 324159, 105315, 324301, 324441, 324587, 324698, 323436, 323499, 323616);
                strQry = strQry + StringTable.ReadString(323733) + _BankMasterID;
                if (!_IsPrintSysAccounts) strQry += StringTable.ReadString(321303);
                if (!string.IsNullOrEmpty(BranchList)) strQry += string.Format(StringTable.ReadString(18757), BranchList.Replace(StringTable.ReadString(18780), StringTable.ReadString(239284)));
                strQry += string.Format(StringTable.ReadString(323792), _BankNameAndAccno);
                strQry += string.Format(StringTable.ReadString(324862), _FromTransactionDate);
                strQry += string.Format(StringTable.ReadString(325000), _ToTransactionDate);
                if (!string.IsNullOrEmpty(Filter)) strQry += string.Format(StringTable.ReadString(324005), Filter);
                else if (!string.IsNullOrEmpty(_ClientName)) strQry += string.Format(StringTable.ReadString(324080), _ClientName);

                // A stored value compared with _NewClientID picks one of two closing fragments,
                // and a final fragment is then always appended.
                if ((_NewClientID == EmbeddedResourceReader.ReadInt32(11612) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(11616)) strQry += StringTable.ReadString(325181);
                else strQry += StringTable.ReadString(325138);
                strQry += StringTable.ReadString(325224);

                // The result goes into dtGetReportHeader and failures go into _strGetReportHeader.
                dtGetReportHeader = ExecuteQuery(strQry, ref strErrorMessage);
                bool isSuccess = string.Compare(strErrorMessage.Substring(EmbeddedResourceReader.ReadInt32(11620), EmbeddedResourceReader.ReadInt32(11624)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(11628) != 0) == EmbeddedResourceReader.ReadInt32(11632);
                if (!isSuccess)
                {
                    _strGetReportHeader = ShipmentTracker.FormatReconciliationMessage(StringTable.ReadString(160344), strErrorMessage, DateTime.Now);
                    return;
                }
                DigestBuilder.LogInfo(dtGetReportHeader, StringTable.ReadString(275045));
            }
            catch (Exception EX)
            {
                _strGetReportHeader = VoucherBook.FormatExceptionMessage(StringTable.ReadString(135028), EX.Message, DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Runs a single client-details query for the current bank, from date, client name and bank
        /// name. The result goes into dtgetClientDetails and failures into _strgetClientDetails.
        /// </summary>
        private void getClientDetails()
        {
            string strErrorMessage = string.Empty;
            var strQry = "";
            try
            {
                strQry = "";
                strQry = AppendParts(strQry, 325233, 296947);
                strQry = strQry + StringTable.ReadString(117) + _BankMasterID;
                strQry += string.Format(StringTable.ReadString(325369), _FromTransactionDate);
                // Unlike the other builders, this one takes no Filter argument and always inserts
                // _ClientName, even when it is empty.
                strQry += string.Format(StringTable.ReadString(325484), _ClientName);
                strQry += string.Format(StringTable.ReadString(269476), _BankNameAndAccno);
                if (!string.IsNullOrEmpty(BranchList))
                {
                    // The replacement value here is a different stored entry from the one the
                    // header builders use.
                    strQry += string.Format(StringTable.ReadString(18757), BranchList.Replace(StringTable.ReadString(18780), StringTable.ReadString(134473)));
                }

                // The success check and error handling match the other builders but write only to
                // this method's own pair of fields.
                dtgetClientDetails = ExecuteQuery(strQry, ref strErrorMessage);
                bool isSuccess = string.Compare(strErrorMessage.Substring(EmbeddedResourceReader.ReadInt32(11636), EmbeddedResourceReader.ReadInt32(11640)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(11644) != 0) == EmbeddedResourceReader.ReadInt32(11648);
                if (!isSuccess)
                {
                    _strgetClientDetails = ShipmentTracker.FormatReconciliationMessage(StringTable.ReadString(325537), strErrorMessage, DateTime.Now);
                    return;
                }
                DigestBuilder.LogInfo(dtgetClientDetails, StringTable.ReadString(319638));
            }
            catch (Exception EX)
            {
                _strgetClientDetails = VoucherBook.FormatExceptionMessage(StringTable.ReadString(135028), EX.Message, DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Joins the two header segments from GetReportHeader with the ledger part from
        /// DynamicRecords in one query. It writes to the same dtGetReportHeader and
        /// _strGetReportHeader fields, so it replaces any earlier header result.
        /// </summary>
        private void GetLedgerWithReportHeader(string Filter)
        {
            string strErrorMessage = string.Empty;
            var strQry = "";
            try
            {
                if ((_PrintNegativeBalance ? 1 : 0) == EmbeddedResourceReader.ReadInt32(11652)) _ClientName = string.Empty;
                else Filter = string.Empty;

                strQry = "";
                // Leading fragments come before the header's first segment. The fragment numbers
                // from 322182 onward repeat the start of GetReportHeader.
                strQry = AppendParts(strQry, 325590, 325794, 325982, 326166, 326358, 326522, 326684, 326842, 327018, 327067, 322182, 322251, 322431, 322532);
                strQry += string.Format(StringTable.ReadString(322547), _FromTransactionDate);
                strQry = AppendParts(strQry, 322745, 322858, 323076, 323294, 323436, 323499, 323616);
                strQry = strQry + StringTable.ReadString(323733) + _BankMasterID;
                if (!_IsPrintSysAccounts) strQry += StringTable.ReadString(321303);
                if (!string.IsNullOrEmpty(BranchList)) strQry += string.Format(StringTable.ReadString(18757), BranchList.Replace(StringTable.ReadString(18780), StringTable.ReadString(239284)));
                strQry += string.Format(StringTable.ReadString(323792), _BankNameAndAccno);
                strQry += string.Format(StringTable.ReadString(323869), _FromTransactionDate);
                if (!string.IsNullOrEmpty(Filter)) strQry += string.Format(StringTable.ReadString(324005), Filter);
                else if (!string.IsNullOrEmpty(_ClientName)) strQry += string.Format(StringTable.ReadString(324080), _ClientName);

                strQry = AppendParts(strQry, 324159, 105315, 324301, 324441, 324587, 324698, 323436, 323499, 323616);
                strQry = strQry + StringTable.ReadString(323733) + _BankMasterID;
                if (!_IsPrintSysAccounts) strQry += StringTable.ReadString(321303);
                strQry += string.Format(StringTable.ReadString(323792), _BankNameAndAccno);
                if (!string.IsNullOrEmpty(BranchList)) strQry += string.Format(StringTable.ReadString(18757), BranchList.Replace(StringTable.ReadString(18780), StringTable.ReadString(239284)));
                strQry += string.Format(StringTable.ReadString(324862), _FromTransactionDate);
                strQry += string.Format(StringTable.ReadString(325000), _ToTransactionDate);
                if (!string.IsNullOrEmpty(Filter)) strQry += string.Format(StringTable.ReadString(324005), Filter);
                else if (!string.IsNullOrEmpty(_ClientName)) strQry += string.Format(StringTable.ReadString(324080), _ClientName);

                // The ledger part reuses most of the DynamicRecords fragments but starts and ends
                // with different ones, and it uses its own client-name fragment below.
                strQry = AppendParts(strQry, 327217, 327246, 289975, 290141, 290307, 290473, 290639, 290799, 321727, 291161, 327317, 292212);
                strQry = strQry + StringTable.ReadString(117) + _BankMasterID;
                // The same Filter-or-client-name choice applies to all three parts, because the
                // clearing at the top runs only once.
                if (!string.IsNullOrEmpty(Filter)) strQry += string.Format(StringTable.ReadString(230169), Filter);
                else if (!string.IsNullOrEmpty(_ClientName)) strQry += string.Format(StringTable.ReadString(327507), _ClientName);
                strQry = AppendParts(strQry, 327564, 327585);

                // The closing fragment is chosen by _NewClientID, as in GetReportHeader. Unlike
                // there, no extra closing fragment follows.
                if ((_NewClientID == EmbeddedResourceReader.ReadInt32(11656) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(11660)) strQry += StringTable.ReadString(325181);
                else strQry += StringTable.ReadString(325138);

                // Only one round trip is made to the database for all three parts.
                dtGetReportHeader = ExecuteQuery(strQry, ref strErrorMessage);
                bool isSuccess = string.Compare(strErrorMessage.Substring(EmbeddedResourceReader.ReadInt32(11664), EmbeddedResourceReader.ReadInt32(11668)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(11672) != 0) == EmbeddedResourceReader.ReadInt32(11676);
                if (!isSuccess)
                {
                    _strGetReportHeader = ShipmentTracker.FormatReconciliationMessage(StringTable.ReadString(160344), strErrorMessage, DateTime.Now);
                    return;
                }
                DigestBuilder.LogInfo(dtGetReportHeader, StringTable.ReadString(275045));
            }
            catch (Exception EX)
            {
                _strGetReportHeader = VoucherBook.FormatExceptionMessage(StringTable.ReadString(135028), EX.Message, DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Returns the rows for one voucher. The query shape is chosen from the leading characters
        /// of VoucherNumber, or from whether the number is all digits. Unrecognised numbers set
        /// ErrorMessage and return an empty table.
        /// </summary>
        public DataTable getVoucherDetails(string UserName, string Password, string DataString, int FirmNumber, string FinancialYear, string VoucherNumber, string ClientId, ref string ErrorMessage)
        {
            try
            {
                // Whether VoucherNumber is empty is compared against a stored value. A rejected
                // number returns before any credentials are stored.
                if ((string.IsNullOrEmpty(VoucherNumber) ? 1 : 0) != EmbeddedResourceReader.ReadInt32(11680))
                {
                    ErrorMessage = StringTable.ReadString(327686);
                    return new DataTable();
                }
                // Credentials are stored only after the voucher number has passed the first check.
                UName = UserName;
                PWord = Password;
                this.DataString = DataString;

                DataTable dt = new DataTable();
                StringBuilder sbQry = new StringBuilder();
                // The prefix is cut at stored offsets. A voucher number shorter than that makes
                // Substring throw, and the catch turns this into ErrorMessage.
                string lstrVouchertype = VoucherNumber.Substring(EmbeddedResourceReader.ReadInt32(11684), EmbeddedResourceReader.ReadInt32(11688));
                // Two prefixes share one query. A later line tells them apart to pick one of two
                // stored values.
                if (lstrVouchertype == StringTable.ReadString(327737) || lstrVouchertype == StringTable.ReadString(327742))
                {
                    AppendFormatParts(sbQry, 327752, 327942, 328072, 328218);
                    sbQry.AppendFormat(StringTable.ReadString(328317), FirmNumber);
                    sbQry.AppendFormat(StringTable.ReadString(328398), EscapeSql(VoucherNumber));
                    // The prefix is taken again from its own stored offsets and compared with the
                    // first prefix, which selects one of two fragments for the query.
                    sbQry.AppendFormat(StringTable.ReadString(202856), VoucherNumber.Substring(EmbeddedResourceReader.ReadInt32(11708), EmbeddedResourceReader.ReadInt32(11712)) == StringTable.ReadString(327737) ? StringTable.ReadString(203923) : StringTable.ReadString(200574));
                    sbQry.AppendFormat(StringTable.ReadString(202921), EscapeSql(FinancialYear));
                    sbQry.AppendFormat(StringTable.ReadString(328461), FirmNumber);
                    sbQry.AppendFormat(StringTable.ReadString(328534), FirmNumber);
                    AppendFormatParts(sbQry, 328617, 137778);
                }
                else if (lstrVouchertype == StringTable.ReadString(327747))
                {
                    AppendFormatParts(sbQry, 328734, 328940, 329114, 329320, 329466);
                    sbQry.AppendFormat(StringTable.ReadString(329567), FirmNumber);
                    sbQry.AppendFormat(StringTable.ReadString(329642), EscapeSql(FinancialYear));
                    sbQry.AppendFormat(StringTable.ReadString(329727), EscapeSql(VoucherNumber));
                    AppendFormatParts(sbQry, 329814, 329933, 330069, 330196);
                    sbQry.AppendFormat(StringTable.ReadString(330328), EscapeSql(FinancialYear));
                    AppendFormatParts(sbQry, 330419);
                }
                else if ((VoucherNumber.All(char.IsNumber) ? 1 : 0) != EmbeddedResourceReader.ReadInt32(11764))
                {
                    AppendFormatParts(sbQry, 330470, 330583, 330755, 159416);
                    sbQry.AppendFormat(StringTable.ReadString(330917), FirmNumber);
                    sbQry.AppendFormat(StringTable.ReadString(330970), EscapeSql(VoucherNumber));
                    AppendFormatParts(sbQry, 331023);
                    // This first query fetches the voucher row, which supplies the date range for
                    // the main query.
                    DataTable dtVoucher = ExecuteQuery(sbQry.ToString(), ref ErrorMessage);
                    // The row count is compared against stored values. A voucher that fails this
                    // check returns DataTableHolder.Value with a fixed error message.
                    if ((dtVoucher.Rows.Count == EmbeddedResourceReader.ReadInt32(11788) ? 1 : 0) != EmbeddedResourceReader.ReadInt32(11792))
                    {
                        ErrorMessage = StringTable.ReadString(331066);
                        return DataTableHolder.Value;
                    }
                    // The builder is cleared so the main query starts empty, and the earlier
                    // lookup text is not sent again.
                    sbQry.Clear();
                    // The dates are read from a stored row index by named columns.
                    // Convert.ToDateTime throws on a DBNull value, which the catch reports.
                    DateTime dtVoucherDate = Convert.ToDateTime(dtVoucher.Rows[EmbeddedResourceReader.ReadInt32(11796)][StringTable.ReadString(278797)]);
                    DateTime dtFromDate = Convert.ToDateTime(dtVoucher.Rows[EmbeddedResourceReader.ReadInt32(11800)][StringTable.ReadString(331101)]);
                    DateTime dtToDate = Convert.ToDateTime(dtVoucher.Rows[EmbeddedResourceReader.ReadInt32(11804)][StringTable.ReadString(331144)]);

                    // Each entry holds three fragment numbers for one section: two distinct
                    // opening parts and a shared closing part. The first four entries share one
                    // closing part and the other ten share another.
                    int[][] sections = new int[][]
                    {
                        new int[] { 331406, 331511, 331717 },
                        new int[] { 331899, 332004, 331717 },
                        new int[] { 332210, 332315, 331717 },
                        new int[] { 332521, 332626, 331717 },
                        new int[] { 332832, 332955, 333119 },
                        new int[] { 333222, 333366, 333119 },
                        new int[] { 333538, 333698, 333119 },
                        new int[] { 333874, 334012, 333119 },
                        new int[] { 334200, 334338, 333119 },
                        new int[] { 334526, 334660, 333119 },
                        new int[] { 334840, 334994, 333119 },
                        new int[] { 335182, 335352, 333119 },
                        new int[] { 335544, 335692, 333119 },
                        new int[] { 335896, 336044, 333119 }
                    };

                    // A leading fragment opens the query before the 14 sections are added.
                    AppendFormatParts(sbQry, 331183);
                    foreach (int[] section in sections)
                    {
                        // Every section gets the same firm, client, voucher and date-range
                        // conditions. Fragment 105315 follows each one, including the last, before
                        // the tail is added.
                        AppendVoucherSection(sbQry, section[0], section[1], section[2], FirmNumber, ClientId, VoucherNumber, dtFromDate, dtToDate);
                        AppendFormatParts(sbQry, 105315);
                    }
                    // The tail inserts the escaped voucher number twice, plus the firm number,
                    // client id and date range.
                    sbQry.AppendFormat(StringTable.ReadString(336248), EscapeSql(VoucherNumber));
                    AppendFormatParts(sbQry, 336442, 336491, 336608, 336701, 336760, 336851, 336918, 336969, 337088, 214533, 337183, 337276, 337361, 337573, 337709, 246517);
                    sbQry.AppendFormat(StringTable.ReadString(337780), EscapeSql(VoucherNumber));
                    sbQry.AppendFormat(StringTable.ReadString(337861), FirmNumber);
                    AppendFormatParts(sbQry, 337942);
                    sbQry.AppendFormat(StringTable.ReadString(338092), EscapeSql(ClientId));
                    sbQry.AppendFormat(StringTable.ReadString(338177), dtFromDate);
                    sbQry.AppendFormat(StringTable.ReadString(338294), dtToDate);
                    AppendFormatParts(sbQry, 338411, 105315);
                    // A fifteenth section is built with the same helper and its own fragments,
                    // then closed by two final fragments.
                    AppendVoucherSection(sbQry, 338597, 338716, 333119, FirmNumber, ClientId, VoucherNumber, dtFromDate, dtToDate);
                    AppendFormatParts(sbQry, 180279, 338896);
                }
                else
                {
                    // Covers voucher numbers with none of the three prefixes that also fail the
                    // all-digits check. The message is the same one used for the empty case.
                    ErrorMessage = StringTable.ReadString(327686);
                    return new DataTable();
                }

                // Whichever branch built sbQry, one execution and the same text-based success
                // check decide the result.
                dt = ExecuteQuery(sbQry.ToString(), ref ErrorMessage);
                bool isSuccess = string.Compare(ErrorMessage.Substring(EmbeddedResourceReader.ReadInt32(12252), EmbeddedResourceReader.ReadInt32(12256)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(12260) != 0) == EmbeddedResourceReader.ReadInt32(12264);
                if (!isSuccess) return new DataTable();

                return dt;
            }
            catch (Exception Ex)
            {
                // Formatted the same way as in ClientDetails, with a separately stored stack-trace
                // length.
                ErrorMessage = string.Format(StringTable.ReadString(289759), Ex.Message, DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().Name, Ex.StackTrace.Substring(Ex.StackTrace.Length - EmbeddedResourceReader.ReadInt32(12288)));
                return new DataTable();
            }

        }

        /// <summary>
        /// Appends one voucher section: a common opening fragment, the section's three fragments,
        /// then firm, escaped client id, escaped voucher number and the date range. It changes
        /// nothing but the builder passed in.
        /// </summary>
        private static void AppendVoucherSection(StringBuilder sbQry, int FirstPart, int SecondPart, int ClosingPart, int FirmNumber, string ClientId, string VoucherNumber, DateTime FromDate, DateTime ToDate)
        {
            // Fragment 159416 comes after the closing part here, and the voucher lookup query also
            // uses it before its firm condition.
            AppendFormatParts(sbQry, 331218, FirstPart, SecondPart, ClosingPart, 159416);
            sbQry.AppendFormat(StringTable.ReadString(330917), FirmNumber);
            sbQry.AppendFormat(StringTable.ReadString(74396), EscapeSql(ClientId));
            sbQry.AppendFormat(StringTable.ReadString(330970), EscapeSql(VoucherNumber));
            sbQry.AppendFormat(StringTable.ReadString(191914), FromDate);
            sbQry.AppendFormat(StringTable.ReadString(331774), ToDate);
        }

        /// <summary>
        /// Each fragment is passed to AppendFormat as a format string with no arguments, so braces
        /// in a fragment are read as format syntax. A placeholder such as {0} would throw
        /// FormatException.
        /// </summary>
        private static void AppendFormatParts(StringBuilder sbQry, params int[] Parts)
        {
            foreach (int part in Parts)
                sbQry.AppendFormat(StringTable.ReadString(part));
        }

        /// <summary>
        /// Concatenates the fragments in argument order and returns the new string; the caller's
        /// string is left unchanged.
        /// </summary>
        private static string AppendParts(string strQry, params int[] Parts)
        {
            foreach (int part in Parts)
                strQry += StringTable.ReadString(part);
            return strQry;
        }

        /// <summary>
        /// Doubles each single quote, so O'Neil becomes O''Neil. Null is returned as null, and an
        /// empty string stays empty.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
        #endregion
    }
}
