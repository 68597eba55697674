/*
 * Builds and runs a client transaction report in three database round trips through ExecuteQuery.
 * The first lookup may set flag and the second may replace mode's default, and both must finish
 * before the main query is built, because they decide which sections that query gets. The main
 * query's text comes from StringTable pieces, with clientId, the date range, searchText, status,
 * condition and ErrorMessage inserted through FormatParameter or AppendFirmNumber. Its result goes
 * into summaryTable and is passed to DigestBuilder.LogInfo. After each call, a failed check on
 * message, or any exception, writes text into fileName and ends the method early.
 */
using sydaRio.Class.Utility;
using Support;
using System;
using System.Data;

namespace sydaRio.Class.Reports
{

   public sealed partial class DALDARA_ClientWiseTransaction : DALDARA_Connection
    {

      private void WriteClientReport(string condition)
        {
            string message = string.Empty;
            string query = string.Empty;
            string flag = string.Empty;
            // mode starts from a table string, and that value remains unless the second lookup's
            // row check passes. So the comparison that gates the mode section also decides what
            // happens when that lookup finds nothing.
            string mode = StringTable.ReadString(1351);
            // One DataTable variable is reused for the first two lookups, and each ExecuteQuery
            // call replaces it. The main query's result goes into summaryTable instead.
            DataTable table = new DataTable();
            try
            {
                // The query variable is reset before each of the three queries so that no text
                // from the previous query carries over into the next one.
                query = "";
                query = query + StringTable.ReadString(344890);
                query = query + StringTable.ReadString(345022);
                // AppendFirmNumber takes the query built so far plus another piece and clientId,
                // and returns the extended text, so its result must be assigned back to query.
                query = NotificationHub.AppendFirmNumber(query, StringTable.ReadString(117), clientId);
                query = query + InstanceHolder142.FormatParameter(StringTable.ReadString(345102), fromDate);
                // message is passed by ref, so it is cleared first. Otherwise text left by an
                // earlier call would be checked again if ExecuteQuery leaves it unchanged.
                message = string.Empty;
                table = ExecuteQuery(query, ref message);

                // The check cuts a segment of message between two positions read at runtime and
                // compares it with a table string, passing a boolean derived from another read
                // value as the third argument. The 0/1 result is then compared with one more read
                // value, and a mismatch is treated as a failure.
                if ((BoolComparer.AreEqual(JunctionHolder.ExtractSegment(message, EmbeddedResourceReader.ReadInt32(13228), EmbeddedResourceReader.ReadInt32(13232)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(13236) != 0) ? 1 : 0) != EmbeddedResourceReader.ReadInt32(13240))
                {
                    // On failure, fileName receives a message combining a table string, the
                    // returned message and the current time, and the method returns before any
                    // later query runs.
                    fileName = ShipmentTracker.FormatReconciliationMessage(StringTable.ReadString(279627), message, SingletonHolder128.GetCurrentTime());
                    return;
                }

                // The row count is compared with a read value. Only when the comparison's 0/1
                // result differs from a second read value is a column read from the row at a read
                // index.
                if ((table.Rows.Count > EmbeddedResourceReader.ReadInt32(13244) ? 1 : 0) != EmbeddedResourceReader.ReadInt32(13248))
                {
                    // Convert.ToString turns a DBNull column into an empty string. A null value
                    // here therefore leaves flag empty and later skips the whole flag-dependent
                    // section.
                    flag = Convert.ToString(table.Rows[EmbeddedResourceReader.ReadInt32(13252)][StringTable.ReadString(345221)]);
                }

                query = "";
                query = NotificationHub.AppendFirmNumber(query, StringTable.ReadString(357099), clientId);
                message = string.Empty;
                // The second lookup is keyed only by clientId, through AppendFirmNumber. Its
                // outcome can only change mode; flag from the first lookup is kept.
                table = ExecuteQuery(query, ref message);

                if ((BoolComparer.AreEqual(JunctionHolder.ExtractSegment(message, EmbeddedResourceReader.ReadInt32(13256), EmbeddedResourceReader.ReadInt32(13260)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(13264) != 0) ? 1 : 0) != EmbeddedResourceReader.ReadInt32(13268))
                {
                    fileName = ShipmentTracker.FormatReconciliationMessage(StringTable.ReadString(279627), message, SingletonHolder128.GetCurrentTime());
                    return;
                }

                // The row check here uses the same pattern as the first lookup. If it does not
                // pass, mode keeps its initial table-string value.
                if ((table.Rows.Count > EmbeddedResourceReader.ReadInt32(13272) ? 1 : 0) != EmbeddedResourceReader.ReadInt32(13276))
                {
                    mode = Convert.ToString(table.Rows[EmbeddedResourceReader.ReadInt32(13280)][StringTable.ReadString(345380)]);
                }

                query = "";
                query = query + StringTable.ReadString(357222);
                query = query + StringTable.ReadString(357378);
                query = query + StringTable.ReadString(357532);
                query = query + StringTable.ReadString(357605);
                query = query + StringTable.ReadString(357739);
                query = query + StringTable.ReadString(357895);
                // searchText is inserted partway through the fixed opening pieces of the main
                // query, ahead of the clientId and date filters.
                query = query + InstanceHolder142.FormatParameter(StringTable.ReadString(358053), searchText);
                query = query + StringTable.ReadString(322532);
                query = query + StringTable.ReadString(358289);
                query = query + StringTable.ReadString(358384);
                query = query + StringTable.ReadString(358435);
                query = query + StringTable.ReadString(358569);
                query = query + StringTable.ReadString(358648);
                query = query + StringTable.ReadString(358832);
                query = query + StringTable.ReadString(358911);
                query = query + StringTable.ReadString(359051);
                query = query + StringTable.ReadString(359191);
                query = query + StringTable.ReadString(359310);
                query = query + StringTable.ReadString(359339);
                query = query + StringTable.ReadString(359569);
                query = query + StringTable.ReadString(359588);
                query = query + StringTable.ReadString(359601);
                query = query + StringTable.ReadString(359708);
                query = query + StringTable.ReadString(359791);
                query = query + StringTable.ReadString(359812);
                query = query + StringTable.ReadString(359893);
                query = query + StringTable.ReadString(359936);
                query = query + StringTable.ReadString(359977);
                // clientId, fromDate and toDate are always added to the main section, whatever the
                // flags and options are.
                query = query + InstanceHolder142.FormatParameter(StringTable.ReadString(360036), clientId);
                query = query + InstanceHolder142.FormatParameter(StringTable.ReadString(360081), fromDate);
                query = query + InstanceHolder142.FormatParameter(StringTable.ReadString(360211), toDate);
                // status, condition and ErrorMessage are optional filters. A null or empty value
                // adds nothing, so callers widen the result by leaving them blank.
                if (!string.IsNullOrEmpty(status))
                {
                    query = query + InstanceHolder142.FormatParameter(StringTable.ReadString(360341), status);
                }
                if (!string.IsNullOrEmpty(condition))
                {
                    query = query + InstanceHolder142.FormatParameter(StringTable.ReadString(230169), condition);
                }
                if (!string.IsNullOrEmpty(ErrorMessage))
                {
                    query = query + InstanceHolder142.FormatParameter(StringTable.ReadString(360390), ErrorMessage);
                }

                // This section is appended only when the first lookup produced a non-empty flag.
                // For example, a DBNull column gives "", and the query then goes straight to the
                // mode check.
                if (!string.IsNullOrEmpty(flag))
                {
                    query = query + StringTable.ReadString(360453);
                    query = query + StringTable.ReadString(360474);
                    query = query + StringTable.ReadString(360583);
                    query = query + StringTable.ReadString(360658);
                    query = query + InstanceHolder142.FormatParameter(StringTable.ReadString(360844), fromDate);
                    query = query + StringTable.ReadString(360965);
                    query = query + StringTable.ReadString(361143);
                    query = query + StringTable.ReadString(361315);
                    query = query + StringTable.ReadString(361455);
                    query = query + StringTable.ReadString(361508);
                    query = query + StringTable.ReadString(361740);
                    query = query + StringTable.ReadString(361785);
                    query = query + StringTable.ReadString(361854);
                    query = query + InstanceHolder142.FormatParameter(StringTable.ReadString(361893), flag);
                    // flag and clientId both filter this section, so it depends on values from the
                    // first lookup as well as on the caller's fields.
                    query = NotificationHub.AppendFirmNumber(query, StringTable.ReadString(362020), clientId);
                    if (!string.IsNullOrEmpty(status))
                    {
                        query = query + InstanceHolder142.FormatParameter(StringTable.ReadString(360341), status);
                    }

                    // isSummary is OR-ed with a comparison of isExport's 0/1 value against a read
                    // value. The result, as 0/1, is then compared with another read value to
                    // choose between the larger filtered block and the shorter else branch.
                    if (((isSummary | ((isExport ? 1 : 0) == EmbeddedResourceReader.ReadInt32(13284))) ? 1 : 0) != EmbeddedResourceReader.ReadInt32(13288))
                    {
                        query = query + StringTable.ReadString(362087);
                        query = NotificationHub.AppendFirmNumber(query, StringTable.ReadString(362225), clientId);
                        query = query + StringTable.ReadString(362359);
                        query = query + StringTable.ReadString(362539);
                        if (!string.IsNullOrEmpty(condition))
                        {
                            // This branch uses its own condition and ErrorMessage pieces, distinct
                            // from those in the main section, so each part of the query is
                            // filtered separately.
                            query = query + InstanceHolder142.FormatParameter(StringTable.ReadString(362719), condition);
                        }
                        query = query + StringTable.ReadString(362826);
                        if (!string.IsNullOrEmpty(ErrorMessage))
                        {
                            query = query + InstanceHolder142.FormatParameter(StringTable.ReadString(362974), ErrorMessage);
                        }
                        query = query + InstanceHolder142.FormatParameter(StringTable.ReadString(363091), fromDate);
                        query = query + InstanceHolder142.FormatParameter(StringTable.ReadString(363283), toDate);
                    }
                    else
                    {
                        // When the larger block is not chosen, only condition can add a filter
                        // here; status was already added at the start of the section.
                        if (!string.IsNullOrEmpty(condition))
                        {
                            query = query + InstanceHolder142.FormatParameter(StringTable.ReadString(363475), condition);
                        }
                    }
                    // This closing piece is appended on both branches, so it ends the flag section
                    // no matter which block was chosen.
                    query = query + StringTable.ReadString(363554);
                }

                // string.Equals is an ordinal, case-sensitive comparison of mode with a table
                // string. Its 0/1 result is compared with a read value to decide whether this
                // section is added.
                if ((string.Equals(mode, StringTable.ReadString(430)) ? 1 : 0) != EmbeddedResourceReader.ReadInt32(13292))
                {
                    query = query + StringTable.ReadString(341482);
                    query = query + StringTable.ReadString(363748);
                    query = query + StringTable.ReadString(363908);
                    // This section mirrors the main section's date and clientId filters, but it
                    // begins with its own fixed pieces and a fromDate parameter.
                    query = query + InstanceHolder142.FormatParameter(StringTable.ReadString(364046), fromDate);
                    query = query + StringTable.ReadString(364171);
                    query = query + StringTable.ReadString(364284);
                    query = query + StringTable.ReadString(364438);
                    query = query + StringTable.ReadString(364499);
                    query = query + StringTable.ReadString(361740);
                    query = query + StringTable.ReadString(364689);
                    query = query + StringTable.ReadString(359936);
                    query = query + StringTable.ReadString(359977);
                    query = query + InstanceHolder142.FormatParameter(StringTable.ReadString(360081), fromDate);
                    query = query + InstanceHolder142.FormatParameter(StringTable.ReadString(360211), toDate);
                    query = NotificationHub.AppendFirmNumber(query, StringTable.ReadString(364760), clientId);
                    if (!string.IsNullOrEmpty(status))
                    {
                        query = query + InstanceHolder142.FormatParameter(StringTable.ReadString(360341), status);
                    }
                    if (!string.IsNullOrEmpty(condition))
                    {
                        query = query + InstanceHolder142.FormatParameter(StringTable.ReadString(364799), condition);
                    }
                    if (!string.IsNullOrEmpty(ErrorMessage))
                    {
                        query = query + InstanceHolder142.FormatParameter(StringTable.ReadString(364880), ErrorMessage);
                    }
                    query = query + StringTable.ReadString(364971);
                    query = query + StringTable.ReadString(365161);
                    query = query + StringTable.ReadString(365319);
                    // flag is inserted here whether or not the first lookup filled it, so this
                    // section can run with an empty flag value.
                    query = query + InstanceHolder142.FormatParameter(StringTable.ReadString(365461), flag);
                    query = NotificationHub.AppendFirmNumber(query, StringTable.ReadString(365665), clientId);
                    if (!string.IsNullOrEmpty(condition))
                    {
                        query = query + InstanceHolder142.FormatParameter(StringTable.ReadString(365833), condition);
                    }

                    // This block is added only when isExport is false. It repeats the same pieces
                    // as the larger block in the flag section, except for the condition piece.
                    if (!isExport)
                    {
                        query = query + StringTable.ReadString(362087);
                        query = NotificationHub.AppendFirmNumber(query, StringTable.ReadString(362225), clientId);
                        query = query + StringTable.ReadString(362359);
                        query = query + StringTable.ReadString(362539);
                        if (!string.IsNullOrEmpty(condition))
                        {
                            query = query + InstanceHolder142.FormatParameter(StringTable.ReadString(365914), condition);
                        }
                        query = query + StringTable.ReadString(362826);
                        if (!string.IsNullOrEmpty(ErrorMessage))
                        {
                            query = query + InstanceHolder142.FormatParameter(StringTable.ReadString(362974), ErrorMessage);
                        }
                        query = query + InstanceHolder142.FormatParameter(StringTable.ReadString(363091), fromDate);
                        query = query + InstanceHolder142.FormatParameter(StringTable.ReadString(363283), toDate);
                    }
                    // This closing piece ends the mode section and is appended only when that
                    // section was started.
                    query = query + StringTable.ReadString(180279);
                }

                // The summary section is chosen by comparing isSummary's 0/1 value with a read
                // value. Unlike the earlier sections, it opens with a toDate parameter.
                if ((isSummary ? 1 : 0) != EmbeddedResourceReader.ReadInt32(13296))
                {
                    query = query + StringTable.ReadString(366023);
                    query = query + StringTable.ReadString(366048);
                    query = query + StringTable.ReadString(366232);
                    query = query + InstanceHolder142.FormatParameter(StringTable.ReadString(366396), toDate);
                    query = query + StringTable.ReadString(366519);
                    query = query + StringTable.ReadString(366630);
                    query = query + StringTable.ReadString(366884);
                    query = query + StringTable.ReadString(367074);
                    query = query + StringTable.ReadString(367280);
                    query = query + StringTable.ReadString(361785);
                    query = query + StringTable.ReadString(367325);
                    query = query + InstanceHolder142.FormatParameter(StringTable.ReadString(367362), flag);
                    // AppendFirmNumber is called twice in a row here with different pieces, so
                    // clientId appears in two places within this section.
                    query = NotificationHub.AppendFirmNumber(query, StringTable.ReadString(367492), clientId);
                    query = query + StringTable.ReadString(367557);
                    query = NotificationHub.AppendFirmNumber(query, StringTable.ReadString(367705), clientId);
                    query = query + StringTable.ReadString(367780);
                    query = query + StringTable.ReadString(367899);
                    if (!string.IsNullOrEmpty(condition))
                    {
                        query = query + InstanceHolder142.FormatParameter(StringTable.ReadString(364799), condition);
                    }
                    if (!string.IsNullOrEmpty(status))
                    {
                        query = query + InstanceHolder142.FormatParameter(StringTable.ReadString(360341), status);
                    }
                    query = query + StringTable.ReadString(368018);
                    if (!string.IsNullOrEmpty(ErrorMessage))
                    {
                        query = query + InstanceHolder142.FormatParameter(StringTable.ReadString(364880), ErrorMessage);
                    }
                    query = query + InstanceHolder142.FormatParameter(StringTable.ReadString(368105), fromDate);
                    query = query + InstanceHolder142.FormatParameter(StringTable.ReadString(368263), toDate);
                    // condition is added a second time near the end of this section, using a
                    // different piece from the earlier condition filter in the same section.
                    if (!string.IsNullOrEmpty(condition))
                    {
                        query = query + InstanceHolder142.FormatParameter(StringTable.ReadString(363475), condition);
                    }
                    query = query + StringTable.ReadString(368421);
                }

                // The final piece is appended on every path, after whichever of the flag, mode and
                // summary sections were included.
                query = query + StringTable.ReadString(368619);
                message = string.Empty;
                // The result is stored in summaryTable for use outside this method. If a failure
                // or an exception occurs before this line, summaryTable keeps whatever value it
                // held before.
                summaryTable = ExecuteQuery(query, ref message);

                if ((BoolComparer.AreEqual(JunctionHolder.ExtractSegment(message, EmbeddedResourceReader.ReadInt32(13300), EmbeddedResourceReader.ReadInt32(13304)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(13308) != 0) ? 1 : 0) != EmbeddedResourceReader.ReadInt32(13312))
                {
                    fileName = ShipmentTracker.FormatReconciliationMessage(StringTable.ReadString(279627), message, SingletonHolder128.GetCurrentTime());
                    return;
                }

                // LogInfo is reached only after the third check passes, so it never sees a table
                // from a query that reported a failure.
                DigestBuilder.LogInfo(summaryTable, StringTable.ReadString(269371));
            }

            catch (Exception ex)
            {
                // Any exception is caught and not rethrown. fileName receives the exception
                // detail, the current time and the formatted call stack, and the method ends
                // normally.
                fileName = VoucherBook.FormatExceptionMessage(StringTable.ReadString(135028), InstanceHolder049.GetExceptionDetail(ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
            }
        }

    }
}
