/*
 * Builds a report query from fixed text fragments and the caller's filters, runs it, and returns
 * the rows as a DataTable, with a status or error text handed back through a ref string. The
 * single method works in a fixed order: input checks, a rights check keyed on FiredFrom, query
 * assembly, execution, a check of the execution's status text, then logging. Query assembly
 * repeats the same firm, date and branch filter group ten times, so the same inputs constrain
 * every part of the text. Failure paths return a table: DataTableHolder.Empty for a rights or
 * status failure, and the working table DT for an exception. BranchList and ExecuteQuery are not
 * defined here and resolve through the DALDARA_Connection base.
 */
#region USING DIRECTIVES
using System;
using System.Data;
using Oracle.ManagedDataAccess.Client;
using sydaRio.Class.Utility;
using Support;
#endregion

namespace sydaRio.Class.Reports.MIS
{
    /// <summary>
    /// Sealed, so the report cannot be specialised by inheritance. It adds no fields and relies on
    /// the base for ExecuteQuery and for the BranchList value used in the first two filter groups.
    /// </summary>
    public sealed class DALDARA_TransactionBreakup : DALDARA_Connection
    {

        /// <summary>
        /// Does no setup of its own. The parameterless DALDARA_Connection constructor runs
        /// implicitly, so any connection state comes from there.
        /// </summary>
        public DALDARA_TransactionBreakup()
        {
        }

        /// <summary>
        /// Returns the report rows, or an empty table on refusal. TransactionBreakup_ErrorMessage
        /// is set on every path except the rights refusal, where it keeps whatever Authenticate
        /// wrote through the same ref. On success it holds message 205, the same text the status
        /// check compares against. UserName, Password and DataString are only checked and never go
        /// into the query, while the date and branch arguments do. A null or empty branch argument
        /// drops its filter.
        /// </summary>
        public DataTable TransactionBreakup(string UserName, string Password, string DataString, Int32 FirmNumber
                                              , DateTime FromDate, DateTime ToDate
                                              , string FromBranchCode, string ToBranchCode, string FromBranchName, string ToBranchName
                                              , string UDSBranchCode
                                              , string FiredFrom
                                              , ref string TransactionBreakup_ErrorMessage)
        {
            // Created before the try so the catch block can return it. If an exception happens
            // before ExecuteQuery, the caller receives this fresh table rather than
            // DataTableHolder.Empty.
            DataTable DT = InstanceHolder145.CreateTable();

            try
            {

                // These three checks run first and inside the try, so if any of them throws, the
                // catch turns it into an error message instead of letting it propagate. They
                // receive this instance, and nothing they return is read here.
                LoomHolder.ValidateUserName(this, UserName);
                DahliaHolder.ValidatePassword(this, Password);
                SingletonHolder087.ValidateDataString(this, DataString);

                // SqlQ accumulates the whole query text. ExecuteQuery fills strValidate through
                // its ref parameter, and that text is inspected afterwards to decide success.
                string SqlQ, strValidate;

                #region CHECK RIGHTS
                // The rights check must pass before any query text is built. On refusal the method
                // returns DataTableHolder.Empty, and nothing below overwrites the message
                // Authenticate wrote through the ref argument.
                Boolean Flag = InventoryLedger.Authenticate(this, FiredFrom, ref TransactionBreakup_ErrorMessage);
                if (Flag == false) return DataTableHolder.Empty;
                #endregion CHECK RIGHTS

                // Both strings start empty, so the += chain below begins from nothing and
                // strValidate carries no stale text into ExecuteQuery.
                SqlQ = string.Empty;
                strValidate = string.Empty;

                #region SQL QUERY

                // The head of the query is built from fixed StringTable fragments concatenated in
                // this exact order. Keys 245659, 245694 and 245929 each appear twice, so the text
                // depends on order, and fragments cannot be reordered or deduplicated.
                SqlQ += StringTable.GetMessage(609566);
                SqlQ += StringTable.GetMessage(245659);
                SqlQ += StringTable.GetMessage(245694);
                SqlQ += StringTable.GetMessage(245824);
                SqlQ += StringTable.GetMessage(245929);
                SqlQ += StringTable.GetMessage(245972);
                SqlQ += StringTable.GetMessage(609806);
                SqlQ += StringTable.GetMessage(245659);
                SqlQ += StringTable.GetMessage(245694);
                SqlQ += StringTable.GetMessage(609972);
                SqlQ += StringTable.GetMessage(245929);
                SqlQ += StringTable.GetMessage(610110);
                SqlQ += StringTable.GetMessage(610246);
                SqlQ += StringTable.GetMessage(610357);
                SqlQ += StringTable.GetMessage(246517);
                SqlQ += StringTable.GetMessage(610464);
                SqlQ += StringTable.GetMessage(610594);
                // AppendFirmNumber returns the whole new text, which replaces SqlQ rather than
                // being appended to it. This first group uses its own keys for firm and dates
                // (96595, 216629, 216722), while every later group shares 11213, 195594 and
                // 195697.
                SqlQ = NotificationHub.AppendFirmNumber(SqlQ, StringTable.GetMessage(96595), FirmNumber);
                SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(216629), FromDate);
                SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(216722), ToDate);
                // Closes the head's fixed part. The optional filters that follow belong to this
                // first group.
                SqlQ += StringTable.GetMessage(610750);

