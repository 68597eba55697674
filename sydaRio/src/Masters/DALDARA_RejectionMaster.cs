/*
 * Lists and edits rejection codes and their reasons through the calls inherited from
 * DALDARA_Connection. The flow matches the promoter data class: pass the credentials to the
 * validators, store the firm number, then do the work. RejectionMaster authenticates, runs a query
 * from three fixed string-table fragments and returns its table only when a segment of the
 * response matches success entry 205. AddEditDelete maps the entry mode to a parameter, adds the
 * firm, code and reason, and returns the procedure's response. Exceptions become formatted ref
 * text instead of propagating.
 */
using System;
using System.Collections;
using System.Data;
using sydaRio.Class.Utility;
using Support;

namespace sydaRio.Class.Masters
{
    public sealed class DALDARA_RejectionMaster : DALDARA_Connection
    {
        /// <summary>
        /// Assigned on every call. Only AddEditDelete reads it, since the listing query below takes
        /// no firm value.
        /// </summary>
        private int firmNumber;

        public DALDARA_RejectionMaster()
        {
        }

        /// <summary>
        /// Returns the rejection table with entry 205 in the ref message. Failure returns
        /// DataTableHolder.Empty when authentication fails, or a new table when the response check
        /// fails or an exception is thrown.
        /// </summary>
        public DataTable RejectionMaster(string UserName, string Password, string DataString, int FirmNumber, string FiredFrom,
                        ref string RejectionMaster_ErrorMessage)
        {
            try
            {
                DataTable result = InstanceHolder145.CreateTable();
                string response = string.Empty;
                string request = string.Empty;
                LoomHolder.ValidateUserName(this, UserName);
                DahliaHolder.ValidatePassword(this, Password);
                SingletonHolder087.ValidateDataString(this, DataString);
                firmNumber = FirmNumber;

                // If authentication fails, any message it wrote is kept and no query runs.
                bool succeeded = InventoryLedger.Authenticate(this, FiredFrom, ref RejectionMaster_ErrorMessage);
                if (!succeeded)
                {
                    return DataTableHolder.Empty;
                }

                // The query is three fixed fragments with no parameter, so its text does not
                // change with FirmNumber.
                request = "";
                request = InstanceHolder073.Append(request, StringTable.GetMessage(101308));
                request = InstanceHolder073.Append(request, StringTable.GetMessage(101391));
                request = InstanceHolder073.Append(request, StringTable.GetMessage(101430));
                result = ExecuteQuery(request, ref response);

                // Same two-step test as elsewhere, but with its own resource constants (6316 to
                // 6328). First the extracted segment is compared with entry 205, then that result
                // is compared with a constant.
                succeeded = BoolComparer.AreEqual(JunctionHolder.ExtractSegment(response, EmbeddedResourceReader.GetConstant(6316), EmbeddedResourceReader.GetConstant(6320)), StringTable.GetMessage(205), EmbeddedResourceReader.GetConstant(6324) != 0) == EmbeddedResourceReader.GetConstant(6328);
                if (!succeeded)
                {
                    // The failure text combines entry 101481, the raw response and the current
                    // time. The query's table is dropped.
                    RejectionMaster_ErrorMessage = ShipmentTracker.FormatReconciliationMessage(StringTable.GetMessage(101481), response, SingletonHolder128.GetCurrentTime());
                    return InstanceHolder145.CreateTable();
                }

                RejectionMaster_ErrorMessage = StringTable.GetMessage(205);
                // Logging happens only on the success path, after the message has been set.
                DigestBuilder.LogInfo(result, StringTable.GetMessage(101524));
                return result;
            }
            catch (Exception ex)
            {
                RejectionMaster_ErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.GetMessage(278), InstanceHolder049.GetExceptionDetail(ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                return InstanceHolder145.CreateTable();
            }
        }

        /// <summary>
        /// Whichever path is taken, the returned string is also written to the ref message.
        /// </summary>
        public string AddEditDelete(string UserName, string Password, string DataString, int FirmNumber, string EntryMode, string RejectionCode,
                        string RejectionReason, ref string RejectionMaster_ErrorMessage)
        {
            try
            {
                string result = string.Empty;
                string response = string.Empty;
                LoomHolder.ValidateUserName(this, UserName);
                DahliaHolder.ValidatePassword(this, Password);
                SingletonHolder087.ValidateDataString(this, DataString);
                firmNumber = FirmNumber;

                ArrayList parameters = new ArrayList();
                parameters.Add(StringTable.GetMessage(19390));
                string entryMode = EntryMode;
                // The three accepted modes add entries 16951, 16926 or 99011. Any other value
                // returns entry 19482 and skips the procedure.
                if (entryMode == StringTable.GetMessage(6242))
                {
                    parameters.Add(StringTable.GetMessage(16951));
                }
                else if (entryMode == StringTable.GetMessage(6260))
                {
                    parameters.Add(StringTable.GetMessage(16926));
                }
                else if (entryMode == StringTable.GetMessage(6284))
                {
                    parameters.Add(StringTable.GetMessage(99011));
                }
                else
                {
                    RejectionMaster_ErrorMessage = StringTable.GetMessage(19482);
                    return RejectionMaster_ErrorMessage;
                }

                // The order is fixed: fixed entry, mode, firm, rejection code, then reason.
                parameters.Add(InstanceHolder1462.FormatErrorMessage(StringTable.GetMessage(7785), firmNumber));
                parameters.Add(InstanceHolder073.Append(StringTable.GetMessage(101555), RejectionCode));
                parameters.Add(InstanceHolder073.Append(StringTable.GetMessage(101596), RejectionReason));
                // Only the response text is reported; the procedure's return value is kept in
                // result and goes no further.
                result = ExecuteProcedure(StringTable.GetMessage(101641), parameters, ref response);
                RejectionMaster_ErrorMessage = response;
                return RejectionMaster_ErrorMessage;
            }
            catch (Exception ex)
            {
                RejectionMaster_ErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.GetMessage(278), InstanceHolder049.GetExceptionDetail(ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                return RejectionMaster_ErrorMessage;
            }
        }
    }
}
