#region Using Directives
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;

using Support;
using sydaRio.Class.Utility;
#endregion

namespace sydaRio.Class.Reports.MIS
{
    #region Public :: DALDARA_ClientMinortoMajor
    /// <summary>
    /// Description	: This class deals with Client Minor to Major
    /// Module		: MIS
    /// Version		: 1.0.0.0
    /// </summary>
    public sealed class DALDARA_ClientMinortoMajor : DALDARA_Connection
    {
        #region Public :: Instance Method
        /// <summary>
        /// Enables generation of Client Minor to Major details.
        /// </summary>
        /// <param name="UserName">Logged User Name</param>
        /// <param name="Password">Logged Password</param>
        /// <param name="DataString">Data as per Login Selection</param>
        /// <param name="FirmNumber">Firm Number</param>
        /// <param name="BranchCode">Branch Code</param>
        /// <param name="MajorFromDate">Client Major From Date</param>
        /// <param name="MajorToDate">Client Major To Date</param>
        /// <param name="FiredFrom">Calling Function / Form Name</param>
        /// <param name="ClientMinortoMajor_ErrorMessage">If any Error occurs it will be returned to this variable</param>
        /// <returns>Minor TO Major Details</returns>
        public DataTable ClientMinortoMajor(string UserName, string Password, string DataString, int FirmNumber, string BranchCode, DateTime? MajorFromDate, DateTime? MajorToDate, string FiredFrom, ref string ClientMinortoMajor_ErrorMessage)
        {
            // Starts as an empty table so every path after authentication returns a non-null
            // table. If an exception occurs before ExecuteQuery assigns it, the catch returns it
            // empty. On an error message, whatever ExecuteQuery produced is returned alongside the
            // error text.
            DataTable dtbl_ResultSet = new DataTable();
            // Starts empty so the loop can build the query by concatenating the fragments in array
            // order.
            string str_SQLQuery = string.Empty;
            string str_Message = string.Empty;
            // Any exception, including one from the user, password or data string setters, is
            // caught here. Failure reaches the caller only through the ref message, never as a
            // thrown exception.
            try
            {
                //Set User Name
                LoomHolder.ValidateUserName(this, UserName);

                //Set Password
                DahliaHolder.ValidatePassword(this, Password);

                //Set Data String
                SingletonHolder087.ValidateDataString(this, DataString);

                //Validate Client Minor to Major
                if (!InventoryLedger.Authenticate(this, FiredFrom, ref ClientMinortoMajor_ErrorMessage))
                    return DataTableHolder.Empty;

                //Start :: Query Building
                foreach (int int_QueryPart in new int[] { 307994, 308198, 308356, 308496, 308630, 308770, 308897, 309024, 309151, 309278, 309401, 309541, 309666, 309731, 309846, 309961, 310030 })
                    str_SQLQuery = string.Concat(str_SQLQuery, StringTable.GetMessage(int_QueryPart));

                //Firm Number
                str_SQLQuery = NotificationHub.AppendFirmNumber(str_SQLQuery, StringTable.GetMessage(310109), (object)FirmNumber);
                // This fragment always follows the firm number filter. The optional branch list,
                // branch code and date filters are appended after it, so their order matters. The
                // date filter is added only when both dates are given; one date alone adds no date
                // condition.
                str_SQLQuery = string.Concat(str_SQLQuery, StringTable.GetMessage(310180));

                //Validate Branch List
                if (!string.IsNullOrEmpty(this.BranchList))
                    str_SQLQuery = string.Concat(str_SQLQuery, InstanceHolder142.FormatParameter(StringTable.GetMessage(143798), this.BranchList));

                //Validate BranchCode
                if (!string.IsNullOrEmpty(BranchCode))
                    str_SQLQuery = string.Concat(str_SQLQuery, InstanceHolder142.FormatParameter(StringTable.GetMessage(111017), BranchCode.Replace("'", "''")));

                //Validate Minor to Major Date
                if (MajorFromDate != null && MajorToDate != null)
                    str_SQLQuery = string.Concat(str_SQLQuery, ShipmentTracker.FormatReconciliationMessage(StringTable.GetMessage(310273), (object)MajorFromDate, (object)MajorToDate));
                //End :: Query Building

                //Execute
                dtbl_ResultSet = this.ExecuteQuery(str_SQLQuery, ref str_Message);

                //Check for Error Message
                if (!(BoolComparer.AreEqual(JunctionHolder.ExtractSegment(str_Message, EmbeddedResourceReader.GetConstant(11284), EmbeddedResourceReader.GetConstant(11288)), StringTable.GetMessage(205), EmbeddedResourceReader.GetConstant(11292) != 0) == EmbeddedResourceReader.GetConstant(11296)))
                {
                    //Store Error Message
                    ClientMinortoMajor_ErrorMessage = ShipmentTracker.FormatReconciliationMessage(StringTable.GetMessage(310465), str_Message, SingletonHolder128.GetCurrentTime());

                    //Return
                    return dtbl_ResultSet;
                }

                // Reached only when the segment cut from str_Message equals the text of message
                // 205. That same text is then stored as the error message, so callers can compare
                // against it to detect success.
                DigestBuilder.LogInfo(dtbl_ResultSet, StringTable.GetMessage(310514));

                //Store Error Message
                ClientMinortoMajor_ErrorMessage = StringTable.GetMessage(205);

                //Return
                return dtbl_ResultSet;
            }
            catch (Exception exc)
            {
                //Store Error Message
                ClientMinortoMajor_ErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.GetMessage(6428), InstanceHolder049.GetExceptionDetail(exc), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));

                //Return
                return dtbl_ResultSet;
            }
        }
        #endregion
    }
    #endregion
}
