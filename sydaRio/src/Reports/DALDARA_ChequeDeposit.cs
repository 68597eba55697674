/*
 * Builds a text call to a schema-qualified database procedure and runs it through the inherited
 * ExecuteQuery to return a cheque deposit table. The call is built from constant credential and
 * firm parts, then the quoted financial year, date range and CB code, then an optional voucher
 * range. The result is reported through the ref message: SUCCESS, FAILED with the procedure's
 * return text, or an error text if an exception is caught.
 */
using System;
using System.Data;

namespace sydaRio.Class.Reports
{
    /// <summary>
    /// Class to get cheque deposit details
    /// </summary>
    public sealed class DALDARA_ChequeDeposit : Utility.DALDARA_Connection
    {
        public DALDARA_ChequeDeposit()
        { }

        #region Public Method
        /// <summary>
        /// Get Cheque Deposit details for the given user
        /// </summary>
        /// <param name="UserName">User name</param>
        /// <param name="Password">User password</param>
        /// <param name="DataString">Connection string</param>
        /// <param name="FirmNumber">Company id</param>
        /// <param name="CBFromDate">From Deposit date</param>
        /// <param name="CBToDate">To Deposit date</param>
        /// <param name="CBCode">Cheque deposit CB code NULL</param>
        /// <param name="FromVoucherNumber">Start voucher number NULL</param>
        /// <param name="ToVoucherNumber">End voucher number NULL</param>
        /// <param name="FinancialYear">Financial year</param>
        /// <param name="ChequeDeposit_ErrorMessage"></param>
        /// <returns></returns>
        public DataTable ChequeDeposit(string UserName, string Password, string DataString, int FirmNumber, DateTime CBFromDate, DateTime CBToDate, string CBCode, string FromVoucherNumber, string ToVoucherNumber, string FinancialYear, string FiredFrom, ref string ChequeDeposit_ErrorMessage)
        {
            DataTable _ret = new DataTable();
            #region For Exception Frame

            try
            {
                #region For Sonar Frame

                // The credentials go into the inherited connection properties before any query is
                // built or run.
                this.OraUserName = UserName;
                this.OraPassword = Password;
                this.OraDataString = DataString;
                string spName = string.Empty;
                string spReturn = string.Empty;
                #endregion

                // If MethodCheck rejects FiredFrom, an empty table is returned at once, and the
                // message is left to whatever MethodCheck wrote through the ref parameter.
                if (!MethodCheck(FiredFrom, ref ChequeDeposit_ErrorMessage))
                {
                    return new DataTable();
                }

                spName = Utility.DALDARA_Connection.dbSchema + ".DDCHDEPOSITSLIP_NEW";
                spName = spName + Utility.AppConstantsUtility.EXECUTE;
                spName = spName + Utility.AppConstantsUtility.USER_NAME;
                spName = spName + Utility.AppConstantsUtility.PASSWORD;
                spName = spName + Utility.AppConstantsUtility.FIRM_NUMBER;
                spName = spName + ", " + Utility.AppConstantsUtility.UMSD_DATA_STRING;
                spName = spName + ", " + Utility.DALDARA_Connection.addSingleQuotes(FinancialYear);
                spName = spName + ", " + Utility.DALDARA_Connection.addSingleQuotes(CBFromDate);
                spName = spName + ", " + Utility.DALDARA_Connection.addSingleQuotes(CBToDate);
                spName = spName + ", " + Utility.DALDARA_Connection.addSingleQuotes(CBCode);
                // Both voucher arguments are positional. If only ToVoucherNumber is given, NULL
                // fills the From slot. For example, an empty From and To "V10" appends ", NULL,
                // 'V10'". If neither is given, nothing is appended. Single quotes are doubled so
                // each value stays one literal.
                if (!String.IsNullOrEmpty(FromVoucherNumber))
                    spName = spName + ", \'" + FromVoucherNumber.Replace("'", "''") + "\'";
                else if (!String.IsNullOrEmpty(ToVoucherNumber))
                    spName = spName + ", NULL";
                if (!String.IsNullOrEmpty(ToVoucherNumber))
                    spName = spName + ", \'" + ToVoucherNumber.Replace("'", "''") + "\'";
                spName = spName + ");";

                _ret = ExecuteQuery(spName, ref spReturn);
                // Success is decided only by the procedure's return text matching the SUCCESS
                // constant, not by whether any rows came back.
                bool _retValue = (spReturn == Utility.AppConstantsUtility.SUCCESS);
                if (!_retValue) { ChequeDeposit_ErrorMessage = Utility.AppConstantsUtility.FAILED + " - " + spReturn; return new DataTable(); }
                // The RN and TOT_ROWS columns are removed from the table before it is returned.
                _ret.DeleteColumns("RN,TOT_ROWS");
                ChequeDeposit_ErrorMessage = Utility.AppConstantsUtility.SUCCESS;

            }
            catch (Exception ex)
            {
                // _ret is still returned after an exception, so callers must check the message
                // rather than the table.
                ChequeDeposit_ErrorMessage = Utility.AppConstantsUtility.PAGE_ERROR_MESSAGE + ex.ErrorTrace() + " - " + System.Reflection.MethodInfo.GetCurrentMethod();
            }
            #endregion

            return _ret;
        }

        #endregion
    }
}
