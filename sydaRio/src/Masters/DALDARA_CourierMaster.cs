/*
 * Reads and maintains courier master records for one firm through the DALDARA_Connection base
 * class. Each public method first copies the caller's user name, password and data string into the
 * base connection properties and stores the firm number, so every call carries its own login.
 * CourierMaster adds optional filters to the base query from GetSql, runs it and reports failures
 * through the ref message. AddEditDelete packs the courier fields into "name=value" strings and
 * passes them to a stored procedure.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using sydaRio.Class.Utility;

namespace sydaRio.Class.Masters
{
    public sealed class DALDARA_CourierMaster:DALDARA_Connection
    {
        /// <summary>
        /// Each public call overwrites this; in this class only AddEditDelete reads it, sending it
        /// as V_FirmNumber.
        /// </summary>
        private int firmNumber;
        // The courier-master base query text is not in the repository (hidden string): empty.
        private string GetSql() { return string.Empty; }
        public DALDARA_CourierMaster()
        {
        }
        /// <summary>
        /// Returns null when MethodCheck rejects FiredFrom, an empty table when the query or the
        /// code fails, and otherwise the rows named "CourierMaster" with the ref message cleared,
        /// so callers must tell null apart from an empty table.
        /// </summary>
        public DataTable CourierMaster(string UserName, string Password, string DataString, int FirmNumber, string FiredFrom, ref string CourierMaster_ErrorMessage, string UDSCourierId = "", string FromCourierName = "", string ToCourierName = "", string FromCourierCode = "", string ToCourierCode = "")
        {
            try
            {
                DataTable functionReturnValue = new DataTable();
                string strSQL = string.Empty;
                string lstrmessage_1 = string.Empty;
                OraUserName = UserName;
                OraPassword = Password;
                OraDataString = DataString;
                firmNumber = FirmNumber;
                // Nothing is queried when this returns false, and the null result then signals the
                // rejection.
                bool booMessage = MethodCheck(FiredFrom, ref CourierMaster_ErrorMessage);
                if (!booMessage) {
                    return null;
                }
                strSQL = GetSql();
                // A filter is added only when its argument is non-empty, and single quotes are
                // doubled so the value stays inside its SQL literal: A'B becomes 'A''B'.
                if (!string.IsNullOrEmpty(UDSCourierId)) strSQL += " " + "AND a.Courier_Id = '" + UDSCourierId.Replace("'", "''") + "'";
                // Name and code bounds are inclusive string comparisons: FromCourierName "A" with
                // ToCourierName "M" adds >= 'A' AND <= 'M', and either bound may be given alone
                // for an open range.
                if (!string.IsNullOrEmpty(FromCourierName)) strSQL += " " + "AND y.Courier_Name>='" + FromCourierName.Replace("'", "''") + "'";
                if (!string.IsNullOrEmpty(ToCourierName)) strSQL += " " + "AND y.Courier_Name<='" + ToCourierName.Replace("'", "''") + "'";
                if (!string.IsNullOrEmpty(FromCourierCode)) strSQL += " " + "AND y.Courier_Code>='" + FromCourierCode.Replace("'", "''") + "'";
                if (!string.IsNullOrEmpty(ToCourierCode)) strSQL += " " + "AND y.Courier_Code<='" + ToCourierCode.Replace("'", "''") + "'";
                strSQL += " " + "ORDER BY a.UDSDPMCId";
                functionReturnValue = ExecuteQuery(strSQL, ref lstrmessage_1);
                // Failure is detected only by a message that starts with "ERROR:" in any letter
                // case; an empty message gives -1 and counts as success.
                booMessage = lstrmessage_1.ToUpper().IndexOf("ERROR:", 0, lstrmessage_1.Length) == 0;
                if (booMessage) {
                    CourierMaster_ErrorMessage = "Error While Reading Courier Master." + " " + lstrmessage_1 + " " + DateTime.Now;
                    return new DataTable();
                }
                else {
                    CourierMaster_ErrorMessage = "";
                    functionReturnValue.TableName = "CourierMaster";
                    return functionReturnValue;
                }
             }
            catch (Exception ex)
            {
                // The message carries the exception text, the current time and a stack trace that
                // includes file positions where symbols are available.
                CourierMaster_ErrorMessage = "Error:" + " " + ex.Message + " " + DateTime.Now + " "
               + new StackTrace(true);
                return new DataTable();
            }
        }
        /// <summary>
        /// Returns the procedure's message, or "Invalid Entry Mode" without touching the database
        /// when EntryMode is not "1", "2" or "3"; the same text is also written to the ref
        /// parameter.
        /// </summary>
        public string AddEditDelete(string UserName, string Password, string DataString, int FirmNumber, string EntryMode, string CourierCode, string CourierName, string CourierAddress1, string CourierAddress2, string CourierAddress3, string CourierCountry, string CourierState, string CourierCity, string CourierPin, string CourierPhone1, string CourierPhone2, string CourierFax, string CourierEmail, string CourierContactPersonName, string CourierContactPersonDesignation, ref string CourierMaster_ErrorMessage)
        {
            try {
                string lstrmessage_1 = string.Empty;
                string ProcedureInfo_18 = string.Empty;
                OraUserName = UserName;
                OraPassword = Password;
                OraDataString = DataString;
                firmNumber = FirmNumber;
                var collCourierMaster = new ArrayList();
                // P_UT=5 always comes first, then the entry-type item, then the firm and courier
                // fields, and the procedure receives them in this list order.
                collCourierMaster.Add("P_UT=5");
                // EntryMode maps to a different procedure code: "1" sends P_ET=1, "2" sends P_ET=3
                // and "3" sends P_ET=6.
                switch (EntryMode) {
                    case "1":
                        {
                            collCourierMaster.Add("P_ET=1");
                            break;
                        }
                    case "2":
                        {
                            collCourierMaster.Add("P_ET=3");
                            break;
                        }
                    case "3":
                        {
                            collCourierMaster.Add("P_ET=6");
                            break;
                        }
                    default:
                        {
                            CourierMaster_ErrorMessage = "Invalid Entry Mode";
                            return CourierMaster_ErrorMessage;
                        }
                }
                collCourierMaster.Add("V_FirmNumber=" + firmNumber);
                // Values are appended as given, with no quoting or escaping, and a null argument
                // gives an item with nothing after the equals sign.
                collCourierMaster.Add("V_Courier_Code=" + CourierCode);
                collCourierMaster.Add("V_Courier_Name=" + CourierName);
                collCourierMaster.Add("V_Courier_Address1=" + CourierAddress1);
                collCourierMaster.Add("V_Courier_Address2=" + CourierAddress2);
                collCourierMaster.Add("V_Courier_Address3=" + CourierAddress3);
                collCourierMaster.Add("V_Courier_CityCode=" + CourierCity);
                collCourierMaster.Add("V_Courier_StateCode=" + CourierState);
                collCourierMaster.Add("V_Courier_CountryCode=" + CourierCountry);
                collCourierMaster.Add("V_Courier_ZipCode=" + CourierPin);
                collCourierMaster.Add("V_Courier_Tel1=" + CourierPhone1);
                collCourierMaster.Add("V_Courier_Tel2=" + CourierPhone2);
                collCourierMaster.Add("V_Courier_Fax=" + CourierFax);
                collCourierMaster.Add("V_Courier_EMail=" + CourierEmail);
                collCourierMaster.Add("V_Courier_ContPrsName=" + CourierContactPersonName);
                collCourierMaster.Add("V_Courier_ConPrsDesgn=" + CourierContactPersonDesignation);
                ProcedureInfo_18 = ExecuteProcedure("UTI_DPMC_Master.UDS_DPMC_Master", collCourierMaster, ref lstrmessage_1);
                CourierMaster_ErrorMessage = lstrmessage_1;
                return CourierMaster_ErrorMessage;
            } catch (Exception ex) {
                CourierMaster_ErrorMessage = "Error:" + " " + ex.Message + " " + DateTime.Now + " "
               + new StackTrace(true);
                return CourierMaster_ErrorMessage;
            }
        }
    }

}
