/*
 * Produces a cash book register for one cash book code. The first query sums receipts minus
 * payments dated before the start date to get an opening balance. The second query lists the
 * entries in the date range, with that balance and a running balance on each row. The opening
 * figure is read from the first result and written into the second query's SQL as a literal, so
 * the queries must run in this order. Both are built by appending text, with values quoted by
 * EscapeSqlText, and run through the inherited ExecuteQuery; success sets the ref message to "0".
 */
using System;
using System.Data;
using System.Globalization;

namespace sydaRio.Class.Reports
{
    #region Oracle.NET Class Declarations
    using Oracle.ManagedDataAccess.Client;
    #endregion

    #region sydaRio::Utility Class Import
    using sydaRio.Class.Utility;
    #endregion

    //DALDARA_CashBankRegister: Reports
    //Module  :- Report: Cash Book Register
    public sealed class DALDARA_CashBankRegister : DALDARA_Connection
    {
        #region Constructor(s)
        public DALDARA_CashBankRegister()
        {

        }
        #endregion

        #region CashBankRegister:- Method To Get Cash Book Register Data
        /// <summary>
        /// Returns null when MethodCheck fails or when either query's validation message does not
        /// start with "0". A non-empty BranchCode limits both queries to that branch, on top of any
        /// inherited BranchList.
        /// </summary>
        public DataTable CashBankRegister(String UserName, String Password, String DataString, int FirmNumber, DateTime FromCBDate, DateTime ToCBDate, String CBCode, String BranchCode, String FinancialYear, String FiredFrom, ref String CashBankRegister_ErrorMessage)
        {
            DataTable dtbCashBankRegister = new DataTable();

            try
            {
                OraUserName = UserName;
                OraPassword = Password;
                OraDataString = DataString;

                bool Success = MethodCheck(FiredFrom, ref CashBankRegister_ErrorMessage);
                if (!Success)
                {
                    return null;
                }

                String strQuery = String.Empty;
                String strValidationMessage = String.Empty;
                decimal decAmount = decimal.Zero;

                // NVL turns the SUM over no rows into 0, so this query always yields one row and
                // Rows[0] below exists even when nothing precedes the start date.
                strQuery = strQuery + "SELECT NVL(SUM(CB.RECEIPT_AMOUNT - CB.PAYMENT_AMOUNT), 0) AS TOTAL_BALANCE";
                strQuery = strQuery + " FROM CASH_BOOK_BALANCES CB WHERE 1 = 1";
                strQuery = strQuery + " AND CB.FIRM_NO = " + FirmNumber;
                // A list such as 01,02 becomes IN ('01', '02'); the space after each comma falls
                // outside the quotes, so the values still match as written.
                if (!String.IsNullOrEmpty(BranchList))
                    strQuery = strQuery + String.Format(" AND CB.BRANCH_CODE IN ('{0}')", EscapeSqlText(BranchList).Replace(",", "', '"));
                if (!String.IsNullOrEmpty(BranchCode))
                    strQuery = strQuery + String.Format(" AND CB.BRANCH_CODE = '{0}'", EscapeSqlText(BranchCode));
                strQuery = strQuery + String.Format(" AND CB.FIN_YEAR = '{0}'", EscapeSqlText(FinancialYear));
                // The bound is strictly before the start date, so entries dated FromCBDate itself
                // count among the listed rows, not the opening balance.
                strQuery = strQuery + String.Format(" AND CB.BALANCE_DATE < TO_DATE('{0:dd/MM/yyyy}', 'DD/MM/YYYY')", FromCBDate);
                strQuery = strQuery + String.Format(" AND CB.CB_CODE = '{0}'", EscapeSqlText(CBCode));

                dtbCashBankRegister = ExecuteQuery(strQuery, ref strValidationMessage);

                Success = String.Compare(strValidationMessage.Substring(0, 1), "0", false) == 0;

                if (!Success)
                {
                    CashBankRegister_ErrorMessage = String.Format("Error Message (CashBankRegister): {0}\nError Creation Time: {1}", strValidationMessage, DateTime.Now);
                    return null;
                }

                // DataTable column lookup falls back to a case-insensitive match, so
                // "Total_Balance" finds TOTAL_BALANCE. For example, receipts of 1000 and payments
                // of 400 before the start give 600.
                decAmount = dtbCashBankRegister.Rows[0].Field<decimal>("Total_Balance");

                strQuery = string.Empty;
                strQuery = strQuery + "SELECT CB.CB_DATE,";
                strQuery = strQuery + " CB.CB_VCHR_NO,";
                strQuery = strQuery + " CB.PACS_ACC_NO,";
                strQuery = strQuery + " CB.PACS_ACCOUNT_NAME,";
                strQuery = strQuery + " CB.NARRATION,";
                strQuery = strQuery + " CB.RECEIPT_AMOUNT,";
                strQuery = strQuery + " CB.PAYMENT_AMOUNT,";
                strQuery = strQuery + " CB.BRANCH_CODE,";
                // InvariantCulture keeps '.' as the decimal point, so 600.50 stays one SQL number
                // instead of splitting into two values at a comma separator.
                strQuery = strQuery + String.Format(CultureInfo.InvariantCulture, " {0} AS OPENING_BALANCE,", decAmount);
                // The window SUM accumulates in date, then voucher order on top of the opening
                // figure. With 600 opening, a receipt of 200 gives 800 and a following payment of
                // 50 gives 750. Rows tied on both keys share one cumulative value under the
                // default range frame.
                strQuery = strQuery + String.Format(CultureInfo.InvariantCulture, " {0} + SUM(CB.RECEIPT_AMOUNT - CB.PAYMENT_AMOUNT) OVER (ORDER BY CB.CB_DATE, CB.CB_VCHR_NO) AS RUNNING_BALANCE,", decAmount);
                strQuery = strQuery + " CB.CB_CODE,";
                strQuery = strQuery + " CB.FINANCIAL_YEAR,";
                strQuery = strQuery + " CB.CREATED_BY,";
                strQuery = strQuery + " CB.CREATED_ON";
                strQuery = strQuery + " FROM CASH_BOOK CB WHERE 1 = 1";
                // Only voucher numbers listed in CASH_BOOK_VOUCHERS with status 'A' for the same
                // cash book code are kept.
                strQuery = strQuery + " AND CB.CB_VCHR_NO IN (SELECT V.CB_VCHR_NO";
                strQuery = strQuery + " FROM CASH_BOOK_VOUCHERS V";
                strQuery = strQuery + " WHERE V.VOUCHER_STATUS = 'A'";
                strQuery = strQuery + String.Format(" AND V.CB_CODE = '{0}')", EscapeSqlText(CBCode));
                strQuery = strQuery + " AND CB.FIRM_NUMBER = " + FirmNumber;
                if (!String.IsNullOrEmpty(BranchList))
                    strQuery = strQuery + String.Format(" AND CB.BRANCH_CODE IN ('{0}')", EscapeSqlText(BranchList).Replace(",", "','"));
                strQuery = strQuery + String.Format(" AND CB.CB_CODE = '{0}'", EscapeSqlText(CBCode));
                strQuery = strQuery + String.Format(" AND CB.CB_DATE >= TO_DATE('{0:dd/MM/yyyy}', 'DD/MM/YYYY')", FromCBDate);
                strQuery = strQuery + String.Format(" AND CB.CB_DATE <= TO_DATE('{0:dd/MM/yyyy}', 'DD/MM/YYYY')", ToCBDate);
                strQuery = strQuery + String.Format(" AND CB.FINANCIAL_YEAR IN ('{0}')", EscapeSqlText(FinancialYear));
                if (!String.IsNullOrEmpty(BranchCode))
                    strQuery = strQuery + String.Format(" AND CB.BRANCH_CODE = '{0}'", EscapeSqlText(BranchCode));

                dtbCashBankRegister = ExecuteQuery(strQuery, ref strValidationMessage);

                Success = String.Compare(strValidationMessage.Substring(0, 1), "0", false) == 0;

                if (!Success)
                {
                    CashBankRegister_ErrorMessage = String.Format("Error Message (CashBankRegister): {0}\nError Creation Time: {1}", strValidationMessage, DateTime.Now);
                    return null;
                }

                dtbCashBankRegister.TableName = "CashBankRegister";
                CashBankRegister_ErrorMessage = "0";

                return dtbCashBankRegister;
            }
            catch (Exception ex)
            {
                // Unlike the null returns above, this path returns the table variable: the empty
                // starting table, the opening-balance table or the register table, depending on
                // where the exception arose.
                CashBankRegister_ErrorMessage = String.Format("{2}() :{0}\nError Creation Time: {1}", ex.Message, DateTime.Now, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return dtbCashBankRegister;
            }
        }
        #endregion

        /// <summary>
        /// Doubles each single quote so the value stays one Oracle string literal, so ab'c becomes
        /// ab''c; a null value stays null and is written as empty text.
        /// </summary>
        private static String EscapeSqlText(String Value)
        {
            return Value == null ? null : Value.Replace("'", "''");
        }

    }   //End of Class - DALDARA_CashBankRegister
}
