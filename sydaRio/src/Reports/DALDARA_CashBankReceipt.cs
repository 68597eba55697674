/*
 * Builds and runs one Oracle query that lists cash book entries of a single voucher type for a
 * firm, financial year and inclusive date range. Optional account, name, voucher and branch bounds
 * narrow the rows, which are ordered by date, then voucher number. The public method stores the
 * caller's connection details on inherited members and passes the MethodCheck gate. It then
 * appends SQL text with values quoted by EscapeSqlText and runs it through the inherited
 * ExecuteQuery. Success sets the ref message to "0".
 */
using System;
using System.Data;

namespace sydaRio.Class.Reports
{
    #region Oracle.NET Class Declarations
    using Oracle.ManagedDataAccess.Client;
    #endregion

    #region sydaRio::Utility Class Import
    using sydaRio.Class.Utility;
    #endregion

    //DALDARA_CashBankReceipt: Reports
    //Module  :- Report: Cash Book
    public sealed class DALDARA_CashBankReceipt : DALDARA_Connection
    {
        /// <summary>
        /// Matched against VOUCHER_TYPE; being internal and writable, it can be changed by code in
        /// the same assembly before a call to select another voucher type.
        /// </summary>
        internal String ReceiptSelector = "R";

        #region Constructor(s)
        public DALDARA_CashBankReceipt()
        {

        }
        #endregion

