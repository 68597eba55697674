/*
 * Builds a profit and loss query for one firm, runs it and reshapes the returned rows into a
 * single result table. The one public method first checks the caller's credentials, data string
 * and request source, then joins message-table fragments, firm, branch, year and date filters into
 * one SQL string, which the base connection's ExecuteQuery runs. Rows that fill only one of two
 * column groups are then merged into earlier rows with a free slot in the other group, and a
 * balancing row is appended from an aggregate over the merged table. Errors come back through the
 * ref message argument rather than as exceptions.
 */
using System;
using System.Data;
using sydaRio.Class.Utility;
using Support;

namespace sydaRio.Class.Reports
{
    /// <summary>
    /// Provides wrapper methods for getting Profit and Loss data
    /// </summary>
    public sealed class DALDARA_ProfitAndLossAccount : DALDARA_Connection
    {
        #region Public Constructors

        public DALDARA_ProfitAndLossAccount()
        {

        }
        #endregion Public Constructors

        /// <summary>
        /// Returns the profit and loss statement of a firm for the given period.
        /// </summary>
        /// <param name="UserName">User name</param>
        /// <param name="Password">Password</param>
        /// <param name="DataString">Data string</param>
        /// <param name="FirmNumber">Firm number</param>
        /// <param name="FromPLDate">From date range for the P&amp;L</param>
        /// <param name="ToPLDate">To date range for the P&amp;L</param>
        /// <param name="FinancialYear">Financial Year for getting the relevant data</param>
        /// <param name="FiredFrom">Source from which the report is requested</param>
        /// <param name="ProfitAndLossAccount_ErrorMessage">Receives the error message</param>
        /// <returns>Returns data table</returns>
        public DataTable ProfitAndLossAccount(
            string UserName,
            string Password,
            string DataString,
            int FirmNumber,
            DateTime FromPLDate,
            DateTime ToPLDate,
            string FinancialYear,
            string FiredFrom,
            ref string ProfitAndLossAccount_ErrorMessage)
        {
            // Created up front so the catch block and the early error return always hand back a
            // non-null table, which is empty if the query never ran.
            DataTable Ds = new DataTable();
            string MySqlStr = string.Empty;
            string Errmsg = string.Empty;
            try
            {
                LoomHolder.ValidateUserName(this, UserName);
                DahliaHolder.ValidatePassword(this, Password);
                SingletonHolder087.ValidateDataString(this, DataString);
                // When authentication of the request source fails, it has already written its
                // reason into the ref message, so the method returns at once without building or
                // running any query.
                if (!InventoryLedger.Authenticate(this, FiredFrom, ref ProfitAndLossAccount_ErrorMessage))
                {
                    return DataTableHolder.Empty;
                }

                // Each number is a message-table key, and the fragments are joined in array order
                // to form the leading part of the query, so both the order and any repeated keys
                // matter.
                int[] SelectParts =
                {
                    526522, 526547, 526638, 526709, 526742, 526777, 526838, 526547,
                    526863, 526709, 526742, 526944, 526838, 526547, 527005, 526709,
                    527110, 527139, 526838, 527188, 526638, 526709, 526742, 527275,
                    526838, 527188, 526863, 526709, 526742, 527336, 526838, 527188,
                    527397, 526709, 527110, 527502, 527545, 527646, 527763, 527884,
                    527993, 528064
                };
                foreach (int Part in SelectParts)
                {
                    MySqlStr += StringTable.GetMessage(Part);
                }

                MySqlStr = NotificationHub.AppendFirmNumber(MySqlStr, StringTable.GetMessage(134408), FirmNumber);
                // The branch filter is added only when BranchList has content, and its text has
                // one substring swapped for another before being embedded.
                if (!InstanceHolder039.IsNullOrEmpty(BranchList))
                {
                    MySqlStr += InstanceHolder142.FormatParameter(StringTable.GetMessage(18757), BranchList.Replace(StringTable.GetMessage(18780), StringTable.GetMessage(134473)));
                }

                // Single quotes in the year are doubled so the value stays inside its SQL literal;
                // a null year passes through as null because of the null-conditional call.
                MySqlStr += InstanceHolder142.FormatParameter(StringTable.GetMessage(134518), FinancialYear?.Replace("'", "''"));
                MySqlStr += InstanceHolder142.FormatParameter(StringTable.GetMessage(134581), FromPLDate);
                MySqlStr += InstanceHolder142.FormatParameter(StringTable.GetMessage(134664), ToPLDate);

                // These keys close the statement that the filters above left open, and they are
                // appended in array order.
                int[] ClosingParts =
                {
                    528153, 528274, 528301, 528380, 359791, 528473,
                    528490, 528531, 528606, 359791, 528473, 528699
                };
                foreach (int Part in ClosingParts)
                {
                    MySqlStr += StringTable.GetMessage(Part);
                }

                Ds = ExecuteQuery(MySqlStr, ref Errmsg);
                // Takes a segment of the query error text and compares it with message 205, the
                // same message reported on success below; depending on the outcome, the formatted
                // error is returned together with whatever table the query produced.
                if (BoolComparer.AreEqual(
                        JunctionHolder.ExtractSegment(Errmsg, EmbeddedResourceReader.GetConstant(17452), EmbeddedResourceReader.GetConstant(17456)),
                        StringTable.GetMessage(205),
                        EmbeddedResourceReader.GetConstant(17460) != 0) != EmbeddedResourceReader.GetConstant(17464))
                {
                    ProfitAndLossAccount_ErrorMessage = ShipmentTracker.FormatReconciliationMessage(StringTable.GetMessage(528722), Errmsg, SingletonHolder128.GetCurrentTime());
                    return Ds;
                }

                // Clone copies only the column layout, so Result starts with no rows and is filled
                // solely by the merge below.
                DataTable Result = Ds.Clone();
                // Merging and the balancing row run only when this row-count test passes;
                // otherwise Result stays an empty copy of the schema and is returned as is.
                if ((Ds.Rows.Count > EmbeddedResourceReader.GetConstant(17468) ? 1 : 0) != EmbeddedResourceReader.GetConstant(17472))
                {
                    // Picks the merge direction by looking at one source row: if its column 528775
                    // has a value, rows are folded into targets whose 528804 column tests as free;
                    // otherwise the same is done the other way round, based on column 528804.
                    if (!string.IsNullOrEmpty(Ds.Rows[EmbeddedResourceReader.GetConstant(17476)].Field<string>(StringTable.GetMessage(528775))))
                    {
                        foreach (DataRow SourceRow in Ds.Rows)
                        {
                            if ((string.IsNullOrEmpty(SourceRow.Field<string>(StringTable.GetMessage(528775))) ? 1 : 0) != EmbeddedResourceReader.GetConstant(17480))
                            {
                                // IsPlaced starts from a constant and is set from another constant
                                // once a slot is filled; the source row is imported as a new row
                                // only if it ends up false.
                                bool IsPlaced = EmbeddedResourceReader.GetConstant(17484) != 0;
                                // Scans Result from the top and fills only the first target row
                                // that passes the test, then stops. For example, with rows R1 and
                                // R2 where only R2 passes, the three values go into R2 and R1 is
                                // left untouched.
                                foreach (DataRow TargetRow in Result.Rows)
                                {
                                    if ((string.IsNullOrEmpty(TargetRow.Field<string>(StringTable.GetMessage(528804))) ? 1 : 0) != EmbeddedResourceReader.GetConstant(17488))
                                    {
                                        TargetRow[StringTable.GetMessage(528804)] = SourceRow.Field<string>(StringTable.GetMessage(528804));
                                        TargetRow[StringTable.GetMessage(528833)] = SourceRow.Field<string>(StringTable.GetMessage(528833));
                                        TargetRow[StringTable.GetMessage(528862)] = SourceRow.Field<decimal>(StringTable.GetMessage(528862));
                                        IsPlaced = EmbeddedResourceReader.GetConstant(17492) != 0;
                                        break;
                                    }
                                }

                                if (!IsPlaced) Result.ImportRow(SourceRow);
                            }
                            else
                            {
                                // Rows that fail the column test are copied across unchanged,
                                // keeping their order relative to the merged rows.
                                Result.ImportRow(SourceRow);
                            }
                        }
                    }
                    else if (!string.IsNullOrEmpty(Ds.Rows[EmbeddedResourceReader.GetConstant(17496)].Field<string>(StringTable.GetMessage(528804))))
                    {
                        // Mirrors the loop above with the column groups swapped: 528804 rows are
                        // folded into targets judged by 528775, copying the 528775, 528875 and
                        // 528904 values.
                        foreach (DataRow SourceRow in Ds.Rows)
                        {
                            if ((string.IsNullOrEmpty(SourceRow.Field<string>(StringTable.GetMessage(528804))) ? 1 : 0) != EmbeddedResourceReader.GetConstant(17500))
                            {
                                bool IsPlaced = EmbeddedResourceReader.GetConstant(17504) != 0;
                                foreach (DataRow TargetRow in Result.Rows)
                                {
                                    if ((string.IsNullOrEmpty(TargetRow.Field<string>(StringTable.GetMessage(528775))) ? 1 : 0) != EmbeddedResourceReader.GetConstant(17508))
                                    {
                                        TargetRow[StringTable.GetMessage(528775)] = SourceRow.Field<string>(StringTable.GetMessage(528775));
                                        TargetRow[StringTable.GetMessage(528875)] = SourceRow.Field<string>(StringTable.GetMessage(528875));
                                        TargetRow[StringTable.GetMessage(528904)] = SourceRow.Field<decimal>(StringTable.GetMessage(528904));
                                        IsPlaced = EmbeddedResourceReader.GetConstant(17512) != 0;
                                        break;
                                    }
                                }

                                if (!IsPlaced) Result.ImportRow(SourceRow);
                            }
                            else
                            {
                                Result.ImportRow(SourceRow);
                            }
                        }
                    }

                    // An empty filter makes Compute aggregate over every row of Result. If the
                    // expression yields DBNull, Convert.ToDecimal throws and the catch block
                    // handles it.
                    decimal Difference = Convert.ToDecimal(Result.Compute(StringTable.GetMessage(528921), ""));
                    object[] RowValues;
                    // The comparison of the difference with a constant decides which side the
                    // balancing row carries its label and amount on. Each branch fills an array by
                    // position, so its length and indexes must match the column order of Result.
                    if ((FileArchive.Compare(Difference, new decimal(EmbeddedResourceReader.GetConstant(17516))) ? 1 : 0) != EmbeddedResourceReader.GetConstant(17520))
                    {
                        RowValues = new object[EmbeddedResourceReader.GetConstant(17524)];
                        RowValues[EmbeddedResourceReader.GetConstant(17528)] = string.Empty;
                        RowValues[EmbeddedResourceReader.GetConstant(17532)] = string.Empty;
                        RowValues[EmbeddedResourceReader.GetConstant(17536)] = EmbeddedResourceReader.GetConstant(17540);
                        RowValues[EmbeddedResourceReader.GetConstant(17544)] = string.Empty;
                        RowValues[EmbeddedResourceReader.GetConstant(17548)] = StringTable.GetMessage(528976);
                        // The amount goes through PermissionMatrix.GetAmount before storing, and
                        // the other side is filled with empty strings and a constant.
                        RowValues[EmbeddedResourceReader.GetConstant(17552)] = PermissionMatrix.GetAmount(Difference);
                        Result.Rows.Add(RowValues);
                    }
                    else
                    {
                        RowValues = new object[EmbeddedResourceReader.GetConstant(17556)];
                        RowValues[EmbeddedResourceReader.GetConstant(17560)] = string.Empty;
                        RowValues[EmbeddedResourceReader.GetConstant(17564)] = StringTable.GetMessage(529023);
                        RowValues[EmbeddedResourceReader.GetConstant(17568)] = PermissionMatrix.GetAmount(Difference);
                        RowValues[EmbeddedResourceReader.GetConstant(17572)] = string.Empty;
                        RowValues[EmbeddedResourceReader.GetConstant(17576)] = string.Empty;
                        RowValues[EmbeddedResourceReader.GetConstant(17580)] = EmbeddedResourceReader.GetConstant(17584);
                        Result.Rows.Add(RowValues);
                    }
                }

                // The reshaped table is logged before it is returned, and success is reported
                // through the ref message using message 205.
                DigestBuilder.LogInfo(Result, StringTable.GetMessage(529070));
                ProfitAndLossAccount_ErrorMessage = StringTable.GetMessage(205);
                return Result;
            }
            catch (Exception Err)
            {
                // Any exception from validation, query building, merging or Compute ends here. The
                // message combines exception detail, the current time and the formatted call
                // stack, and Ds is returned, which may still be the empty table from the start.
                ProfitAndLossAccount_ErrorMessage = VoucherBook.FormatExceptionMessage(
                    StringTable.GetMessage(6428),
                    InstanceHolder049.GetExceptionDetail(Err),
                    SingletonHolder128.GetCurrentTime(),
                    SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                return Ds;
            }
        }
    }
}
