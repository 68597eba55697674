/*
 * Builds one text query for a transaction valuation report from stored message fragments and
 * caller filters, runs it through the inherited ExecuteQuery, and returns the rows as a DataTable.
 * The public method first copies credentials into the base connection and verifies the client. It
 * then appends fragments in a fixed order, choosing some of them by whether QtyOrValuation matches
 * one stored pattern. Success is read from a segment of the query error text, and the outcome
 * reaches the caller through both the return value and the ref error message. EscapeSql doubles
 * quotes in string filters before they enter the text.
 */
using sydaRio.Class.Utility;
using Support;
using System;
using System.Data;

namespace sydaRio.Class.Reports.MIS
{
    /// <summary>
    /// Sealed data-access class; its database work goes through members of DALDARA_Connection.
    /// </summary>
    public sealed class DALDARA_TransactionValuation : DALDARA_Connection
    {
        public DALDARA_TransactionValuation()
        {

        }

        /// <summary>
        /// Returns null when client verification fails or the query reports an error, with the ref
        /// message set. On an exception it returns rData instead: the empty table made at the
        /// start, or the executed result if the failure came after the query. Callers therefore
        /// need to read the message and not rely on null alone. On success the message is set to
        /// the same stored value the success check compares against.
        /// </summary>
        public DataTable TransactionValuation(string UserName, string Password, string DataString, Int32 FirmNumber,
            String QtyOrValuation, String DrCr, Decimal GreaterAmount_Qty,
            DateTime FromDate, DateTime ToDate, string FromClientCode, string ToClientCode, string FromClientName, string ToClientName,
            string UDSClientCode, string BranchCode,
            string FiredFrom,
            ref string TransactionValuation_ErrorMessage)
        {
            DataTable rData = new DataTable();

            try
            {
                #region Set Security Parameters

                // The three credentials are assigned to the base before any base call in this
                // method.
                base.UserName = UserName;
                base.Password = Password;
                base.DataString = DataString;

                #endregion

                #region Verify Client

                // On failure this method returns null without building the command, leaving the
                // message VerifyClient wrote.
                Boolean isVerifyClient_Success = base.VerifyClient(FiredFrom, ref TransactionValuation_ErrorMessage);
                if (!isVerifyClient_Success)
                    return null;

                #endregion

                #region Initiailization

                string SPCommand = string.Empty;
                string QueryError = string.Empty;

                #endregion

                #region CommandString

                // The command is plain concatenated text, so the order of every Append below is
                // part of the query; moving a fragment changes what is sent.
                SPCommand = InstanceHolder073.Append(SPCommand, StringTable.GetMessage(613933));
                SPCommand = InstanceHolder073.Append(SPCommand, StringTable.GetMessage(614093));
                SPCommand = InstanceHolder073.Append(SPCommand, StringTable.GetMessage(614160));
                SPCommand = InstanceHolder073.Append(SPCommand, StringTable.GetMessage(614360));
                SPCommand = InstanceHolder073.Append(SPCommand, StringTable.GetMessage(187762));
                SPCommand = InstanceHolder073.Append(SPCommand, StringTable.GetMessage(187817));
                SPCommand = InstanceHolder073.Append(SPCommand, StringTable.GetMessage(187878));
                SPCommand = InstanceHolder073.Append(SPCommand, StringTable.GetMessage(614768));

                // The match result is turned into 1 or 0 and compared with a stored constant. The
                // same test repeats at four points with different constants, so each point can
                // pick a different fragment for the same QtyOrValuation.
                Boolean isValuation = (SingletonHolder100.IsMatch(QtyOrValuation, StringTable.GetMessage(458763)) ? 1 : 0) == EmbeddedResourceReader.GetConstant(18480);
                if (!isValuation)
                    SPCommand = InstanceHolder073.Append(SPCommand, StringTable.GetMessage(614847));
                else
                    SPCommand = InstanceHolder073.Append(SPCommand, StringTable.GetMessage(615039));

                isValuation = (SingletonHolder100.IsMatch(QtyOrValuation, StringTable.GetMessage(458763)) ? 1 : 0) == EmbeddedResourceReader.GetConstant(18484);
                if (!isValuation)
                    SPCommand = InstanceHolder073.Append(SPCommand, StringTable.GetMessage(615166));
                else
                    SPCommand = InstanceHolder073.Append(SPCommand, StringTable.GetMessage(615322));

                SPCommand = InstanceHolder073.Append(SPCommand, StringTable.GetMessage(178583));
                SPCommand = InstanceHolder073.Append(SPCommand, StringTable.GetMessage(178700));
                SPCommand = InstanceHolder073.Append(SPCommand, StringTable.GetMessage(615441));
                SPCommand = InstanceHolder073.Append(SPCommand, StringTable.GetMessage(546829));
                SPCommand = InstanceHolder073.Append(SPCommand, StringTable.GetMessage(546963));

                // Unlike the other tests, this one has no else. The extra fragment and the first
                // FromDate/ToDate pair are added only when the comparison fails, so in that case
                // the dates appear twice: here and again below.
                isValuation = (SingletonHolder100.IsMatch(QtyOrValuation, StringTable.GetMessage(458763)) ? 1 : 0) == EmbeddedResourceReader.GetConstant(18488);
                if (!isValuation)
                {
                    SPCommand = InstanceHolder073.Append(SPCommand, StringTable.GetMessage(610464));
                    SPCommand = InstanceHolder073.Append(SPCommand, InstanceHolder142.FormatParameter(StringTable.GetMessage(615546), (object)FromDate));
                    SPCommand = InstanceHolder073.Append(SPCommand, InstanceHolder142.FormatParameter(StringTable.GetMessage(615678), (object)ToDate));
                }

                SPCommand = InstanceHolder073.Append(SPCommand, StringTable.GetMessage(615810));
                // The firm number is added through AppendFirmNumber rather than FormatParameter,
                // as is the GreaterAmount_Qty threshold further down.
                SPCommand = NotificationHub.AppendFirmNumber(SPCommand, StringTable.GetMessage(177556), (object)FirmNumber);
                // DrCr and the branch and client filters pass through EscapeSql; FirmNumber, the
                // dates, the threshold and BranchList are formatted without it.
                SPCommand = InstanceHolder073.Append(SPCommand, InstanceHolder142.FormatParameter(StringTable.GetMessage(609373), EscapeSql(DrCr)));
                SPCommand = InstanceHolder073.Append(SPCommand, InstanceHolder142.FormatParameter(StringTable.GetMessage(177629), (object)FromDate));
                SPCommand = InstanceHolder073.Append(SPCommand, InstanceHolder142.FormatParameter(StringTable.GetMessage(177750), (object)ToDate));

                // Each optional filter is appended only when its IsNullOrEmpty check is false, so
                // an empty value leaves the query unfiltered on that field.
                if (!InstanceHolder039.IsNullOrEmpty(BranchList))
                    SPCommand = InstanceHolder073.Append(SPCommand, InstanceHolder142.FormatParameter(StringTable.GetMessage(18757), BranchList));

                if (!InstanceHolder039.IsNullOrEmpty(BranchCode))
                    SPCommand = InstanceHolder073.Append(SPCommand, InstanceHolder142.FormatParameter(StringTable.GetMessage(111017), EscapeSql(BranchCode)));

                if (!InstanceHolder039.IsNullOrEmpty(UDSClientCode))
                    SPCommand = InstanceHolder073.Append(SPCommand, InstanceHolder142.FormatParameter(StringTable.GetMessage(31719), EscapeSql(UDSClientCode)));

                if (!InstanceHolder039.IsNullOrEmpty(FromClientCode))
                    SPCommand = InstanceHolder073.Append(SPCommand, InstanceHolder142.FormatParameter(StringTable.GetMessage(31920), EscapeSql(FromClientCode)));

                if (!InstanceHolder039.IsNullOrEmpty(ToClientCode))
                    SPCommand = InstanceHolder073.Append(SPCommand, InstanceHolder142.FormatParameter(StringTable.GetMessage(31979), EscapeSql(ToClientCode)));

                if (!InstanceHolder039.IsNullOrEmpty(FromClientName))
                    SPCommand = InstanceHolder073.Append(SPCommand, InstanceHolder142.FormatParameter(StringTable.GetMessage(516860), EscapeSql(FromClientName)));

                if (!InstanceHolder039.IsNullOrEmpty(ToClientName))
                    SPCommand = InstanceHolder073.Append(SPCommand, InstanceHolder142.FormatParameter(StringTable.GetMessage(516919), EscapeSql(ToClientName)));

                SPCommand = InstanceHolder073.Append(SPCommand, StringTable.GetMessage(615897));
                SPCommand = InstanceHolder073.Append(SPCommand, StringTable.GetMessage(616083));
                SPCommand = InstanceHolder073.Append(SPCommand, StringTable.GetMessage(616289));
                SPCommand = InstanceHolder073.Append(SPCommand, StringTable.GetMessage(616703));
                SPCommand = InstanceHolder073.Append(SPCommand, StringTable.GetMessage(616764));
                SPCommand = InstanceHolder073.Append(SPCommand, StringTable.GetMessage(616831));
                SPCommand = InstanceHolder073.Append(SPCommand, StringTable.GetMessage(616882));

                // Chooses which of two fragments carries GreaterAmount_Qty, again by the
                // QtyOrValuation match.
                isValuation = (SingletonHolder100.IsMatch(QtyOrValuation, StringTable.GetMessage(458763)) ? 1 : 0) == EmbeddedResourceReader.GetConstant(18492);
                if (!isValuation)
                    SPCommand = NotificationHub.AppendFirmNumber(SPCommand, StringTable.GetMessage(616933), (object)GreaterAmount_Qty);
                else
                    SPCommand = NotificationHub.AppendFirmNumber(SPCommand, StringTable.GetMessage(617093), (object)GreaterAmount_Qty);

                SPCommand = InstanceHolder073.Append(SPCommand, StringTable.GetMessage(617188));

                #endregion

                #region Return Result

                // ExecuteQuery writes any error text into QueryError; the returned table is used
                // only after the check below.
                rData = ExecuteQuery(SPCommand, ref QueryError);

                // Takes a segment of QueryError selected by two stored constants and compares it
                // with the stored success message, passing a third constant tested against zero as
                // the boolean argument. The result must equal a fourth constant for the run to
                // count as successful.
                Boolean isTransactionValuationSuccess = BoolComparer.AreEqual(
                    JunctionHolder.ExtractSegment(QueryError, EmbeddedResourceReader.GetConstant(18496), EmbeddedResourceReader.GetConstant(18500)),
                    StringTable.GetMessage(205),
                    EmbeddedResourceReader.GetConstant(18504) != 0) == EmbeddedResourceReader.GetConstant(18508);

                if (!isTransactionValuationSuccess)
                {
                    // The failure message combines a stored prefix, the raw query error and the
                    // current time.
                    TransactionValuation_ErrorMessage = ShipmentTracker.FormatReconciliationMessage(StringTable.GetMessage(617235), QueryError, SingletonHolder128.GetCurrentTime());
                    return null;
                }

                // Only result sets that passed the check reach this logging call.
                DigestBuilder.LogInfo(rData, StringTable.GetMessage(617288));

                #endregion

                #region Exit

                TransactionValuation_ErrorMessage = StringTable.GetMessage(205);
                return rData;

                #endregion
            }
            catch (Exception generalException)
            {
                // Any exception in the try block, including one from VerifyClient or the
                // formatting helpers, is reported with its detail, the time and the call stack.
                TransactionValuation_ErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.GetMessage(6428), InstanceHolder049.GetExceptionDetail(generalException), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                return rData;
            }
        }

        /// <summary>
        /// Doubles each single quote so a value stays inside a quoted literal; for example, O'Neil
        /// becomes O''Neil. Null is returned as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
