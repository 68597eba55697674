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
    #region Public :: DALDARA_ClientNomineeMinortoMajor
    /// <summary>
    /// Description	: This class deals with Client Nominee Minor to Major
    /// Module		: MIS
    /// Version		: 1.0.0.0
    /// </summary>
    public sealed class DALDARA_ClientNomineeMinortoMajor : DALDARA_Connection
    {
        #region Public :: Instance Method
        /// <summary>
        /// Enables generation of Client Nominee Minor to Major details.
        /// </summary>
        /// <param name="UserName">Logged User Name</param>
        /// <param name="Password">Logged Password</param>
        /// <param name="DataString">Data as per Login Selection</param>
        /// <param name="FirmNumber">Firm Number</param>
        /// <param name="BranchCode">Branch Code</param>
        /// <param name="MajorFromDate">Client Major From Date</param>
        /// <param name="MajorToDate">Client Major To Date</param>
        /// <param name="FiredFrom">Calling Function / Form Name</param>
        /// <param name="ClientNomineeMinortoMajor_ErrorMessage">If any Error occurs it will be returned to this variable</param>
        /// <returns>Nominee Minor To Major Details</returns>
        public DataTable ClientNomineeMinortoMajor(string UserName, string Password, string DataString, int FirmNumber, string BranchCode, DateTime? MajorFromDate, DateTime? MajorToDate, string FiredFrom, ref string ClientNomineeMinortoMajor_ErrorMessage)
        {
            // Starts as an empty table so every path after authentication returns a non-null
            // table. If an exception occurs before ExecuteQuery assigns it, the catch returns it
            // empty. When the message check fails, the table from ExecuteQuery is still returned
            // with the error text.
            DataTable dtbl_ResultSet = new DataTable();
            // Built by concatenating fragments in array order. Several fragment ids are shared
            // with the client minor to major report, so editing a shared fragment changes both
            // queries.
            string str_SQLQuery = string.Empty;
            // Filled by ExecuteQuery through the ref argument. A segment of it decides between the
            // success and error paths.
            string str_Message = string.Empty;
            // Exceptions from any step, including the setters above, are caught and reported only
            // through the ref message.
            try
            {
                //Set User Name
                LoomHolder.ValidateUserName(this, UserName);

                //Set Password
                DahliaHolder.ValidatePassword(this, Password);

                //Set Data String
                SingletonHolder087.ValidateDataString(this, DataString);

                //Validate Client Nominee Minor to Major
                if (!InventoryLedger.Authenticate(this, FiredFrom, ref ClientNomineeMinortoMajor_ErrorMessage))
                    return DataTableHolder.Empty;

                //Start :: Query Building
                foreach (int int_QueryPart in new int[] { 307994, 308198, 310551, 310703, 310849, 310968, 311104, 311240, 311376, 311512, 311644, 311784, 311936, 312068, 312216, 312364, 312512, 312660, 312804, 312944, 313096, 313228, 313376, 313524, 313672, 313820, 313964, 314104, 314256, 314373, 309731, 309846, 314500, 314625, 314750, 314871, 314992, 310030 })
                    str_SQLQuery = string.Concat(str_SQLQuery, StringTable.GetMessage(int_QueryPart));

                //Firm Number
                str_SQLQuery = NotificationHub.AppendFirmNumber(str_SQLQuery, StringTable.GetMessage(310109), (object)FirmNumber);
                // This fragment always follows the firm number filter, and the optional branch
                // list, branch code and date filters are appended after it. The date filter is
                // added only when both dates are given.
                str_SQLQuery = string.Concat(str_SQLQuery, StringTable.GetMessage(315079));

                //Validate Branch List
                if (!string.IsNullOrEmpty(this.BranchList))
                    str_SQLQuery = string.Concat(str_SQLQuery, InstanceHolder142.FormatParameter(StringTable.GetMessage(143798), this.BranchList));

                //Validate Branch Code
                if (!string.IsNullOrEmpty(BranchCode))
                    str_SQLQuery = string.Concat(str_SQLQuery, InstanceHolder142.FormatParameter(StringTable.GetMessage(111017), BranchCode.Replace("'", "''")));

                //Validate Minor to Major Date
                if (MajorFromDate != null && MajorToDate != null)
                    str_SQLQuery = string.Concat(str_SQLQuery, ShipmentTracker.FormatReconciliationMessage(StringTable.GetMessage(315184), (object)MajorFromDate, (object)MajorToDate));
                //End :: Query Building

                //Execute
                dtbl_ResultSet = this.ExecuteQuery(str_SQLQuery, ref str_Message);

                //Check for Error Message
                if (!(BoolComparer.AreEqual(JunctionHolder.ExtractSegment(str_Message, EmbeddedResourceReader.GetConstant(11308), EmbeddedResourceReader.GetConstant(11312)), StringTable.GetMessage(205), EmbeddedResourceReader.GetConstant(11316) != 0) == EmbeddedResourceReader.GetConstant(11320)))
                {
                    //Store Error Message
                    ClientNomineeMinortoMajor_ErrorMessage = ShipmentTracker.FormatReconciliationMessage(StringTable.GetMessage(315388), str_Message, SingletonHolder128.GetCurrentTime());

                    //Return
                    return dtbl_ResultSet;
                }

                // Reached only when the segment cut from str_Message equals the text of message
                // 205. That same text is then stored as the error message, so callers can compare
                // against it to detect success.
                DigestBuilder.LogInfo(dtbl_ResultSet, StringTable.GetMessage(315451));

                //Store Error Message
                ClientNomineeMinortoMajor_ErrorMessage = StringTable.GetMessage(205);

                //Return
                return dtbl_ResultSet;
            }
            catch (Exception exc)
            {
                //Store Error Message
                ClientNomineeMinortoMajor_ErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.GetMessage(6428), InstanceHolder049.GetExceptionDetail(exc), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));

                //Return
                return dtbl_ResultSet;
            }
        }
        #endregion
    }
    #endregion
}
