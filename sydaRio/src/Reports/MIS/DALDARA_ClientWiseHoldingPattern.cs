/*
 * Runs a client holding report as three database queries in sequence, returning the last query's
 * table and reporting the outcome through the ref message string. It validates the inputs and
 * authenticates first, then runs a preliminary query on firm and holding date, and it continues
 * only if a value in that result passes a check. A second query yields QtyHolding, which must also
 * pass a check. QtyHolding then goes into the main query, along with optional branch,
 * holding-type, value and percentage filters and a chosen sort order. Any failed stage returns
 * DataTableHolder.Empty with a message, so later queries never run.
 */
using System;
using System.Data;
using Support;

namespace sydaRio.Class.Reports.MIS
{
    /// <summary>
    /// Holds no state of its own; the report method reaches the database only through ExecuteQuery
    /// called on this instance.
    /// </summary>
    public sealed class DALDARA_ClientWiseHoldingPattern : sydaRio.Class.Utility.DALDARA_Connection
    {
        public DALDARA_ClientWiseHoldingPattern()
        {

        }

        /// <summary>
        /// On success the ref message is set to message 205, the same text each stage's error check
        /// expects inside QueryError. Handled failures return DataTableHolder.Empty, but the catch
        /// block returns mdtb as it stood.
        /// </summary>
        public DataTable ClientWiseHoldingPattern(string UserName, string Password, string DataString, int FirmNumber, DateTime HoldingDate, DateTime ClosingRateDate, string BranchCode, int SortOrder, decimal Quantity, decimal MarketValue, decimal HoldingPercentage, string HoldingType, string FiredFrom, ref string ClientWiseHoldingPattern_ErrorMessage)
        {
            // The table is created before the try so that the catch block has something to return
            // even if no query has run yet.
            DataTable mdtb = InstanceHolder145.CreateTable();

            try
            {
                LoomHolder.ValidateUserName(this, UserName);
                DahliaHolder.ValidatePassword(this, Password);
                SingletonHolder087.ValidateDataString(this, DataString);

                bool ReturnStatus;
                string QueryString, FilterString, QueryError;
                decimal QtyHolding;

                // Authenticate receives the ref message directly, so on failure the caller sees
                // whatever it wrote there, and no query runs.
                ReturnStatus = InventoryLedger.Authenticate(this, FiredFrom, ref ClientWiseHoldingPattern_ErrorMessage);
                if (!(ReturnStatus))
                    return DataTableHolder.Empty;

                QueryString = string.Empty;
                FilterString = string.Empty;
                QueryError = string.Empty;

                QueryString = InstanceHolder073.Append(QueryString, StringTable.GetMessage(315502));
                QueryString = InstanceHolder073.Append(QueryString, StringTable.GetMessage(315537));
                QueryString = NotificationHub.AppendFirmNumber(QueryString, StringTable.GetMessage(251789), FirmNumber);
                QueryString = InstanceHolder073.Append(QueryString, InstanceHolder142.FormatParameter(StringTable.GetMessage(315576), HoldingDate));

                mdtb = ExecuteQuery(QueryString, ref QueryError);

                // A segment of QueryError is compared with message 205. A mismatch puts the raw
                // error and the current time into the message and stops the report. The two later
                // stages repeat this check after their own queries.
                ReturnStatus = BoolComparer.AreEqual(JunctionHolder.ExtractSegment(QueryError, EmbeddedResourceReader.GetConstant(11324), EmbeddedResourceReader.GetConstant(11328)), StringTable.GetMessage(205), EmbeddedResourceReader.GetConstant(11332) != 0) == EmbeddedResourceReader.GetConstant(11336);
                if (!(ReturnStatus))
                {
                    ClientWiseHoldingPattern_ErrorMessage = ShipmentTracker.FormatReconciliationMessage(StringTable.GetMessage(315663), QueryError, SingletonHolder128.GetCurrentTime());
                    return DataTableHolder.Empty;
                }

                // One item from a fixed row of the first result is converted to an integer. The
                // report goes on only when it passes the constant comparison; otherwise a fixed
                // message is returned.
                ReturnStatus = (InstanceHolder0482.ToInt32(SharedInstanceHolder018.GetItem(QuayHolder.GetRow(ProductCatalog.GetRows(mdtb), EmbeddedResourceReader.GetConstant(11340)), EmbeddedResourceReader.GetConstant(11344))) == EmbeddedResourceReader.GetConstant(11348) ? 1 : 0) == EmbeddedResourceReader.GetConstant(11352);
                if (!(ReturnStatus))
                {
                    ClientWiseHoldingPattern_ErrorMessage = StringTable.GetMessage(315724);
                    return DataTableHolder.Empty;
                }

                QueryString = string.Empty;

                QueryString = InstanceHolder073.Append(QueryString, StringTable.GetMessage(315757));
                QueryString = InstanceHolder073.Append(QueryString, StringTable.GetMessage(315999));
                QueryString = InstanceHolder073.Append(QueryString, StringTable.GetMessage(316078));
                QueryString = NotificationHub.AppendFirmNumber(QueryString, StringTable.GetMessage(175666), FirmNumber);

                // Single quotes in HoldingType are doubled so that the value stays within one
                // quoted literal in the query text; BranchCode gets the same treatment below.
                if (!InstanceHolder039.IsNullOrEmpty(HoldingType))
                    QueryString = InstanceHolder073.Append(QueryString, InstanceHolder142.FormatParameter(StringTable.GetMessage(316205), HoldingType.Replace("'", "''")));

                // When BranchList is not empty, one separator text in it is swapped for another
                // before it is formatted into a clause. The main query repeats this, so both
                // queries restrict to the same branches.
                if (!InstanceHolder039.IsNullOrEmpty(BranchList))
                    QueryString = InstanceHolder073.Append(QueryString, InstanceHolder142.FormatParameter(StringTable.GetMessage(18757), TextReplacer.Replace(BranchList, StringTable.GetMessage(18780), StringTable.GetMessage(171530))));

                QueryString = InstanceHolder073.Append(QueryString, InstanceHolder142.FormatParameter(StringTable.GetMessage(175819), HoldingDate));
                QueryString = InstanceHolder073.Append(QueryString, InstanceHolder142.FormatParameter(StringTable.GetMessage(316292), ClosingRateDate));

                mdtb = ExecuteQuery(QueryString, ref QueryError);

                ReturnStatus = BoolComparer.AreEqual(JunctionHolder.ExtractSegment(QueryError, EmbeddedResourceReader.GetConstant(11356), EmbeddedResourceReader.GetConstant(11360)), StringTable.GetMessage(205), EmbeddedResourceReader.GetConstant(11364) != 0) == EmbeddedResourceReader.GetConstant(11368);
                if (!(ReturnStatus))
                {
                    ClientWiseHoldingPattern_ErrorMessage = ShipmentTracker.FormatReconciliationMessage(StringTable.GetMessage(315663), QueryError, SingletonHolder128.GetCurrentTime());
                    return DataTableHolder.Empty;
                }

                // QtyHolding is read from a named decimal column of a fixed row in the second
                // result. It feeds both the main query text and the percentage filter below.
                QtyHolding = QuayHolder.GetRow(ProductCatalog.GetRows(mdtb), EmbeddedResourceReader.GetConstant(11372)).Field<decimal>(StringTable.GetMessage(316422));
                ReturnStatus = (FlintHolder.IsEqual(QtyHolding, new decimal(EmbeddedResourceReader.GetConstant(11376))) ? 1 : 0) == EmbeddedResourceReader.GetConstant(11380);
                if (!(ReturnStatus))
                {
                    ClientWiseHoldingPattern_ErrorMessage = StringTable.GetMessage(316445);
                    return DataTableHolder.Empty;
                }

                QueryString = string.Empty;

                QueryString = InstanceHolder073.Append(QueryString, StringTable.GetMessage(316478));
                QueryString = InstanceHolder073.Append(QueryString, StringTable.GetMessage(316654));
                QueryString = InstanceHolder073.Append(QueryString, StringTable.GetMessage(316775));
                QueryString = InstanceHolder073.Append(QueryString, StringTable.GetMessage(316989));
                QueryString = InstanceHolder073.Append(QueryString, InstanceHolder142.FormatParameter(StringTable.GetMessage(317195), QtyHolding));
                QueryString = InstanceHolder073.Append(QueryString, StringTable.GetMessage(317246));
                QueryString = InstanceHolder073.Append(QueryString, StringTable.GetMessage(317347));
                QueryString = InstanceHolder073.Append(QueryString, StringTable.GetMessage(317462));
                QueryString = InstanceHolder073.Append(QueryString, StringTable.GetMessage(145553));
                QueryString = NotificationHub.AppendFirmNumber(QueryString, StringTable.GetMessage(175666), FirmNumber);
                QueryString = InstanceHolder073.Append(QueryString, InstanceHolder142.FormatParameter(StringTable.GetMessage(175819), HoldingDate));
                QueryString = InstanceHolder073.Append(QueryString, InstanceHolder142.FormatParameter(StringTable.GetMessage(316292), ClosingRateDate));

                if (!InstanceHolder039.IsNullOrEmpty(BranchList))
                    QueryString = InstanceHolder073.Append(QueryString, InstanceHolder142.FormatParameter(StringTable.GetMessage(18757), TextReplacer.Replace(BranchList, StringTable.GetMessage(18780), StringTable.GetMessage(171530))));

                if (!InstanceHolder039.IsNullOrEmpty(BranchCode))
                    QueryString = InstanceHolder073.Append(QueryString, InstanceHolder142.FormatParameter(StringTable.GetMessage(111017), BranchCode.Replace("'", "''")));

                if (!InstanceHolder039.IsNullOrEmpty(HoldingType))
                    QueryString = InstanceHolder073.Append(QueryString, InstanceHolder142.FormatParameter(StringTable.GetMessage(316205), HoldingType.Replace("'", "''")));

                QueryString = InstanceHolder073.Append(QueryString, StringTable.GetMessage(317577));

                // Quantity, MarketValue and HoldingPercentage are summed and compared with a
                // constant. When the sum matches, no filter is built and FilterString stays empty
                // for the later append. Otherwise each value is checked on its own, and only
                // values that fail their own comparison add a clause.
                ReturnStatus = (FileArchive.IsEqual(VehicleLogs.Add(VehicleLogs.Add(Quantity, MarketValue), HoldingPercentage), new decimal(EmbeddedResourceReader.GetConstant(11384))) ? 1 : 0) == EmbeddedResourceReader.GetConstant(11388);
                if (!(ReturnStatus))
                {
                    ReturnStatus = (FileArchive.IsEqual(Quantity, new decimal(EmbeddedResourceReader.GetConstant(11392))) ? 1 : 0) == EmbeddedResourceReader.GetConstant(11396);
                    if (!(ReturnStatus))
                        FilterString = InstanceHolder073.Append(FilterString, InstanceHolder142.FormatParameter(StringTable.GetMessage(317696), Quantity));

                    ReturnStatus = (FileArchive.IsEqual(MarketValue, new decimal(EmbeddedResourceReader.GetConstant(11400))) ? 1 : 0) == EmbeddedResourceReader.GetConstant(11404);
                    if (!(ReturnStatus))
                        FilterString = InstanceHolder073.Append(FilterString, InstanceHolder142.FormatParameter(StringTable.GetMessage(317791), MarketValue));

                    ReturnStatus = (FileArchive.IsEqual(HoldingPercentage, new decimal(EmbeddedResourceReader.GetConstant(11408))) ? 1 : 0) == EmbeddedResourceReader.GetConstant(11412);
                    // This clause is formatted with QtyHolding as well as HoldingPercentage, so it
                    // depends on the quantity read from the second query.
                    if (!(ReturnStatus))
                        FilterString = InstanceHolder073.Append(FilterString, ShipmentTracker.FormatReconciliationMessage(StringTable.GetMessage(317967), HoldingPercentage, QtyHolding));

                    // The collected clauses are cut from a fixed offset, one token is replaced by
                    // another, and the result is wrapped in a further template before it joins the
                    // query.
                    FilterString = InstanceHolder142.FormatParameter(StringTable.GetMessage(318171), TextReplacer.Replace(HashIndex.Substring(FilterString, EmbeddedResourceReader.GetConstant(11416)), StringTable.GetMessage(318196), StringTable.GetMessage(318199)));
                }

                QueryString = InstanceHolder073.Append(QueryString, FilterString);
                QueryString = InstanceHolder073.Append(QueryString, StringTable.GetMessage(318210));

                // Each branch compares SortOrder with its own constant. The final else reuses the
                // first branch's fragment, so a SortOrder that matches no constant sorts the same
                // way as the first case.
                if ((SortOrder == EmbeddedResourceReader.GetConstant(11420) ? 1 : 0) != EmbeddedResourceReader.GetConstant(11424))
                    QueryString = InstanceHolder073.Append(QueryString, StringTable.GetMessage(318233));
                else if ((SortOrder == EmbeddedResourceReader.GetConstant(11428) ? 1 : 0) != EmbeddedResourceReader.GetConstant(11432))
                    QueryString = InstanceHolder073.Append(QueryString, StringTable.GetMessage(318240));
                else if ((SortOrder == EmbeddedResourceReader.GetConstant(11436) ? 1 : 0) != EmbeddedResourceReader.GetConstant(11440))
                    QueryString = InstanceHolder073.Append(QueryString, StringTable.GetMessage(318247));
                else if ((SortOrder == EmbeddedResourceReader.GetConstant(11444) ? 1 : 0) != EmbeddedResourceReader.GetConstant(11448))
                    QueryString = InstanceHolder073.Append(QueryString, StringTable.GetMessage(318254));
                else if ((SortOrder == EmbeddedResourceReader.GetConstant(11452) ? 1 : 0) != EmbeddedResourceReader.GetConstant(11456))
                    QueryString = InstanceHolder073.Append(QueryString, StringTable.GetMessage(318261));
                else
                    QueryString = InstanceHolder073.Append(QueryString, StringTable.GetMessage(318233));

                // mdtb now holds the main result, but if the following check fails the caller gets
                // DataTableHolder.Empty instead.
                mdtb = ExecuteQuery(QueryString, ref QueryError);

                ReturnStatus = BoolComparer.AreEqual(JunctionHolder.ExtractSegment(QueryError, EmbeddedResourceReader.GetConstant(11460), EmbeddedResourceReader.GetConstant(11464)), StringTable.GetMessage(205), EmbeddedResourceReader.GetConstant(11468) != 0) == EmbeddedResourceReader.GetConstant(11472);
                if (!(ReturnStatus))
                {
                    ClientWiseHoldingPattern_ErrorMessage = ShipmentTracker.FormatReconciliationMessage(StringTable.GetMessage(315663), QueryError, SingletonHolder128.GetCurrentTime());
                    return DataTableHolder.Empty;
                }

                DigestBuilder.LogInfo(mdtb, StringTable.GetMessage(318268));

                ClientWiseHoldingPattern_ErrorMessage = StringTable.GetMessage(205);
                return mdtb;
            }
            catch (Exception ex)
            {
                ClientWiseHoldingPattern_ErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.GetMessage(6428), InstanceHolder049.GetExceptionDetail(ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                return mdtb;
            }
        }
    }
}
