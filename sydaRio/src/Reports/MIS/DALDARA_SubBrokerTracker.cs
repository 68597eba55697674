/*
 * Builds and runs three report queries, one for a sub-broker tracker and two for its drill-downs,
 * and each returns a DataTable with status reported through a ref string. Every method follows the
 * same order: validate user name, password and data string, authenticate against the caller tag,
 * assemble SQL by appending stored text fragments and formatted parameters one at a time, execute
 * through ExecuteQuery, then test the error text. On success the ref message becomes "0". On a
 * query failure it receives a formatted message and an empty table is returned. On an exception it
 * receives the exception detail and a stack trace. EscapeSqlValue is the shared helper that
 * doubles quotes in caller-supplied codes before they enter the SQL text.
 */
using System;
using System.Data;
using Support;
using sydaRio.Class.Utility;

namespace sydaRio.Class.Reports.MIS
{
    /// <summary>
    /// Gets ExecuteQuery from DALDARA_Connection and declares no fields of its own, so each call
    /// builds its query from scratch.
    /// </summary>
    public sealed class DALDARA_SubBrokerTracker : sydaRio.Class.Utility.DALDARA_Connection
    {
        /// <summary>
        /// Does no setup work; ExecuteQuery and the other members the methods rely on come from
        /// outside this class.
        /// </summary>
        public DALDARA_SubBrokerTracker()
        {}

