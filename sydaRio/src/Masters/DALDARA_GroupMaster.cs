/*
 * Reads and writes group records for one firm through an Oracle package, in the order validate,
 * store firm number, then call the database. GroupMaster also authenticates, then runs an
 * anonymous PL/SQL block that binds a ref cursor and a status text. It returns the rows only when
 * that status matches success. AddEditDelete sends a mode entry and three group fields as an
 * ordered list to a package procedure and returns its error code text.
 */
using System;
using System.Data;
using System.Collections;
using Oracle.ManagedDataAccess;
using Oracle.ManagedDataAccess.Client;
using sydaRio.Class.Utility;

namespace sydaRio.Class.Masters
{
    /// <summary>
    /// Sealed subclass of DALDARA_Connection; the inherited ExecuteQuery and ExecuteProcedure run
    /// both methods' database calls.
    /// </summary>
    public sealed class DALDARA_GroupMaster : DALDARA_Connection
    {
        /// <summary>
        /// Overwritten from the parameter at the start of each public method, before it is read.
        /// </summary>
        private int FirmNumber;
        public DALDARA_GroupMaster()
        {}
        /// <summary>
        /// Returns the firm's group rows, or a new empty table when authentication, the status
        /// check or anything else fails.
        /// </summary>
        public DataTable GroupMaster(string UserName, string Password, string DataString
                                              , int FirmNumber, string FiredFrom, ref string GroupMaster_ErrorMessage)
        {
            #region START
            try
            {
                DataTable dt = new DataTable();
                string strQry = string.Empty;
                string GroupMasterOut = string.Empty;
                // The checks are each handed this instance and one input, ahead of Authenticate,
                // which receives the same instance.
                Support.LoomHolder.ValidateUserName(this, UserName);
                Support.DahliaHolder.ValidatePassword(this, Password);
                Support.SingletonHolder087.ValidateDataString(this, DataString);
                this.FirmNumber = FirmNumber;
                // Failed authentication returns an empty table with the message Authenticate left;
                // no query runs.
                bool IsValid_Credential = Support.InventoryLedger.Authenticate(this, FiredFrom, ref GroupMaster_ErrorMessage);
                if (IsValid_Credential == false) { return new DataTable(); }
                #region GroupMaster
                // The block declares a ref cursor and a status variable, then exposes both through
                // :Bnd_Result and :Bnd_Message after the procedure call.
                strQry = "";
                strQry = strQry + "declare ";
                strQry = strQry + " v_GroupDetails    SYS_REFCURSOR:=NULL; ";
                strQry = strQry + " v_outparam  Varchar2(500):=NULL; ";
                strQry = strQry + " begin ";

                // The int firm number is inlined as digits, e.g. firm 3 gives
                // Prcgetallgroupdetails(3,v_GroupDetails,v_outparam).
                strQry = strQry + " IN_Ldomdsl_Groupmaster.Prcgetallgroupdetails(" + this.FirmNumber + ",v_GroupDetails,v_outparam); ";

                strQry = strQry + " 	:Bnd_Result := v_GroupDetails; ";
                strQry = strQry + " 	:Bnd_Message := v_outparam; ";
                strQry = strQry + " end;";
                // The status text arrives in GroupMasterOut through the ref argument, separate
                // from the returned table.
                dt = this.ExecuteQuery(strQry, ref GroupMasterOut);
                // A bounded segment of GroupMasterOut is compared with "SUCCESS" under a looked-up
                // flag. The result, matched against another looked-up value, decides whether the
                // rows are kept.
                IsValid_Credential = Support.BoolComparer.AreEqual(Support.JunctionHolder.ExtractSegment(GroupMasterOut, Support.EmbeddedResourceReader.GetConstant(6252), Support.EmbeddedResourceReader.GetConstant(6256)), "SUCCESS", Support.EmbeddedResourceReader.GetConstant(6260) != 0) == Support.EmbeddedResourceReader.GetConstant(6264);
                if (IsValid_Credential == false)
                {
                    // The rows already read are discarded; the message carries a stored text, the
                    // full status string and the current time.
                    GroupMaster_ErrorMessage = Support.ShipmentTracker.FormatReconciliationMessage(Support.StringTable.GetMessage(99683), GroupMasterOut, Support.SingletonHolder128.GetCurrentTime());
                    return new DataTable();
                }
                GroupMaster_ErrorMessage = "SUCCESS";
                Support.DigestBuilder.LogInfo(dt, "15");
                #endregion GroupMaster
                return dt;
            }
            #endregion END
            catch (Exception ex)
            {
                // Every exception becomes a formatted message with detail, time and call stack,
                // and the caller gets an empty table, not null.
                GroupMaster_ErrorMessage = Support.VoucherBook.FormatExceptionMessage("Problem in DALDARA_GetOrderHistory", Support.InstanceHolder049.GetExceptionDetail(ex), Support.SingletonHolder128.GetCurrentTime(), Support.SharedHolder015.FormatStackTrace(Support.InstanceHolder0952.GetCallStack()));
                return new DataTable();
            }
        }
        /// <summary>
        /// Adds, edits or deletes one group and returns the error code text from ExecuteProcedure,
        /// also written to the ref message.
        /// </summary>
        public string AddEditDelete(string UserName, string Password, string DataString
                                     , int FirmNumber, string EntryMode, string GroupCode, string GroupName, string GroupRemarks, ref string GroupMaster_ErrorMessage)
        {
            #region START
            try
            {
                string strQry = string.Empty;
                string GroupMaster_ErrorCode = string.Empty;
                Support.LoomHolder.ValidateUserName(this, UserName);
                Support.DahliaHolder.ValidatePassword(this, Password);
                Support.SingletonHolder087.ValidateDataString(this, DataString);
                this.FirmNumber = FirmNumber;
                ArrayList arrResult = new ArrayList();
                // The leading entry comes first, then the mode entry, firm, code, name and
                // remarks; ExecuteProcedure receives them in this order.
                int First_Index = arrResult.Add(Support.StringTable.GetMessage(19390));
                // Only the exact strings "E", "A" and "D" pick a mode; any other value, null
                // included, goes to default.
                switch (EntryMode)
                {
                    case "E":
                        int EditMode_Index = arrResult.Add(Support.StringTable.GetMessage(16951));
                        break;
                    case "A":
                        int AddMode_Index = arrResult.Add(Support.StringTable.GetMessage(16926));
                        break;
                    case "D":
                        int DeleteMode_Index = arrResult.Add(Support.StringTable.GetMessage(99011));
                        break;
                    default:
                        GroupMaster_ErrorMessage = Support.StringTable.GetMessage(19482);
                        // Returns before any database call, so no list is sent.
                        return GroupMaster_ErrorMessage;
                }
                // Each entry is a looked-up prefix plus the value; a null GroupName leaves just
                // its prefix.
                int FirmNumber_Index = arrResult.Add(Support.StringTable.GetMessage(7785) + this.FirmNumber);
                int GroupCode_Index = arrResult.Add(Support.StringTable.GetMessage(41136) + GroupCode);
                int GroupName_Index = arrResult.Add(Support.StringTable.GetMessage(99718) + GroupName);
                int GroupRemarks_Index = arrResult.Add(Support.StringTable.GetMessage(20115) + GroupRemarks);
                // The procedure's outcome comes back only through GroupMaster_ErrorCode, which
                // becomes both the ref message and the return value.
                strQry = this.ExecuteProcedure("IN_Ldomdsl_Groupmaster.Prcaddeditgroupmaster", arrResult, ref GroupMaster_ErrorCode);
                GroupMaster_ErrorMessage = GroupMaster_ErrorCode;
                return GroupMaster_ErrorMessage;
            }
            #endregion END
            catch (Exception ex)
            {
                // Exceptions return the formatted detail as both the ref message and the result.
                GroupMaster_ErrorMessage = Support.VoucherBook.FormatExceptionMessage("Problem in DALDARA_GetOrderHistory", Support.InstanceHolder049.GetExceptionDetail(ex), Support.SingletonHolder128.GetCurrentTime(), Support.SharedHolder015.FormatStackTrace(Support.InstanceHolder0952.GetCallStack()));
                return GroupMaster_ErrorMessage;
            }
        }
    }
}
