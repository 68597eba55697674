/*
 * Builds a report command by appending fixed text fragments, an optional branch filter, the firm
 * number and the date range, runs it through ExecuteQuery from DALDARA_Connection, and returns the
 * resulting DataTable. The credentials and data string are validated first, then the caller is
 * authenticated. Success is judged from a segment of the error text that ExecuteQuery hands back.
 * Failures and exceptions are reported through the ref message parameter, so callers must read
 * that message as well as the table.
 */
using System;
using System.Data;
using sydaRio.Class.Utility;
using Support;

namespace sydaRio.Class.Reports
{
    public sealed class DALDARA_POAInstructionsList : DALDARA_Connection
    {
        public DALDARA_POAInstructionsList()
        {

        }
        public DataTable POAInstructionsList(string UserName, string Password, string DataString, int FirmNumber, DateTime FromDate, DateTime ToDate, string FiredFrom, ref string POAInstructionsList_ErrorMessage)
        {
            // Created before the try so the catch block has a table to return even when the
            // exception comes before ExecuteQuery runs.
            DataTable objDataTable = InstanceHolder145.CreateTable();
            try
            {
                //--< BEGIN : DataBase Connection >--//
                LoomHolder.ValidateUserName(this, UserName);
                DahliaHolder.ValidatePassword(this, Password);
                SingletonHolder087.ValidateDataString(this, DataString);

                //-< Validate Caller >-
                string strSP, strErrMsg;
                // Authenticate writes its own message into the ref parameter, so on failure the
                // method returns without overwriting it.
                bool blnFired = InventoryLedger.Authenticate(this, FiredFrom, ref POAInstructionsList_ErrorMessage);
                if (!blnFired)
                    return DataTableHolder.Empty;

                // strSP starts empty and each Append returns the extended string, so the order of
                // these calls is the order of the fragments in the final command text.
                strSP = string.Empty;
                strErrMsg = string.Empty;

                strSP = InstanceHolder073.Append(strSP, StringTable.GetMessage(525167));
                strSP = InstanceHolder073.Append(strSP, StringTable.GetMessage(525292));
                strSP = InstanceHolder073.Append(strSP, StringTable.GetMessage(525472));
                strSP = InstanceHolder073.Append(strSP, StringTable.GetMessage(525690));
                strSP = InstanceHolder073.Append(strSP, StringTable.GetMessage(525830));
                strSP = InstanceHolder073.Append(strSP, StringTable.GetMessage(526048));
                strSP = InstanceHolder073.Append(strSP, StringTable.GetMessage(526079));
                strSP = InstanceHolder073.Append(strSP, StringTable.GetMessage(526158));
                strSP = InstanceHolder073.Append(strSP, StringTable.GetMessage(526288));

                // FirmNumber
                strSP = NotificationHub.AppendFirmNumber(strSP, StringTable.GetMessage(96595), FirmNumber);

                // Branches
                blnFired = InstanceHolder039.IsNullOrEmpty(BranchList);
                // The branch clause is added only when BranchList is non-empty; its text goes
                // through TextReplacer.Replace before formatting. The fragment on the next line is
                // appended in both cases.
                if (!blnFired)
                    strSP = InstanceHolder073.Append(strSP, InstanceHolder142.FormatParameter(StringTable.GetMessage(18757), TextReplacer.Replace(BranchList, StringTable.GetMessage(18780), StringTable.GetMessage(450884))));
                strSP = InstanceHolder073.Append(strSP, StringTable.GetMessage(526393));

                // FromDate
                strSP = InstanceHolder073.Append(strSP, InstanceHolder142.FormatParameter(StringTable.GetMessage(450706), FromDate));

                // ToDate
                strSP = InstanceHolder073.Append(strSP, InstanceHolder142.FormatParameter(StringTable.GetMessage(450795), ToDate));

                //-< Execute Procedure and obtain result >-
                objDataTable = ExecuteQuery(strSP, ref strErrMsg);

                //-< Evaluate Result >-
                blnFired = BoolComparer.AreEqual(JunctionHolder.ExtractSegment(strErrMsg, EmbeddedResourceReader.GetConstant(17436), EmbeddedResourceReader.GetConstant(17440)), StringTable.GetMessage(205), EmbeddedResourceReader.GetConstant(17444) != 0) == EmbeddedResourceReader.GetConstant(17448);
                // blnFired is reused here: the extracted segment of strErrMsg is compared with
                // message 205, the same message set on success, and that result is checked against
                // a stored constant.
                if (!blnFired)
                {
                    //-< Handle Error >-
                    POAInstructionsList_ErrorMessage = ShipmentTracker.FormatReconciliationMessage(StringTable.GetMessage(526432), strErrMsg, SingletonHolder128.GetCurrentTime());
                    // Any rows in objDataTable are dropped; the caller gets an empty table and a
                    // message built from strErrMsg and the current time.
                    return DataTableHolder.Empty;
                }

                // The table is logged before the success message is set, so the ref message
                // changes only after logging returns.
                DigestBuilder.LogInfo(objDataTable, StringTable.GetMessage(526483));
                POAInstructionsList_ErrorMessage = StringTable.GetMessage(205);
                return objDataTable;
            }
            catch (Exception ex)
            {
                //-< Log Error >-
                POAInstructionsList_ErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.GetMessage(6428), InstanceHolder049.GetExceptionDetail(ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                // Returns objDataTable as it stands, which holds query rows if the exception came
                // after ExecuteQuery assigned it.
                return objDataTable;
            }
        }
    }
}
