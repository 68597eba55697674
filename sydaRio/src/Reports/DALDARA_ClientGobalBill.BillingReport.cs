/*
 * Builds three result tables for a client-wide bill report: billing rows, client transaction rows
 * and detail rows. Each loader reads the shared client id, client name and the startDate2/endDate2
 * range, and writes its table and its own error field: billErrorMessage, clientErrorMessage or
 * addressLine. Each method checks the error status the data call returns and, if that check fails,
 * stores a timestamped message and returns early. Each catches its own exceptions the same way and
 * stores them rather than rethrowing. The exception is the preliminary lookup in
 * BuildDetailReport, which runs before that method's try block.
 */
using System;
using System.Linq;
using System.Data;
using sydaRio.Class.Utility;
using Oracle.ManagedDataAccess.Client;
using Support;


namespace sydaRio.Class.Reports
{
public sealed partial class DALDARA_ClientGobalBill : DALDARA_Connection
{
        /// <summary>
        /// Assembles the billing query from stored SQL fragments in a fixed order, runs it, and
        /// leaves the rows in billingTable or a failure text in billErrorMessage.
        /// </summary>
        private void BuildBillingReport(string _clcstr)
        {
            string errorStatus = string.Empty;
            string strsql = string.Empty;
            try
            {
                // Fragment order matters because the append calls only concatenate, so the firm,
                // date and optional filters land exactly where they are added.
                strsql = "";
                strsql = InstanceHolder073.Append(strsql, StringTable.GetMessage(268580));
                strsql = InstanceHolder073.Append(strsql, StringTable.GetMessage(268774));
                strsql = InstanceHolder073.Append(strsql, StringTable.GetMessage(47565));
                strsql = InstanceHolder073.Append(strsql, StringTable.GetMessage(263040));
                strsql = InstanceHolder073.Append(strsql, StringTable.GetMessage(231308));
                strsql = InstanceHolder073.Append(strsql, StringTable.GetMessage(48036));
                strsql = InstanceHolder073.Append(strsql, StringTable.GetMessage(231405));
                strsql = InstanceHolder073.Append(strsql, StringTable.GetMessage(268910));
                strsql = InstanceHolder073.Append(strsql, StringTable.GetMessage(269031));
                strsql = InstanceHolder073.Append(strsql, StringTable.GetMessage(198404));
                // Filters on clientId, then binds the shared start and end dates through
                // FormatParameter, so the billing range matches the one LoadClientTransaction
                // uses.
                strsql = NotificationHub.AppendFirmNumber(strsql, StringTable.GetMessage(11213), clientId);
                strsql = InstanceHolder073.Append(strsql, InstanceHolder142.FormatParameter(StringTable.GetMessage(264365), startDate2));
                strsql = InstanceHolder073.Append(strsql, InstanceHolder142.FormatParameter(StringTable.GetMessage(264466), endDate2));
                strsql = InstanceHolder073.Append(strsql, StringTable.GetMessage(269138));
                strsql = InstanceHolder073.Append(strsql, StringTable.GetMessage(269205));
                // The extra filter on _clcstr is added only when it is not blank, so an empty
                // value leaves the query unrestricted by it.
                bool check = InstanceHolder103.IsBlank(_clcstr);
                if (!check)
                {
                    strsql = InstanceHolder073.Append(strsql, InstanceHolder142.FormatParameter(StringTable.GetMessage(230169), _clcstr));
                }
                // ExecuteQuery reports problems through errorStatus by reference rather than by
                // throwing, which is why the status is inspected next.
                billingTable = ExecuteQuery(strsql, ref errorStatus);
                // A segment of errorStatus is cut out by fixed offsets and compared with a stored
                // message, and the comparison result is checked against a stored constant; only a
                // match counts as success.
                check = BoolComparer.AreEqual(JunctionHolder.ExtractSegment(errorStatus, EmbeddedResourceReader.GetConstant(9616), EmbeddedResourceReader.GetConstant(9620)), StringTable.GetMessage(205), EmbeddedResourceReader.GetConstant(9624) != 0) == EmbeddedResourceReader.GetConstant(9628);
                if (!check)
                {
                    // On failure, the status text and the current time go into billErrorMessage,
                    // and the method returns without logging the table.
                    billErrorMessage = ShipmentTracker.FormatReconciliationMessage(StringTable.GetMessage(269308), errorStatus, SingletonHolder128.GetCurrentTime());
                    return;
                }
                DigestBuilder.LogInfo(billingTable, StringTable.GetMessage(241480));
            }
            catch (Exception ex)
            {
                // Exceptions are not rethrown; the caller must read billErrorMessage to learn that
                // the table was not built.
                billErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.GetMessage(135028), InstanceHolder049.GetExceptionDetail(ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
            }
        }

        /// <summary>
        /// Gets client transaction rows by delegating to a DALDARA_ClientWiseTransaction instance
        /// instead of running SQL here.
        /// </summary>
        private void LoadClientTransaction(string _clcstr)
        {
            try
            {
                string errorStatus = string.Empty;
                DALDARA_ClientWiseTransaction ev = InstanceHolder111.Create();
                // The new instance is first set up from this object, so it works against the same
                // context before LoadTransactions runs.
                SingletonDefaultHolder092.InvokeStubVirtual(ev, EskerHolder.InvokeStub(this));
                DataSet ds = DitchHolder.CreateDataSet();
                // _clcstr is handed to the helper as its ExportPath rather than used as a query
                // filter here.
                ev.ExportPath = _clcstr;
                // Passes the shared date range, client id, name, grouping, filter code, summary
                // flag and statement dates. The many empty strings and constant flags fix the
                // options this report does not vary. The returned DataSet replaces the empty one
                // created just above.
                ds = IvoryHolder.LoadTransactions(ev, InstanceHolder1383.Read(this), TokenVault.Read(this), InstanceHolder1352.Read(this), startDate2, endDate2, EmbeddedResourceReader.GetConstant(9632) != 0, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, clientId, EmbeddedResourceReader.GetConstant(9636), ClientName, GroupByColumn, EmbeddedResourceReader.GetConstant(9640) != 0, EmbeddedResourceReader.GetConstant(9644) != 0, EmbeddedResourceReader.GetConstant(9648) != 0, EmbeddedResourceReader.GetConstant(9652) != 0, EmbeddedResourceReader.GetConstant(9656) != 0, FilterCode, string.Empty, IsSummary, StatementStartDate, StatementEndDate, ref errorStatus);
                // Same status check as the billing query; a failure fills clientErrorMessage and
                // leaves clientTable untouched.
                if (!(BoolComparer.AreEqual(JunctionHolder.ExtractSegment(errorStatus, EmbeddedResourceReader.GetConstant(9660), EmbeddedResourceReader.GetConstant(9664)), StringTable.GetMessage(205), EmbeddedResourceReader.GetConstant(9668) != 0) == EmbeddedResourceReader.GetConstant(9672)))
                {
                    clientErrorMessage = ShipmentTracker.FormatReconciliationMessage(StringTable.GetMessage(268521), errorStatus, SingletonHolder128.GetCurrentTime());
                    return;
                }
                // Only one named table is taken from the returned DataSet; any other tables in it
                // are ignored.
                clientTable = SharedHolder009.GetTable(SharedInstanceHolder139.GetTables(ds), StringTable.GetMessage(269371));
                DigestBuilder.LogInfo(clientTable, StringTable.GetMessage(241433));
            }
            catch (Exception ex)
            {
                clientErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.GetMessage(135028), InstanceHolder049.GetExceptionDetail(ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
            }
        }

        /// <summary>
        /// Builds the detail rows in two phases: an optional lookup that resets the start date,
        /// then the main query. Its failures are reported in addressLine.
        /// </summary>
        private void BuildDetailReport(string _clcstr)
        {
            string errorStatus = string.Empty;
            string strsql = string.Empty;
            // fromDate defaults to the shared start date and is replaced only when the lookup
            // below runs; toDate always stays endDate2.
            DateTime fromDate = startDate2;
            DateTime toDate = endDate2;
            // The lookup runs only when isExported, as 1 or 0, differs from a stored constant. It
            // sits outside the try block, so its exceptions reach the caller.
            bool check = (isExported ? 1 : 0) == EmbeddedResourceReader.GetConstant(9676);
            if (!check)
            {
                strsql = "";
                strsql = InstanceHolder073.Append(strsql, StringTable.GetMessage(269406));
                strsql = InstanceHolder073.Append(strsql, StringTable.GetMessage(269445));
                strsql = NotificationHub.AppendFirmNumber(strsql, StringTable.GetMessage(117), clientId);
                // ClientName is passed through EscapeSqlLiteral before it is placed in the text,
                // and the main query does the same.
                strsql = InstanceHolder073.Append(strsql, InstanceHolder142.FormatParameter(StringTable.GetMessage(269476), EscapeSqlLiteral(ClientName)));
                detailTable = ExecuteQuery(strsql, ref errorStatus);
                // Reads a date column from the row at a constant index of the lookup result. If
                // the result has too few rows, this throws.
                fromDate = QuayHolder.GetRow(ProductCatalog.GetRows(detailTable), EmbeddedResourceReader.GetConstant(9680)).Field<DateTime>(StringTable.GetMessage(269533));
                // The lookup's status is cleared, so only the main query's outcome is checked
                // later.
                errorStatus = string.Empty;
                // The lookup table is released and a fresh table is assigned, so the main query
                // starts from an empty detailTable.
                TarnHolder.Release(detailTable);
                detailTable = DataTableHolder.Empty;
                detailTable = InstanceHolder145.CreateTable();
            }
            // The main query uses fromDate in several places, so both phases' results depend on
            // the lookup having set it first.
            try
            {
                strsql = "";
                strsql = InstanceHolder073.Append(strsql, StringTable.GetMessage(269554));
                strsql = InstanceHolder073.Append(strsql, InstanceHolder142.FormatParameter(StringTable.GetMessage(269665), fromDate));
                strsql = InstanceHolder073.Append(strsql, StringTable.GetMessage(269827));
                strsql = InstanceHolder073.Append(strsql, StringTable.GetMessage(269957));
                strsql = InstanceHolder073.Append(strsql, StringTable.GetMessage(270109));
                strsql = InstanceHolder073.Append(strsql, StringTable.GetMessage(270232));
                strsql = InstanceHolder073.Append(strsql, StringTable.GetMessage(270297));
                strsql = InstanceHolder073.Append(strsql, StringTable.GetMessage(270449));
                strsql = InstanceHolder073.Append(strsql, InstanceHolder142.FormatParameter(StringTable.GetMessage(270572), fromDate));
                strsql = InstanceHolder073.Append(strsql, StringTable.GetMessage(140217));
                strsql = NotificationHub.AppendFirmNumber(strsql, StringTable.GetMessage(270732), clientId);
                strsql = InstanceHolder073.Append(strsql, InstanceHolder142.FormatParameter(StringTable.GetMessage(270797), EscapeSqlLiteral(ClientName)));
                strsql = InstanceHolder073.Append(strsql, InstanceHolder142.FormatParameter(StringTable.GetMessage(270888), fromDate));
                // As in the billing query, the _clcstr filter is added only when it is not blank;
                // it is checked again for the second part of the text.
                check = InstanceHolder103.IsBlank(_clcstr);
                if (!check) strsql = InstanceHolder073.Append(strsql, InstanceHolder142.FormatParameter(StringTable.GetMessage(237214), _clcstr));
                strsql = InstanceHolder073.Append(strsql, StringTable.GetMessage(270997));
                strsql = InstanceHolder073.Append(strsql, StringTable.GetMessage(271112));
                strsql = InstanceHolder073.Append(strsql, StringTable.GetMessage(105315));
                strsql = InstanceHolder073.Append(strsql, StringTable.GetMessage(271221));
                strsql = InstanceHolder073.Append(strsql, StringTable.GetMessage(271377));
                strsql = InstanceHolder073.Append(strsql, InstanceHolder142.FormatParameter(StringTable.GetMessage(271569), fromDate));
                strsql = InstanceHolder073.Append(strsql, StringTable.GetMessage(140217));
                strsql = NotificationHub.AppendFirmNumber(strsql, StringTable.GetMessage(270732), clientId);
                strsql = InstanceHolder073.Append(strsql, InstanceHolder142.FormatParameter(StringTable.GetMessage(271787), fromDate));
                // toDate appears only here, as the upper bound of the second part; the first part
                // is limited by fromDate alone.
                strsql = InstanceHolder073.Append(strsql, InstanceHolder142.FormatParameter(StringTable.GetMessage(271898), toDate));
                strsql = InstanceHolder073.Append(strsql, InstanceHolder142.FormatParameter(StringTable.GetMessage(270797), EscapeSqlLiteral(ClientName)));
                check = InstanceHolder103.IsBlank(_clcstr);
                if (!check) strsql = InstanceHolder073.Append(strsql, InstanceHolder142.FormatParameter(StringTable.GetMessage(237214), _clcstr));
                strsql = InstanceHolder073.Append(strsql, StringTable.GetMessage(272009));
                // Any rows the lookup produced are gone by now, and this result alone becomes
                // detailTable.
                detailTable = ExecuteQuery(strsql, ref errorStatus);
                // Same segment check as the other loaders, with its own set of stored offsets and
                // constants.
                check = BoolComparer.AreEqual(JunctionHolder.ExtractSegment(errorStatus, EmbeddedResourceReader.GetConstant(9684), EmbeddedResourceReader.GetConstant(9688)), StringTable.GetMessage(205), EmbeddedResourceReader.GetConstant(9692) != 0) == EmbeddedResourceReader.GetConstant(9696);
                if (!check)
                {
                    // A failed status is stored in addressLine, the field this method uses for
                    // errors, and the table is not logged.
                    addressLine = ShipmentTracker.FormatReconciliationMessage(StringTable.GetMessage(272060), errorStatus, SingletonHolder128.GetCurrentTime());
                    return;
                }
                DigestBuilder.LogInfo(detailTable, StringTable.GetMessage(241531));
            }
            catch (Exception ex)
            {
                // Only exceptions from the main query land here; an exception in the lookup phase
                // is not caught by this handler.
                addressLine = VoucherBook.FormatExceptionMessage(StringTable.GetMessage(135028), InstanceHolder049.GetExceptionDetail(ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
            }
        }

}




}
