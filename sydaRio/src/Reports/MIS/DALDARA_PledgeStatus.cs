/*
 * Builds a pledge status report command from many fixed text fragments, the DPID, the firm number
 * and, in some cases, a second clause that carries the firm number again and the date range. It
 * runs the command through ExecuteQuery from DALDARA_Connection and returns the DataTable.
 * Credentials are validated and the caller is authenticated before any text is built. A segment of
 * the returned error text decides success. On success the ref message is set to message 205. On
 * failure it holds a formatted error and an empty table is returned. Exceptions are caught and
 * written to the same ref message.
 */
using System;
using System.Data;
using sydaRio.Class.Utility;
using Support;

namespace sydaRio.Class.Reports.MIS
{
    public sealed class DALDARA_PledgeStatus : DALDARA_Connection
    {
        public DALDARA_PledgeStatus()
        {

        }

        public DataTable PledgeStatus(string UserName, string Password, string DataString, int FirmNumber, DateTime FromDate, DateTime ToDate, string ImpBatchNo, string DPID, string FiredFrom, ref string PledgeStatus_ErrorMessage)
        {
            // Created before the try so the catch block always has a table to return.
            DataTable objDataTable = InstanceHolder145.CreateTable();
            try
            {
                //--< BEGIN : DataBase Connection >--//
                LoomHolder.ValidateUserName(this, UserName);
                DahliaHolder.ValidatePassword(this, Password);
                SingletonHolder087.ValidateDataString(this, DataString);

                //-< Validate Caller >-
                string strSP, strErrMsg;
                // On failure Authenticate has already filled the ref message, which is why it is
                // returned untouched.
                bool blnFired = InventoryLedger.Authenticate(this, FiredFrom, ref PledgeStatus_ErrorMessage);
                if (!blnFired)
                    return DataTableHolder.Empty;

                // strSP starts empty, and each Append returns a new string; the order of the calls
                // below fixes the order of the command text.
                strSP = string.Empty;
                strErrMsg = string.Empty;

                strSP = InstanceHolder073.Append(strSP, StringTable.GetMessage(521077));
                strSP = InstanceHolder073.Append(strSP, StringTable.GetMessage(521198));
                strSP = InstanceHolder073.Append(strSP, StringTable.GetMessage(521400));
                strSP = InstanceHolder073.Append(strSP, StringTable.GetMessage(521511));
                strSP = InstanceHolder073.Append(strSP, StringTable.GetMessage(521643));
                // DPID is the only caller value placed among the fixed fragments; it is formatted
                // into the parameter named by message 521837.
                strSP = InstanceHolder073.Append(strSP, InstanceHolder142.FormatParameter(StringTable.GetMessage(521837), DPID));
                strSP = InstanceHolder073.Append(strSP, StringTable.GetMessage(522033));
                strSP = InstanceHolder073.Append(strSP, StringTable.GetMessage(522144));
                strSP = InstanceHolder073.Append(strSP, StringTable.GetMessage(522263));
                strSP = InstanceHolder073.Append(strSP, StringTable.GetMessage(522467));
                strSP = InstanceHolder073.Append(strSP, StringTable.GetMessage(522681));
                strSP = InstanceHolder073.Append(strSP, StringTable.GetMessage(47565));
                strSP = InstanceHolder073.Append(strSP, StringTable.GetMessage(522901));
                strSP = InstanceHolder073.Append(strSP, StringTable.GetMessage(523039));
                strSP = InstanceHolder073.Append(strSP, StringTable.GetMessage(523156));
                strSP = InstanceHolder073.Append(strSP, StringTable.GetMessage(133488));
                strSP = InstanceHolder073.Append(strSP, StringTable.GetMessage(48036));
                strSP = InstanceHolder073.Append(strSP, StringTable.GetMessage(523308));
                strSP = InstanceHolder073.Append(strSP, StringTable.GetMessage(523482));
                strSP = InstanceHolder073.Append(strSP, StringTable.GetMessage(523686));
                strSP = InstanceHolder073.Append(strSP, StringTable.GetMessage(523890));
                strSP = InstanceHolder073.Append(strSP, StringTable.GetMessage(524134));
                strSP = InstanceHolder073.Append(strSP, StringTable.GetMessage(524247));

                // FirmNumber
                strSP = NotificationHub.AppendFirmNumber(strSP, StringTable.GetMessage(524328), FirmNumber);

                // ImportBatchNo
                blnFired = (SingletonHolder143.IsMatch(ImpBatchNo, StringTable.GetMessage(524405)) ? 1 : 0) == EmbeddedResourceReader.GetConstant(17416);
                // This block runs only when the match result of ImpBatchNo, as 1 or 0, differs
                // from GetConstant(17416). FromDate and ToDate are used only inside it, so when
                // the block is skipped the command carries no date range at all. For example, if
                // the match gives 1 and the constant is 1, the dates are ignored.
                if (!blnFired)
                {
                    strSP = InstanceHolder073.Append(strSP, StringTable.GetMessage(524412));
                    strSP = InstanceHolder073.Append(strSP, StringTable.GetMessage(524566));
                    strSP = InstanceHolder073.Append(strSP, StringTable.GetMessage(524722));
                    strSP = InstanceHolder073.Append(strSP, StringTable.GetMessage(524856));
                    // The firm number is appended a second time here under a different parameter
                    // name, so the nested clause is filtered by firm as well.
                    strSP = NotificationHub.AppendFirmNumber(strSP, StringTable.GetMessage(32683), FirmNumber);

                    // FromDate, ToDate
                    strSP = InstanceHolder073.Append(strSP, ShipmentTracker.FormatReconciliationMessage(StringTable.GetMessage(524901), FromDate, ToDate));
                    strSP = InstanceHolder073.Append(strSP, StringTable.GetMessage(525043));
                    strSP = InstanceHolder073.Append(strSP, StringTable.GetMessage(525090));
                }

                //-< Execute Procedure and obtain result >-
                objDataTable = ExecuteQuery(strSP, ref strErrMsg);

                //-< Evaluate Result >-
                blnFired = BoolComparer.AreEqual(JunctionHolder.ExtractSegment(strErrMsg, EmbeddedResourceReader.GetConstant(17420), EmbeddedResourceReader.GetConstant(17424)), StringTable.GetMessage(205), EmbeddedResourceReader.GetConstant(17428) != 0) == EmbeddedResourceReader.GetConstant(17432);
                // The same success test as in the POA report, with its own extract positions and
                // expected result read from stored constants.
                if (!blnFired)
                {
                    //-< Handle Error >-
                    PledgeStatus_ErrorMessage = ShipmentTracker.FormatReconciliationMessage(StringTable.GetMessage(525105), strErrMsg, SingletonHolder128.GetCurrentTime());
                    // Any rows already returned are discarded, and the caller gets
                    // DataTableHolder.Empty together with the formatted error.
                    return DataTableHolder.Empty;
                }

                // Logging happens before the success message is set.
                DigestBuilder.LogInfo(objDataTable, StringTable.GetMessage(525142));
                PledgeStatus_ErrorMessage = StringTable.GetMessage(205);
                return objDataTable;
            }
            catch (Exception ex)
            {
                //-< Log Error >-
                PledgeStatus_ErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.GetMessage(6428), InstanceHolder049.GetExceptionDetail(ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                // If the exception came after ExecuteQuery, the caller still receives the filled
                // table alongside the exception message.
                return objDataTable;
            }
        }
    }
}
