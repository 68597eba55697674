/*
 * Builds and runs two report queries: a bill analysis and a zoom that narrows it by an amount
 * range. Each returns a DataTable and reports its status through a ref string. Both methods follow
 * the same path: check the user name, password and data string, authenticate the caller named in
 * FiredFrom, and build the query text from string-table fragments. They then append the firm, an
 * optional branch filter and date parameters, run the query with the inherited ExecuteQuery, and
 * check Err before returning. Exceptions are caught and turned into a formatted message rather
 * than rethrown.
 */
using System;
using System.Data;
using sydaRio.Class.Utility;
using Support;

namespace sydaRio.Class.Reports.MIS
{
    /// <summary>
    /// ExecuteQuery and BranchList, used by both methods, come from the DALDARA_Connection base.
    /// </summary>
    public sealed class DALDARA_BillAnalysis : DALDARA_Connection
    {
        public DALDARA_BillAnalysis()
        {
        }

        /// <summary>
        /// Returns DataTableHolder.Empty when authentication fails, and the fresh empty table when
        /// the query fails. On success it returns a copy of the result with two extra integer
        /// columns, and the message is set to string 205, the same text the success check compares
        /// against.
        /// </summary>
        public DataTable BillAnalysis(string UserName, string Password, string DataString, int FirmNumber, DateTime FromDate, DateTime ToDate, string FiredFrom, ref string BillAnalysis_ErrorMessage)
        {
            // Created first so that the failure and catch paths always have a table to return.
            DataTable DT_Report = InstanceHolder145.CreateTable();
            string Qry = string.Empty;
            string Err = string.Empty;

            try
            {
                LoomHolder.ValidateUserName(this, UserName);
                DahliaHolder.ValidatePassword(this, Password);
                SingletonHolder087.ValidateDataString(this, DataString);

                // Authenticate may write the error message itself through the ref argument, and
                // returning here leaves that text as it is.
                if (!InventoryLedger.Authenticate(this, FiredFrom, ref BillAnalysis_ErrorMessage))
                {
                    return DataTableHolder.Empty;
                }

                // The fragments are appended in array order, so reordering, adding or removing ids
                // changes the query text. Several ids repeat on purpose at different positions.
                int[] SummaryParts =
                {
                    132960, 190225, 156811, 190348, 157012, 190471, 157213, 190596, 157414, 190723,
                    157615, 190850, 157816, 190980, 158017, 191063, 47565, 190225, 191112, 190348,
                    191153, 190471, 191196, 190596, 191239, 190723, 191284, 190850, 191329, 190980,
                    191374, 191421, 47565, 190225, 191474, 190348, 191517, 190471, 191560, 190596,
                    191605, 190723, 191650, 190850, 191374, 190980, 191695, 191746, 159416
                };
                foreach (int Part in SummaryParts)
                {
                    Qry = InstanceHolder073.Append(Qry, StringTable.GetMessage(Part));
                }

                // The firm number goes in after the fixed opening block and before the branch and
                // date filters, and this order is kept in both methods.
                Qry = NotificationHub.AppendFirmNumber(Qry, StringTable.GetMessage(11213), FirmNumber);

                // The branch filter is added only when BranchList is not empty, after a text
                // replacement is applied to it.
                if (!InstanceHolder039.IsNullOrEmpty(BranchList))
                {
                    Qry = InstanceHolder073.Append(Qry, InstanceHolder142.FormatParameter(StringTable.GetMessage(18757), TextReplacer.Replace(BranchList, StringTable.GetMessage(18780), StringTable.GetMessage(159463))));
                }

                Qry = InstanceHolder073.Append(Qry, InstanceHolder142.FormatParameter(StringTable.GetMessage(191914), FromDate));
                Qry = InstanceHolder073.Append(Qry, InstanceHolder142.FormatParameter(StringTable.GetMessage(192013), ToDate));

                // This second fragment list closes the query after the filters and shares many of
                // its ids, such as 192141 and 192308, with itself at other positions.
                int[] GroupingParts =
                {
                    192108, 192141, 192271, 192308, 192438, 192475, 192607, 192644, 192778, 192815,
                    192949, 192986, 193122, 193159, 193248, 193285, 193318, 192141, 193351, 192308,
                    193398, 192475, 193447, 192644, 193496, 192815, 193547, 192986, 193598, 193159,
                    193649, 193285, 193318, 192141, 193702, 192308, 193751, 192475, 193800, 192644,
                    193851, 192815, 193902, 192986, 193649, 193159, 193953, 194010, 194041
                };
                foreach (int Part in GroupingParts)
                {
                    Qry = InstanceHolder073.Append(Qry, StringTable.GetMessage(Part));
                }

                // ExecuteQuery reports its outcome in Err, which the next line inspects.
                DataTable DT_Result = ExecuteQuery(Qry, ref Err);

                // A segment is cut from Err at offsets given by constants and compared with string
                // 205. That result is then matched against another constant to decide success.
                bool Succeeded = BoolComparer.AreEqual(JunctionHolder.ExtractSegment(Err, EmbeddedResourceReader.GetConstant(8252), EmbeddedResourceReader.GetConstant(8256)), StringTable.GetMessage(205), EmbeddedResourceReader.GetConstant(8260) != 0) == EmbeddedResourceReader.GetConstant(8264);
                if (!Succeeded)
                {
                    // On failure the message combines a fixed text, the raw Err and the current
                    // time, and the still-empty DT_Report is returned instead of the partial
                    // result.
                    BillAnalysis_ErrorMessage = ShipmentTracker.FormatReconciliationMessage(StringTable.GetMessage(194068), Err, SingletonHolder128.GetCurrentTime());
                    return DT_Report;
                }

                DT_Report = InstanceHolder131.CopyTable(DT_Result);

                // The row count is compared with a constant, turned into 1 or 0, then compared
                // with a second constant, so which branch runs rests on those constant values and
                // not on the name alone.
                bool HasNoRows = (DefaultHolder129.GetCount(ProductCatalog.GetRows(DT_Result)) > EmbeddedResourceReader.GetConstant(8268) ? 1 : 0) == EmbeddedResourceReader.GetConstant(8272);
                if (!HasNoRows)
                {
                    // Both added columns are integer-typed and take an extra argument formatted
                    // from a Compute over DT_Result, so this branch reads aggregates from the raw
                    // result.
                    SharedInstanceHolder089.AddColumn(DefaultHolder108.GetColumns(DT_Report), StringTable.GetMessage(194105), InstanceHolder0502.TypeFromHandle(IntegerTypeProvider.GetTypeHandle()), InstanceHolder142.FormatParameter(StringTable.GetMessage(194140), InstanceHolder055.Compute(DT_Result, StringTable.GetMessage(194267), "")));
                    SharedInstanceHolder089.AddColumn(DefaultHolder108.GetColumns(DT_Report), StringTable.GetMessage(194296), InstanceHolder0502.TypeFromHandle(IntegerTypeProvider.GetTypeHandle()), InstanceHolder142.FormatParameter(StringTable.GetMessage(194331), InstanceHolder055.Compute(DT_Result, StringTable.GetMessage(194458), "")));
                }
                else
                {
                    // The same two integer columns are added without the computed argument, so the
                    // table shape matches the other branch.
                    SharedHolder125.AddColumn(DefaultHolder108.GetColumns(DT_Report), StringTable.GetMessage(194105), InstanceHolder0502.TypeFromHandle(IntegerTypeProvider.GetTypeHandle()));
                    SharedHolder125.AddColumn(DefaultHolder108.GetColumns(DT_Report), StringTable.GetMessage(194296), InstanceHolder0502.TypeFromHandle(IntegerTypeProvider.GetTypeHandle()));
                }

                // Rows are imported only after the columns exist, so every imported row carries
                // them. DT_Result is then cleared and disposed and must not be touched after these
                // lines.
                SharedHolder057.ImportRows(DT_Report, DefaultHolder112.SelectRows(DT_Result));
                SharedInstanceHolder075.Clear(DT_Result);
                TarnHolder.Dispose(DT_Result);
                DigestBuilder.LogInfo(DT_Report, StringTable.GetMessage(194489));
                BillAnalysis_ErrorMessage = StringTable.GetMessage(205);
                return DT_Report;
            }
            catch (Exception ex)
            {
                // The message combines exception detail, time and call stack. DT_Report may be the
                // empty table or the copy, depending on where the exception was thrown.
                BillAnalysis_ErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.GetMessage(6428), InstanceHolder049.GetExceptionDetail(ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                return DT_Report;
            }
        }

        /// <summary>
        /// Uses the same authentication, success test and error conventions as BillAnalysis, but
        /// returns the ExecuteQuery result directly and adds no columns.
        /// </summary>
        public DataTable BillAnalysisZoom(string UserName, string Password, string DataString, int FirmNumber, DateTime FromDate, DateTime ToDate, decimal FromAmount, decimal ToAmount, string FiredFrom, ref string BillAnalysisZoom_ErrorMessage)
        {
            DataTable DT_Report = InstanceHolder145.CreateTable();
            string Qry = string.Empty;
            string Err = string.Empty;

            try
            {
                LoomHolder.ValidateUserName(this, UserName);
                DahliaHolder.ValidatePassword(this, Password);
                SingletonHolder087.ValidateDataString(this, DataString);

                if (!InventoryLedger.Authenticate(this, FiredFrom, ref BillAnalysisZoom_ErrorMessage))
                {
                    return DataTableHolder.Empty;
                }

                // The opening uses three fixed fragments, the last of which, 159416, also ends the
                // first block of the summary query.
                Qry = InstanceHolder073.Append(Qry, StringTable.GetMessage(85430));
                Qry = InstanceHolder073.Append(Qry, StringTable.GetMessage(194514));
                Qry = InstanceHolder073.Append(Qry, StringTable.GetMessage(159416));
                Qry = NotificationHub.AppendFirmNumber(Qry, StringTable.GetMessage(11213), FirmNumber);

                if (!InstanceHolder039.IsNullOrEmpty(BranchList))
                    Qry = InstanceHolder073.Append(Qry, InstanceHolder142.FormatParameter(StringTable.GetMessage(18757), TextReplacer.Replace(BranchList, StringTable.GetMessage(18780), StringTable.GetMessage(159463))));

                Qry = InstanceHolder073.Append(Qry, InstanceHolder142.FormatParameter(StringTable.GetMessage(191914), FromDate));
                Qry = InstanceHolder073.Append(Qry, InstanceHolder142.FormatParameter(StringTable.GetMessage(192013), ToDate));
                // The lower amount bound is always applied and passes through ConvertAmount first.
                Qry = InstanceHolder073.Append(Qry, InstanceHolder142.FormatParameter(StringTable.GetMessage(194625), InstanceHolder1403.ConvertAmount(FromAmount)));

                // The upper bound is added only when this check comes out false, and it is
                // formatted straight from ToAmount without ConvertAmount.
                bool SkipUpperLimit = (FileArchive.CompareAmounts(ToAmount, new decimal(EmbeddedResourceReader.GetConstant(8276))) ? 1 : 0) == EmbeddedResourceReader.GetConstant(8280);
                if (!SkipUpperLimit)
                    Qry = InstanceHolder073.Append(Qry, InstanceHolder142.FormatParameter(StringTable.GetMessage(194678), ToAmount));

                // The closing fragment must come after all the filters.
                Qry = InstanceHolder073.Append(Qry, StringTable.GetMessage(194733));

                // DT_Report is replaced by the query result, so a failed query returns whatever
                // ExecuteQuery produced.
                DT_Report = ExecuteQuery(Qry, ref Err);

                bool Succeeded = BoolComparer.AreEqual(JunctionHolder.ExtractSegment(Err, EmbeddedResourceReader.GetConstant(8284), EmbeddedResourceReader.GetConstant(8288)), StringTable.GetMessage(205), EmbeddedResourceReader.GetConstant(8292) != 0) == EmbeddedResourceReader.GetConstant(8296);
                if (!Succeeded)
                {
                    BillAnalysisZoom_ErrorMessage = ShipmentTracker.FormatReconciliationMessage(StringTable.GetMessage(194760), Err, SingletonHolder128.GetCurrentTime());
                    return DT_Report;
                }

                DigestBuilder.LogInfo(DT_Report, StringTable.GetMessage(194805));
                BillAnalysisZoom_ErrorMessage = StringTable.GetMessage(205);
                return DT_Report;
            }
            catch (Exception ex)
            {
                BillAnalysisZoom_ErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.GetMessage(6428), InstanceHolder049.GetExceptionDetail(ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                return DT_Report;
            }
        }
    }
}
