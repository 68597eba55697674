/*
 * Builds one report query for a firm as of a given date, runs it, and returns the rows as a
 * DataTable, reporting problems through a ref error string instead of throwing. The public method
 * stores the credentials on the connection it inherits and passes an authentication check. It then
 * assembles the SQL text piece by piece from string-table fragments, the firm number, the as-on
 * date, a fragment picked by the enum, and any non-blank filters, and executes it through
 * ExecuteQuery. Filter values pass through EscapeSqlValue before they are embedded in the text.
 */
using System;
using System.Data;
using Support;
using sydaRio.Class.Utility;
namespace sydaRio.Class.Reports.MIS
{
    public sealed class DALDARA_ActiveInActiveISINHolder : DALDARA_Connection
    {
        /// <summary>
        /// Picks which of two fragments the switch in ActiveInActiveISINHolder adds to the query; a
        /// value outside these two members adds nothing at that point.
        /// </summary>
        public enum ActiveInActive
        {
            InActive,
            Partial_InActive
        }

        public DALDARA_ActiveInActiveISINHolder()
        {

        }

        /// <summary>
        /// Has three outcomes: the DataTableHolder.Value table when authentication or the execution
        /// check fails, the query result with an empty error message on success, or the local table
        /// with a formatted exception message when anything throws.
        /// </summary>
        public DataTable ActiveInActiveISINHolder(string UserName, string Password, string DataString, int FirmNumber, DateTime AsonDate, ActiveInActive ActiveInActiveType, string BranchCode, string FromFamilyCode, string ToFamilyCode, string GroupCode, string UDSClientId, string FromClientName, string ToClientName, string FromClientCode, string ToClientCode, string FiredFrom, ref string ActiveInActiveISINHolder_ErrorMessage)
        {
            // Created before the try block so the catch block always has a non-null table to
            // return; if the exception comes after execution, the catch block returns the executed
            // result instead.
            DataTable _DALDARA_DataTable = new DataTable();
            try
            {

                // These must be set before Authenticate receives this instance and before
                // ExecuteQuery runs, since both are handed the object rather than the individual
                // credentials.
                this.UserName = UserName;
                this.Password = Password;
                this.DataString = DataString;

                /* Don't Modified / Removed this Region
                ---------------------------------------------------------------------------------------------*/
                #region Don't Modified / Removed this Region
                bool _isModuleActive = InventoryLedger.Authenticate(this, FiredFrom, ref ActiveInActiveISINHolder_ErrorMessage);
                if (!_isModuleActive)
                {
                    // Returns the shared holder table, not the local one, and leaves the error
                    // message as Authenticate set it through the ref argument.
                    return DataTableHolder.Value;
                }
                #endregion

                String _DALDARA_Query = String.Empty;
                String _ErrorMessage = String.Empty;
                _DALDARA_Query += StringTable.ReadString(185354);
                _DALDARA_Query += StringTable.ReadString(185403);
                _DALDARA_Query += StringTable.ReadString(185454);
                _DALDARA_Query += StringTable.ReadString(185493);
                _DALDARA_Query += StringTable.ReadString(185602);
                _DALDARA_Query += StringTable.ReadString(185645);
                _DALDARA_Query += StringTable.ReadString(185692);
                _DALDARA_Query += StringTable.ReadString(185735);
                _DALDARA_Query += StringTable.ReadString(185454);
                _DALDARA_Query += StringTable.ReadString(185802);
                _DALDARA_Query += StringTable.ReadString(185602);
                _DALDARA_Query += StringTable.ReadString(185645);
                _DALDARA_Query += StringTable.ReadString(185692);
                _DALDARA_Query += StringTable.ReadString(185909);
                _DALDARA_Query += StringTable.ReadString(185970);
                _DALDARA_Query += StringTable.ReadString(186043);
                // AppendFirmNumber returns a new string, so its result replaces the query instead
                // of being appended; this happens three times, once per block of the query, and
                // each time the as-on date parameter follows.
                _DALDARA_Query = NotificationHub.AppendFirmNumber(_DALDARA_Query, StringTable.ReadString(186116), FirmNumber);
                _DALDARA_Query += InstanceHolder142.FormatParameter(StringTable.ReadString(186169), AsonDate);
                _DALDARA_Query += StringTable.ReadString(186260);
                _DALDARA_Query += StringTable.ReadString(186311);
                _DALDARA_Query += StringTable.ReadString(186350);
                _DALDARA_Query += StringTable.ReadString(186437);
                _DALDARA_Query += StringTable.ReadString(186458);
                _DALDARA_Query += StringTable.ReadString(186483);
                _DALDARA_Query += StringTable.ReadString(186504);
                _DALDARA_Query += StringTable.ReadString(186555);
                _DALDARA_Query += StringTable.ReadString(186437);
                _DALDARA_Query += StringTable.ReadString(186458);
                _DALDARA_Query += StringTable.ReadString(186483);
                // The fragment added here is the only part of the text that differs between the
                // two report types; everything before and after is identical for both.
                switch (ActiveInActiveType)
                {
                    case ActiveInActive.InActive:
                        _DALDARA_Query += StringTable.ReadString(186640);
                        break;
                    case ActiveInActive.Partial_InActive:
                        _DALDARA_Query += StringTable.ReadString(186667);
                        break;
                }
                _DALDARA_Query += StringTable.ReadString(186696);
                _DALDARA_Query += StringTable.ReadString(186721);
                _DALDARA_Query += StringTable.ReadString(186893);
                _DALDARA_Query = NotificationHub.AppendFirmNumber(_DALDARA_Query, StringTable.ReadString(186938), FirmNumber);
                _DALDARA_Query += InstanceHolder142.FormatParameter(StringTable.ReadString(186991), AsonDate);
                // Only the second block receives this extra parameter, taken from
                // ImportBatches.GetValue for the current instance.
                _DALDARA_Query += InstanceHolder142.FormatParameter(StringTable.ReadString(187082), ImportBatches.GetValue(this));
                _DALDARA_Query += StringTable.ReadString(187153);
                _DALDARA_Query += StringTable.ReadString(187210);
                _DALDARA_Query += StringTable.ReadString(187331);
                _DALDARA_Query += StringTable.ReadString(187477);
                _DALDARA_Query += StringTable.ReadString(187653);
                _DALDARA_Query += StringTable.ReadString(187762);
                _DALDARA_Query += StringTable.ReadString(187817);
                _DALDARA_Query += StringTable.ReadString(187878);
                _DALDARA_Query += StringTable.ReadString(187923);
                _DALDARA_Query += StringTable.ReadString(188044);
                _DALDARA_Query += StringTable.ReadString(188292);
                _DALDARA_Query += StringTable.ReadString(188530);
                _DALDARA_Query += StringTable.ReadString(188621);
                _DALDARA_Query += StringTable.ReadString(188841);
                _DALDARA_Query += StringTable.ReadString(188918);
                _DALDARA_Query += StringTable.ReadString(188995);
                _DALDARA_Query += StringTable.ReadString(189064);
                _DALDARA_Query += StringTable.ReadString(189157);
                _DALDARA_Query += StringTable.ReadString(189254);
                _DALDARA_Query += StringTable.ReadString(189335);
                _DALDARA_Query += StringTable.ReadString(189412);
                _DALDARA_Query = NotificationHub.AppendFirmNumber(_DALDARA_Query, StringTable.ReadString(189497), FirmNumber);
                _DALDARA_Query += InstanceHolder142.FormatParameter(StringTable.ReadString(186169), AsonDate);
                // BranchList is checked with a different emptiness test from the filters below,
                // and TextReplacer rewrites its contents before they are embedded.
                if (!InstanceHolder039.IsNullOrEmpty(BranchList))
                    _DALDARA_Query += InstanceHolder142.FormatParameter(StringTable.ReadString(18757), TextReplacer.Replace(BranchList, StringTable.ReadString(18780), StringTable.ReadString(189546)));
                // Each optional filter is appended only when its argument is not blank, so a blank
                // argument places no restriction from that filter; the filters are added in the
                // order of the method's parameters.
                if (!InstanceHolder103.IsBlank(BranchCode))
                    _DALDARA_Query += InstanceHolder142.FormatParameter(StringTable.ReadString(189575), EscapeSqlValue(BranchCode));
                if (!InstanceHolder103.IsBlank(FromFamilyCode))
                    _DALDARA_Query += InstanceHolder142.FormatParameter(StringTable.ReadString(189630), EscapeSqlValue(FromFamilyCode));
                if (!InstanceHolder103.IsBlank(ToFamilyCode))
                    _DALDARA_Query += InstanceHolder142.FormatParameter(StringTable.ReadString(189687), EscapeSqlValue(ToFamilyCode));
                if (!InstanceHolder103.IsBlank(GroupCode))
                    _DALDARA_Query += InstanceHolder142.FormatParameter(StringTable.ReadString(189744), EscapeSqlValue(GroupCode));
                if (!InstanceHolder103.IsBlank(UDSClientId))
                    _DALDARA_Query += InstanceHolder142.FormatParameter(StringTable.ReadString(189797), EscapeSqlValue(UDSClientId));
                if (!InstanceHolder103.IsBlank(FromClientName))
                    _DALDARA_Query += InstanceHolder142.FormatParameter(StringTable.ReadString(189854), EscapeSqlValue(FromClientName));
                if (!InstanceHolder103.IsBlank(ToClientName))
                    _DALDARA_Query += InstanceHolder142.FormatParameter(StringTable.ReadString(189911), EscapeSqlValue(ToClientName));
                if (!InstanceHolder103.IsBlank(FromClientCode))
                    _DALDARA_Query += InstanceHolder142.FormatParameter(StringTable.ReadString(189968), EscapeSqlValue(FromClientCode));
                if (!InstanceHolder103.IsBlank(ToClientCode))
                    _DALDARA_Query += InstanceHolder142.FormatParameter(StringTable.ReadString(190025), EscapeSqlValue(ToClientCode));
                // The closing fragment is appended whichever filters were added, so it must stay
                // after the last conditional append.
                _DALDARA_Query += StringTable.ReadString(190082);

                // ExecuteQuery reports failure through _ErrorMessage rather than by throwing, so
                // the next line inspects that text to decide whether the run succeeded.
                _DALDARA_DataTable = ExecuteQuery(_DALDARA_Query, ref _ErrorMessage);
                // Success is decided by cutting a segment out of the error text, using bounds read
                // from embedded resources, and comparing it with an empty string under a flag from
                // the same source; the result must match a further resource value.
                bool _isQueryExecuted = BoolComparer.AreEqual(JunctionHolder.ExtractSegment(_ErrorMessage, EmbeddedResourceReader.ReadInt32(8236), EmbeddedResourceReader.ReadInt32(8240)), String.Empty, EmbeddedResourceReader.ReadInt32(8244) != 0) == EmbeddedResourceReader.ReadInt32(8248);
                if (!_isQueryExecuted)
                {
                    // The caller's message combines a fixed fragment, the raw database error, and
                    // the current time, and the shared holder table is returned instead of
                    // whatever ExecuteQuery produced.
                    ActiveInActiveISINHolder_ErrorMessage = ShipmentTracker.FormatReconciliationMessage(StringTable.ReadString(190115), _ErrorMessage, SingletonHolder128.GetCurrentTime());
                    return DataTableHolder.Value;
                }
                DigestBuilder.LogInfo(_DALDARA_DataTable, StringTable.ReadString(190176));
                // Cleared explicitly because the ref argument may arrive holding earlier text, and
                // callers can rely on an empty message alongside a returned table to mean success.
                ActiveInActiveISINHolder_ErrorMessage = String.Empty;
                return _DALDARA_DataTable;
            }
            catch (Exception Ex)
            {

                // Any exception, including one thrown during authentication or logging, is turned
                // into a message carrying the exception detail, the time, and the formatted call
                // stack.
                ActiveInActiveISINHolder_ErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.ReadString(6428), InstanceHolder049.GetExceptionDetail(Ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                return _DALDARA_DataTable;
            }
        }

        /// <summary>
        /// Doubles each single quote so a value stays inside its quoted literal once it is
        /// embedded. For example, O'Neil becomes O''Neil, a value with no quotes is returned
        /// unchanged, and null stays null.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
