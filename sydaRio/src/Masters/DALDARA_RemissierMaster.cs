/*
 * Reads and changes one firm's remissier records through the RemissierMaster stored procedure.
 * Both public methods first copy the caller's user name, password and data string into inherited
 * connection fields and store the firm number, so each call fully resets the shared instance
 * before any database work. The read path validates, builds an exec statement and returns a named
 * DataTable. The write path maps an entry-mode letter to an operation code and passes a name=value
 * parameter list to ExecuteProcedure. Exceptions raised inside the try blocks are caught and
 * reported through the ref message argument instead of being rethrown.
 */
using System;
using System.Data;
using System.Collections;
using sydaRio.Class.Utility;
using Support;

namespace sydaRio.Class.Masters
{
    /// <summary>
    /// Data access for one firm's sub-broker records. Each call sets the connection fields
    /// inherited from DALDARA_Connection before it queries, so one instance can serve different users
    /// and firms call by call.
    /// </summary>
    public sealed class DALDARA_RemissierMaster : DALDARA_Connection
    {
        // Int
        private Int32 mFirmNumber;

        public DALDARA_RemissierMaster()
        {
        }

        /// <summary>
        /// Returns the firm's rows as a table named RemissierMaster, or an empty table when
        /// validation, the query or any step fails, with the reason left in the ref message.
        /// </summary>
        public DataTable RemissierMaster(string UserName, string Password, string DataString, Int32 FirmNumber, string FiredFrom, ref string RemissierMaster_ErrorMessage)
        {
            DataTable rdataTable = new DataTable();
            string lQry = string.Empty;
            string lErrorMessage = string.Empty;
            try
            {
                // Assign Property Values
                UserName_AC = UserName;
                // These fields persist on the instance, so a later call with other credentials
                // overwrites them; they are set before ValidateData and ExecuteQuery run.
                Password_AC = Password;
                DataString_AC = DataString;
                mFirmNumber = FirmNumber;

                // Data Validation
                Boolean isValid = ValidateData(FiredFrom, ref RemissierMaster_ErrorMessage);
                // On failed validation the ref message keeps whatever ValidateData wrote into it.
                if(!isValid) return new DataTable();
                
                lQry = "";
                lQry = lQry + "exec [RemissierMaster]";
                lQry = lQry + " ";
                // For FirmNumber 7 the finished text is "exec [RemissierMaster]   @FirmNumber =
                // 7".
                lQry = lQry + "  @FirmNumber = " + mFirmNumber;
                lQry = lQry + "";

                // Data Processing
                rdataTable = ExecuteQuery(lQry, ref lErrorMessage);
                // The message is upper-cased first, so "error:" and "Error:" also count as
                // failure; any other text is not treated as an error and the table is returned.
                if (lErrorMessage.ToUpper().StartsWith("ERROR:", StringComparison.Ordinal))
                {
                    RemissierMaster_ErrorMessage = "Error in RemissierMaster [RemissierMaster()] : " + lErrorMessage + SingletonHolder128.GetCurrentTime();
                    return new DataTable();
                }

                // An empty message is what marks success to the caller.
                RemissierMaster_ErrorMessage = "";
                rdataTable.TableName = "RemissierMaster";

                return rdataTable;
            }
            catch (Exception Ex)
            {
                // Exception text, the current time and a formatted call stack are joined into one
                // message.
                RemissierMaster_ErrorMessage = "Error : " + Ex.ToString() + SingletonHolder128.GetCurrentTime() + SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack());
                return new DataTable();
            }
        }

        /// <summary>
        /// Returns the same text it stores in the ref message, so callers can use either.
        /// </summary>
        public string AddEditDelete(string UserName, string Password, string DataString, Int32 FirmNumber, string EntryMode, string RemissierCode, string RemissierName, string RemissierAddress1, string RemissierAddress2, string RemissierAddress3, ref string RemissierMaster_ErrorMessage)
        {
            try
            {
                string lQry = string.Empty;
                string lProcMessage = string.Empty;
                // Assign Property Values
                UserName_AC = UserName;
                Password_AC = Password;
                DataString_AC = DataString;
                mFirmNumber = FirmNumber;

                System.Collections.ArrayList lParemeterList = new System.Collections.ArrayList();
                lParemeterList.Add("@EntryMode");
                // "A" maps to operation 1, "M" to 2 and "D" to 4; any other value, null included,
                // returns an error before any database call.
                switch (EntryMode)
                {
                    case "A": lParemeterList.Add("@Operation=1"); break;
                    case "M": lParemeterList.Add("@Operation=2"); break;
                    case "D": lParemeterList.Add("@Operation=4"); break;
                    default: RemissierMaster_ErrorMessage = "Error in AddEditDelete : Invalid EntryMode"; return RemissierMaster_ErrorMessage;
                }
                lParemeterList.Add("@FirmNumber=" + mFirmNumber);
                // Each entry is plain "name=value" text, so RemissierCode "R01" becomes
                // "@RemissierCode=R01".
                lParemeterList.Add("@RemissierCode=" + RemissierCode);
                lParemeterList.Add("@RemissierName=" + RemissierName);
                lParemeterList.Add("@RemissierAddress1=" + RemissierAddress1);
                lParemeterList.Add("@RemissierAddress2=" + RemissierAddress2);
                lParemeterList.Add("@RemissierAddress3=" + RemissierAddress3);

                String procName = "RemissierMaster";
                lQry = ExecuteProcedure(procName, lParemeterList, ref lProcMessage);
                // The procedure's message is passed through unchanged as both output and return
                // value.
                RemissierMaster_ErrorMessage = lProcMessage;

                return RemissierMaster_ErrorMessage;
            }
            catch (Exception Ex)
            {
                RemissierMaster_ErrorMessage = "Error : " + Ex.ToString() + SingletonHolder128.GetCurrentTime() + SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack());
                return RemissierMaster_ErrorMessage;
            }
        }
    }
}
