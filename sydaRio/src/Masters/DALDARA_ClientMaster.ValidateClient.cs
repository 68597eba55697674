/*
 * Builds one client query from string-table parts and this instance's filter fields, runs it, and
 * reports the outcome through ClientTable and LastError. Each optional clause is added only when
 * its field is set, and text values are quote-doubled by EscapeSqlLiteral before they are
 * formatted in. After the query, LastError ends as success message 205 when both the status check
 * and the row-count check pass, as a failure message when either fails, or as exception text from
 * the catch.
 */
using System;
using Support;

namespace sydaRio.Class.Masters
{
    public sealed partial class DALDARA_ClientMaster : sydaRio.Class.Utility.DALDARA_Connection
    {

        #region Get data
        private void ValidateClient()
        {
            string query = string.Empty;
            try
            {
                // The 50 ids are read in array order, and each part goes through
                // InstanceHolder073.Append with the query so far. The order of the ids is the
                // order of the SQL text, so moving an entry changes the statement.
                int[] selectPartIds =
                {
                    21800, 21994, 22178, 22348, 22542, 22734, 22934, 23112, 23320, 23514,
                    23718, 23908, 24096, 24300, 24490, 24696, 24892, 25080, 25280, 25448,
                    25648, 25846, 26044, 26157, 26369, 26601, 26799, 27023, 27233, 27463,
                    27667, 27905, 28097, 28263, 28445, 28629, 28809, 28993, 29177, 29367,
                    29557, 29741, 29919, 30105, 30363, 30557, 30753, 30971, 31215, 31411
                };

                query = "";
                foreach (int partId in selectPartIds)
                {
                    query = InstanceHolder073.Append(query, StringTable.GetMessage(partId));
                }
                query = NotificationHub.AppendFirmNumber(query, StringTable.GetMessage(11213), (object)ClientId);

                // A null or empty BranchList adds no branch clause. Otherwise TextReplacer.Replace
                // swaps message 18780 for message 31446 in the list before it fills format 18757.
                bool isSkipped = InstanceHolder039.IsNullOrEmpty(BranchList);
                if (!isSkipped)
                {
                    query = InstanceHolder073.Append(query, InstanceHolder142.FormatParameter(StringTable.GetMessage(18757), TextReplacer.Replace(BranchList, StringTable.GetMessage(18780), StringTable.GetMessage(31446))));
                }

                // Each text field below follows one pattern. If IsBlank reports it blank, no
                // clause is added; otherwise its quote-doubled value fills its own format. The
                // clauses keep this fixed order in the SQL.
                isSkipped = InstanceHolder103.IsBlank(Address);
                if (!isSkipped) query = InstanceHolder073.Append(query, InstanceHolder142.FormatParameter(StringTable.GetMessage(31489), EscapeSqlLiteral(Address)));
                isSkipped = InstanceHolder103.IsBlank(City);
                if (!isSkipped) query = InstanceHolder073.Append(query, InstanceHolder142.FormatParameter(StringTable.GetMessage(31546), EscapeSqlLiteral(City)));
                isSkipped = InstanceHolder103.IsBlank(PostalCode);
                if (!isSkipped) query = InstanceHolder073.Append(query, InstanceHolder142.FormatParameter(StringTable.GetMessage(31605), EscapeSqlLiteral(PostalCode)));
                isSkipped = InstanceHolder103.IsBlank(Phone);
                if (!isSkipped) query = InstanceHolder073.Append(query, InstanceHolder142.FormatParameter(StringTable.GetMessage(31664), EscapeSqlLiteral(Phone)));
                isSkipped = InstanceHolder103.IsBlank(Email);
                if (!isSkipped) query = InstanceHolder073.Append(query, InstanceHolder142.FormatParameter(StringTable.GetMessage(31719), EscapeSqlLiteral(Email)));
                isSkipped = InstanceHolder103.IsBlank(Website);
                if (!isSkipped) query = InstanceHolder073.Append(query, InstanceHolder142.FormatParameter(StringTable.GetMessage(31778), EscapeSqlLiteral(Website)));
                isSkipped = InstanceHolder103.IsBlank(ContactName);
                if (!isSkipped) query = InstanceHolder073.Append(query, InstanceHolder142.FormatParameter(StringTable.GetMessage(31849), EscapeSqlLiteral(ContactName)));
                isSkipped = InstanceHolder103.IsBlank(Notes);
                if (!isSkipped) query = InstanceHolder073.Append(query, InstanceHolder142.FormatParameter(StringTable.GetMessage(31920), EscapeSqlLiteral(Notes)));
                isSkipped = InstanceHolder103.IsBlank(Status);
                if (!isSkipped) query = InstanceHolder073.Append(query, InstanceHolder142.FormatParameter(StringTable.GetMessage(31979), EscapeSqlLiteral(Status)));

                // For each date, HasValue's result is turned into 1 or 0 and compared with a
                // resource constant. A match skips the clause; otherwise the date is formatted in
                // as an object.
                isSkipped = (InstanceHolder100.HasValue(ref StartDate) ? 1 : 0) == EmbeddedResourceReader.GetConstant(4568);
                if (!isSkipped) query = InstanceHolder073.Append(query, InstanceHolder142.FormatParameter(StringTable.GetMessage(32038), (object)StartDate));
                isSkipped = (InstanceHolder100.HasValue(ref EndDate) ? 1 : 0) == EmbeddedResourceReader.GetConstant(4572);
                if (!isSkipped) query = InstanceHolder073.Append(query, InstanceHolder142.FormatParameter(StringTable.GetMessage(32137), (object)EndDate));

                isSkipped = InstanceHolder103.IsBlank(Filter);
                // The generic filter needs a non-blank Filter. FilterField goes in as given, while
                // the filter value and the operator are quote-doubled.
                if (!isSkipped) query = InstanceHolder073.Append(query, VoucherBook.FormatExceptionMessage(StringTable.GetMessage(32236), FilterField, EscapeSqlLiteral(Filter), EscapeSqlLiteral(FilterOperator)));

                // ExecuteQuery writes its status text into LastError, and the next check reads it.
                ClientTable = ExecuteQuery(query, ref LastError);

                // Failure is judged on a segment of LastError, cut by two constants and compared
                // with message 205. When they do not match, LastError is rewritten with the old
                // text and the current time, and hasFailed is set.
                isSkipped = BoolComparer.AreEqual(JunctionHolder.ExtractSegment(LastError, EmbeddedResourceReader.GetConstant(4576), EmbeddedResourceReader.GetConstant(4580)), StringTable.GetMessage(205), EmbeddedResourceReader.GetConstant(4584) != 0) == EmbeddedResourceReader.GetConstant(4588);
                bool hasFailed = !isSkipped;
                if (!isSkipped) LastError = ShipmentTracker.FormatReconciliationMessage(StringTable.GetMessage(32279), LastError, SingletonHolder128.GetCurrentTime());

                // The row count of ClientTable is tested against a constant. When the test marks
                // failure, this message replaces LastError, so if both checks fail only the
                // row-count text remains.
                isSkipped = (DefaultHolder129.GetCount(ProductCatalog.GetRows(ClientTable)) < EmbeddedResourceReader.GetConstant(4592) ? 1 : 0) == EmbeddedResourceReader.GetConstant(4596);
                if (!isSkipped) hasFailed = true;
                if (!isSkipped) LastError = InstanceHolder142.FormatParameter(StringTable.GetMessage(32316), SingletonHolder128.GetCurrentTime());

                // Only when neither check failed does LastError become message 205, the same text
                // the status check compares against.
                if (!hasFailed) LastError = StringTable.GetMessage(205);
                // Logging runs on every path that reaches this line, failed or not.
                DigestBuilder.LogInfo(ClientTable, StringTable.GetMessage(21595));
            }
            catch (System.Exception ex)
            {
                // An exception replaces LastError. ClientTable keeps whatever it already held,
                // including a table assigned above.
                this.LastError = InstanceHolder075.ToMessage(ex);
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; for example,
        /// AB'C becomes AB''C. Null stays null.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion Get data
    }
}