                // Each optional filter follows the same pattern: test the input, and append
                // FormatParameter(key, value) only when it has content. An empty input removes
                // that filter entirely instead of matching an empty value.
                Flag = InstanceHolder039.IsNullOrEmpty(BranchList);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(18757), TextReplacer.Replace(BranchList, StringTable.GetMessage(18780), StringTable.GetMessage(198449)));
                Flag = InstanceHolder039.IsNullOrEmpty(FromBranchCode);
                // Branch codes and names go through EscapeQuotes before FormatParameter. The same
                // keys (195796, 195855, 195914, 196078, 610823) are reused in every group, so each
                // group applies these filters identically.
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(195796), SharedInstanceHolder033.EscapeQuotes(FromBranchCode));
                Flag = InstanceHolder039.IsNullOrEmpty(ToBranchCode);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(195855), SharedInstanceHolder033.EscapeQuotes(ToBranchCode));
                Flag = InstanceHolder039.IsNullOrEmpty(FromBranchName);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(195914), SharedInstanceHolder033.EscapeQuotes(FromBranchName));
                Flag = InstanceHolder039.IsNullOrEmpty(ToBranchName);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(196078), SharedInstanceHolder033.EscapeQuotes(ToBranchName));
                // UDSBranchCode is tested with InstanceHolder103.IsBlank, not the IsNullOrEmpty
                // used for the other branch inputs, so its rule for what counts as absent may
                // differ from theirs.
                Flag = InstanceHolder103.IsBlank(UDSBranchCode);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(610823), SharedInstanceHolder033.EscapeQuotes(UDSBranchCode));

                // Starts the second group. Fragment 105315 begins this group and each later one,
                // nine times in all. In each group it is followed by group-specific fragments and
                // then 159416, before the firm and date filters.
                SqlQ += StringTable.GetMessage(610876);
                SqlQ += StringTable.GetMessage(105315);
                SqlQ += StringTable.GetMessage(610983);
                SqlQ += StringTable.GetMessage(611163);
                SqlQ += StringTable.GetMessage(159416);

                // From here each group applies the firm number and the FromDate and ToDate bounds
                // again. Because the same arguments feed every group, changing a filter in one
                // group without the others makes the groups disagree.
                SqlQ = NotificationHub.AppendFirmNumber(SqlQ, StringTable.GetMessage(11213), FirmNumber);
                SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(195594), FromDate);
                SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(195697), ToDate);

                // BranchList is applied only here and in the first group, with different
                // replacement text (159463 instead of 198449). The remaining eight groups carry no
                // BranchList filter.
                Flag = InstanceHolder039.IsNullOrEmpty(BranchList);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(18757), TextReplacer.Replace(BranchList, StringTable.GetMessage(18780), StringTable.GetMessage(159463)));
                Flag = InstanceHolder039.IsNullOrEmpty(FromBranchCode);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(195796), SharedInstanceHolder033.EscapeQuotes(FromBranchCode));
                Flag = InstanceHolder039.IsNullOrEmpty(ToBranchCode);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(195855), SharedInstanceHolder033.EscapeQuotes(ToBranchCode));
                Flag = InstanceHolder039.IsNullOrEmpty(FromBranchName);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(195914), SharedInstanceHolder033.EscapeQuotes(FromBranchName));
                Flag = InstanceHolder039.IsNullOrEmpty(ToBranchName);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(196078), SharedInstanceHolder033.EscapeQuotes(ToBranchName));
                Flag = InstanceHolder103.IsBlank(UDSBranchCode);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(610823), SharedInstanceHolder033.EscapeQuotes(UDSBranchCode));

                // The third group has the same shape as the rest: 105315, two fragments of its
                // own, 159416, firm, dates, then the five branch filters. Worked example: with
                // only FromBranchCode given, each of the ten groups gains exactly one
                // FormatParameter(195796, ...) piece, ten in total, and no other branch filter.
                SqlQ += StringTable.GetMessage(105315);
                SqlQ += StringTable.GetMessage(611284);
                SqlQ += StringTable.GetMessage(611488);
                SqlQ += StringTable.GetMessage(159416);

                SqlQ = NotificationHub.AppendFirmNumber(SqlQ, StringTable.GetMessage(11213), FirmNumber);
                SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(195594), FromDate);
                SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(195697), ToDate);

                Flag = InstanceHolder039.IsNullOrEmpty(FromBranchCode);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(195796), SharedInstanceHolder033.EscapeQuotes(FromBranchCode));
                Flag = InstanceHolder039.IsNullOrEmpty(ToBranchCode);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(195855), SharedInstanceHolder033.EscapeQuotes(ToBranchCode));
                Flag = InstanceHolder039.IsNullOrEmpty(FromBranchName);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(195914), SharedInstanceHolder033.EscapeQuotes(FromBranchName));
                Flag = InstanceHolder039.IsNullOrEmpty(ToBranchName);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(196078), SharedInstanceHolder033.EscapeQuotes(ToBranchName));
                Flag = InstanceHolder103.IsBlank(UDSBranchCode);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(610823), SharedInstanceHolder033.EscapeQuotes(UDSBranchCode));

                // The fourth group differs from its neighbours only in its two inner fragments;
                // its filter block is copied verbatim.
                SqlQ += StringTable.GetMessage(105315);
                SqlQ += StringTable.GetMessage(611609);
                SqlQ += StringTable.GetMessage(611761);
                SqlQ += StringTable.GetMessage(159416);

                SqlQ = NotificationHub.AppendFirmNumber(SqlQ, StringTable.GetMessage(11213), FirmNumber);
                SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(195594), FromDate);
                SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(195697), ToDate);

                Flag = InstanceHolder039.IsNullOrEmpty(FromBranchCode);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(195796), SharedInstanceHolder033.EscapeQuotes(FromBranchCode));
                Flag = InstanceHolder039.IsNullOrEmpty(ToBranchCode);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(195855), SharedInstanceHolder033.EscapeQuotes(ToBranchCode));
                Flag = InstanceHolder039.IsNullOrEmpty(FromBranchName);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(195914), SharedInstanceHolder033.EscapeQuotes(FromBranchName));
                Flag = InstanceHolder039.IsNullOrEmpty(ToBranchName);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(196078), SharedInstanceHolder033.EscapeQuotes(ToBranchName));
                Flag = InstanceHolder103.IsBlank(UDSBranchCode);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(610823), SharedInstanceHolder033.EscapeQuotes(UDSBranchCode));

                SqlQ += StringTable.GetMessage(105315);
                SqlQ += StringTable.GetMessage(611953);
                SqlQ += StringTable.GetMessage(612083);
                SqlQ += StringTable.GetMessage(159416);

                SqlQ = NotificationHub.AppendFirmNumber(SqlQ, StringTable.GetMessage(11213), FirmNumber);
                SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(195594), FromDate);
                SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(195697), ToDate);

                Flag = InstanceHolder039.IsNullOrEmpty(FromBranchCode);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(195796), SharedInstanceHolder033.EscapeQuotes(FromBranchCode));
                Flag = InstanceHolder039.IsNullOrEmpty(ToBranchCode);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(195855), SharedInstanceHolder033.EscapeQuotes(ToBranchCode));
                Flag = InstanceHolder039.IsNullOrEmpty(FromBranchName);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(195914), SharedInstanceHolder033.EscapeQuotes(FromBranchName));
                Flag = InstanceHolder039.IsNullOrEmpty(ToBranchName);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(196078), SharedInstanceHolder033.EscapeQuotes(ToBranchName));
                Flag = InstanceHolder103.IsBlank(UDSBranchCode);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(610823), SharedInstanceHolder033.EscapeQuotes(UDSBranchCode));

                // Groups continue unchanged here. Adding a new filter means repeating it in every
                // group at the same position, between the dates and the next 105315 fragment.
                SqlQ += StringTable.GetMessage(105315);
                SqlQ += StringTable.GetMessage(612281);
                SqlQ += StringTable.GetMessage(612411);
                SqlQ += StringTable.GetMessage(159416);

                SqlQ = NotificationHub.AppendFirmNumber(SqlQ, StringTable.GetMessage(11213), FirmNumber);
                SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(195594), FromDate);
                SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(195697), ToDate);

                Flag = InstanceHolder039.IsNullOrEmpty(FromBranchCode);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(195796), SharedInstanceHolder033.EscapeQuotes(FromBranchCode));
                Flag = InstanceHolder039.IsNullOrEmpty(ToBranchCode);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(195855), SharedInstanceHolder033.EscapeQuotes(ToBranchCode));
                Flag = InstanceHolder039.IsNullOrEmpty(FromBranchName);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(195914), SharedInstanceHolder033.EscapeQuotes(FromBranchName));
                Flag = InstanceHolder039.IsNullOrEmpty(ToBranchName);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(196078), SharedInstanceHolder033.EscapeQuotes(ToBranchName));
                Flag = InstanceHolder103.IsBlank(UDSBranchCode);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(610823), SharedInstanceHolder033.EscapeQuotes(UDSBranchCode));

                SqlQ += StringTable.GetMessage(105315);
                SqlQ += StringTable.GetMessage(612609);
                SqlQ += StringTable.GetMessage(612724);
                SqlQ += StringTable.GetMessage(159416);

                SqlQ = NotificationHub.AppendFirmNumber(SqlQ, StringTable.GetMessage(11213), FirmNumber);
                SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(195594), FromDate);
                SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(195697), ToDate);

                Flag = InstanceHolder039.IsNullOrEmpty(FromBranchCode);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(195796), SharedInstanceHolder033.EscapeQuotes(FromBranchCode));
                Flag = InstanceHolder039.IsNullOrEmpty(ToBranchCode);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(195855), SharedInstanceHolder033.EscapeQuotes(ToBranchCode));
                Flag = InstanceHolder039.IsNullOrEmpty(FromBranchName);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(195914), SharedInstanceHolder033.EscapeQuotes(FromBranchName));
                Flag = InstanceHolder039.IsNullOrEmpty(ToBranchName);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(196078), SharedInstanceHolder033.EscapeQuotes(ToBranchName));
                Flag = InstanceHolder103.IsBlank(UDSBranchCode);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(610823), SharedInstanceHolder033.EscapeQuotes(UDSBranchCode));

                SqlQ += StringTable.GetMessage(105315);
                SqlQ += StringTable.GetMessage(612904);
                SqlQ += StringTable.GetMessage(613015);
                SqlQ += StringTable.GetMessage(159416);

                SqlQ = NotificationHub.AppendFirmNumber(SqlQ, StringTable.GetMessage(11213), FirmNumber);
                SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(195594), FromDate);
                SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(195697), ToDate);

                Flag = InstanceHolder039.IsNullOrEmpty(FromBranchCode);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(195796), SharedInstanceHolder033.EscapeQuotes(FromBranchCode));
                Flag = InstanceHolder039.IsNullOrEmpty(ToBranchCode);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(195855), SharedInstanceHolder033.EscapeQuotes(ToBranchCode));
                Flag = InstanceHolder039.IsNullOrEmpty(FromBranchName);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(195914), SharedInstanceHolder033.EscapeQuotes(FromBranchName));
                Flag = InstanceHolder039.IsNullOrEmpty(ToBranchName);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(196078), SharedInstanceHolder033.EscapeQuotes(ToBranchName));
                Flag = InstanceHolder103.IsBlank(UDSBranchCode);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(610823), SharedInstanceHolder033.EscapeQuotes(UDSBranchCode));

                // The filters of the penultimate group follow the same five-input pattern; none of
                // them depend on BranchList.
                SqlQ += StringTable.GetMessage(105315);
                SqlQ += StringTable.GetMessage(613199);
                SqlQ += StringTable.GetMessage(613331);
                SqlQ += StringTable.GetMessage(159416);

                SqlQ = NotificationHub.AppendFirmNumber(SqlQ, StringTable.GetMessage(11213), FirmNumber);
                SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(195594), FromDate);
                SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(195697), ToDate);

                Flag = InstanceHolder039.IsNullOrEmpty(FromBranchCode);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(195796), SharedInstanceHolder033.EscapeQuotes(FromBranchCode));
                Flag = InstanceHolder039.IsNullOrEmpty(ToBranchCode);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(195855), SharedInstanceHolder033.EscapeQuotes(ToBranchCode));
                Flag = InstanceHolder039.IsNullOrEmpty(FromBranchName);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(195914), SharedInstanceHolder033.EscapeQuotes(FromBranchName));
                Flag = InstanceHolder039.IsNullOrEmpty(ToBranchName);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(196078), SharedInstanceHolder033.EscapeQuotes(ToBranchName));
                Flag = InstanceHolder103.IsBlank(UDSBranchCode);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(610823), SharedInstanceHolder033.EscapeQuotes(UDSBranchCode));

                // Last repeated group. Its filters are the final variable part before the closing
                // fragment.
                SqlQ += StringTable.GetMessage(105315);
                SqlQ += StringTable.GetMessage(613515);
                SqlQ += StringTable.GetMessage(613636);
                SqlQ += StringTable.GetMessage(159416);

                SqlQ = NotificationHub.AppendFirmNumber(SqlQ, StringTable.GetMessage(11213), FirmNumber);
                SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(195594), FromDate);
                SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(195697), ToDate);

                Flag = InstanceHolder039.IsNullOrEmpty(FromBranchCode);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(195796), SharedInstanceHolder033.EscapeQuotes(FromBranchCode));
                Flag = InstanceHolder039.IsNullOrEmpty(ToBranchCode);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(195855), SharedInstanceHolder033.EscapeQuotes(ToBranchCode));
                Flag = InstanceHolder039.IsNullOrEmpty(FromBranchName);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(195914), SharedInstanceHolder033.EscapeQuotes(FromBranchName));
                Flag = InstanceHolder039.IsNullOrEmpty(ToBranchName);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(196078), SharedInstanceHolder033.EscapeQuotes(ToBranchName));
                Flag = InstanceHolder103.IsBlank(UDSBranchCode);
                if (!Flag)
                    SqlQ += InstanceHolder142.FormatParameter(StringTable.GetMessage(610823), SharedInstanceHolder033.EscapeQuotes(UDSBranchCode));

                // The closing fragment must stay last, after the final group's filters, because
                // every filter is appended at the end of the text rather than inserted.
                SqlQ += StringTable.GetMessage(613820);

                #endregion SQL QUERY

                // ExecuteQuery replaces DT with its result and writes its status text into
                // strValidate. From here on, an exception makes the catch return this executed
                // table, not the fresh one.
                DT = ExecuteQuery(SqlQ, ref strValidate);
                // Success test: ExtractSegment takes a piece of strValidate using constants 18464
                // and 18468, and that piece is compared with message 205. Whether constant 18472
                // is non-zero sets the comparison's third argument, and the comparison result must
                // equal constant 18476 for the run to count as successful.
                Flag = BoolComparer.AreEqual(JunctionHolder.ExtractSegment(strValidate, EmbeddedResourceReader.GetConstant(18464), EmbeddedResourceReader.GetConstant(18468)), StringTable.GetMessage(205), EmbeddedResourceReader.GetConstant(18472) != 0) == EmbeddedResourceReader.GetConstant(18476);
                if (!Flag)
                {
                    // A status failure discards any rows. The message combines fragment 613847,
                    // the raw strValidate text and the current time. The caller gets
                    // DataTableHolder.Empty, the same result as a rights refusal, so only the
                    // message tells the two apart.
                    TransactionBreakup_ErrorMessage = ShipmentTracker.FormatReconciliationMessage(StringTable.GetMessage(613847), strValidate, SingletonHolder128.GetCurrentTime());
                    return DataTableHolder.Empty;
                }

                // Logging happens only after the status check passes and before the success
                // message is set. If LogInfo throws, the catch returns the already-filled DT
                // together with an error message.
                DigestBuilder.LogInfo(DT, StringTable.GetMessage(613896));
                // Message 205 signals success to the caller; it is the same text the status check
                // compared against.
                TransactionBreakup_ErrorMessage = StringTable.GetMessage(205);
                return DT;

            }
            catch (Exception Ex)
            {
                // Any exception inside the try lands here. The message combines fragment 6428, the
                // exception detail, the current time and a formatted call stack. The return value
                // is DT, which holds either the fresh table or the executed rows, depending on
                // where the failure happened.
                TransactionBreakup_ErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.GetMessage(6428), InstanceHolder049.GetExceptionDetail(Ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                return DT;
            }
        }

    }

}
