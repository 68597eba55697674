/*
 * Builds a bill query for one client over the startDate to endDate range, runs it, and stores the
 * result in billTable, or stores text in errorMessage on failure. The IncludeDetails flag picks
 * one of two SQL shapes: a single query built from fragments, or a form that first runs a lookup
 * for a client code and then branches the SQL on that code. Both shapes use clientId, the escaped
 * ClientName, the dates and an optional strClientWise filter. After the main query, a check on the
 * error text decides whether to stop. If the check passes, a code match can rework a column of
 * billTable before the table is logged.
 */
using sydaRio.Class.Utility;
using Support;
using System;
using System.Data;

namespace sydaRio.Class.Reports
{
    public sealed partial class DALDARA_ClientGobalBill : DALDARA_Connection
    {
        /// <summary>
        /// Takes an optional filter value and returns nothing, reporting only through the billTable
        /// and errorMessage fields, so callers read those afterwards. Any exception thrown inside
        /// is caught at the end and turned into errorMessage, including one raised while reading
        /// the lookup row.
        /// </summary>
        private void BuildBill(string strClientWise)
        {
            string strError = string.Empty;
            string strSQL = string.Empty;

            // Filled only in the second shape, from the lookup row. In the first shape it is still
            // empty when it reaches the column check after the main query.
            string strClientCode = string.Empty;
            try
            {
                // The flag is converted to an integer and compared with a value read from embedded
                // resources. When they differ, the single-query shape is built; otherwise the
                // lookup-then-query shape runs.
                if (Convert.ToInt32(IncludeDetails) != EmbeddedResourceReader.ReadInt32(9532))
                {
                    // Each Append adds one fragment to the text built so far, so the order of the
                    // calls is the order of the SQL, and moving a call changes the statement.
                    strSQL = "";
                    strSQL = InstanceHolder073.Append(strSQL, StringTable.ReadString(256249));
                    strSQL = InstanceHolder073.Append(strSQL, StringTable.ReadString(256372));
                    strSQL = InstanceHolder073.Append(strSQL, StringTable.ReadString(256538));
                    strSQL = InstanceHolder073.Append(strSQL, StringTable.ReadString(256625));
                    strSQL = InstanceHolder073.Append(strSQL, StringTable.ReadString(256773));
                    strSQL = InstanceHolder073.Append(strSQL, StringTable.ReadString(256846));
                    strSQL = InstanceHolder073.Append(strSQL, StringTable.ReadString(257028));
                    // Places clientId into the fragment. The same call returns at each part of the
                    // statement that needs the client number.
                    strSQL = NotificationHub.AppendFirmNumber(strSQL, StringTable.ReadString(257085), clientId);
                    // ClientName goes through EscapeSqlLiteral before FormatParameter places it
                    // into a fragment, here and at every later use in both shapes.
                    strSQL = InstanceHolder073.Append(strSQL, InstanceHolder142.FormatParameter(StringTable.ReadString(257150), EscapeSqlLiteral(ClientName)));
                    strSQL = InstanceHolder073.Append(strSQL, InstanceHolder142.FormatParameter(StringTable.ReadString(257241), startDate));
                    strSQL = InstanceHolder073.Append(strSQL, StringTable.ReadString(257395));
                    strSQL = InstanceHolder073.Append(strSQL, StringTable.ReadString(257587));
                    strSQL = InstanceHolder073.Append(strSQL, StringTable.ReadString(257682));
                    strSQL = InstanceHolder073.Append(strSQL, StringTable.ReadString(257830));
                    strSQL = InstanceHolder073.Append(strSQL, StringTable.ReadString(257028));
                    strSQL = NotificationHub.AppendFirmNumber(strSQL, StringTable.ReadString(257085), clientId);
                    strSQL = InstanceHolder073.Append(strSQL, InstanceHolder142.FormatParameter(StringTable.ReadString(134518), EscapeSqlLiteral(ClientName)));
                    strSQL = InstanceHolder073.Append(strSQL, InstanceHolder142.FormatParameter(StringTable.ReadString(134581), startDate));
                    strSQL = InstanceHolder073.Append(strSQL, InstanceHolder142.FormatParameter(StringTable.ReadString(134664), endDate));
                    strSQL = InstanceHolder073.Append(strSQL, StringTable.ReadString(257951));
                    strSQL = InstanceHolder073.Append(strSQL, StringTable.ReadString(258072));
                    strSQL = InstanceHolder073.Append(strSQL, StringTable.ReadString(258193));
                    strSQL = NotificationHub.AppendFirmNumber(strSQL, StringTable.ReadString(258272), clientId);
                    strSQL = InstanceHolder073.Append(strSQL, InstanceHolder142.FormatParameter(StringTable.ReadString(258339), startDate));
                    strSQL = InstanceHolder073.Append(strSQL, InstanceHolder142.FormatParameter(StringTable.ReadString(258428), endDate));
                    strSQL = InstanceHolder073.Append(strSQL, StringTable.ReadString(258517));
                    strSQL = InstanceHolder073.Append(strSQL, StringTable.ReadString(258647));
                    strSQL = InstanceHolder073.Append(strSQL, StringTable.ReadString(258777));
                    strSQL = InstanceHolder073.Append(strSQL, StringTable.ReadString(258907));
                    // The strClientWise filter fragment is added only for a non-empty value; null
                    // or an empty string leaves the statement without it.
                    if (!string.IsNullOrEmpty(strClientWise))
                    {
                        strSQL = InstanceHolder073.Append(strSQL, InstanceHolder142.FormatParameter(StringTable.ReadString(236428), strClientWise));
                    }
                    strSQL = InstanceHolder073.Append(strSQL, StringTable.ReadString(259022));
                    strSQL = InstanceHolder073.Append(strSQL, StringTable.ReadString(259139));
                    strSQL = InstanceHolder073.Append(strSQL, StringTable.ReadString(259226));
                    strSQL = InstanceHolder073.Append(strSQL, StringTable.ReadString(259271));
                }
                else
                {
                    // The second shape needs a client code before it can choose its SQL, so it
                    // runs a separate lookup first. The table created here is replaced by that
                    // query's result.
                    DataTable tbDet = InstanceHolder145.CreateTable();

                    strSQL = "";
                    strSQL = NotificationHub.AppendFirmNumber(strSQL, StringTable.ReadString(259386), clientId);

                    tbDet = ExecuteQuery(strSQL, ref strError);
                    // Takes a segment of strError at positions read from resources and compares it
                    // with a stored string. When the outcome differs from the expected resource
                    // value, the lookup counts as failed: errorMessage gets the error text and the
                    // current time, and the method returns before the main query runs.
                    if (BoolComparer.AreEqual(JunctionHolder.ExtractSegment(strError, EmbeddedResourceReader.ReadInt32(9536), EmbeddedResourceReader.ReadInt32(9540)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(9544) != 0) != EmbeddedResourceReader.ReadInt32(9548))
                    {
                        errorMessage = ShipmentTracker.FormatReconciliationMessage(StringTable.ReadString(259501), strError, SingletonHolder128.GetCurrentTime());
                        return;
                    }

                    // Reads the code column from the row at a resource-defined index. If the
                    // lookup returned no row at that index, the indexer throws and the catch block
                    // records the message instead.
                    strClientCode = DataRowExtensions.Field<string>(tbDet.Rows[EmbeddedResourceReader.ReadInt32(9552)], StringTable.ReadString(259556));
                    // Clears the text left by the lookup before strError is passed by ref to the
                    // main query and tested again.
                    strError = string.Empty;

                    strSQL = "";
                    strSQL = InstanceHolder073.Append(strSQL, StringTable.ReadString(259577));
                    // The lookup code is matched against a stored string, and the outcome selects
                    // which fragments open the statement. The same test is repeated at two later
                    // points, so the three choices must stay in step.
                    if (Convert.ToInt32(SingletonHolder100.IsMatch(strClientCode, StringTable.ReadString(430))) != EmbeddedResourceReader.ReadInt32(9556))
                    {
                        strSQL = InstanceHolder073.Append(strSQL, StringTable.ReadString(259698));
                        strSQL = InstanceHolder073.Append(strSQL, StringTable.ReadString(259815));
                        strSQL = InstanceHolder073.Append(strSQL, StringTable.ReadString(260041));
                        strSQL = InstanceHolder073.Append(strSQL, StringTable.ReadString(260243));
                        strSQL = InstanceHolder073.Append(strSQL, StringTable.ReadString(260324));
                    }
                    else
                    {
                        strSQL = InstanceHolder073.Append(strSQL, StringTable.ReadString(260381));
                        strSQL = InstanceHolder073.Append(strSQL, StringTable.ReadString(260502));
                        strSQL = InstanceHolder073.Append(strSQL, InstanceHolder142.FormatParameter(StringTable.ReadString(260625), startDate));
                        strSQL = InstanceHolder073.Append(strSQL, StringTable.ReadString(260738));
                        strSQL = InstanceHolder073.Append(strSQL, InstanceHolder142.FormatParameter(StringTable.ReadString(260843), EscapeSqlLiteral(ClientName)));
                        strSQL = InstanceHolder073.Append(strSQL, StringTable.ReadString(260936));
                    }
                    strSQL = InstanceHolder073.Append(strSQL, StringTable.ReadString(260381));
                    strSQL = InstanceHolder073.Append(strSQL, StringTable.ReadString(260502));
                    // FormatReconciliationMessage fills startDate and endDate into a SQL fragment
                    // here rather than building a message.
                    strSQL = InstanceHolder073.Append(strSQL, ShipmentTracker.FormatReconciliationMessage(StringTable.ReadString(260993), startDate, endDate));
                    strSQL = InstanceHolder073.Append(strSQL, StringTable.ReadString(261135));
                    strSQL = InstanceHolder073.Append(strSQL, InstanceHolder142.FormatParameter(StringTable.ReadString(260843), EscapeSqlLiteral(ClientName)));
                    strSQL = InstanceHolder073.Append(strSQL, StringTable.ReadString(261236));
                    if (Convert.ToInt32(SingletonHolder100.IsMatch(strClientCode, StringTable.ReadString(430))) != EmbeddedResourceReader.ReadInt32(9560))
                    {
                        strSQL = InstanceHolder073.Append(strSQL, StringTable.ReadString(261295));
                    }
                    else
                    {
                        strSQL = InstanceHolder073.Append(strSQL, StringTable.ReadString(260381));
                        strSQL = InstanceHolder073.Append(strSQL, StringTable.ReadString(260502));
                        strSQL = InstanceHolder073.Append(strSQL, ShipmentTracker.FormatReconciliationMessage(StringTable.ReadString(260993), startDate, endDate));
                        strSQL = InstanceHolder073.Append(strSQL, StringTable.ReadString(261342));
                        strSQL = InstanceHolder073.Append(strSQL, InstanceHolder142.FormatParameter(StringTable.ReadString(260843), EscapeSqlLiteral(ClientName)));
                        strSQL = InstanceHolder073.Append(strSQL, StringTable.ReadString(261443));
                    }
                    strSQL = InstanceHolder073.Append(strSQL, StringTable.ReadString(261502));
                    strSQL = InstanceHolder073.Append(strSQL, StringTable.ReadString(155058));
                    // The client number is added once more for the final part of the statement,
                    // followed by the date range.
                    strSQL = NotificationHub.AppendFirmNumber(strSQL, StringTable.ReadString(261648), clientId);
                    strSQL = InstanceHolder073.Append(strSQL, InstanceHolder142.FormatParameter(StringTable.ReadString(242426), startDate));
                    strSQL = InstanceHolder073.Append(strSQL, InstanceHolder142.FormatParameter(StringTable.ReadString(242513), endDate));
                    strSQL = InstanceHolder073.Append(strSQL, StringTable.ReadString(261713));
                    strSQL = InstanceHolder073.Append(strSQL, StringTable.ReadString(261840));
                    // Same optional filter as in the first shape; without a value the closing
                    // fragment follows directly.
                    if (!string.IsNullOrEmpty(strClientWise))
                    {
                        strSQL = InstanceHolder073.Append(strSQL, InstanceHolder142.FormatParameter(StringTable.ReadString(236428), strClientWise));
                    }
                    strSQL = InstanceHolder073.Append(strSQL, StringTable.ReadString(261967));
                }

                // Both shapes meet here, and the query result is stored in the billTable field.
                billTable = ExecuteQuery(strSQL, ref strError);
                // Same error-segment test as after the lookup, using its own resource positions.
                // On failure, billTable keeps whatever ExecuteQuery returned and errorMessage is
                // set before returning.
                if (BoolComparer.AreEqual(JunctionHolder.ExtractSegment(strError, EmbeddedResourceReader.ReadInt32(9564), EmbeddedResourceReader.ReadInt32(9568)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(9572) != 0) != EmbeddedResourceReader.ReadInt32(9576))
                {
                    errorMessage = ShipmentTracker.FormatReconciliationMessage(StringTable.ReadString(259501), strError, SingletonHolder128.GetCurrentTime());
                    return;
                }

                // Reuses the code from the lookup. In the first shape the code is still empty
                // here, so the outcome rests on how IsMatch treats that value.
                if (Convert.ToInt32(SingletonHolder100.IsMatch(strClientCode, StringTable.ReadString(430))) != EmbeddedResourceReader.ReadInt32(9580))
                {
                    // Sets text on the column fetched by this name through two helpers, then
                    // builds a new column from the same name string, a resolved type and a further
                    // string, and adds it to billTable. Any exception from these steps lands in
                    // the catch block.
                    DefaultHolder012.SetColumnText(SharedInstanceHolder073.GetColumn(billTable.Columns, StringTable.ReadString(262080)), StringTable.ReadString(262095));
                    IrisHolder.SetColumnText(SharedInstanceHolder073.GetColumn(billTable.Columns, StringTable.ReadString(262080)), StringTable.ReadString(262095));
                    DataColumn dcColumn = TimeSlots.CreateColumn(StringTable.ReadString(262080), InstanceHolder0502.ResolveType(DataTypes.GetTypeHandle()), StringTable.ReadString(262122));
                    SharedHolder067.AddColumn(billTable.Columns, dcColumn);
                }

                // Logs the finished table with a fixed label. This is reached only when neither
                // check returned early and nothing threw.
                DigestBuilder.LogInfo(billTable, StringTable.ReadString(241335));
            }
            catch (Exception ex)
            {
                // Builds errorMessage from the exception detail, the current time and the call
                // stack. The exception is not rethrown, so errorMessage is the only sign of the
                // failure.
                errorMessage = VoucherBook.FormatExceptionMessage(StringTable.ReadString(135028), InstanceHolder049.GetExceptionDetail(ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
            }
        }
    }
}
