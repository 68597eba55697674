/*
 * Loads four report tables for the global bill. Each loader builds SQL from string-table parts
 * plus fields that ClientGobalBill set, runs ExecuteQuery, and compares the leading part of the
 * status with success message 205. On success the table goes into a field and is logged. On
 * failure or an exception, that report's own error field is filled: HoldingsError, DetailError,
 * SummaryError or TotalsError. The loaders run on separate threads and meet the caller only
 * through these fields. BillClosure forwards its stored ClientCode to the owner's methods, so each
 * can serve as a parameterless ThreadStart target.
 */
#pragma warning disable 1591
using System.Data;
using Support;

namespace sydaRio.Class.Reports
{
    public sealed partial class DALDARA_ClientGobalBill : sydaRio.Class.Utility.DALDARA_Connection
    {
        /// <summary>
        /// Builds HoldingsTable through a DALDARA_ClientWiseHolding object rather than a direct
        /// query. A first query may move the as-of date, then AddressBook.Invoke returns a DataSet,
        /// and one named table from it becomes HoldingsTable.
        /// </summary>
        private void LoadHoldingsReport(string sClientCode)
        {
            string sErrString = string.Empty;
            string sSQLString = string.Empty;

            try
            {
                //定義變數
                DALDARA_ClientWiseHolding oHolding = new DALDARA_ClientWiseHolding();
                SingletonDefaultHolder092.InvokeStubVirtual(oHolding, EskerHolder.InvokeStub(this));

                DataSet dsTable = new DataSet();

                // FilterText receives the selection SQL the caller built, not a single client
                // code.
                oHolding.FilterText = sClientCode;
                // AsOfDate starts as endDate2, the period end ClientGobalBill read from the
                // company lookup. It stays that way unless the query below yields a row.
                System.DateTime AsOfDate = endDate2;

                //Get SQL
                sSQLString = "";
                sSQLString = sSQLString + StringTable.ReadString(272109);
                sSQLString = sSQLString + StringTable.ReadString(272202);
                sSQLString = sSQLString + StringTable.ReadString(11213) + clientId;
                sSQLString = sSQLString + string.Format(StringTable.ReadString(272237), AsOfDate);

                DataTable dtTable = new DataTable();
                dtTable = ExecuteQuery(sSQLString, ref sErrString);

                // The row count is tested against resource constants. When rows are found,
                // AsOfDate takes the date at the row and column the constants pick. A DBNull there
                // makes Field<DateTime> throw, and the catch turns that into HoldingsError.
                bool bNoRows = ((dtTable.Rows.Count > EmbeddedResourceReader.ReadInt32(9700)) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(9704);
                if (!bNoRows)
                {
                    AsOfDate = dtTable.Rows[EmbeddedResourceReader.ReadInt32(9708)].Field<System.DateTime>(EmbeddedResourceReader.ReadInt32(9712));
                }

                // Both date arguments get the same AsOfDate. The other arguments are fields set by
                // ClientGobalBill (clientId, ClientName, GroupByColumn, FilterCode, IsSummary and
                // the statement dates), plus constants and empty strings.
                dsTable = AddressBook.Invoke
                (
                    oHolding, InstanceHolder1383.Invoke(this), TokenVault.Invoke(this), InstanceHolder1352.Invoke(this),
                    AsOfDate, AsOfDate,
                    EmbeddedResourceReader.ReadInt32(9716) != 0, EmbeddedResourceReader.ReadInt32(9720) != 0,
                    string.Empty, string.Empty, string.Empty,
                    string.Empty, string.Empty, string.Empty,
                    string.Empty, string.Empty, string.Empty,
                    clientId, EmbeddedResourceReader.ReadInt32(9724),
                    ClientName, GroupByColumn,
                    EmbeddedResourceReader.ReadInt32(9728) != 0, EmbeddedResourceReader.ReadInt32(9732) != 0,
                    FilterCode,
                    EmbeddedResourceReader.ReadInt32(9736) != 0, IsSummary,
                    StatementStartDate, StatementEndDate
                );

                // Success needs a prefix of the holding object's error text, cut by constants, to
                // match message 205. On a mismatch, HoldingsError is filled and HoldingsTable is
                // left unassigned.
                bool bSucceeded = string.Compare(oHolding.ClientWiseHolding_ErrorMessage.Substring(EmbeddedResourceReader.ReadInt32(9740), EmbeddedResourceReader.ReadInt32(9744)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(9748) != 0) == EmbeddedResourceReader.ReadInt32(9752);
                if (!bSucceeded)
                {
                    HoldingsError = string.Format(StringTable.ReadString(272322), oHolding.ClientWiseHolding_ErrorMessage, SingletonHolder128.GetCurrentTime());
                    return;
                }

                // The table is taken by name from the returned DataSet. The DataSet indexer gives
                // null for a name it lacks, so HoldingsTable can end up null.
                HoldingsTable = dsTable.Tables[StringTable.ReadString(272367)];
                DigestBuilder.LogInfo(HoldingsTable, StringTable.ReadString(241568));
            }
            catch (System.Exception ex)
            {
                // The exception detail, the current time and the formatted call stack all go into
                // one message, using format 135028, which all four loaders share.
                HoldingsError = string.Format(StringTable.ReadString(135028), InstanceHolder049.GetExceptionDetail(ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
            }
        }

        /// <summary>
        /// Builds DetailTable with one query over the company period startDate2 to endDate2 for
        /// clientId. The query is narrowed by the caller's selection SQL when one is given.
        /// </summary>
        private void LoadDetailReport(string sClientCode)
        {
            string sErrString = string.Empty;
            string sSQLString = string.Empty;

            try
            {
                //Get SQL
                sSQLString = "";
                sSQLString = sSQLString + StringTable.ReadString(272394);
                sSQLString = sSQLString + StringTable.ReadString(232588);
                sSQLString = sSQLString + StringTable.ReadString(232768);
                sSQLString = sSQLString + StringTable.ReadString(232948);
                sSQLString = sSQLString + StringTable.ReadString(233128);
                sSQLString = sSQLString + StringTable.ReadString(233308);
                sSQLString = sSQLString + StringTable.ReadString(233482);
                sSQLString = sSQLString + StringTable.ReadString(233672);
                sSQLString = sSQLString + StringTable.ReadString(233880);
                sSQLString = sSQLString + StringTable.ReadString(272668);
                sSQLString = sSQLString + StringTable.ReadString(272922);
                sSQLString = sSQLString + StringTable.ReadString(273126);
                // The detail window is the company period read by ClientGobalBill, not the
                // requested bill dates that LoadSummaryReport uses.
                sSQLString = sSQLString + string.Format(StringTable.ReadString(273372), startDate2, endDate2);
                sSQLString = sSQLString + StringTable.ReadString(273516);
                sSQLString = sSQLString + StringTable.ReadString(273738);
                sSQLString = sSQLString + StringTable.ReadString(84510);
                sSQLString = sSQLString + StringTable.ReadString(234566);
                sSQLString = sSQLString + StringTable.ReadString(234689);
                sSQLString = sSQLString + StringTable.ReadString(234853);
                sSQLString = sSQLString + StringTable.ReadString(235023);
                sSQLString = sSQLString + StringTable.ReadString(273896);
                sSQLString = sSQLString + StringTable.ReadString(274026);
                sSQLString = sSQLString + StringTable.ReadString(235205);
                sSQLString = sSQLString + StringTable.ReadString(235339);
                sSQLString = sSQLString + StringTable.ReadString(235473);
                sSQLString = sSQLString + StringTable.ReadString(235590);
                sSQLString = sSQLString + StringTable.ReadString(235707);
                sSQLString = sSQLString + StringTable.ReadString(235824);
                sSQLString = sSQLString + StringTable.ReadString(235941);
                sSQLString = sSQLString + StringTable.ReadString(236058);
                sSQLString = sSQLString + StringTable.ReadString(236179);
                sSQLString = sSQLString + StringTable.ReadString(274156);
                sSQLString = sSQLString + StringTable.ReadString(274283);
                sSQLString = sSQLString + StringTable.ReadString(274410);
                sSQLString = sSQLString + StringTable.ReadString(274533);
                sSQLString = sSQLString + StringTable.ReadString(236355) + clientId;

                // An empty selection leaves the query without a client clause. Otherwise the
                // selection SQL is embedded with each quote doubled, so a text containing = 'A1'
                // goes in as = ''A1''.
                bool bCheck = string.IsNullOrEmpty(sClientCode);
                if (!bCheck)
                {
                    sSQLString = sSQLString + string.Format(StringTable.ReadString(236428), sClientCode.Replace("'", "''"));
                }
                // The closing part is appended whether or not the selection clause was added.
                sSQLString = sSQLString + StringTable.ReadString(236501);

                DetailTable = ExecuteQuery(sSQLString, ref sErrString);

                // A status whose leading segment does not match message 205 counts as failure. If
                // sErrString is shorter than the cut, Substring throws and the catch fills
                // DetailError instead.
                bCheck = string.Compare(sErrString.Substring(EmbeddedResourceReader.ReadInt32(9756), EmbeddedResourceReader.ReadInt32(9760)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(9764) != 0) == EmbeddedResourceReader.ReadInt32(9768);
                if (!bCheck)
                {
                    // A non-empty DetailError makes the polling loop in ClientGobalBill stop
                    // waiting early.
                    DetailError = string.Format(StringTable.ReadString(236566), sErrString, SingletonHolder128.GetCurrentTime());
                    return;
                }

                DigestBuilder.LogInfo(DetailTable, StringTable.ReadString(220907));
            }
            catch (System.Exception ex)
            {
                DetailError = string.Format(StringTable.ReadString(135028), InstanceHolder049.GetExceptionDetail(ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
            }
        }

        /// <summary>
        /// Builds SummaryTable over the requested bill dates for clientId, with two optional
        /// clauses.
        /// </summary>
        private void LoadSummaryReport(string sClientCode)
        {
            string sErrString = string.Empty;
            string sSQLString = string.Empty;

            try
            {
                //Get SQL
                sSQLString = "";
                sSQLString = sSQLString + StringTable.ReadString(274656);
                sSQLString = sSQLString + StringTable.ReadString(274862);
                sSQLString = sSQLString + StringTable.ReadString(159416);
                sSQLString = sSQLString + StringTable.ReadString(11213) + clientId;

                // IncludeDetails2 comes from InculeZeroBillAmount. When it is false, clause 274967
                // is added; when it is true, the query goes without it.
                bool bCheck = IncludeDetails2;
                if (!bCheck)
                {
                    sSQLString = sSQLString + StringTable.ReadString(274967);
                }

                bCheck = string.IsNullOrEmpty(sClientCode);
                if (!bCheck)
                {
                    sSQLString = sSQLString + string.Format(StringTable.ReadString(230169), sClientCode.Replace("'", "''"));
                }
                // Unlike the detail report, these dates are the requested bill range startDate and
                // endDate, not the company period.
                sSQLString = sSQLString + string.Format(StringTable.ReadString(242426), startDate);
                sSQLString = sSQLString + string.Format(StringTable.ReadString(242513), endDate);

                SummaryTable = ExecuteQuery(sSQLString, ref sErrString);

                // This is the same status test the other loaders use. A filled SummaryError also
                // stops the caller's polling loop.
                bCheck = string.Compare(sErrString.Substring(EmbeddedResourceReader.ReadInt32(9772), EmbeddedResourceReader.ReadInt32(9776)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(9780) != 0) == EmbeddedResourceReader.ReadInt32(9784);
                if (!bCheck)
                {
                    SummaryError = string.Format(StringTable.ReadString(275010), sErrString, SingletonHolder128.GetCurrentTime());
                    return;
                }

                DigestBuilder.LogInfo(SummaryTable, StringTable.ReadString(241601));
            }
            catch (System.Exception ex)
            {
                SummaryError = string.Format(StringTable.ReadString(135028), InstanceHolder049.GetExceptionDetail(ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
            }
        }

        /// <summary>
        /// Builds TotalsTable from a two-part query keyed only by clientId; it takes no client
        /// selection.
        /// </summary>
        private void LoadTotalsReport()
        {
            string sErrString = string.Empty;
            string sSQLString = string.Empty;

            try
            {
                //Get SQL
                sSQLString = "";
                sSQLString = sSQLString + StringTable.ReadString(237403);
                sSQLString = sSQLString + StringTable.ReadString(11213) + clientId;

                TotalsTable = ExecuteQuery(sSQLString, ref sErrString);

                // On failure TotalsError is set. The caller's polling loop does not watch this
                // field, but the caller adds it to the combined error after the threads are
                // joined.
                if (!(string.Compare(sErrString.Substring(EmbeddedResourceReader.ReadInt32(9788), EmbeddedResourceReader.ReadInt32(9792)), StringTable.ReadString(205), EmbeddedResourceReader.ReadInt32(9796) != 0) == EmbeddedResourceReader.ReadInt32(9800)))
                {
                    TotalsError = string.Format(StringTable.ReadString(237483), sErrString, SingletonHolder128.GetCurrentTime());
                    return;
                }

                DigestBuilder.LogInfo(TotalsTable, StringTable.ReadString(220934));
            }
            catch (System.Exception ex)
            {
                TotalsError = string.Format(StringTable.ReadString(135028), InstanceHolder049.GetExceptionDetail(ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
            }
        }

        /// <summary>
        /// ClientGobalBill hands this method to the totals thread, which runs the totals load
        /// without any selection text.
        /// </summary>
        private void RefreshTotals()
        {
            LoadTotalsReport();
        }

        private sealed partial class BillClosure
        {
            /// <summary>
            /// Each Run method reads Owner and ClientCode at the moment its thread runs. ClientCode
            /// must therefore hold the final selection SQL before any thread starts, which
            /// ClientGobalBill arranges by building it first.
            /// </summary>
            public void RunStepOne()
            {
                Owner.BuildBill(ClientCode);
            }

            public void RunStepTwo()
            {
                Owner.LoadPrimaryBill(ClientCode);
            }

            public void RunStepThree()
            {
                Owner.LoadSecondaryBill(ClientCode);
            }

            public void RunStepFour()
            {
                Owner.BuildBillingReport(ClientCode);
            }

            public void RunStepFive()
            {
                Owner.BuildDetailReport(ClientCode);
            }

            /// <summary>
            /// The three report loaders receive the same selection text as the bill-building steps.
            /// </summary>
            public void RunHoldingsReport()
            {
                Owner.LoadHoldingsReport(ClientCode);
            }

            public void RunDetailReport()
            {
                Owner.LoadDetailReport(ClientCode);
            }

            public void RunSummaryReport()
            {
                Owner.LoadSummaryReport(ClientCode);
            }

            public void RunStepSix()
            {
                Owner.LoadClientTransaction(ClientCode);
            }
        }
    }
}
