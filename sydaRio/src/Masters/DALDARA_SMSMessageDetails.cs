/*
 * Reads and updates one firm's SMS message settings through the SMSMessageDetails stored
 * procedure. Each public method copies the caller's credentials and data string into inherited
 * connection fields and stores the firm number before touching the database. The read path
 * validates, runs a parameterless exec and returns a table named SMSMessageDetails. The write path
 * accepts only modify mode and sends the output type and message text as name=value entries to
 * ExecuteProcedure. Exceptions raised inside the try blocks are caught and reported through the
 * ref message.
 */
using System;
using System.Data;
using System.Collections;
using sydaRio.Class.Utility;
using Support;

namespace sydaRio.Class.Masters
{
    public sealed class DALDARA_SMSMessageDetails : DALDARA_Connection
    {
        // Int
        private Int32 mFirmNumber;

        public DALDARA_SMSMessageDetails()
        {
        }

        /// <summary>
        /// Returns the rows, or an empty table with the reason in the ref message when validation,
        /// the query or any step fails.
        /// </summary>
        public DataTable SMSMessageDetails(string UserName, string Password, string DataString, Int32 FirmNumber, string FiredFrom, ref string SMSMessageDetails_ErrorMessge)
        {
            DataTable rdataTable = new DataTable();
            string lQry = string.Empty;
            string lErrorMessage = string.Empty;
            try
            {
                // Assign Property Values
                UserName_AC = UserName;
                Password_AC = Password;
                DataString_AC = DataString;
                mFirmNumber = FirmNumber;

                // Data Validation
                Boolean isValid = ValidateData(FiredFrom, ref SMSMessageDetails_ErrorMessge);
                if(!isValid) return new DataTable();
                
                lQry = "";
                // The query text carries no parameters; the stored firm number is not placed in
                // it.
                lQry = lQry + "exec [SMSMessageDetails]";
                lQry = lQry + " ";
                lQry = lQry + "";

                // Data Processing
                rdataTable = ExecuteQuery(lQry, ref lErrorMessage);
                // Upper-casing means any casing of "ERROR:" is caught; other messages let the
                // table through.
                if (lErrorMessage.ToUpper().StartsWith("ERROR:", StringComparison.Ordinal))
                {
                    SMSMessageDetails_ErrorMessge = "Error in SMSMessageDetails [SMSMessageDetails()] : " + lErrorMessage + SingletonHolder128.GetCurrentTime();
                    return new DataTable();
                }

                // Cleared so an empty message signals success.
                SMSMessageDetails_ErrorMessge = "";
                rdataTable.TableName = "SMSMessageDetails";

                return rdataTable;
            }
            catch (Exception Ex)
            {
                // Combines exception text, current time and a formatted call stack into one
                // message.
                SMSMessageDetails_ErrorMessge = "Error : " + Ex.ToString() + SingletonHolder128.GetCurrentTime() + SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack());
                return new DataTable();
            }
        }

        /// <summary>
        /// Returns the same text it stores in the ref message.
        /// </summary>
        public string AddEditDelete(string UserName, string Password, string DataString, Int32 FirmNumber, string EntryMode, Int32 SMSOutPutType, string SMSMessage, ref string SMSMessageDetails_ErrorMessge)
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
                // Only "M" is accepted, mapped to operation 2; "A", "D", null or anything else
                // returns an error without a database call.
                switch (EntryMode)
                {
                    case "M": lParemeterList.Add("@Operation=2"); break;
                    default: SMSMessageDetails_ErrorMessge = "Error in AddEditDelete : Invalid EntryMode"; return SMSMessageDetails_ErrorMessge;
                }
                lParemeterList.Add("@FirmNumber=" + mFirmNumber);
                // An output type of 3 becomes "@SMSOutPutType=3".
                lParemeterList.Add("@SMSOutPutType=" + SMSOutPutType);
                lParemeterList.Add("@SMSMessage=" + SMSMessage);

                String procName = "SMSMessageDetails";
                lQry = ExecuteProcedure(procName, lParemeterList, ref lProcMessage);
                // The procedure's message is returned unchanged.
                SMSMessageDetails_ErrorMessge = lProcMessage;

                return SMSMessageDetails_ErrorMessge;
            }
            catch (Exception Ex)
            {
                SMSMessageDetails_ErrorMessge = "Error : " + Ex.ToString() + SingletonHolder128.GetCurrentTime() + SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack());
                return SMSMessageDetails_ErrorMessge;
            }
        }
    }
}