        #region CashBankReceipt:- Method To Get Cash Book Data
        /// <summary>
        /// On success the table is named "CashBankReceipt" and the message is "0"; a null or empty
        /// filter string leaves that bound out of the query entirely.
        /// </summary>
        public DataTable CashBankReceipt(String UserName, String Password, String DataString, int FirmNumber, DateTime FromCBDate, DateTime ToCBDate, String FromAccountNumber, String ToAccountNumber, String FromAccountName, String ToAccountName, String FromVoucherNumber, String ToVoucherNumber, String UDSAccountNumber, String FinancialYear, String FiredFrom, ref String CashBankReceipt_ErrorMessage)
        {
            DataTable dtbCashBankReceipt = new DataTable();

            try
            {
                OraUserName = UserName;
                OraPassword = Password;
                OraDataString = DataString;
                bool Success = MethodCheck(FiredFrom, ref CashBankReceipt_ErrorMessage);
                if (!Success)
                {
                    // Nothing is written to the message here, so the caller sees whatever
                    // MethodCheck left in the ref parameter.
                    return null;
                }

                String strQuery = String.Empty;
                String strValidationMessage = String.Empty;

                strQuery = strQuery + "SELECT CB.CB_VCHR_NO,";
                strQuery = strQuery + " CB.CB_DATE,";
                strQuery = strQuery + " CB.PACS_ACC_NO,";
                strQuery = strQuery + " CB.PACS_ACCOUNT_NAME,";
                strQuery = strQuery + " CB.UDS_ACC_NO,";
                strQuery = strQuery + " CB.NARRATION,";
                strQuery = strQuery + " CB.CASH_AMOUNT,";
                strQuery = strQuery + " CB.TRANSFER_AMOUNT,";
                // In Oracle a NULL in either amount makes the sum NULL, so TOTAL_AMOUNT is filled
                // only when both columns hold values.
                strQuery = strQuery + " CB.CASH_AMOUNT + CB.TRANSFER_AMOUNT AS TOTAL_AMOUNT,";
                strQuery = strQuery + " CB.BRANCH_CODE,";
                strQuery = strQuery + " CB.CB_CODE,";
                strQuery = strQuery + " CB.FINANCIAL_YEAR,";
                strQuery = strQuery + " CB.FIRM_NUMBER,";
                strQuery = strQuery + " CB.CREATED_BY,";
                strQuery = strQuery + " CB.CREATED_ON";
                strQuery = strQuery + " FROM CASH_BOOK CB WHERE 1 = 1";
                strQuery = strQuery + " AND CB.FIRM_NUMBER = " + FirmNumber;
                // A comma list such as 01,02 becomes IN ('01','02'): the whole list is escaped
                // first, then each comma is replaced by quote, comma, quote.
                if (!String.IsNullOrEmpty(BranchList))
                    strQuery = strQuery + String.Format(" AND CB.BRANCH_CODE IN ('{0}')", EscapeSqlText(BranchList).Replace(",", "','"));
                strQuery = strQuery + String.Format(" AND CB.VOUCHER_TYPE = '{0}'", ReceiptSelector);
                strQuery = strQuery + String.Format(" AND CB.FINANCIAL_YEAR = '{0}'", EscapeSqlText(FinancialYear));
                // The date is written day first and read back with the matching TO_DATE mask,
                // which drops the time of day, so both bounds compare against midnight of the
                // given days.
                strQuery = strQuery + String.Format(" AND CB.CB_DATE >= TO_DATE('{0:dd/MM/yyyy}', 'DD/MM/YYYY')", FromCBDate);
                strQuery = strQuery + String.Format(" AND CB.CB_DATE <= TO_DATE('{0:dd/MM/yyyy}', 'DD/MM/YYYY')", ToCBDate);
                if (!String.IsNullOrEmpty(UDSAccountNumber))
                    strQuery = strQuery + String.Format(" AND CB.UDS_ACC_NO = '{0}'", EscapeSqlText(UDSAccountNumber));
                // Each From/To pair is an inclusive text comparison, so account numbers order as
                // strings: '100' sorts before '99'.
                if (!String.IsNullOrEmpty(FromAccountNumber))
                    strQuery = strQuery + String.Format(" AND CB.PACS_ACC_NO >= '{0}'", EscapeSqlText(FromAccountNumber));
                if (!String.IsNullOrEmpty(ToAccountNumber))
                    strQuery = strQuery + String.Format(" AND CB.PACS_ACC_NO <= '{0}'", EscapeSqlText(ToAccountNumber));
                if (!String.IsNullOrEmpty(FromAccountName))
                    strQuery = strQuery + String.Format(" AND CB.PACS_ACCOUNT_NAME >= '{0}'", EscapeSqlText(FromAccountName));
                if (!String.IsNullOrEmpty(ToAccountName))
                    strQuery = strQuery + String.Format(" AND CB.PACS_ACCOUNT_NAME <= '{0}'", EscapeSqlText(ToAccountName));
                if (!String.IsNullOrEmpty(FromVoucherNumber))
                    strQuery = strQuery + String.Format(" AND CB.CB_VCHR_NO >= '{0}'", EscapeSqlText(FromVoucherNumber));
                if (!String.IsNullOrEmpty(ToVoucherNumber))
                    strQuery = strQuery + String.Format(" AND CB.CB_VCHR_NO <= '{0}'", EscapeSqlText(ToVoucherNumber));
                strQuery = strQuery + " ORDER BY CB.CB_DATE, CB.CB_VCHR_NO";

                dtbCashBankReceipt = ExecuteQuery(strQuery, ref strValidationMessage);

                // A validation message starting with "0" means success; an empty message makes
                // Substring throw, which the catch below handles.
                Success = String.Compare(strValidationMessage.Substring(0, 1), "0", false) == 0;

                if (!Success)
                {
                    CashBankReceipt_ErrorMessage = String.Format("Error Message (CashBankReceipt): {0}\nError Creation Time: {1}", strValidationMessage, DateTime.Now);
                    return null;
                }

                dtbCashBankReceipt.TableName = "CashBankReceipt";
                CashBankReceipt_ErrorMessage = "0";

                return dtbCashBankReceipt;
            }
            catch (Exception ex)
            {
                // Unlike the null returns above, this path returns the table variable, either the
                // empty starting table or whatever ExecuteQuery returned, and names the method
                // through reflection.
                CashBankReceipt_ErrorMessage = String.Format("{2}() :{0}\nError Creation Time: {1}", ex.Message, DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return dtbCashBankReceipt;
            }
        }
        #endregion

        /// <summary>
        /// Doubles each single quote so the value stays one Oracle string literal, so ab'c becomes
        /// ab''c; null stays null, and String.Format writes that as empty text.
        /// </summary>
        private static String EscapeSqlText(String Value)
        {
            return Value == null ? null : Value.Replace("'", "''");
        }

    }   //End of Class - DALDARA_CashBankReceipt
}
