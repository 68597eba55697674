/*
 * Builds report queries from numbered message texts plus the caller's filters, runs them through
 * the inherited ExecuteQuery, and hands back the resulting DataTable with a status message through
 * a ref string. DPPerformance builds one long query in fixed segments. DPPerformanceZoom either
 * builds a dedicated query for an account case or maps the zoom type to a transaction code and
 * fills a shared template. Both methods follow the same order: validate credentials, authenticate,
 * build the text, execute, check the returned status, then log. AppendMessages and
 * EscapeSqlLiteral are the shared helpers that concatenate the text and quote the values.
 */
#region USER_DEFINE_NAMESPACES
using sydaRio.Class.Utility;
using Support;
using System;
using System.Data;
#endregion
namespace sydaRio.Class.Reports.MIS
{
    /// <summary>
    /// Sealed subclass of DALDARA_Connection; ExecuteQuery is called unqualified and is not
    /// declared here, so it comes from that base. BranchList is used the same way.
    /// </summary>
    public sealed class DALDARA_DPPerformance : DALDARA_Connection
    {
        #region CONSTRUCTORS
        public DALDARA_DPPerformance()
        {
        }
        #endregion
        #region ENUMERATORS
        /// <summary>
        /// Fourteen members with default values 0 to 13. DPPerformanceZoom gives the first two,
        /// Accounts_Opened and Accounts_Closed, their own query text. The other twelve each select
        /// one transaction code for a common query.
        /// </summary>
        public enum DPPerformanceZoomType
        { 
            Accounts_Opened,
            Accounts_Closed,
            Off_Market_Intra_DP,
            Off_Market_Inter_Dp,
            Client_On_Market_Intra_DP,
            Client_On_Market_Inter_DP,
            On_Market,
            Inter_Settlement,
            Inter_Depository,
            Inter_Depository_within_Firm,
            Pool_to_Pool,
            Demat,
            Remat,
            Pledge
        }
        #endregion
        #region METHODS
        /// <summary>
        /// Returns the query result, or DataTableHolder.Empty when authentication or the status
        /// check fails. DPPerformance_ErrorMessage receives the authentication message, message 205
        /// on success, or a formatted failure text.
        /// </summary>
        public DataTable DPPerformance(string UserName, string Password, string DataString, int FirmNumber, DateTime FromDate, DateTime ToDate, string BranchCode, string FromFamilyCode, string ToFamilyCode, string FromFamilyName, string ToFamilyName, string UDSFamilyCode, string FiredFrom, ref string DPPerformance_ErrorMessage)
        {
            DataTable dtbTemp = new DataTable();

            try
            {
                // These three validations run before Authenticate. Any exception they raise is
                // caught below and reported through the ref message.
                LoomHolder.ValidateUserName(this, UserName);
                DahliaHolder.ValidatePassword(this, Password);
                SingletonHolder087.ValidateDataString(this, DataString);

                // Authenticate can write its own text into the ref message, and that text is left
                // as it is when this early return happens.
                if (InventoryLedger.Authenticate(this, FiredFrom, ref DPPerformance_ErrorMessage) == false) { return DataTableHolder.Empty; }

                string strQueryBuilderSpaceCHAR_120 = string.Empty, strTemp = string.Empty;

                // Text is appended strictly in call order. Moving any AppendMessages, firm-number
                // or date call changes which query segment a value lands in.
                strQueryBuilderSpaceCHAR_120 = AppendMessages(strQueryBuilderSpaceCHAR_120, 147067, 414066, 82220);
                strQueryBuilderSpaceCHAR_120 = NotificationHub.AppendFirmNumber(strQueryBuilderSpaceCHAR_120, StringTable.GetMessage(11213), (object)FirmNumber);

                // These optional filters are inserted only after the first segment's firm number,
                // so they sit in the first segment and not in the later ones. Each one is skipped
                // when its value is empty. BranchList is passed in unescaped, unlike the values
                // that follow.
                if (InstanceHolder039.IsNullOrEmpty(BranchList) == false) { strQueryBuilderSpaceCHAR_120 = InstanceHolder073.Append(strQueryBuilderSpaceCHAR_120, InstanceHolder142.FormatParameter(StringTable.GetMessage(18757), BranchList)); }
                if (InstanceHolder039.IsNullOrEmpty(BranchCode) == false) { strQueryBuilderSpaceCHAR_120 = InstanceHolder073.Append(strQueryBuilderSpaceCHAR_120, InstanceHolder142.FormatParameter(StringTable.GetMessage(31489), EscapeSqlLiteral(BranchCode))); }
                if (InstanceHolder039.IsNullOrEmpty(UDSFamilyCode) == false) { strQueryBuilderSpaceCHAR_120 = InstanceHolder073.Append(strQueryBuilderSpaceCHAR_120, InstanceHolder142.FormatParameter(StringTable.GetMessage(414177), EscapeSqlLiteral(UDSFamilyCode))); }
                if (InstanceHolder039.IsNullOrEmpty(FromFamilyCode) == false) { strQueryBuilderSpaceCHAR_120 = InstanceHolder073.Append(strQueryBuilderSpaceCHAR_120, InstanceHolder142.FormatParameter(StringTable.GetMessage(31546), EscapeSqlLiteral(FromFamilyCode))); }
                if (InstanceHolder039.IsNullOrEmpty(ToFamilyCode) == false) { strQueryBuilderSpaceCHAR_120 = InstanceHolder073.Append(strQueryBuilderSpaceCHAR_120, InstanceHolder142.FormatParameter(StringTable.GetMessage(31605), EscapeSqlLiteral(ToFamilyCode))); }
                // The family names are escaped first and then upper-cased. Upper-casing does not
                // change the doubled quotes, so the order of the two steps does not affect
                // quoting.
                if (InstanceHolder039.IsNullOrEmpty(FromFamilyName) == false) { strQueryBuilderSpaceCHAR_120 = InstanceHolder073.Append(strQueryBuilderSpaceCHAR_120, InstanceHolder142.FormatParameter(StringTable.GetMessage(199984), SharedInstanceHolder033.ToUpperCase(EscapeSqlLiteral(FromFamilyName)))); }
                if (InstanceHolder039.IsNullOrEmpty(ToFamilyName) == false) { strQueryBuilderSpaceCHAR_120 = InstanceHolder073.Append(strQueryBuilderSpaceCHAR_120, InstanceHolder142.FormatParameter(StringTable.GetMessage(200148), SharedInstanceHolder033.ToUpperCase(EscapeSqlLiteral(ToFamilyName)))); }

                // The second segment repeats the firm number through message 96595 and then adds
                // the FromDate/ToDate pair with messages 414658 and 414755.
                strQueryBuilderSpaceCHAR_120 = AppendMessages(strQueryBuilderSpaceCHAR_120, 32730, 414236, 414414, 414463, 414520);
                strQueryBuilderSpaceCHAR_120 = NotificationHub.AppendFirmNumber(strQueryBuilderSpaceCHAR_120, StringTable.GetMessage(96595), (object)FirmNumber);
                strQueryBuilderSpaceCHAR_120 = AppendMessages(strQueryBuilderSpaceCHAR_120, 414613);
                strQueryBuilderSpaceCHAR_120 = InstanceHolder073.Append(strQueryBuilderSpaceCHAR_120, InstanceHolder142.FormatParameter(StringTable.GetMessage(414658), (object)FromDate));
                strQueryBuilderSpaceCHAR_120 = InstanceHolder073.Append(strQueryBuilderSpaceCHAR_120, InstanceHolder142.FormatParameter(StringTable.GetMessage(414755), (object)ToDate));

                // The third segment uses the same firm-number message but a different date pair,
                // 415030 and 415127. Each segment has its own placeholders, so the dates are
                // supplied once per segment.
                strQueryBuilderSpaceCHAR_120 = AppendMessages(strQueryBuilderSpaceCHAR_120, 105315, 414852, 414414, 414463, 414520);
                strQueryBuilderSpaceCHAR_120 = NotificationHub.AppendFirmNumber(strQueryBuilderSpaceCHAR_120, StringTable.GetMessage(96595), (object)FirmNumber);
                strQueryBuilderSpaceCHAR_120 = InstanceHolder073.Append(strQueryBuilderSpaceCHAR_120, InstanceHolder142.FormatParameter(StringTable.GetMessage(415030), (object)FromDate));
                strQueryBuilderSpaceCHAR_120 = InstanceHolder073.Append(strQueryBuilderSpaceCHAR_120, InstanceHolder142.FormatParameter(StringTable.GetMessage(415127), (object)ToDate));

                // Long fixed block of text followed by a fourth firm number and a date pair
                // (417334, 417425). DPPerformanceZoom reuses that same date pair for its
                // transaction-code query.
                strQueryBuilderSpaceCHAR_120 = AppendMessages(strQueryBuilderSpaceCHAR_120,
                    105315, 132960, 415224, 415299, 415374, 415449, 415524, 415599, 415682, 415757,
                    415840, 415913, 415964, 416039, 416104, 416179, 416244, 416319, 416408, 416483,
                    416540, 416613, 416656, 416729, 416772, 416847, 416892, 417042, 417180, 417239);
                strQueryBuilderSpaceCHAR_120 = NotificationHub.AppendFirmNumber(strQueryBuilderSpaceCHAR_120, StringTable.GetMessage(96595), (object)FirmNumber);
                strQueryBuilderSpaceCHAR_120 = InstanceHolder073.Append(strQueryBuilderSpaceCHAR_120, InstanceHolder142.FormatParameter(StringTable.GetMessage(417334), (object)FromDate));
                strQueryBuilderSpaceCHAR_120 = InstanceHolder073.Append(strQueryBuilderSpaceCHAR_120, InstanceHolder142.FormatParameter(StringTable.GetMessage(417425), (object)ToDate));

                // Closing fixed text with no parameters, so the whole query is complete before
                // execution.
                strQueryBuilderSpaceCHAR_120 = AppendMessages(strQueryBuilderSpaceCHAR_120,
                    417516, 192108, 417652, 417733, 417814, 417895, 417976, 418057, 418146, 418227,
                    418316, 418395, 418452, 418533, 418604, 418685, 418756, 418837, 418932, 419013,
                    419076, 419155, 419204, 419283, 419332, 419413, 194010);

                // ExecuteQuery writes its status text into strTemp. That text, not an exception,
                // is what the next check inspects.
                dtbTemp = ExecuteQuery(strQueryBuilderSpaceCHAR_120, ref strTemp);

                // Extracts a segment of strTemp bounded by two resource constants and compares it
                // with message 205. Message 205 is the same text stored as the success message
                // below. When the comparison result differs from the expected constant, the call
                // counts as failed: the status text is wrapped with a timestamp and an empty table
                // is returned.
                if (BoolComparer.AreEqual(JunctionHolder.ExtractSegment(strTemp, EmbeddedResourceReader.GetConstant(15740), EmbeddedResourceReader.GetConstant(15744)), StringTable.GetMessage(205), EmbeddedResourceReader.GetConstant(15748) != 0) != EmbeddedResourceReader.GetConstant(15752))
                {
                    DPPerformance_ErrorMessage = ShipmentTracker.FormatReconciliationMessage(StringTable.GetMessage(419464), strTemp, SingletonHolder128.GetCurrentTime());
                    return DataTableHolder.Empty;
                }

                // Logging happens only after the status check passes, so failed runs are reported
                // through the message alone.
                DigestBuilder.LogInfo(dtbTemp, StringTable.GetMessage(419503));
                DPPerformance_ErrorMessage = StringTable.GetMessage(205);
                return dtbTemp;
            }
            catch (Exception ex)
            {
                // Returns dtbTemp rather than DataTableHolder.Empty. If the exception occurs after
                // ExecuteQuery, for example during logging, the caller still receives the rows
                // alongside the error text.
                DPPerformance_ErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.GetMessage(6428), InstanceHolder049.GetExceptionDetail(ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                return dtbTemp;
            }
        }
        /// <summary>
        /// Detail query for one DPPerformanceZoomType. Failures are signalled the same way as in
        /// DPPerformance, with one difference: an unknown type returns a fresh empty DataTable and
        /// never runs a query.
        /// </summary>
        public DataTable DPPerformanceZoom(string UserName, string Password, string DataString, int FirmNumber, DateTime FromDate, DateTime ToDate, DALDARA_DPPerformance.DPPerformanceZoomType ZoomType, string FiredFrom, ref string DPPerformance_ErrorMessage)
        {
            DataTable dtbTemp = new DataTable();

            try
            {
                LoomHolder.ValidateUserName(this, UserName);
                DahliaHolder.ValidatePassword(this, Password);
                SingletonHolder087.ValidateDataString(this, DataString);

                if (InventoryLedger.Authenticate(this, FiredFrom, ref DPPerformance_ErrorMessage) == false) { return DataTableHolder.Empty; }

                // strTransactionCode stays empty for the two account cases. That is what keeps
                // them out of the transaction-code block further down.
                string strQueryBuilderSpaceCHAR_120 = string.Empty, strTransactionCode = string.Empty, strTemp = string.Empty;

                switch (ZoomType)
                {
                    // The account-opened query has its own firm-number message (85105) and places
                    // the branch filter after the date pair.
                    case DALDARA_DPPerformance.DPPerformanceZoomType.Accounts_Opened:

                        strQueryBuilderSpaceCHAR_120 = AppendMessages(strQueryBuilderSpaceCHAR_120, 419530, 419593, 419698, 419912, 420126, 420183, 84510, 84625);
                        strQueryBuilderSpaceCHAR_120 = NotificationHub.AppendFirmNumber(strQueryBuilderSpaceCHAR_120, StringTable.GetMessage(85105), (object)FirmNumber);
                        strQueryBuilderSpaceCHAR_120 = AppendMessages(strQueryBuilderSpaceCHAR_120, 420244);
                        strQueryBuilderSpaceCHAR_120 = InstanceHolder073.Append(strQueryBuilderSpaceCHAR_120, InstanceHolder142.FormatParameter(StringTable.GetMessage(414658), (object)FromDate));
                        strQueryBuilderSpaceCHAR_120 = InstanceHolder073.Append(strQueryBuilderSpaceCHAR_120, InstanceHolder142.FormatParameter(StringTable.GetMessage(414755), (object)ToDate));

                        if (InstanceHolder039.IsNullOrEmpty(BranchList) == false) { strQueryBuilderSpaceCHAR_120 = InstanceHolder073.Append(strQueryBuilderSpaceCHAR_120, InstanceHolder142.FormatParameter(StringTable.GetMessage(18757), BranchList)); }

                        break;
                    // Account-closed reuses the close-date placeholders 415030 and 415127 from
                    // DPPerformance's third segment.
                    case DALDARA_DPPerformance.DPPerformanceZoomType.Accounts_Closed:

                        strQueryBuilderSpaceCHAR_120 = AppendMessages(strQueryBuilderSpaceCHAR_120, 420303, 420346, 420512, 420686, 420860, 420917);
                        strQueryBuilderSpaceCHAR_120 = NotificationHub.AppendFirmNumber(strQueryBuilderSpaceCHAR_120, StringTable.GetMessage(11213), (object)FirmNumber);
                        strQueryBuilderSpaceCHAR_120 = InstanceHolder073.Append(strQueryBuilderSpaceCHAR_120, InstanceHolder142.FormatParameter(StringTable.GetMessage(415030), (object)FromDate));
                        strQueryBuilderSpaceCHAR_120 = InstanceHolder073.Append(strQueryBuilderSpaceCHAR_120, InstanceHolder142.FormatParameter(StringTable.GetMessage(415127), (object)ToDate));

                        if (InstanceHolder039.IsNullOrEmpty(BranchList) == false) { strQueryBuilderSpaceCHAR_120 = InstanceHolder073.Append(strQueryBuilderSpaceCHAR_120, InstanceHolder142.FormatParameter(StringTable.GetMessage(18757), BranchList)); }

                        break;
                    // Each case below only chooses the code text. The query itself is built once,
                    // after the switch.
                    case DALDARA_DPPerformance.DPPerformanceZoomType.Off_Market_Intra_DP:
                        strTransactionCode = StringTable.GetMessage(420958);
                        break;
                    case DALDARA_DPPerformance.DPPerformanceZoomType.Off_Market_Inter_Dp:
                        strTransactionCode = StringTable.GetMessage(420963);
                        break;
                    case DALDARA_DPPerformance.DPPerformanceZoomType.Client_On_Market_Intra_DP:
                        strTransactionCode = StringTable.GetMessage(420968);
                        break;
                    case DALDARA_DPPerformance.DPPerformanceZoomType.Client_On_Market_Inter_DP:
                        strTransactionCode = StringTable.GetMessage(420973);
                        break;
                    case DALDARA_DPPerformance.DPPerformanceZoomType.On_Market:
                        strTransactionCode = StringTable.GetMessage(420978);
                        break;
                    case DALDARA_DPPerformance.DPPerformanceZoomType.Inter_Settlement:
                        strTransactionCode = StringTable.GetMessage(420981);
                        break;
                    case DALDARA_DPPerformance.DPPerformanceZoomType.Inter_Depository:
                        strTransactionCode = StringTable.GetMessage(420986);
                        break;
                    case DALDARA_DPPerformance.DPPerformanceZoomType.Inter_Depository_within_Firm:
                        strTransactionCode = StringTable.GetMessage(420991);
                        break;
                    case DALDARA_DPPerformance.DPPerformanceZoomType.Pool_to_Pool:
                        strTransactionCode = StringTable.GetMessage(420996);
                        break;
                    case DALDARA_DPPerformance.DPPerformanceZoomType.Demat:
                        strTransactionCode = StringTable.GetMessage(421001);
                        break;
                    case DALDARA_DPPerformance.DPPerformanceZoomType.Remat:
                        strTransactionCode = StringTable.GetMessage(421004);
                        break;
                    case DALDARA_DPPerformance.DPPerformanceZoomType.Pledge:
                        strTransactionCode = StringTable.GetMessage(421007);
                        break;
                    // Reached only for a value outside 0 to 13, such as (DPPerformanceZoomType)20.
                    // It sets message 421012 and returns before any query runs.
                    default:
                        DPPerformance_ErrorMessage = StringTable.GetMessage(421012);
                        return dtbTemp;
                }

                // Runs only for the twelve transaction-code cases. An account case built its full
                // query already and leaves the code empty.
                if (InstanceHolder039.IsNullOrEmpty(strTransactionCode) == false)
                {
                    // Starts the template from empty, so nothing from the switch can carry over
                    // into it.
                    strQueryBuilderSpaceCHAR_120 = string.Empty;
                    strQueryBuilderSpaceCHAR_120 = AppendMessages(strQueryBuilderSpaceCHAR_120, 421051, 421239, 421431, 421625, 421662);
                    strQueryBuilderSpaceCHAR_120 = NotificationHub.AppendFirmNumber(strQueryBuilderSpaceCHAR_120, StringTable.GetMessage(11213), (object)FirmNumber);
                    // The selected code goes in before the date pair. Every transaction-type zoom
                    // shares this single template and differs only in this value.
                    strQueryBuilderSpaceCHAR_120 = InstanceHolder073.Append(strQueryBuilderSpaceCHAR_120, InstanceHolder142.FormatParameter(StringTable.GetMessage(421705), strTransactionCode));
                    strQueryBuilderSpaceCHAR_120 = InstanceHolder073.Append(strQueryBuilderSpaceCHAR_120, InstanceHolder142.FormatParameter(StringTable.GetMessage(417334), (object)FromDate));
                    strQueryBuilderSpaceCHAR_120 = InstanceHolder073.Append(strQueryBuilderSpaceCHAR_120, InstanceHolder142.FormatParameter(StringTable.GetMessage(417425), (object)ToDate));

                    // Unlike everywhere else, BranchList is first passed through
                    // TextReplacer.Replace with messages 18780 and 198449 before being formatted.
                    // This template therefore receives a rewritten branch list.
                    if (InstanceHolder039.IsNullOrEmpty(BranchList) == false) { strQueryBuilderSpaceCHAR_120 = InstanceHolder073.Append(strQueryBuilderSpaceCHAR_120, InstanceHolder142.FormatParameter(StringTable.GetMessage(18757), TextReplacer.Replace(BranchList, StringTable.GetMessage(18780), StringTable.GetMessage(198449)))); }
                }

                dtbTemp = ExecuteQuery(strQueryBuilderSpaceCHAR_120, ref strTemp);

                // Same status check as in DPPerformance, using its own set of resource constants
                // for the bounds and the expected result.
                if (BoolComparer.AreEqual(JunctionHolder.ExtractSegment(strTemp, EmbeddedResourceReader.GetConstant(15756), EmbeddedResourceReader.GetConstant(15760)), StringTable.GetMessage(205), EmbeddedResourceReader.GetConstant(15764) != 0) != EmbeddedResourceReader.GetConstant(15768))
                {
                    DPPerformance_ErrorMessage = ShipmentTracker.FormatReconciliationMessage(StringTable.GetMessage(421760), strTemp, SingletonHolder128.GetCurrentTime());
                    return DataTableHolder.Empty;
                }

                DigestBuilder.LogInfo(dtbTemp, StringTable.GetMessage(421807));
                DPPerformance_ErrorMessage = StringTable.GetMessage(205);
                return dtbTemp;
            }
            catch (Exception ex)
            {
                // As in DPPerformance, any rows already fetched before the exception are returned
                // together with the error text.
                DPPerformance_ErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.GetMessage(6428), InstanceHolder049.GetExceptionDetail(ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                return dtbTemp;
            }
        }
        /// <summary>
        /// Looks up each id and appends it in array order. For example, AppendMessages(s, 1, 2)
        /// yields Append(Append(s, msg1), msg2). With no ids, s comes back unchanged.
        /// </summary>
        private static string AppendMessages(string strQuery, params int[] intMessageIds)
        {
            foreach (int intMessageId in intMessageIds)
            {
                strQuery = InstanceHolder073.Append(strQuery, StringTable.GetMessage(intMessageId));
            }
            return strQuery;
        }
        /// <summary>
        /// Doubles every single quote so the value can sit inside a single-quoted literal, turning
        /// O'Neil into O''Neil. A null value throws here. Every caller invokes it only inside a
        /// branch where InstanceHolder039.IsNullOrEmpty returned false.
        /// </summary>
        private static string EscapeSqlLiteral(string strValue)
        {
            return strValue.Replace("'", "''");
        }
        #endregion
    }
}
