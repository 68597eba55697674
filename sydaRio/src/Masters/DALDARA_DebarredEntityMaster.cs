/*
 * Reads and writes debarred-entity records for one firm through an Oracle package.
 * DebarredEntityMaster checks its inputs and authenticates. It then runs an anonymous PL/SQL block
 * that yields a ref cursor and a status text, and returns the rows only when that status reads as
 * success. AddEditDelete builds an ordered list of prefixed values, with the mode picked from a
 * one-letter code, and passes the list to a package procedure. Both methods store the firm number
 * on the instance before any database call. Both catch exceptions and report problems through a
 * ref string.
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
    /// Sealed subclass of DALDARA_Connection, whose ExecuteQuery and ExecuteProcedure do the
    /// database work for both methods here.
    /// </summary>
    public sealed class DALDARA_DebarredEntityMaster : DALDARA_Connection
    {
        /// <summary>
        /// Firm number of the latest call. Each public method overwrites it from its parameter
        /// before reading it, so no value left from an earlier call is read.
        /// </summary>
        private int FirmNumber;
        public DALDARA_DebarredEntityMaster()
        {
        }
        /// <summary>
        /// Returns the firm's debarred-entity rows, or an empty table (never null) on any failure.
        /// The ref message is set to "SUCCESS" only on the path that returns the query's table.
        /// </summary>
        public DataTable DebarredEntityMaster(string UserName, string Password, string DataString
                                              , int FirmNumber, string FiredFrom, ref string DebarredEntityMaster_ErrorMessage)
        {
            #region START
            try
            {
                DataTable dt = new DataTable();
                string strQry = string.Empty;
                string DebarredEntityMasterOut = string.Empty;
                // Each of these three checks receives this instance plus one input, and they come
                // before Authenticate, which is handed the same instance.
                Support.LoomHolder.ValidateUserName(this, UserName);
                Support.DahliaHolder.ValidatePassword(this, Password);
                Support.SingletonHolder087.ValidateDataString(this, DataString);
                this.FirmNumber = FirmNumber;
                // A false result returns an empty table at once, keeping whatever text
                // Authenticate wrote into the ref message; no query runs.
                bool IsValid_Credential = Support.InventoryLedger.Authenticate(this, FiredFrom, ref DebarredEntityMaster_ErrorMessage);
                if (IsValid_Credential == false) { return new DataTable(); }
                #region DebarredEntityMaster
                // The block declares a ref cursor and a 500-character status variable, calls the
                // package procedure for this firm, then copies both into the bind variables
                // :Bnd_Result and :Bnd_Message.
                strQry = "";
                strQry = strQry + "declare ";
                strQry = strQry + " v_DebarredEntityDetails    SYS_REFCURSOR:=NULL; ";
                strQry = strQry + " v_outparam  Varchar2(500):=NULL; ";
                strQry = strQry + " begin ";

                // FirmNumber is an int, so it is inlined as digits; firm 7 gives
                // Prcgetalldebarredentitydetails(7,v_DebarredEntityDetails,v_outparam).
                strQry = strQry + " IN_Ldomdsl_Debarredentity.Prcgetalldebarredentitydetails(" + this.FirmNumber + ",v_DebarredEntityDetails,v_outparam); ";

                strQry = strQry + " 	:Bnd_Result := v_DebarredEntityDetails; ";
                strQry = strQry + " 	:Bnd_Message := v_outparam; ";
                strQry = strQry + " end;";
                // ExecuteQuery returns the table and fills DebarredEntityMasterOut through its ref
                // argument; the status check below reads only that string.
                dt = this.ExecuteQuery(strQry, ref DebarredEntityMasterOut);
                // A segment of the status string, cut between two looked-up bounds, is compared
                // with "SUCCESS" under a looked-up flag. The outcome is matched against another
                // looked-up value, and the reused IsValid_Credential then chooses between the rows
                // and an empty table.
                IsValid_Credential = Support.BoolComparer.AreEqual(Support.JunctionHolder.ExtractSegment(DebarredEntityMasterOut, Support.EmbeddedResourceReader.GetConstant(6236), Support.EmbeddedResourceReader.GetConstant(6240)), "SUCCESS", Support.EmbeddedResourceReader.GetConstant(6244) != 0) == Support.EmbeddedResourceReader.GetConstant(6248);
                if (IsValid_Credential == false)
                {
                    // On a failed status the rows already fetched are dropped. The message joins a
                    // stored text, the whole status string and the current time.
                    DebarredEntityMaster_ErrorMessage = Support.ShipmentTracker.FormatReconciliationMessage(Support.StringTable.GetMessage(98917), DebarredEntityMasterOut, Support.SingletonHolder128.GetCurrentTime());
                    return new DataTable();
                }
                // Reached only after both authentication and the status check pass.
                DebarredEntityMaster_ErrorMessage = "SUCCESS";
                Support.DigestBuilder.LogInfo(dt, "23");
                #endregion DebarredEntityMaster
                return dt;
            }
            #endregion END
            catch (Exception ex)
            {
                // Any exception from the checks, the query or the status parse lands here. The
                // message gets the exception detail, the time and the call stack, and an empty
                // table is returned.
                DebarredEntityMaster_ErrorMessage = Support.VoucherBook.FormatExceptionMessage("Problem in DALDARA_GetOrderHistory", Support.InstanceHolder049.GetExceptionDetail(ex), Support.SingletonHolder128.GetCurrentTime(), Support.SharedHolder015.FormatStackTrace(Support.InstanceHolder0952.GetCallStack()));
                return new DataTable();
            }
        }
        /// <summary>
        /// Adds, edits or deletes one debarred entity. It returns the text from ExecuteProcedure's
        /// ref error code, and writes the same text to the ref message.
        /// </summary>
        public string AddEditDelete(string UserName, string Password, string DataString
                                     , int FirmNumber, string EntryMode, int Code, string Accountname, string Address1, string Address2, string Address3, string City
                                     , int Pincode, string Pannumber, string Telephone1, string Telephone2, DateTime Startdate, DateTime Enddate, string Remark, ref string DebarredEntityMaster_ErrorMessage)
        {
            #region START
            try
            {
                string strQry = string.Empty;
                string AddEditDelete_ErrorCode = string.Empty;
                Support.LoomHolder.ValidateUserName(this, UserName);
                Support.DahliaHolder.ValidatePassword(this, Password);
                Support.SingletonHolder087.ValidateDataString(this, DataString);
                this.FirmNumber = FirmNumber;
                ArrayList arrResult = new ArrayList();
                // List order is the order ExecuteProcedure receives: a fixed leading entry, the
                // mode entry, then the firm and the record fields in fixed sequence. Reordering
                // these lines changes what the procedure is given.
                int First_Index = arrResult.Add(Support.StringTable.GetMessage(19390));

                // Matching is exact and case-sensitive, so "a", an empty string or null all fall
                // to default.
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
                        // An unknown mode returns a stored message without touching the database.
                        DebarredEntityMaster_ErrorMessage = Support.StringTable.GetMessage(19482);
                        return DebarredEntityMaster_ErrorMessage;
                }
                // Each field entry is a looked-up prefix joined to the value. Ints become digits,
                // and a null string adds nothing, so a null City leaves only its prefix.
                int FirmNumber_Index = arrResult.Add(Support.StringTable.GetMessage(7785) + this.FirmNumber);
                int Code_Index = arrResult.Add(Support.StringTable.GetMessage(99036) + Code);
                int Accountname_Index = arrResult.Add(Support.StringTable.GetMessage(99059) + Accountname);
                int Address1_Index = arrResult.Add(Support.StringTable.GetMessage(99096) + Address1);
                int Address2_Index = arrResult.Add(Support.StringTable.GetMessage(99127) + Address2);
                int Address3_Index = arrResult.Add(Support.StringTable.GetMessage(99158) + Address3);
                int City_Index = arrResult.Add(Support.StringTable.GetMessage(99189) + City);
                int Pincode_Index = arrResult.Add(Support.StringTable.GetMessage(99212) + Pincode);
                int Pannumber_Index = arrResult.Add(Support.StringTable.GetMessage(99241) + Pannumber);
                int Telephone1_Index = arrResult.Add(Support.StringTable.GetMessage(99274) + Telephone1);
                int Telephone2_Index = arrResult.Add(Support.StringTable.GetMessage(99309) + Telephone2);
                // Both dates use the same looked-up format string, so Startdate and Enddate share
                // one layout.
                int Startdate_Index = arrResult.Add(Support.StringTable.GetMessage(99344) + Startdate.ToString(Support.StringTable.GetMessage(20051)));
                int Enddate_Index = arrResult.Add(Support.StringTable.GetMessage(99377) + Enddate.ToString(Support.StringTable.GetMessage(20051)));
                int Remark_Index = arrResult.Add(Support.StringTable.GetMessage(99406) + Remark);
                // The procedure name goes as text along with the list, and its outcome comes back
                // through AddEditDelete_ErrorCode.
                strQry = this.ExecuteProcedure("IN_Ldomdsl_Debarredentity.Prcaddeditdebarredentitymaster", arrResult, ref AddEditDelete_ErrorCode);
                DebarredEntityMaster_ErrorMessage = AddEditDelete_ErrorCode;
                return DebarredEntityMaster_ErrorMessage;
            }
            #endregion END
            catch (Exception ex)
            {
                // On an exception the formatted detail is both the ref message and the return
                // value, so callers see the same text either way.
                DebarredEntityMaster_ErrorMessage = Support.VoucherBook.FormatExceptionMessage("Problem in DALDARA_GetOrderHistory", Support.InstanceHolder049.GetExceptionDetail(ex), Support.SingletonHolder128.GetCurrentTime(), Support.SharedHolder015.FormatStackTrace(Support.InstanceHolder0952.GetCallStack()));
                return DebarredEntityMaster_ErrorMessage;
            }
        }
    }
}
