/*
 * Builds two report queries for one client from stored text fragments, runs each through the
 * inherited ExecuteQuery, and keeps the outcome in instance fields instead of returning it.
 * LoadPrimaryBill fills itemTable or branchName, and LoadSecondaryBill fills clientTable or
 * clientErrorMessage. Both read clientId, startDate2 and endDate2 from the shared partial class,
 * so these must be set before either method runs. Neither method throws: a query error or any
 * exception becomes a formatted message with the current time, and callers must check the message
 * field to tell success from failure.
 */
using System;
using System.Linq;
using Support;

namespace sydaRio.Class.Reports
{
     public sealed partial class DALDARA_ClientGobalBill : Utility.DALDARA_Connection
    {
        /// <summary>
        /// The query text is assembled strictly in order, since each Append adds to the end; moving
        /// a line moves that piece of text within the query. Many fragment ids are also used by
        /// LoadSecondaryBill, so editing a shared fragment changes both queries.
        /// </summary>
        private void LoadPrimaryBill(string ConsumerID)
        {
            string errMsg = string.Empty;
            string strQuery = string.Empty;
            // Building, running and logging all sit in one try block, so a failure in a fragment
            // lookup, in formatting or in the query itself ends in the catch below.
            try
            {
                strQuery = string.Empty;
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(262183));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(262339));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(262919));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(47565));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(263040));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(231308));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(48036));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(231405));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(263161));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(263220));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(263364));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(263483));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(263617));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(263722));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(263860));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(264002));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(264148));
                // The firm number comes from clientId through its own helper rather than
                // FormatParameter, and it is placed before the optional consumer condition.
                strQuery = NotificationHub.AppendFirmNumber(strQuery, StringTable.ReadString(264312), clientId);
                // The consumer condition is added only when ConsumerID is non-empty; otherwise
                // that text is left out and only the firm and date parts narrow the query.
                if (!InstanceHolder103.IsNullOrEmpty(ConsumerID))
                {
                    // Each single quote in the ID is doubled before formatting, so an ID such as
                    // O'Neil is inserted as O''Neil.
                    strQuery = InstanceHolder073.Append(strQuery, InstanceHolder142.FormatParameter(StringTable.ReadString(230169), ConsumerID.Replace("'", "''")));
                }
                // The start and end dates are each used twice, with different fragments, so both
                // places receive the same range from the shared fields.
                strQuery = InstanceHolder073.Append(strQuery, InstanceHolder142.FormatParameter(StringTable.ReadString(264365), startDate2));
                strQuery = InstanceHolder073.Append(strQuery, InstanceHolder142.FormatParameter(StringTable.ReadString(264466), endDate2));
                strQuery = InstanceHolder073.Append(strQuery, InstanceHolder142.FormatParameter(StringTable.ReadString(264567), startDate2));
                strQuery = InstanceHolder073.Append(strQuery, InstanceHolder142.FormatParameter(StringTable.ReadString(264707), endDate2));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(247038));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(264847));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(264922));
                // itemTable is assigned before the error check, so it keeps whatever ExecuteQuery
                // returned even when the check below reports failure.
                itemTable = ExecuteQuery(strQuery, ref errMsg);
                // A segment of errMsg, cut at positions read from embedded resources, is compared
                // with a stored string, and that result is compared with a stored number to decide
                // success.
                bool noError = BoolComparer.AreEqual(JunctionHolder.ExtractSegment(errMsg, EmbeddedResourceReader.ReadInt32(9584), EmbeddedResourceReader.ReadInt32(9588)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(9592) != 0) == EmbeddedResourceReader.ReadInt32(9596);
                if (!noError)
                {
                    // On failure the query error text and the current time are stored in
                    // branchName, and the early return skips the log call.
                    branchName = ShipmentTracker.FormatReconciliationMessage(StringTable.ReadString(264973), errMsg, SingletonHolder128.GetCurrentTime());
                    return;
                }

                // The table is logged only on the success path.
                DigestBuilder.LogInfo(itemTable, StringTable.ReadString(241378));
            }
            catch (Exception ex)
            {
                // Exception detail, the current time and the formatted call stack are stored in
                // branchName; nothing is rethrown, so the caller sees no exception and must
                // inspect branchName.
                branchName = VoucherBook.FormatExceptionMessage(StringTable.ReadString(135028), InstanceHolder049.GetExceptionDetail(ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
            }
        }

        /// <summary>
        /// Follows the same build, run, check and log pattern as LoadPrimaryBill, but with a longer
        /// query that reuses many of its fragments; results go to clientTable and errors to
        /// clientErrorMessage.
        /// </summary>
        private void LoadSecondaryBill(string ConsumerID)
        {
            string errMsg = string.Empty;
            string strQuery = string.Empty;
            try
            {
                strQuery = string.Empty;
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(265040));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(262339));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(265206));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(47565));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(263040));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(231308));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(48036));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(231405));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(265404));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(265588));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(265792));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(263483));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(263617));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(263722));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(263860));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(264002));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(264148));
                // The firm number is added at four points in this query, each with a different or
                // repeated fragment, so clientId affects every one of them.
                strQuery = NotificationHub.AppendFirmNumber(strQuery, StringTable.ReadString(264312), clientId);
                strQuery = InstanceHolder073.Append(strQuery, InstanceHolder142.FormatParameter(StringTable.ReadString(264365), startDate2));
                strQuery = InstanceHolder073.Append(strQuery, InstanceHolder142.FormatParameter(StringTable.ReadString(264466), endDate2));
                strQuery = InstanceHolder073.Append(strQuery, InstanceHolder142.FormatParameter(StringTable.ReadString(264567), startDate2));
                strQuery = InstanceHolder073.Append(strQuery, InstanceHolder142.FormatParameter(StringTable.ReadString(264707), endDate2));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(265897));
                // The consumer condition appears at three points in this query, each behind the
                // same non-empty check; an empty ID leaves all three out together.
                if (!InstanceHolder103.IsNullOrEmpty(ConsumerID))
                {
                    strQuery = InstanceHolder073.Append(strQuery, InstanceHolder142.FormatParameter(StringTable.ReadString(230169), ConsumerID.Replace("'", "''")));
                }
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(227366));
                // Only the start date is used here and at the later single-date point; the end
                // date is not applied at either.
                strQuery = InstanceHolder073.Append(strQuery, InstanceHolder142.FormatParameter(StringTable.ReadString(265966), startDate2));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(262339));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(266246));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(266398));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(266574));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(266665));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(266746));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(266990));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(267039));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(267134));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(263860));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(264002));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(267237));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(267342));
                strQuery = NotificationHub.AppendFirmNumber(strQuery, StringTable.ReadString(82433), clientId);
                strQuery = InstanceHolder073.Append(strQuery, InstanceHolder142.FormatParameter(StringTable.ReadString(267423), startDate2));
                // This firm-number fragment is the same one LoadPrimaryBill uses, placed again
                // before the second consumer condition.
                strQuery = NotificationHub.AppendFirmNumber(strQuery, StringTable.ReadString(264312), clientId);
                if (!InstanceHolder103.IsNullOrEmpty(ConsumerID))
                {
                    strQuery = InstanceHolder073.Append(strQuery, InstanceHolder142.FormatParameter(StringTable.ReadString(230169), ConsumerID.Replace("'", "''")));
                }
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(267540));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(267617));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(267670));
                strQuery = NotificationHub.AppendFirmNumber(strQuery, StringTable.ReadString(267739), clientId);
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(267836));
                if (!InstanceHolder103.IsNullOrEmpty(ConsumerID))
                {
                    // This consumer condition uses a different fragment from the other two, though
                    // the ID is quoted in the same way.
                    strQuery = InstanceHolder073.Append(strQuery, InstanceHolder142.FormatParameter(StringTable.ReadString(267992), ConsumerID.Replace("'", "''")));
                }
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(268073));
                // This closing date range pairs the start date with the same fragment as before
                // but the end date with a different one.
                strQuery = InstanceHolder073.Append(strQuery, InstanceHolder142.FormatParameter(StringTable.ReadString(264365), startDate2));
                strQuery = InstanceHolder073.Append(strQuery, InstanceHolder142.FormatParameter(StringTable.ReadString(268194), endDate2));
                strQuery = InstanceHolder073.Append(strQuery, StringTable.ReadString(268297));
                // clientTable is assigned before the error check, so it holds the returned value
                // even when the query reports an error.
                clientTable = ExecuteQuery(strQuery, ref errMsg);
                // Uses the same comparison shape as LoadPrimaryBill but reads its cut positions
                // and expected number from different resource offsets.
                bool noError = BoolComparer.AreEqual(JunctionHolder.ExtractSegment(errMsg, EmbeddedResourceReader.ReadInt32(9600), EmbeddedResourceReader.ReadInt32(9604)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(9608) != 0) == EmbeddedResourceReader.ReadInt32(9612);
                if (!noError)
                {
                    // On failure the message goes to clientErrorMessage rather than branchName,
                    // and the return skips logging.
                    clientErrorMessage = ShipmentTracker.FormatReconciliationMessage(StringTable.ReadString(268521), errMsg, SingletonHolder128.GetCurrentTime());
                    return;
                }

                DigestBuilder.LogInfo(clientTable, StringTable.ReadString(241433));
            }
            catch (Exception ex)
            {
                // Exceptions are recorded in clientErrorMessage with detail, time and call stack,
                // and are not rethrown.
                clientErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.ReadString(135028), InstanceHolder049.GetExceptionDetail(ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
            }
        }
    }
}
