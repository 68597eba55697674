/*
 * Builds a stored-procedure command for an opening-balance report from message-table fragments and
 * the caller's filters, runs it through the inherited ExecuteQuery, and returns the resulting
 * table. The ref parameter OpeningBalance_ErrorMessage carries the outcome in every path: the
 * success text, a formatted failure built from the query result, or a formatted exception.
 * Validation and authentication come first, then the command is assembled in a fixed fragment
 * order, executed, and its result string is checked before the table is logged and returned.
 */
using System;
using System.Data;
using sydaRio.Class.Utility;
using Support;

namespace sydaRio.Class.Reports
{
    public sealed class DALDARA_OpeningBalance : DALDARA_Connection 
    {
        public DALDARA_OpeningBalance() { }

        public DataTable OpeningBalance(
            string UserName, string Password, string DataString, int FirmNumber,
            string FromAccountCode, string ToAccountCode, string FromAccountName, string ToAccountName,
            string UDSAccountCode, string FinancialYear, string FiredFrom, ref string OpeningBalance_ErrorMessage)
        {
            DataTable DataTable_OB = InstanceHolder145.CreateTable();
            try
            {
                LoomHolder.ValidateUserName(this, UserName);
                DahliaHolder.ValidatePassword(this, Password);
                SingletonHolder087.ValidateDataString(this, DataString);

                string StringStoreProcedure, StringResult;
                // The ref error message is passed to Authenticate, so whatever it writes there is
                // what the caller sees when this returns the empty table.
                bool IsSetConnection = InventoryLedger.Authenticate(this, FiredFrom, ref OpeningBalance_ErrorMessage);
                if (!IsSetConnection)
                {
                    return DataTableHolder.Empty;
                }
                StringStoreProcedure = string.Empty;
                StringResult = string.Empty;
                // Fragments are appended in a fixed sequence, so reordering these calls changes
                // the command text that is executed.
                StringStoreProcedure = InstanceHolder073.Append(StringStoreProcedure, StringTable.GetMessage(515321));
                StringStoreProcedure = InstanceHolder073.Append(StringStoreProcedure, StringTable.GetMessage(515527));
                StringStoreProcedure = InstanceHolder073.Append(StringStoreProcedure, StringTable.GetMessage(515675));
                StringStoreProcedure = InstanceHolder073.Append(StringStoreProcedure, StringTable.GetMessage(515823));
                StringStoreProcedure = InstanceHolder073.Append(StringStoreProcedure, StringTable.GetMessage(515906));
                StringStoreProcedure = InstanceHolder073.Append(StringStoreProcedure, StringTable.GetMessage(516017));
                StringStoreProcedure = InstanceHolder073.Append(StringStoreProcedure, StringTable.GetMessage(516130));
                StringStoreProcedure = InstanceHolder073.Append(StringStoreProcedure, StringTable.GetMessage(516241));
                // The firm number goes through its own helper, unlike the string parameters
                // formatted below.
                StringStoreProcedure = NotificationHub.AppendFirmNumber(StringStoreProcedure, StringTable.GetMessage(516352), (object)FirmNumber);
                StringStoreProcedure = InstanceHolder073.Append(StringStoreProcedure, InstanceHolder142.FormatParameter(StringTable.GetMessage(516419), FinancialYear));
                // IsSetConnection is reused here only as a scratch flag: each optional filter is
                // appended only when its value is not null or empty, so omitted filters add
                // nothing to the command.
                IsSetConnection = InstanceHolder039.IsNullOrEmpty(UDSAccountCode);
                if (!IsSetConnection) StringStoreProcedure = InstanceHolder073.Append(StringStoreProcedure, InstanceHolder142.FormatParameter(StringTable.GetMessage(516504), UDSAccountCode));
                IsSetConnection = InstanceHolder039.IsNullOrEmpty(FromAccountCode);
                if (!IsSetConnection) StringStoreProcedure = InstanceHolder073.Append(StringStoreProcedure, InstanceHolder142.FormatParameter(StringTable.GetMessage(516587), FromAccountCode));
                IsSetConnection = InstanceHolder039.IsNullOrEmpty(ToAccountCode);
                if (!IsSetConnection) StringStoreProcedure = InstanceHolder073.Append(StringStoreProcedure, InstanceHolder142.FormatParameter(StringTable.GetMessage(516670), ToAccountCode));
                IsSetConnection = InstanceHolder039.IsNullOrEmpty(FromAccountName);
                if (!IsSetConnection) StringStoreProcedure = InstanceHolder073.Append(StringStoreProcedure, InstanceHolder142.FormatParameter(StringTable.GetMessage(165222), FromAccountName));
                IsSetConnection = InstanceHolder039.IsNullOrEmpty(ToAccountName);
                if (!IsSetConnection) StringStoreProcedure = InstanceHolder073.Append(StringStoreProcedure, InstanceHolder142.FormatParameter(StringTable.GetMessage(165301), ToAccountName));
                // This closing fragment is appended after all optional filters, whichever of them
                // were included.
                StringStoreProcedure = InstanceHolder073.Append(StringStoreProcedure, StringTable.GetMessage(436611));
                DataTable_OB = ExecuteQuery(StringStoreProcedure, ref StringResult);

                // A segment of the result string, located by the embedded constants, is compared
                // with message 205, the same text written into the error message on success; the
                // comparison outcome must equal another embedded constant to count as success.
                IsSetConnection = BoolComparer.AreEqual(
                    JunctionHolder.ExtractSegment(StringResult, EmbeddedResourceReader.GetConstant(17104), EmbeddedResourceReader.GetConstant(17108)),
                    StringTable.GetMessage(205),
                    EmbeddedResourceReader.GetConstant(17112) != 0) == EmbeddedResourceReader.GetConstant(17116);
                if (!IsSetConnection)
                {
                    // On failure the message combines a fixed prefix, the raw result string and
                    // the current time, and the queried table is discarded in favour of the empty
                    // one.
                    OpeningBalance_ErrorMessage = ShipmentTracker.FormatReconciliationMessage(StringTable.GetMessage(140313), StringResult, SingletonHolder128.GetCurrentTime());
                    return DataTableHolder.Empty;
                }
                DigestBuilder.LogInfo(DataTable_OB, StringTable.GetMessage(140354));
                OpeningBalance_ErrorMessage = StringTable.GetMessage(205);
                return DataTable_OB;
            }
            catch (Exception ex)
            {
                // Any exception, including one from the validation calls, lands here; the message
                // records the exception detail, the time and a formatted call stack.
                OpeningBalance_ErrorMessage = VoucherBook.FormatExceptionMessage(
                    StringTable.GetMessage(6428),
                    InstanceHolder049.GetExceptionDetail(ex),
                    SingletonHolder128.GetCurrentTime(),
                    SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                // Returns whichever table DataTable_OB held when the exception occurred, either
                // the one created at the start or the query result.
                return DataTable_OB;
            }
        }
    }
}
