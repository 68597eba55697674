/*
 * Runs a client-wise interest report by building one PL/SQL block as text and executing it through
 * the inherited connection helpers. The credentials and data string are converted first, and then
 * the call origin is checked. After that, the block is assembled from Constant fragments, each
 * wrapped in OracleString, with caller-supplied text quote-doubled by EscapeSqlLiteral. The block
 * is run with ExecuteQuery and its first result row is tested with OutputStringGeneratorResult.
 * The outcome is reported through the ref message: empty on success, and a composed error or
 * exception text otherwise.
 */
using System;
using System.Data;
using sydaRio.Class.Utility;

namespace sydaRio.Class.Reports
{
    /// <summary>
    /// Builds one PL/SQL block from constants, runs it, and returns the result table; failures are
    /// reported through the ref message rather than thrown.
    /// </summary>
    public sealed class DALDARA_ClientWiseInterestCalculation : DALDARA_Connection
    {
        /// <summary>
        /// Holds no state of its own, so a single instance can be reused across calls; everything
        /// the report needs comes from the method parameters and inherited helpers.
        /// </summary>
        public DALDARA_ClientWiseInterestCalculation() { }

        /// <summary>
        /// Has four exits: an empty table when the origin check fails, a fresh empty table when the
        /// result check fails, the named result table on success, and whatever the table variable
        /// holds when an exception is caught. FiredFrom is used twice, once for the origin check
        /// and once as a quoted argument of the procedure call.
        /// </summary>
        public DataTable ClientWiseInterestCalculation(string UserName, string Password, string DataString, int FirmNumber,
                                                        DateTime FromDate, DateTime ToDate, string FromAccountCode, string ToAccountCode, string FromAccountName, string ToAccountName,
                                                        string BranchCode, string FromFamilyCode, string ToFamilyCode, string FinancialYear, string FiredFrom, ref string ClientWiseInterestCalculation_ErrorMessage)
        {
            // Created before the try so that the origin-rejection return and the catch block
            // always have a non-null table to hand back.
            System.Data.DataTable ClientWiseInterestCalculation_DataTable = new System.Data.DataTable();
            // Everything from conversion through execution sits inside the try, so a throw from
            // any helper becomes message text instead of propagating to the caller.
            try
            {
                // Credentials and the data string pass through E2E_Convert before any other use,
                // so callers pass them in the form E2E_Convert expects.
                UserName = E2E_Convert(UserName);
                Password = E2E_Convert(Password);
                DataString = E2E_Convert(DataString);

                // When the call origin is rejected, the method returns an empty table and leaves
                // the message as IsFireFromRoot set it.
                bool TryResult = IsFireFromRoot(FiredFrom, ref ClientWiseInterestCalculation_ErrorMessage);
                if (TryResult == false)
                    return ClientWiseInterestCalculation_DataTable;

                // The query grows by repeated string concatenation, one OracleString-wrapped
                // fragment at a time, so the finished text is simply the fragments in append
                // order.
                string ClientWiseInterestCalculation_SQLQuery = string.Empty;
                // Kept apart from the ref message so that database text from ExecuteQuery is
                // surfaced only on failure. If ExecuteQuery leaves it empty, the failure message
                // still carries the _ERROR prefix and the directory, so it is never empty.
                string ClientWise_ErrorMessage = string.Empty;

                // Fragments are appended in a fixed order: block header, package declaration, the
                // authentication inputs, the optional filters, the procedure call, then END.
                // Reordering them changes the generated PL/SQL.
                ClientWiseInterestCalculation_SQLQuery = ClientWiseInterestCalculation_SQLQuery + OracleString(Constant.DECLARE_BEGIN);
                ClientWiseInterestCalculation_SQLQuery = ClientWiseInterestCalculation_SQLQuery + OracleString(Constant.CREATE_OR_REPLACE);
                ClientWiseInterestCalculation_SQLQuery = ClientWiseInterestCalculation_SQLQuery + OracleString(Constant.PACKAGE);
                ClientWiseInterestCalculation_SQLQuery = ClientWiseInterestCalculation_SQLQuery + OracleString(Constant.FINANCIAL_STATEMENT);

                // The three authentication values are quote-doubled after E2E_Convert, so whatever
                // E2E_Convert produces is what gets escaped. For example, a converted value ab'c
                // is written as ab''c.
                ClientWiseInterestCalculation_SQLQuery = ClientWiseInterestCalculation_SQLQuery + OracleString(Constant.IS_AUTHENTICUTE);
                ClientWiseInterestCalculation_SQLQuery = ClientWiseInterestCalculation_SQLQuery + OracleString(Constant.IN_USERNAME + EscapeSqlLiteral(UserName) + Constant.SEMI_COLON);
                ClientWiseInterestCalculation_SQLQuery = ClientWiseInterestCalculation_SQLQuery + OracleString(Constant.IN_PASSWORD + EscapeSqlLiteral(Password) + Constant.SEMI_COLON);
                ClientWiseInterestCalculation_SQLQuery = ClientWiseInterestCalculation_SQLQuery + OracleString(Constant.IN_DATASTRING + EscapeSqlLiteral(DataString) + Constant.SEMI_COLON);
                ClientWiseInterestCalculation_SQLQuery = ClientWiseInterestCalculation_SQLQuery + OracleString(Constant.IN_FIRMNUMBER);
                // Dates are embedded as text through Formatter.OracleDate, so that format has to
                // match what the block expects for these inputs.
                ClientWiseInterestCalculation_SQLQuery = ClientWiseInterestCalculation_SQLQuery + OracleString(Constant.IN_FROMDATE + Formatter.OracleDate(FromDate) + Constant.SEMI_COLON);
                ClientWiseInterestCalculation_SQLQuery = ClientWiseInterestCalculation_SQLQuery + OracleString(Constant.IN_TODATE + Formatter.OracleDate(ToDate) + Constant.SEMI_COLON);
                // Each optional filter is emitted only when non-empty, so a null or empty value
                // leaves the assignment out of the block altogether.
                if (!string.IsNullOrEmpty(FromAccountCode))
                    ClientWiseInterestCalculation_SQLQuery = ClientWiseInterestCalculation_SQLQuery + OracleString(Constant.IN_FROMACCOUNTCODE + EscapeSqlLiteral(FromAccountCode) + Constant.SEMI_COLON);
                // IsNullOrEmpty does not trim, so a whitespace-only value such as a single space
                // counts as present and its assignment is emitted with that space.
                if (!string.IsNullOrEmpty(ToAccountCode))
                    ClientWiseInterestCalculation_SQLQuery = ClientWiseInterestCalculation_SQLQuery + OracleString(Constant.IN_TOACCOUNTCODE + EscapeSqlLiteral(ToAccountCode) + Constant.SEMI_COLON);
                if (!string.IsNullOrEmpty(FromAccountName))
                    ClientWiseInterestCalculation_SQLQuery = ClientWiseInterestCalculation_SQLQuery + OracleString(Constant.IN_FROMACCOUNTNAME + EscapeSqlLiteral(FromAccountName) + Constant.SEMI_COLON);
                if (!string.IsNullOrEmpty(ToAccountName))
                    ClientWiseInterestCalculation_SQLQuery = ClientWiseInterestCalculation_SQLQuery + OracleString(Constant.IN_TOACCOUNTNAME + EscapeSqlLiteral(ToAccountName) + Constant.SEMI_COLON);
                if (!string.IsNullOrEmpty(BranchCode))
                    ClientWiseInterestCalculation_SQLQuery = ClientWiseInterestCalculation_SQLQuery + OracleString(Constant.IN_BRANCHCODE + EscapeSqlLiteral(BranchCode) + Constant.SEMI_COLON);
                if (!string.IsNullOrEmpty(FromFamilyCode))
                    ClientWiseInterestCalculation_SQLQuery = ClientWiseInterestCalculation_SQLQuery + OracleString(Constant.IN_FROMFAMILYCODE + EscapeSqlLiteral(FromFamilyCode) + Constant.SEMI_COLON);
                if (!string.IsNullOrEmpty(ToFamilyCode))
                    ClientWiseInterestCalculation_SQLQuery = ClientWiseInterestCalculation_SQLQuery + OracleString(Constant.IN_TOFAMILYCODE + EscapeSqlLiteral(ToFamilyCode) + Constant.SEMI_COLON);

                // The procedure call receives fixed values for everything except firm number,
                // dates, financial year and FiredFrom. Both family-code arguments use
                // DEFAULT_FROM_CODE, so the optional family filters appended above do not reach
                // this call.
                ClientWiseInterestCalculation_SQLQuery = ClientWiseInterestCalculation_SQLQuery + OracleString(
                                                                                                                Constant.PROCEDURE +
                                                                                                                    Constant.DOT + Constant.AC_RPT_SELVOTEC +
                                                                                                                    Constant.DOT + Constant.ROS_GBR_KLN_ACCOUNT_WISE_SUB_ACCOUNT_WISE +
                                                                                                                Constant.PARAMETER_START_INDICATOR +
                                                                                                                Constant.IN_FIRM_NUMBER + Constant.EQUAL_TO + FirmNumber + Constant.COMMA +
                                                                                                                Constant.IN_FROM_DATE + Constant.EQUAL_TO + Constant.STRING_QUOTES + Formatter.OracleDate(FromDate) + Constant.STRING_QUOTES + Constant.COMMA +
                                                                                                                Constant.IN_TO_DATE + Constant.EQUAL_TO + Constant.STRING_QUOTES + Formatter.OracleDate(ToDate) + Constant.STRING_QUOTES + Constant.COMMA +
                                                                                                                Constant.IN_ISIN + Constant.EQUAL_TO + Constant.BLANK + Constant.COMMA +
                                                                                                                Constant.IN_SECURITIES_SETTLEMENT_TYPE + Constant.EQUAL_TO + Constant.BLANK + Constant.COMMA +
                                                                                                                Constant.IN_EACCOUNT + Constant.EQUAL_TO + Constant.BLANK + Constant.COMMA +
                                                                                                                Constant.IN_FROM_EACCOUNT + Constant.EQUAL_TO + Constant.BLANK + Constant.COMMA +
                                                                                                                Constant.IN_TO_EACCOUNT + Constant.EQUAL_TO + Constant.BLANK + Constant.COMMA +
                                                                                                                Constant.IN_ACCOUNT_CODE + Constant.EQUAL_TO + Constant.BLANK + Constant.COMMA +
                                                                                                                Constant.IN_FROM_ACCOUNT_CODE + Constant.EQUAL_TO + Constant.BLANK + Constant.COMMA +
                                                                                                                Constant.IN_TO_ACCOUNT_CODE + Constant.EQUAL_TO + Constant.BLANK + Constant.COMMA +
                                                                                                                Constant.IN_ACCOUNT_NAME + Constant.EQUAL_TO + Constant.BLANK + Constant.COMMA +
                                                                                                                Constant.IN_FROM_ACCOUNT_NAME + Constant.EQUAL_TO + Constant.BLANK + Constant.COMMA +
                                                                                                                Constant.IN_TO_ACCOUNT_NAME + Constant.EQUAL_TO + Constant.BLANK + Constant.COMMA +
                                                                                                                Constant.IN_FROM_BRANCH_CODE + Constant.EQUAL_TO + Constant.BLANK + Constant.COMMA +
                                                                                                                Constant.IN_TO_BRANCH_CODE + Constant.EQUAL_TO + Constant.BLANK + Constant.COMMA +
                                                                                                                Constant.IN_FROM_DEPARTMENT_CODE + Constant.EQUAL_TO + Constant.BLANK + Constant.COMMA +
                                                                                                                Constant.IN_TO_DEPARTMENT_CODE + Constant.EQUAL_TO + Constant.BLANK + Constant.COMMA +
                                                                                                                Constant.IN_FROM_FAMILY_CODE + Constant.EQUAL_TO + Constant.STRING_QUOTES + Constant.DEFAULT_FROM_CODE + Constant.STRING_QUOTES + Constant.COMMA +
                                                                                                                Constant.IN_TO_FAMILY_CODE + Constant.EQUAL_TO + Constant.STRING_QUOTES + Constant.DEFAULT_FROM_CODE + Constant.STRING_QUOTES + Constant.COMMA +
                                                                                                                Constant.IN_MIXED_GROUP + Constant.EQUAL_TO + Constant.BLANK + Constant.COMMA +
                                                                                                                Constant.IN_BROKERAGE_TYPE + Constant.EQUAL_TO + Constant.BLANK + Constant.COMMA +
                                                                                                                Constant.IN_BROKERAGE + Constant.EQUAL_TO + Constant.BLANK + Constant.COMMA +
                                                                                                                Constant.IN_FROM_BROKERAGE + Constant.EQUAL_TO + Constant.BLANK + Constant.COMMA +
                                                                                                                Constant.IN_TO_BROKERAGE + Constant.EQUAL_TO + Constant.BLANK + Constant.COMMA +
                                                                                                                Constant.IN_SHOW_BROKERAGE + Constant.EQUAL_TO + Constant.STRING_ZERO + Constant.COMMA +
                                                                                                                Constant.IN_FINANCIALYEAR + Constant.EQUAL_TO + Constant.STRING_QUOTES + EscapeSqlLiteral(FinancialYear) + Constant.STRING_QUOTES + Constant.COMMA +
                                                                                                                Constant.IN_FROM_VOUCHER_DATE + Constant.EQUAL_TO + Constant.STRING_QUOTES + Formatter.OracleDate(FromDate) + Constant.STRING_QUOTES + Constant.COMMA +
                                                                                                                Constant.IN_TO_VOUCHER_DATE + Constant.EQUAL_TO + Constant.STRING_QUOTES + Formatter.OracleDate(ToDate) + Constant.STRING_QUOTES + Constant.COMMA +
                                                                                                                Constant.IS_FOR_ZALVITRO + Constant.EQUAL_TO + Constant.STRING_ZERO + Constant.COMMA +
                                                                                                                Constant.IN_FEDERAL_FINANCIAL_STABLE_VALUED_CHARGE + Constant.EQUAL_TO + Constant.STRING_QUOTES + EscapeSqlLiteral(FiredFrom) + Constant.STRING_QUOTES + Constant.COMMA +
                                                                                                                Constant.IN_FIRM_NUMBER_USED_FOR_DELIVERYSLIP + Constant.EQUAL_TO + FirmNumber +
                                                                                                                Constant.ON_END_CLOSING_BRACKET_FORWARD_SLASH +
                                                                                                                Constant.COMMAND_TERMINATE);

                // The call above embeds each date twice, once as the main range and once as the
                // voucher range, and puts FirmNumber in unquoted in two arguments, so firm 3
                // appears as the text 3 in both. FinancialYear and FiredFrom are quote-doubled
                // inside STRING_QUOTES. END is appended last, after the call's COMMAND_TERMINATE
                // fragment.
                ClientWiseInterestCalculation_SQLQuery = ClientWiseInterestCalculation_SQLQuery + OracleString(Constant.END);
                // Database errors go to a local message that is surfaced only if the result check
                // below fails.
                ClientWiseInterestCalculation_DataTable = ExecuteQuery(ClientWiseInterestCalculation_SQLQuery, ref ClientWise_ErrorMessage);

                // Success requires the first row's RESULT_COL to read "1"; any other result is
                // treated as failure.
                bool Result = OutputStringGeneratorResult(ClientWiseInterestCalculation_DataTable, Constant.RESULT_COL, "1", 0);
                // Only a false result from the check leads here; the table returned by
                // ExecuteQuery is dropped, and with it any rows it held.
                if (Result == false)
                {
                    // The message is _ERROR followed directly by the database text, then a newline
                    // and the current directory. An empty database message therefore still
                    // produces non-empty text, so callers testing for an empty string see the
                    // failure.
                    ClientWiseInterestCalculation_ErrorMessage = Constant._ERROR + ClientWise_ErrorMessage + Environment.NewLine
                                                        + DALDARA_Globals.DALDARA_GetCurrentDirectory();
                    // A fresh empty table is returned on failure, so partial rows from the
                    // executed block never reach the caller.
                    return new System.Data.DataTable();
                }
                // Only successful tables get this name; the empty tables returned on the other
                // paths keep the default empty TableName of a new DataTable.
                ClientWiseInterestCalculation_DataTable.TableName = Constant.CONTINIOUS;
                // Clearing the message on success lets callers check for an empty string to detect
                // success.
                ClientWiseInterestCalculation_ErrorMessage = string.Empty;
                return ClientWiseInterestCalculation_DataTable;
            }
            catch (Exception DALDARA_Exception)
            {
                // Joins four parts with newlines: the EXCPETION prefix, the exception text, the
                // current directory, and the name of this method taken from reflection through
                // GetCurrentMethod.
                ClientWiseInterestCalculation_ErrorMessage = Constant.EXCPETION + Environment.NewLine + DALDARA_Globals.DALDARA_GetExceptionMessage(DALDARA_Exception) + Environment.NewLine
                                                        + DALDARA_Globals.DALDARA_GetCurrentDirectory() + Environment.NewLine + DALDARA_Globals.DALDARA_GetMethodName(System.Reflection.MethodInfo.GetCurrentMethod());
                // This is the initial empty table when the throw happens before ExecuteQuery
                // assigns the variable. If the throw happens after that assignment, it is the
                // executed table, and its TableName has not been set.
                return ClientWiseInterestCalculation_DataTable;
            }
        }

        /// <summary>
        /// Doubles single quotes for embedding in an Oracle string literal; null is returned
        /// unchanged.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            // Only single quotes are changed; every other character passes through as is, so it's
            // becomes it''s. A null result concatenates as an empty string in the callers, so a
            // null FinancialYear leaves nothing between its two STRING_QUOTES fragments.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