        /// <summary>
        /// Doubles every single quote so a value can sit inside a quoted SQL literal: O'Neil
        /// becomes O''Neil. A null value is returned as null instead of throwing, and an empty
        /// string stays empty.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Main tracker report for one firm and date range, narrowed by optional branch, family
        /// code, family name and UDS family code filters. Returns the result table with the ref
        /// message set to "0", or DataTableHolder.Empty with the message describing the failure.
        /// </summary>
        public System.Data.DataTable SubBrokerTracker
            (
                string UserName,
                string Password,
                string DataString,
                int FirmNumber,
                DateTime FromDate,
                DateTime ToDate,
                string BranchCode,
                string FromFamilyName,
                string ToFamilyName,
                string FromFamilyCode,
                string ToFamilyCode,
                string UDSFamilyCode,
                string FiredFrom,
                ref string SubBrokerTracker_ErrorMessage)
        {
            // Created up front so the catch block has a non-null table to return even when the
            // failure comes before the query runs.
            System.Data.DataTable dataTable = new System.Data.DataTable();

            try
            {
                // These checks run before authentication. Anything they throw is caught below and
                // turned into the error message, and the fresh empty table is returned.
                LoomHolder.ValidateUserName(this, UserName);
                DahliaHolder.ValidatePassword(this, Password);
                SingletonHolder087.ValidateDataString(this, DataString);

                // When authentication fails, the method stops before any SQL is built and leaves
                // the ref message as Authenticate set it.
                if (!InventoryLedger.Authenticate
                        (
                            this,
                            FiredFrom,
                            ref SubBrokerTracker_ErrorMessage))
                    return DataTableHolder.Empty;

                // ExecuteQuery fills queryError, and the check after execution reads it to decide
                // whether the call succeeded.
                string query = string.Empty;
                string queryError = string.Empty;

                #region " SQL "

                // The SQL is assembled strictly in order, with each fragment appended to the end,
                // so moving a line changes the statement. Fragments 215498 and 185602 each appear
                // twice in the sequence.
                query = InstanceHolder073.Append(query, StringTable.GetMessage(602944));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(215498));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(603013));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(185602));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(603155));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(215498));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(603208));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(185602));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(603348));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(603399));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(603579));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(603700));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(603785));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(603921));
                // The firm number goes in through its own helper instead of FormatParameter.
                query = NotificationHub.AppendFirmNumber(query, StringTable.GetMessage(604057), (object)FirmNumber);
                query = InstanceHolder073.Append(query, StringTable.GetMessage(604148));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(604312));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(604476));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(604636));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(604816));
                // The date range comes right before the optional filters, so every filter added
                // below lands between the dates and the closing fragments.
                query = InstanceHolder073.Append(query, InstanceHolder142.FormatParameter(StringTable.GetMessage(605016), (object)FromDate));
                query = InstanceHolder073.Append(query, InstanceHolder142.FormatParameter(StringTable.GetMessage(605156), (object)ToDate));

                // BranchList is not one of the parameters; it is taken from state outside this
                // method and passed without EscapeSqlValue, unlike BranchCode.
                if (!InstanceHolder039.IsNullOrEmpty(BranchList))
                    query = InstanceHolder073.Append(query, InstanceHolder142.FormatParameter(StringTable.GetMessage(18757), BranchList));

                // Each optional filter is appended only when its value is non-empty. A null or
                // empty value leaves that condition out of the query entirely.
                if (!InstanceHolder039.IsNullOrEmpty(BranchCode))
                    query = InstanceHolder073.Append(query, InstanceHolder142.FormatParameter(StringTable.GetMessage(111017), EscapeSqlValue(BranchCode)));

                if (!InstanceHolder039.IsNullOrEmpty(FromFamilyCode))
                    query = InstanceHolder073.Append(query, InstanceHolder142.FormatParameter(StringTable.GetMessage(165380), EscapeSqlValue(FromFamilyCode)));

                if (!InstanceHolder039.IsNullOrEmpty(ToFamilyCode))
                    query = InstanceHolder073.Append(query, InstanceHolder142.FormatParameter(StringTable.GetMessage(165459), EscapeSqlValue(ToFamilyCode)));

                // Family names go through EscapeText, whereas the code filters use EscapeSqlValue.
                if (!InstanceHolder039.IsNullOrEmpty(FromFamilyName))
                    query = InstanceHolder073.Append(query, InstanceHolder142.FormatParameter(StringTable.GetMessage(199984), SharedInstanceHolder033.EscapeText(FromFamilyName)));

                if (!InstanceHolder039.IsNullOrEmpty(ToFamilyName))
                    query = InstanceHolder073.Append(query, InstanceHolder142.FormatParameter(StringTable.GetMessage(200148), SharedInstanceHolder033.EscapeText(ToFamilyName)));

                // UDSFamilyCode is tested with IsBlank instead of the IsNullOrEmpty check used for
                // the other filters.
                if (!InstanceHolder103.IsBlank(UDSFamilyCode))
                    query = InstanceHolder073.Append(query, InstanceHolder142.FormatParameter(StringTable.GetMessage(605296), EscapeSqlValue(UDSFamilyCode)));

                // The closing fragments follow all the filters and must stay after them.
                query = InstanceHolder073.Append(query, StringTable.GetMessage(605369));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(605555));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(605642));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(605715));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(605885));

                #endregion

                // ExecuteQuery returns the result table and writes its status text into
                // queryError.
                dataTable = ExecuteQuery(query, ref queryError);

                // A segment cut out of queryError using stored constants is compared with "0", and
                // the comparison flag comes from another constant. When the result of that
                // comparison differs from the expected constant, the call is treated as failed.
                if (!(BoolComparer.AreEqual
                        (
                            JunctionHolder.ExtractSegment(
                                queryError,
                                EmbeddedResourceReader.GetConstant(18416),
                                EmbeddedResourceReader.GetConstant(18420)),
                            "0",
                            EmbeddedResourceReader.GetConstant(18424) != 0) == EmbeddedResourceReader.GetConstant(18428))
                    )
                {
                    // The failure message combines a stored prefix, the raw query error and the
                    // current time. Whatever ExecuteQuery returned is discarded in favour of
                    // DataTableHolder.Empty.
                    SubBrokerTracker_ErrorMessage = ShipmentTracker.FormatReconciliationMessage
                        (
                            StringTable.GetMessage(606047),
                            queryError,
                            SingletonHolder128.GetCurrentTime());
                    return DataTableHolder.Empty;
                }

                // Logging happens only after the success check and uses a literal name, whereas
                // the two drill-downs take their log name from the string table.
                DigestBuilder.LogInfo(dataTable, "SubBrokerTracker");

                // "0" is the success value callers test for, the same value the error segment is
                // compared with above.
                SubBrokerTracker_ErrorMessage = "0";

                return dataTable;
            }
            catch (Exception E)
            {
                // The message carries the exception detail, the time and the formatted call stack.
                // The table returned is the fresh empty one if the exception arose before
                // ExecuteQuery, or the query result if it arose afterwards, for example in
                // LogInfo.
                SubBrokerTracker_ErrorMessage = VoucherBook.FormatExceptionMessage
                    (
                        "Error: ",
                        InstanceHolder049.GetExceptionDetail(E),
                        SingletonHolder128.GetCurrentTime(),
                        SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                return dataTable;
            }
        }
        
        /// <summary>
        /// Drill-down for a single client code over the firm and date range, built from a fixed
        /// chain of fragments with no optional filters.
        /// </summary>
        public System.Data.DataTable SubBrokerTrackerZoom
            (
                string UserName,
                string Password,
                string DataString,
                int FirmNumber,
                DateTime FromDate,
                DateTime ToDate,
                string ClientCode,
                string FiredFrom,
                ref string SubBrokerTrackerZoom_ErrorMessage)
        {
            // Created before the try block so the catch path always has a table to return.
            System.Data.DataTable dataTable = new System.Data.DataTable();

            try
            {
                // Validation and authentication follow the same order and the same early return as
                // the main report.
                LoomHolder.ValidateUserName(this, UserName);
                DahliaHolder.ValidatePassword(this, Password);
                SingletonHolder087.ValidateDataString(this, DataString);

                if (!InventoryLedger.Authenticate
                        (
                            this,
                            FiredFrom,
                            ref SubBrokerTrackerZoom_ErrorMessage))
                    return DataTableHolder.Empty;

                string query = string.Empty;
                string queryError = string.Empty;

                #region " SQL "

                // Fragments 215498, 593680, 606449 and 594047 recur in four similar groups, so
                // each group's position matters when editing.
                query = InstanceHolder073.Append(query, StringTable.GetMessage(606125));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(215498));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(606232));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(593680));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(606313));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(606449));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(594047));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(606502));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(215498));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(606232));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(593680));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(606575));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(606449));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(594047));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(606676));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(215498));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(606747));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(593680));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(606828));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(606449));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(594047));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(606966));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(215498));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(606747));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(593680));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(607039));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(606449));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(594047));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(607140));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(198404));
                // The firm number uses a different stored fragment from the one in the main
                // report.
                query = NotificationHub.AppendFirmNumber(query, StringTable.GetMessage(11213), (object)FirmNumber);
                query = InstanceHolder073.Append(query, StringTable.GetMessage(607209));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(607407));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(607456));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(607561));
                // The date and client fragments 216629, 216722 and 607686 are also used by
                // SubBrokerTrackerCounterIdZoom.
                query = InstanceHolder073.Append(query, InstanceHolder142.FormatParameter(StringTable.GetMessage(216629), (object)FromDate));
                query = InstanceHolder073.Append(query, InstanceHolder142.FormatParameter(StringTable.GetMessage(216722), (object)ToDate));
                // ClientCode is appended unconditionally, including when it is null or empty,
                // because no guard is applied here.
                query = InstanceHolder073.Append(query, InstanceHolder142.FormatParameter(StringTable.GetMessage(607686), EscapeSqlValue(ClientCode)));
                // A single closing fragment follows the client condition.
                query = InstanceHolder073.Append(query, StringTable.GetMessage(607745));

                #endregion

                dataTable = ExecuteQuery(query, ref queryError);

                // Same success test as the main report, with its own set of constants.
                if (!(BoolComparer.AreEqual
                        (
                            JunctionHolder.ExtractSegment(
                                queryError,
                                EmbeddedResourceReader.GetConstant(18432),
                                EmbeddedResourceReader.GetConstant(18436)),
                            "0",
                            EmbeddedResourceReader.GetConstant(18440) != 0) == EmbeddedResourceReader.GetConstant(18444))
                    )
                {
                    // Uses the same message id as the counter-id drill-down, so both report query
                    // failures with the same prefix.
                    SubBrokerTrackerZoom_ErrorMessage = ShipmentTracker.FormatReconciliationMessage
                        (
                            StringTable.GetMessage(607824),
                            queryError,
                            SingletonHolder128.GetCurrentTime());
                    return DataTableHolder.Empty;
                }

                // The log name comes from the string table and is shared with
                // SubBrokerTrackerCounterIdZoom.
                DigestBuilder.LogInfo(dataTable, StringTable.GetMessage(607877));

                SubBrokerTrackerZoom_ErrorMessage = "0";

                return dataTable;
            }
            catch (Exception E)
            {
                SubBrokerTrackerZoom_ErrorMessage = VoucherBook.FormatExceptionMessage
                    (
                        "Error: ",
                        InstanceHolder049.GetExceptionDetail(E),
                        SingletonHolder128.GetCurrentTime(),
                        SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                // Depending on where the exception arose, this is either the empty table or the
                // executed result.
                return dataTable;
            }
        }
        
        /// <summary>
        /// Narrower drill-down by client, counter id, counter account and debit/credit value, each
        /// of which is escaped and always appended. Its ref parameter has the SubBrokerTrackerZoom
        /// name but belongs only to this call.
        /// </summary>
        public System.Data.DataTable SubBrokerTrackerCounterIdZoom
            (
                string UserName,
                string Password,
                string DataString,
                int FirmNumber,
                DateTime FromDate,
                DateTime ToDate,
                string ClientCode,
                string CounterId,
                string CounterAccount,
                string Debit_Credit,
                string FiredFrom,
                ref string SubBrokerTrackerZoom_ErrorMessage)
        {
            // Created before the try block so the catch path always has a table to return.
            System.Data.DataTable dataTable = new System.Data.DataTable();

            try
            {
                LoomHolder.ValidateUserName(this, UserName);
                DahliaHolder.ValidatePassword(this, Password);
                SingletonHolder087.ValidateDataString(this, DataString);

                if (!InventoryLedger.Authenticate
                        (
                            this,
                            FiredFrom,
                            ref SubBrokerTrackerZoom_ErrorMessage))
                    return DataTableHolder.Empty;

                string query = string.Empty;
                string queryError = string.Empty;

                #region " SQL "

                // The fixed fragments come first and contain no caller input; every value-bearing
                // condition is appended after the firm number.
                query = InstanceHolder073.Append(query, StringTable.GetMessage(607918));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(47565));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(608094));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(608272));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(608452));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(608505));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(608675));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(608849));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(48036));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(48071));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(608912));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(609019));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(263617));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(609126));
                query = InstanceHolder073.Append(query, StringTable.GetMessage(609324));
                // In this method the Debit_Credit condition comes before the dates, whereas in the
                // other two methods the dates follow directly after fixed fragments.
                query = NotificationHub.AppendFirmNumber(query, StringTable.GetMessage(96595), (object)FirmNumber);
                query = InstanceHolder073.Append(query, InstanceHolder142.FormatParameter(StringTable.GetMessage(609373), EscapeSqlValue(Debit_Credit)));
                query = InstanceHolder073.Append(query, InstanceHolder142.FormatParameter(StringTable.GetMessage(216629), (object)FromDate));
                query = InstanceHolder073.Append(query, InstanceHolder142.FormatParameter(StringTable.GetMessage(216722), (object)ToDate));
                query = InstanceHolder073.Append(query, InstanceHolder142.FormatParameter(StringTable.GetMessage(609446), EscapeSqlValue(CounterId)));
                query = InstanceHolder073.Append(query, InstanceHolder142.FormatParameter(StringTable.GetMessage(609503), EscapeSqlValue(CounterAccount)));
                // ClientCode is the last piece of the query, and no closing fragment follows it.
                query = InstanceHolder073.Append(query, InstanceHolder142.FormatParameter(StringTable.GetMessage(607686), EscapeSqlValue(ClientCode)));

                #endregion

                dataTable = ExecuteQuery(query, ref queryError);

                // Same success test as the other methods, using constants 18448 through 18460.
                if (!(BoolComparer.AreEqual
                        (
                            JunctionHolder.ExtractSegment(
                                queryError,
                                EmbeddedResourceReader.GetConstant(18448),
                                EmbeddedResourceReader.GetConstant(18452)),
                            "0",
                            EmbeddedResourceReader.GetConstant(18456) != 0) == EmbeddedResourceReader.GetConstant(18460))
                    )
                {
                    SubBrokerTrackerZoom_ErrorMessage = ShipmentTracker.FormatReconciliationMessage
                        (
                            StringTable.GetMessage(607824),
                            queryError,
                            SingletonHolder128.GetCurrentTime());
                    return DataTableHolder.Empty;
                }

                DigestBuilder.LogInfo(dataTable, StringTable.GetMessage(607877));

                // Set only after logging succeeds, so "0" means the query ran and its status
                // passed the check.
                SubBrokerTrackerZoom_ErrorMessage = "0";

                return dataTable;
            }
            catch (Exception E)
            {
                SubBrokerTrackerZoom_ErrorMessage = VoucherBook.FormatExceptionMessage
                    (
                        "Error: ",
                        InstanceHolder049.GetExceptionDetail(E),
                        SingletonHolder128.GetCurrentTime(),
                        SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                // As in the other methods, this is either the empty table or an executed result,
                // depending on where the exception arose.
                return dataTable;
            }
        }
    }
}
