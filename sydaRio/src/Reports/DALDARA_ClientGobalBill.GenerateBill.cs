/*
 * Builds a client bill by running two queries against the connection and leaving the second result
 * in ReportTable. The first query loads a record whose cell may replace the default services
 * amount. The second query's text is assembled piece by piece from string-table fragments, the
 * client id, the client name, the two date parameters and the detail flags. After the second
 * query, the status is checked, a computed integer column is added and the table is logged.
 * Failures end up in ErrorMessage and are not rethrown.
 */
using System;
using System.Data;
using sydaRio.Class.Utility;
using Support;

namespace sydaRio.Class.Reports
{
    public sealed partial class DALDARA_ClientGobalBill : DALDARA_Connection 
    {
        /// <summary>
        /// Returns nothing; the outcome is in ReportTable or ErrorMessage, so callers must check
        /// ErrorMessage after each call.
        /// </summary>
        private void GenerateBill(string p_strClientId)
        {
            string sStatus = String.Empty;
            string sMessage = String.Empty;
            // Starting amount read from the embedded resource; it is kept unless the first query's
            // data replaces it.
            int pintServicesTotAmt = EmbeddedResourceReader.ReadInt32(9464);

            try
            {
                // The first query is formatted with the clientId field, not with the p_strClientId
                // argument.
                sMessage = InstanceHolder1462.FormatErrorMessage(StringTable.ReadString(250899), clientId);

                // ReadCell reads from ReportTable, so both ReadCell calls below depend on this
                // result. They must run before the table is replaced.
                ReportTable = ExecuteQuery(sMessage, ref sStatus);

                // The equality test is turned into 0 or 1 and compared with a resource value, so
                // that value decides which outcome skips the override.
                bool bResult = (SingletonHolder143.IsEqual(ReadCell(EmbeddedResourceReader.ReadInt32(9468)), StringTable.ReadString(12697)) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(9472);
                if (!bResult)
                {
                    // The amount comes from another cell of the same first-query result.
                    pintServicesTotAmt = LedgerSnapshots.ToInt32(ReadCell(EmbeddedResourceReader.ReadInt32(9476)));
                }

                // Discards the first query's rows; from here on ReadCell would no longer see them.
                ReportTable = InstanceHolder145.CreateTable();

                sMessage = String.Empty;
                sMessage = InstanceHolder073.Append(sMessage, StringTable.ReadString(241624));
                sMessage = InstanceHolder073.Append(sMessage, StringTable.ReadString(241677));
                // The argument is quote-escaped before it is placed in the text. This is the only
                // caller-supplied value in the query.
                sMessage = InstanceHolder073.Append(sMessage, EscapeQuote(p_strClientId));
                sMessage = InstanceHolder073.Append(sMessage, StringTable.ReadString(251070));
                sMessage = InstanceHolder073.Append(sMessage, StringTable.ReadString(251079));
                sMessage = InstanceHolder073.Append(sMessage, StringTable.ReadString(241677));
                sMessage = InstanceHolder073.Append(sMessage, StringTable.ReadString(251120));
                sMessage = InstanceHolder073.Append(sMessage, StringTable.ReadString(251342));
                sMessage = InstanceHolder073.Append(sMessage, StringTable.ReadString(251596));
                sMessage = InstanceHolder073.Append(sMessage, StringTable.ReadString(251740));
                // The firm number is added by a helper that takes clientId, as in the first query.
                sMessage = NotificationHub.AppendFirmNumber(sMessage, StringTable.ReadString(251789), clientId);
                sMessage = InstanceHolder073.Append(sMessage, InstanceHolder142.FormatParameter(StringTable.ReadString(251838), startDate2));
                sMessage = InstanceHolder073.Append(sMessage, InstanceHolder142.FormatParameter(StringTable.ReadString(251935), endDate2));
                sMessage = InstanceHolder073.Append(sMessage, StringTable.ReadString(252032));
                sMessage = InstanceHolder073.Append(sMessage, StringTable.ReadString(241686));
                sMessage = InstanceHolder073.Append(sMessage, StringTable.ReadString(252083));
                sMessage = InstanceHolder073.Append(sMessage, StringTable.ReadString(252339));
                sMessage = InstanceHolder073.Append(sMessage, StringTable.ReadString(252479));
                // Two segments of ClientName are cut out, each quote-escaped, and formatted into
                // one template.
                sMessage = InstanceHolder073.Append(sMessage, ShipmentTracker.FormatReconciliationMessage(StringTable.ReadString(252576),
                    EscapeQuote(JunctionHolder.ExtractSegment(ClientName, EmbeddedResourceReader.ReadInt32(9480), EmbeddedResourceReader.ReadInt32(9484))),
                    EscapeQuote(JunctionHolder.ExtractSegment(ClientName, EmbeddedResourceReader.ReadInt32(9488), EmbeddedResourceReader.ReadInt32(9492)))));
                sMessage = InstanceHolder073.Append(sMessage, AxisHolder.Format(StringTable.ReadString(252736), ObjectArrayFactory.Create(EmbeddedResourceReader.ReadInt32(9496))));
                // IncludeDetails picks the value for both this parameter and the next one; when it
                // is true, both share the same string.
                sMessage = InstanceHolder073.Append(sMessage, InstanceHolder142.FormatParameter(StringTable.ReadString(252791), IncludeDetails ? StringTable.ReadString(252915) : StringTable.ReadString(252868)));
                sMessage = InstanceHolder073.Append(sMessage, InstanceHolder142.FormatParameter(StringTable.ReadString(252924), IncludeDetails ? StringTable.ReadString(252915) : StringTable.ReadString(252997)));
                sMessage = InstanceHolder073.Append(sMessage, StringTable.ReadString(253044));
                sMessage = InstanceHolder073.Append(sMessage, StringTable.ReadString(253270));
                sMessage = InstanceHolder073.Append(sMessage, StringTable.ReadString(253468));
                sMessage = InstanceHolder073.Append(sMessage, StringTable.ReadString(253666));
                sMessage = InstanceHolder073.Append(sMessage, StringTable.ReadString(253864));

                // Depending on how the amount compares with a resource threshold, the amount is
                // either sent as a formatted parameter or replaced by a fixed fragment.
                bResult = (pintServicesTotAmt > EmbeddedResourceReader.ReadInt32(9500) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(9504);
                if (!bResult)
                    sMessage = InstanceHolder073.Append(sMessage, InstanceHolder142.FormatParameter(StringTable.ReadString(253975), pintServicesTotAmt));
                else
                    sMessage = InstanceHolder073.Append(sMessage, StringTable.ReadString(254295));

                sMessage = InstanceHolder073.Append(sMessage, StringTable.ReadString(254352));
                sMessage = InstanceHolder073.Append(sMessage, StringTable.ReadString(254554));
                sMessage = InstanceHolder073.Append(sMessage, StringTable.ReadString(254621));
                sMessage = InstanceHolder073.Append(sMessage, StringTable.ReadString(254698));
                sMessage = InstanceHolder073.Append(sMessage, StringTable.ReadString(254795));
                sMessage = InstanceHolder073.Append(sMessage, StringTable.ReadString(254882));
                sMessage = InstanceHolder073.Append(sMessage, StringTable.ReadString(254989));
                sMessage = InstanceHolder073.Append(sMessage, StringTable.ReadString(255066));
                sMessage = InstanceHolder073.Append(sMessage, StringTable.ReadString(255169));
                sMessage = InstanceHolder073.Append(sMessage, StringTable.ReadString(255256));
                sMessage = InstanceHolder073.Append(sMessage, StringTable.ReadString(255383));
                // This fragment is separate from the earlier one, so the firm number appears twice
                // in the text.
                sMessage = NotificationHub.AppendFirmNumber(sMessage, StringTable.ReadString(255462), clientId);
                sMessage = InstanceHolder073.Append(sMessage, StringTable.ReadString(255511));
                sMessage = InstanceHolder073.Append(sMessage, InstanceHolder142.FormatParameter(StringTable.ReadString(251838), startDate2));
                sMessage = InstanceHolder073.Append(sMessage, InstanceHolder142.FormatParameter(StringTable.ReadString(251935), endDate2));
                // When IncludeDetails2 is false, an extra fragment is appended; otherwise nothing
                // is added here.
                if (!IncludeDetails2)
                    sMessage = InstanceHolder073.Append(sMessage, StringTable.ReadString(255572));
                sMessage = InstanceHolder073.Append(sMessage, StringTable.ReadString(255629));
                sMessage = InstanceHolder073.Append(sMessage, StringTable.ReadString(255987));

                // ExecuteQuery fills sStatus by reference, and the status check below reads it.
                ReportTable = ExecuteQuery(sMessage, ref sStatus);

                // Only a fixed segment of the status is compared; the resource-read flag is passed
                // through as the comparison's boolean option.
                bResult = BoolComparer.AreEqual(JunctionHolder.ExtractSegment(sStatus, EmbeddedResourceReader.ReadInt32(9508), EmbeddedResourceReader.ReadInt32(9512)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(9516) != 0) == EmbeddedResourceReader.ReadInt32(9520);
                if (!bResult)
                {
                    // The full status text and the current time go into ErrorMessage. The early
                    // return leaves ReportTable without the computed column.
                    ErrorMessage = ShipmentTracker.FormatReconciliationMessage(StringTable.ReadString(226315), sStatus, SingletonHolder128.GetCurrentTime());
                    return;
                }

                bResult = (pintServicesTotAmt > EmbeddedResourceReader.ReadInt32(9524) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(9528);
                // The column expression follows the same amount test pattern as the query text,
                // with its own threshold and expected value.
                string sExpression = !bResult ? StringTable.ReadString(256061) : StringTable.ReadString(12697);
                // Adds an integer-typed column whose values are computed from sExpression over the
                // rows just loaded.
                SharedInstanceHolder089.AddColumn(DefaultHolder108.GetColumns(ReportTable), StringTable.ReadString(256038), InstanceHolder0502.GetTypeFromHandle(IntegerTypeProvider.GetTypeHandle()), sExpression);

                DigestBuilder.LogInfo(ReportTable, StringTable.ReadString(220810));
            }
            catch (Exception erroException)
            {
                // Any exception, including one from query building, is formatted with its detail,
                // the time and the current call stack. ReportTable keeps whatever it held when the
                // exception was thrown.
                ErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.ReadString(135028), InstanceHolder049.GetExceptionDetail(erroException), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
            }
        }

        private string ReadCell(int p_iRowIndex)
        {
            // Reads one named column from the given row of ReportTable and converts it to text.
            // The row index must exist in the current table.
            return CacheWarmer.ToText(WardHolder.GetValue(QuayHolder.GetRow(ProductCatalog.GetRows(ReportTable), p_iRowIndex), StringTable.ReadString(251051)));
        }

        private static string EscapeQuote(string p_strValue)
        {
            // Doubles each single quote so the value can sit inside a single-quoted literal. For
            // example, it's becomes it''s. Null passes through as null.
            return p_strValue == null ? null : p_strValue.Replace("'", "''");
        }
    }
}
