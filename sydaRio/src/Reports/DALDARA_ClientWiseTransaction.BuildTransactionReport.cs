/*
 * Builds and runs a client transaction report in three queries, each sent through ExecuteQuery and
 * checked the same way. The first query, on clientId and fromDate, yields a starting date string.
 * The second, on clientId, yields a setting value. Both feed the large third query, together with
 * the fields toDate, status, ErrorMessage, searchText, isSummary and isExport. The third query's
 * result is stored in summaryTable and logged. On a query error or any exception the method stops
 * early and stores a formatted message in fileName, so the steps must run in this order because
 * later ones read strFromDate and strSetting.
 */
using System;
using System.Data;
using System.Text;
using sydaRio.Class.Utility;
using Support;

namespace sydaRio.Class.Reports
{
    public sealed partial class DALDARA_ClientWiseTransaction : DALDARA_Connection
    {
        /// <summary>
        /// Returns nothing, so callers must read summaryTable for the result and fileName for a
        /// failure message; strUserID is the only value passed in, and everything else comes from
        /// class fields.
        /// </summary>
        private void BuildTransactionReport(string strUserID)
        {
            #region Declaration Section

            // Receives the error text from each ExecuteQuery call by ref and is read right after
            // each call to decide whether to abort.
            string strError = string.Empty;

            // One builder is reused for all three queries, which is why it is cleared before the
            // second and third are built.
            StringBuilder stbQuery = new StringBuilder();

            string strFromDate = string.Empty;
            // Starts as message 1351, the same text the final query compares against, so if the
            // settings query returns no row the default comparison result applies.
            string strSetting = StringTable.GetMessage(1351);

            // The initial table is only a placeholder; it is replaced by the result of each of the
            // first two queries.
            DataTable drsTemp = InstanceHolder145.CreateTable();

            #endregion

            try
            {
                #region Opening Date

                stbQuery.AppendFormat(StringTable.GetMessage(344890));
                stbQuery.AppendFormat(StringTable.GetMessage(345022));
                // clientId and fromDate go in through format placeholders rather than string
                // concatenation.
                stbQuery.AppendFormat(StringTable.GetMessage(345053), clientId);
                stbQuery.AppendFormat(StringTable.GetMessage(345102), fromDate);

                // Reset before every call so a message left from an earlier query cannot trigger
                // the abort check for this one.
                strError = string.Empty;
                drsTemp = ExecuteQuery(stbQuery.ToString(), ref strError);

                // Extracts a segment of strError at positions given by resource constants and
                // compares it with message 205; when the comparison result differs from the
                // expected constant the query is treated as failed.
                if (BoolComparer.AreEqual(JunctionHolder.ExtractSegment(strError, EmbeddedResourceReader.GetConstant(12724), EmbeddedResourceReader.GetConstant(12728)), StringTable.GetMessage(205), EmbeddedResourceReader.GetConstant(12732) != 0) != EmbeddedResourceReader.GetConstant(12736))
                {
                    // On failure, fileName receives a formatted message built from the error text
                    // and the current time, and the method returns without touching summaryTable.
                    fileName = ShipmentTracker.FormatReconciliationMessage(StringTable.GetMessage(279627), strError, SingletonHolder128.GetCurrentTime());
                    return;
                }

                // The row-count test is reduced to 1 or 0 and compared with a constant, so an
                // empty result leaves strFromDate empty for the fallback below.
                if ((drsTemp.Rows.Count > EmbeddedResourceReader.GetConstant(12740) ? 1 : 0) != EmbeddedResourceReader.GetConstant(12744))
                {
                    // Row index and column name both come from lookups; ToString turns the cell
                    // into the date string reused in the third query.
                    strFromDate = drsTemp.Rows[EmbeddedResourceReader.GetConstant(12748)][StringTable.GetMessage(345221)].ToString();
                }

                #endregion

                #region Client Setting

                // Without this Clear the second query would be appended to the first query's text.
                stbQuery.Clear();
                stbQuery.AppendFormat(StringTable.GetMessage(345248), clientId);

                strError = string.Empty;
                drsTemp = ExecuteQuery(stbQuery.ToString(), ref strError);

                if (BoolComparer.AreEqual(JunctionHolder.ExtractSegment(strError, EmbeddedResourceReader.GetConstant(12752), EmbeddedResourceReader.GetConstant(12756)), StringTable.GetMessage(205), EmbeddedResourceReader.GetConstant(12760) != 0) != EmbeddedResourceReader.GetConstant(12764))
                {
                    fileName = ShipmentTracker.FormatReconciliationMessage(StringTable.GetMessage(279627), strError, SingletonHolder128.GetCurrentTime());
                    return;
                }

                if ((drsTemp.Rows.Count > EmbeddedResourceReader.GetConstant(12768) ? 1 : 0) != EmbeddedResourceReader.GetConstant(12772))
                {
                    // The setting value overrides the default from message 1351 only when the
                    // count check passes.
                    strSetting = drsTemp.Rows[EmbeddedResourceReader.GetConstant(12776)][StringTable.GetMessage(345380)].ToString();
                }

                // When no starting date was found, strFromDate falls back to fromDate formatted
                // with the pattern from message 20051, so the third query always gets a date
                // string.
                if ((string.IsNullOrEmpty(strFromDate) ? 1 : 0) != EmbeddedResourceReader.GetConstant(12780))
                {
                    strFromDate = fromDate.ToString(StringTable.GetMessage(20051));
                }

                #endregion

                #region To Make Report

                stbQuery.Clear();
                // These fragments are passed to AppendFormat with no arguments, so each is still
                // parsed as a format string; a literal brace in a fragment must be doubled or the
                // call throws FormatException.
                stbQuery.AppendFormat(StringTable.GetMessage(345413));
                // A null user id becomes empty, and each single quote is doubled so the value
                // stays inside a quoted literal, for example it's becomes it''s.
                stbQuery.AppendFormat(StringTable.GetMessage(345452), (strUserID ?? string.Empty).Replace("'", "''"));
                stbQuery.AppendFormat(StringTable.GetMessage(345471));
                stbQuery.AppendFormat(StringTable.GetMessage(345496));
                stbQuery.AppendFormat(StringTable.GetMessage(345573));
                stbQuery.AppendFormat(StringTable.GetMessage(345777));
                stbQuery.AppendFormat(StringTable.GetMessage(345947));
                stbQuery.AppendFormat(StringTable.GetMessage(345978));
                stbQuery.AppendFormat(StringTable.GetMessage(346055));
                stbQuery.AppendFormat(StringTable.GetMessage(346110));
                stbQuery.AppendFormat(StringTable.GetMessage(346149));
                stbQuery.AppendFormat(StringTable.GetMessage(346184));
                stbQuery.AppendFormat(StringTable.GetMessage(345947));
                stbQuery.AppendFormat(StringTable.GetMessage(346245));
                stbQuery.AppendFormat(StringTable.GetMessage(346055));
                stbQuery.AppendFormat(StringTable.GetMessage(346110));
                stbQuery.AppendFormat(StringTable.GetMessage(346149));
                stbQuery.AppendFormat(StringTable.GetMessage(346322));
                stbQuery.AppendFormat(StringTable.GetMessage(346441));
                stbQuery.AppendFormat(StringTable.GetMessage(346657));
                stbQuery.AppendFormat(StringTable.GetMessage(345947));
                stbQuery.AppendFormat(StringTable.GetMessage(346728));
                stbQuery.AppendFormat(StringTable.GetMessage(346829));
                stbQuery.AppendFormat(StringTable.GetMessage(346110));
                stbQuery.AppendFormat(StringTable.GetMessage(346906));
                stbQuery.AppendFormat(StringTable.GetMessage(346981));
                stbQuery.AppendFormat(StringTable.GetMessage(347042));
                stbQuery.AppendFormat(StringTable.GetMessage(347095));
                stbQuery.AppendFormat(StringTable.GetMessage(347150));
                stbQuery.AppendFormat(StringTable.GetMessage(347231), clientId);
                stbQuery.AppendFormat(StringTable.GetMessage(347292));

                // The status filter is added only when status is non-empty, and its quotes are
                // doubled in the same way.
                if (!string.IsNullOrEmpty(status))
                {
                    stbQuery.AppendFormat(StringTable.GetMessage(347361), status.Replace("'", "''"));
                }

                // Likewise, the ErrorMessage filter is appended only for a non-empty value.
                if (!string.IsNullOrEmpty(ErrorMessage))
                {
                    stbQuery.AppendFormat(StringTable.GetMessage(347424), ErrorMessage.Replace("'", "''"));
                }

                // The report range uses the raw fromDate and toDate fields here, while later
                // fragments use the resolved strFromDate.
                stbQuery.AppendFormat(StringTable.GetMessage(347501), fromDate);
                stbQuery.AppendFormat(StringTable.GetMessage(347598), toDate);
                stbQuery.AppendFormat(StringTable.GetMessage(347699));
                stbQuery.AppendFormat(StringTable.GetMessage(347730));
                stbQuery.AppendFormat(StringTable.GetMessage(347882));
                stbQuery.AppendFormat(StringTable.GetMessage(347907));
                stbQuery.AppendFormat(StringTable.GetMessage(347948));
                stbQuery.AppendFormat(StringTable.GetMessage(347985));
                stbQuery.AppendFormat(StringTable.GetMessage(348012));
                stbQuery.AppendFormat(StringTable.GetMessage(348144));
                stbQuery.AppendFormat(StringTable.GetMessage(348263), clientId);
                stbQuery.AppendFormat(StringTable.GetMessage(348453));
                stbQuery.AppendFormat(StringTable.GetMessage(348607), fromDate);
                stbQuery.AppendFormat(StringTable.GetMessage(348805));
                stbQuery.AppendFormat(StringTable.GetMessage(348969));
                stbQuery.AppendFormat(StringTable.GetMessage(349169), clientId);
                stbQuery.AppendFormat(StringTable.GetMessage(349417), clientId);
                stbQuery.AppendFormat(StringTable.GetMessage(349534));
                stbQuery.AppendFormat(StringTable.GetMessage(349581));
                stbQuery.AppendFormat(StringTable.GetMessage(349642));
                stbQuery.AppendFormat(StringTable.GetMessage(349723));
                stbQuery.AppendFormat(StringTable.GetMessage(349816));
                // This fragment pair, with clientId and strFromDate, is appended again further
                // down, so both values enter the query in two places.
                stbQuery.AppendFormat(StringTable.GetMessage(349889), clientId);
                stbQuery.AppendFormat(StringTable.GetMessage(349950), strFromDate);
                stbQuery.AppendFormat(StringTable.GetMessage(350059));
                stbQuery.AppendFormat(StringTable.GetMessage(350239));
                stbQuery.AppendFormat(StringTable.GetMessage(347985));
                stbQuery.AppendFormat(StringTable.GetMessage(350356));
                stbQuery.AppendFormat(StringTable.GetMessage(350490));
                stbQuery.AppendFormat(StringTable.GetMessage(350654), toDate);
                stbQuery.AppendFormat(StringTable.GetMessage(350868));
                stbQuery.AppendFormat(StringTable.GetMessage(351052));
                stbQuery.AppendFormat(StringTable.GetMessage(351198));
                stbQuery.AppendFormat(StringTable.GetMessage(351309));
                // The format argument is chosen by priority: isSummary wins over isExport. With
                // isSummary false and isExport true the constant for export is used, and with both
                // false the third constant is used.
                stbQuery.AppendFormat(StringTable.GetMessage(351517), isSummary ? EmbeddedResourceReader.GetConstant(13008) : isExport ? EmbeddedResourceReader.GetConstant(13004) : EmbeddedResourceReader.GetConstant(13000));
                stbQuery.AppendFormat(StringTable.GetMessage(351659));
                stbQuery.AppendFormat(StringTable.GetMessage(347095));
                stbQuery.AppendFormat(StringTable.GetMessage(351710));
                stbQuery.AppendFormat(StringTable.GetMessage(349889), clientId);
                stbQuery.AppendFormat(StringTable.GetMessage(349950), strFromDate);
                stbQuery.AppendFormat(StringTable.GetMessage(351791));
                stbQuery.AppendFormat(StringTable.GetMessage(351858));
                stbQuery.AppendFormat(StringTable.GetMessage(351921));
                stbQuery.AppendFormat(StringTable.GetMessage(352018));
                stbQuery.AppendFormat(StringTable.GetMessage(352127));
                stbQuery.AppendFormat(StringTable.GetMessage(352218));
                stbQuery.AppendFormat(StringTable.GetMessage(352364));
                stbQuery.AppendFormat(StringTable.GetMessage(352550));
                stbQuery.AppendFormat(StringTable.GetMessage(352748));
                stbQuery.AppendFormat(StringTable.GetMessage(352851));
                stbQuery.AppendFormat(StringTable.GetMessage(47565));
                stbQuery.AppendFormat(StringTable.GetMessage(353015));
                stbQuery.AppendFormat(StringTable.GetMessage(353149));
                stbQuery.AppendFormat(StringTable.GetMessage(353311));
                stbQuery.AppendFormat(StringTable.GetMessage(48036));
                stbQuery.AppendFormat(StringTable.GetMessage(353388));
                stbQuery.AppendFormat(StringTable.GetMessage(353425));
                stbQuery.AppendFormat(StringTable.GetMessage(353571), fromDate);
                stbQuery.AppendFormat(StringTable.GetMessage(353686));
                stbQuery.AppendFormat(StringTable.GetMessage(353731));
                stbQuery.AppendFormat(StringTable.GetMessage(353818));
                stbQuery.AppendFormat(StringTable.GetMessage(353853));
                stbQuery.AppendFormat(StringTable.GetMessage(354035));
                stbQuery.AppendFormat(StringTable.GetMessage(354136));
                stbQuery.AppendFormat(StringTable.GetMessage(354672));
                stbQuery.AppendFormat(StringTable.GetMessage(47565));
                stbQuery.AppendFormat(StringTable.GetMessage(353015));
                stbQuery.AppendFormat(StringTable.GetMessage(353149));
                stbQuery.AppendFormat(StringTable.GetMessage(157012));
                stbQuery.AppendFormat(StringTable.GetMessage(48036));
                stbQuery.AppendFormat(StringTable.GetMessage(133488));
                stbQuery.AppendFormat(StringTable.GetMessage(354834));
                stbQuery.AppendFormat(StringTable.GetMessage(354919));
                stbQuery.AppendFormat(StringTable.GetMessage(355024));
                stbQuery.AppendFormat(StringTable.GetMessage(355117));
                stbQuery.AppendFormat(StringTable.GetMessage(355319));
                stbQuery.AppendFormat(StringTable.GetMessage(355549));
                stbQuery.AppendFormat(StringTable.GetMessage(355695));
                stbQuery.AppendFormat(StringTable.GetMessage(355798));
                stbQuery.AppendFormat(StringTable.GetMessage(355903));
                stbQuery.AppendFormat(StringTable.GetMessage(356117), fromDate);
                stbQuery.AppendFormat(StringTable.GetMessage(356301));
                stbQuery.AppendFormat(StringTable.GetMessage(356414));
                stbQuery.AppendFormat(StringTable.GetMessage(356570));
                // A null searchText becomes empty before its quotes are doubled, so this fragment
                // is always appended.
                stbQuery.AppendFormat(StringTable.GetMessage(356673), (searchText ?? string.Empty).Replace("'", "''"));
                stbQuery.AppendFormat(StringTable.GetMessage(356883));

                // The extra clause is appended according to whether strSetting still equals the
                // default text from message 1351.
                if ((strSetting == StringTable.GetMessage(1351) ? 1 : 0) != EmbeddedResourceReader.GetConstant(13196))
                {
                    stbQuery.AppendFormat(StringTable.GetMessage(356916));
                }

                stbQuery.AppendFormat(StringTable.GetMessage(175814));

                // This trailing clause is added only for non-summary runs, so summary and detail
                // output differ in their final part.
                if (!isSummary)
                {
                    stbQuery.AppendFormat(StringTable.GetMessage(357064));
                }

                strError = string.Empty;
                // Unlike the first two queries, this result goes into the summaryTable field,
                // which is the method's actual output.
                summaryTable = ExecuteQuery(stbQuery.ToString(), ref strError);

                // Same failure test as for the first two queries; on failure summaryTable may
                // already hold whatever ExecuteQuery returned, but fileName carries the error.
                if (BoolComparer.AreEqual(JunctionHolder.ExtractSegment(strError, EmbeddedResourceReader.GetConstant(13212), EmbeddedResourceReader.GetConstant(13216)), StringTable.GetMessage(205), EmbeddedResourceReader.GetConstant(13220) != 0) != EmbeddedResourceReader.GetConstant(13224))
                {
                    fileName = ShipmentTracker.FormatReconciliationMessage(StringTable.GetMessage(279627), strError, SingletonHolder128.GetCurrentTime());
                    return;
                }

                // Logging happens only after the error check has passed.
                DigestBuilder.LogInfo(summaryTable, StringTable.GetMessage(269371));

                #endregion
            }
            catch (Exception ex)
            {
                // Any exception, including a FormatException from a fragment, is caught here; the
                // method does not rethrow, so fileName receives the exception detail, time and
                // call stack as the only sign of failure.
                fileName = VoucherBook.FormatExceptionMessage(StringTable.GetMessage(135028), InstanceHolder049.GetExceptionDetail(ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
            }
        }
    }
}
