/*
 * Builds one textual call to a stored procedure in the configured schema that renders a charges
 * register, runs it on the inherited connection and returns the resulting rows. The caller's
 * credentials and data string are first stored on the base connection fields, then a guard check
 * on the caller label runs. The argument list is then assembled in a fixed order: connection
 * constants, a flag and type pair chosen by the enum, the date range, nine optional filters and a
 * trailing 'T'. The outcome is reported through the ref error-message string rather than by
 * throwing, and failures yield an empty table.
 */
using System;
using System.Data;

namespace sydaRio.Class.Reports.MIS
{
    /// <summary>
    /// Class to get charges 
    /// </summary>
    public sealed class DALDARA_ChargesRegister : Utility.DALDARA_Connection
    {
        /// <summary>
        /// Does no setup of its own; credentials are supplied on each call to ChargesRegister
        /// rather than at construction.
        /// </summary>
        public DALDARA_ChargesRegister()
        { }


        #region Public Method

        /// <summary>
        /// Method for Charges Register of client for Account Opening ,Account Modification Charges ,Freeze / Inactive / Re-Activate  ,de-freeze /  Account Closure Charges,Custodian /  Custodian Closure/  BO Status Change Reversal,Settlement Deferment / Accounting Error Charges,Special Service,Statement /  Transaction / Holding on Demand,Statement / Transaction,Transaction / Holding on Demand
        /// </summary>
        /// <param name="UserName">User Name</param>
        /// <param name="Password">Password</param>
        /// <param name="DataString">Connection String</param>
        /// <param name="FirmNumber">Company ID</param>
        /// <param name="FromDate">From Date</param>
        /// <param name="ToDate">To Date</param>
        /// <param name="ChargesType">Charge Type</param>
        /// <param name="ChargesRegister_ErrorMessage"></param>
        /// <param name="BranchCode">Branch Code or NULL</param>
        /// <param name="FromFamilyCode">From Management Code or NULL</param>
        /// <param name="ToFamilyCode">To Management Code or NULL</param>
        /// <param name="GroupCode">Sub Management Code or NULL</param>
        /// <param name="UDSClientId">Start UCI AND End UCI OR NULL</param>
        /// <param name="FromClientName">START Name OT NULL</param>
        /// <param name="ToClientName">End Name OR NULL</param>
        /// <param name="FromClientCode">From Client Code or NULL</param>
        /// <param name="ToClientCode">To Client code OR NULL</param>
        /// <returns></returns>
        public DataTable ChargesRegister(string UserName, string Password, string DataString, int FirmNumber, DateTime FromDate, DateTime ToDate, ChargesRegisterType ChargesType, string BranchCode, string FromFamilyCode, string ToFamilyCode, string GroupCode, string UDSClientId,string FromClientName,string ToClientName, string FromClientCode,string ToClientCode, string FiredFrom, ref string ChargesRegister_ErrorMessage)
        {
            // Starts as an empty table so that the catch path still returns a non-null table.
            DataTable _ret = new DataTable();

            #region For Exception Frame

            try
            {
                #region For Sonar Frame

                // These assignments set state on this instance's base connection that ExecuteQuery
                // later uses. They run before the guard, so they stay set even when MethodCheck
                // rejects the call.
                this.OraUserName = UserName;
                this.OraPassword = Password;
                this.OraDataString = DataString;
                string spName = string.Empty;
                string spReturn = string.Empty;
                #endregion


                // MethodCheck receives the FiredFrom label and can write the error message through
                // the ref parameter. On false, an empty table is returned, no SQL is built and the
                // message is left as MethodCheck set it.
                if (!MethodCheck(FiredFrom, ref ChargesRegister_ErrorMessage))
                {
                    return new DataTable();
                }
                // spName holds the whole statement text, not just the procedure name. Every piece
                // is appended by position, so adding or moving a parameter here must match the
                // procedure's parameter order.
                spName = Utility.DALDARA_Connection.dbSchema + ".CHARGESREGISTER_FOR_RENDERING";
                spName = spName + Utility.AppConstantsUtility.EXECUTE;
                spName = spName + Utility.AppConstantsUtility.USER_NAME;
                spName = spName + Utility.AppConstantsUtility.PASSWORD;
                spName = spName + Utility.AppConstantsUtility.FIRM_NUMBER;
                spName = spName + Utility.AppConstantsUtility.TYPE;
                spName = spName + ", " + Utility.AppConstantsUtility.DATA_STRING;

                // Each case appends ", 'flag'," followed by either "'type', " or "NULL, ", so the
                // text always ends with ", " ready for FromDate; for example PCC adds ,
                // 'OTH','PLEDGE', . A value outside the eleven cases adds nothing, which places
                // the date right after the data string constant.
                switch (ChargesType)
                {
                    case ChargesRegisterType.AO:
                        spName = spName + ", " + Utility.DALDARA_Connection.addSingleQuotes("AO") + ","; //Flag
                        spName = spName + Utility.DALDARA_Connection.addSingleQuotes("ACOP") + ", "; //Type
                        break;
                    case ChargesRegisterType.AMC:
                        spName = spName + ", " + Utility.DALDARA_Connection.addSingleQuotes("AO") + ","; //Flag
                        spName = spName + Utility.DALDARA_Connection.addSingleQuotes("ACMC") + ", "; //Type
                        break;
                    case ChargesRegisterType.FI:
                        spName = spName + ", " + Utility.DALDARA_Connection.addSingleQuotes("AC") + ","; //Flag
                        spName = spName + Utility.DALDARA_Connection.addSingleQuotes("FRIAN") + ", "; //Type
                        break;
                    case ChargesRegisterType.MC:
                        spName = spName + ", " + Utility.DALDARA_Connection.addSingleQuotes("AC") + ","; //Flag
                        spName = spName + "NULL, "; //Type
                        break;
                    case ChargesRegisterType.CC:
                        spName = spName + ", " + Utility.DALDARA_Connection.addSingleQuotes("AC") + ","; //Flag
                        spName = spName + Utility.DALDARA_Connection.addSingleQuotes("CUSCL") + ", "; //Type
                        break;
                    case ChargesRegisterType.AC:
                        spName = spName + ", " + Utility.DALDARA_Connection.addSingleQuotes("AC") + ","; //Flag
                        spName = spName + Utility.DALDARA_Connection.addSingleQuotes("ACCOL") + ", "; //Type
                        break;
                    case ChargesRegisterType.SeR:
                        spName = spName + ", " + Utility.DALDARA_Connection.addSingleQuotes("AC") + ","; //Flag
                        spName = spName + "NULL, "; //Type
                        break;
                    case ChargesRegisterType.SB:
                        spName = spName + ", " + Utility.DALDARA_Connection.addSingleQuotes("BS") + ","; //Flag
                        spName = spName + "NULL, "; //Type
                        break;
                    case ChargesRegisterType.PC:
                        spName = spName + ", " + Utility.DALDARA_Connection.addSingleQuotes("DEFCH") + ","; //Flag
                        spName = spName + "NULL, "; //Type
                        break;
                    case ChargesRegisterType.PCC:
                        spName = spName + ", " + Utility.DALDARA_Connection.addSingleQuotes("OTH") + ","; //Flag
                        spName = spName + Utility.DALDARA_Connection.addSingleQuotes("PLEDGE") + ", "; //Type
                        break;
                    case ChargesRegisterType.PIC:
                        spName = spName + ", " + Utility.DALDARA_Connection.addSingleQuotes("OTH") + ","; //Flag
                        spName = spName + Utility.DALDARA_Connection.addSingleQuotes("POA") + ", "; //Type
                        break;
                }

                // There is no leading comma here because the switch text already ends with ", ".
                // Both dates go through the DateTime overload of addSingleQuotes.
                spName = spName + Utility.DALDARA_Connection.addSingleQuotes(FromDate);
                spName = spName + ", " + Utility.DALDARA_Connection.addSingleQuotes(ToDate);

                // Each of the nine filters becomes either a quoted literal or the bare word NULL,
                // so null and empty strings are treated the same. Embedded single quotes are
                // doubled: a branch code AB'C is sent as 'AB''C', which keeps the value inside one
                // literal.
                if (!String.IsNullOrEmpty(BranchCode))
                    spName = spName + ", \'" + BranchCode.Replace("'", "''") + "\'";
                else
                    spName = spName + ", NULL";
                if (!String.IsNullOrEmpty(FromFamilyCode))
                    spName = spName + ", \'" + FromFamilyCode.Replace("'", "''") + "\'";
                else
                    spName = spName + ", NULL";
                if (!String.IsNullOrEmpty(ToFamilyCode))
                    spName = spName + ", \'" + ToFamilyCode.Replace("'", "''") + "\'";
                else
                    spName = spName + ", NULL";
                if (!String.IsNullOrEmpty(GroupCode))
                    spName = spName + ", \'" + GroupCode.Replace("'", "''") + "\'";
                else
                    spName = spName + ", NULL";
                if (!String.IsNullOrEmpty(UDSClientId))
                    spName = spName + ", \'" + UDSClientId.Replace("'", "''") + "\'";
                else
                    spName = spName + ", NULL";
                if (!String.IsNullOrEmpty(FromClientName))
                    spName = spName + ", \'" + FromClientName.Replace("'", "''") + "\'";
                else
                    spName = spName + ", NULL";
                if (!String.IsNullOrEmpty(ToClientName))
                    spName = spName + ", \'" + ToClientName.Replace("'", "''") + "\'";
                else
                    spName = spName + ", NULL";
                if (!String.IsNullOrEmpty(FromClientCode))
                    spName = spName + ", \'" + FromClientCode.Replace("'", "''") + "\'";
                else
                    spName = spName + ", NULL";
                if (!String.IsNullOrEmpty(ToClientCode))
                    spName = spName + ", \'" + ToClientCode.Replace("'", "''") + "\'";
                else
                    spName = spName + ", NULL";
                // Closes the argument list with a constant 'T' and ends the statement with ");".
                spName = spName + ", 'T');";//Is Brokerage

                // ExecuteQuery returns the rows and writes a status into spReturn. Only an exact
                // match with SUCCESS counts as success.
                _ret = ExecuteQuery(spName, ref spReturn);
                bool _retValue = (spReturn == Utility.AppConstantsUtility.SUCCESS);
                // On any other status the message becomes FAILED, a dash and the returned status.
                // The fetched rows are dropped in favour of a new empty table.
                if (!_retValue) { ChargesRegister_ErrorMessage = Utility.AppConstantsUtility.FAILED + " - " + spReturn; return new DataTable(); }
                // RN and TOT_ROWS are passed to DeleteColumns as one comma-separated string, so
                // those two columns are not handed back to the caller.
                _ret.DeleteColumns("RN,TOT_ROWS");
                // The message is set to SUCCESS only after the columns are removed, so an
                // exception from DeleteColumns ends in the catch instead.
                ChargesRegister_ErrorMessage = Utility.AppConstantsUtility.SUCCESS;

            }
            catch (Exception ex)
            {
                // Exceptions are not rethrown. The message combines the page error text, the trace
                // and the current method's description. The method then returns whatever _ret
                // holds: the fetched table if the exception came after ExecuteQuery, otherwise the
                // initial empty table.
                ChargesRegister_ErrorMessage = Utility.AppConstantsUtility.PAGE_ERROR_MESSAGE + ex.ErrorTrace() + " - " + System.Reflection.MethodInfo.GetCurrentMethod();
            }
            #endregion

            return _ret;
        }
        #endregion

        /// <summary>
        /// Enumerator for funnction "ChargesRegisterType"
        /// </summary>
        public enum ChargesRegisterType
        {
            /// <summary>
            /// Each member only selects a flag and type pair in ChargesRegister's switch. MC and
            /// SeR both produce 'AC' with a NULL type, and SB and PC also send NULL as the type.
            /// </summary>
            AO,
            AMC,
            FI,
            MC,
            CC,
            AC,
            SeR,
            SB,
            PC,
            PCC,
            PIC
        }
    }
}
