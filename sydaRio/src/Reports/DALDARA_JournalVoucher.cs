/*
 * Builds and runs a journal voucher list query for one firm. The list is filtered by financial
 * year and date range, plus optional account number, account name, voucher number and
 * account-number filters. JournalVoucher follows the same flow as the register: it sets the
 * credentials, logs the caller and stops early if that fails, then builds one text of
 * Global.CollatedText_AP, a header and T-SQL declarations and runs it through ExecuteQuery. Errors
 * are reported through the ref message, and on query failure a fresh empty table is returned
 * instead of the query's table.
 */
using System;
using System.Data;

namespace sydaRio.Class.Reports
{
    public sealed class DALDARA_JournalVoucher : Utility.DALDARA_Connection
    {
        public DALDARA_JournalVoucher() { }

        public DataTable JournalVoucher(string UserName, string Password, string DataString, int FirmNumber, DateTime FromJVDate, DateTime ToJVDate, string FromAccountNumber, string ToAccountNumber,
                                            string FromAccountName, string ToAccountName, string FromVoucherNumber, string ToVoucherNumber, string UDSAccountNumber, string FinancialYear, string FiredFrom, ref string JournalVoucher_ErrorMessage)
        {
            // This table is returned empty from the logging-failure path and from the catch.
            var dt_JournalRegister = new DataTable();
            
            try
            {
                this.UserName = UserName;
                this.Password = Password;
                this.DataString = DataString;

                bool IsSuccess = this.AddTraceMessege_UserLogging_ReturnSuccessStatus(FiredFrom, ref JournalVoucher_ErrorMessage);

                // If logging fails, no query text is built and the message is left as the logging
                // call wrote it.
                if (!IsSuccess) { return dt_JournalRegister; }

                string actualQuery = string.Empty;
                string exceptionMSG = string.Empty;

                actualQuery = actualQuery + Global.CollatedText_AP;
                actualQuery = actualQuery + @"

--\n\nJournal Voucher List from Front-End Module : JV Register (HQ)
--\n\nRelease_Version : 1.0.0.0
--\nRelease_Date    : 12-JAN-2017

--\nDatabase-Object Information\nTable/Index Name  : BACKOFFICE.T_JOURNAL_VOUCHER
--\nDatabase-Object Information\nTable/Index Name  : BACKOFFICE.T_JOURNAL_VOUCHER_DETAIL
-- ------------------------
";
                actualQuery = actualQuery + @"DECLARE @FIRM_NMBR INT = " + FirmNumber;
                // The firm database name is declared only when BranchList is non-empty. A null
                // extracted name becomes an empty string, and quotes are doubled to keep the
                // literal closed.
                IsSuccess = string.IsNullOrEmpty(this.BranchList);
                if (!IsSuccess)
                {
                    actualQuery = actualQuery + @"DECLARE @FIRM_DB_NM VARCHAR(100);";
                    actualQuery = actualQuery + @"SELECT @FIRM_DB_NM = '" + (this.ExtractValue_BackOffice_DB_Name(DataString, ref JournalVoucher_ErrorMessage) ?? string.Empty).Replace("'", "''") + "'";
                    actualQuery = actualQuery + @"FROM BACKOFFICE.MFIRM (NOLOCK)";
                    actualQuery = actualQuery + @"WHERE FIRM_NMBR = @FIRM_NMBR";
                }
                actualQuery = actualQuery + @"DECLARE @FY_CODE VARCHAR(9) = '" + (FinancialYear ?? string.Empty).Replace("'", "''") + "'";
                // The yyyy-MM-dd format keeps only the date, so time of day on either bound is
                // ignored.
                actualQuery = actualQuery + @"DECLARE @JV_DT_FM DATE = '" + FromJVDate.ToString("yyyy-MM-dd") + "'"; ;
                actualQuery = actualQuery + @"DECLARE @JV_DT_TO DATE = '" + ToJVDate.ToString("yyyy-MM-dd") + "'"; ;
                IsSuccess = string.IsNullOrEmpty(this.BranchList);
                if (!IsSuccess)
                {
                    actualQuery = actualQuery + @"DECLARE @FIRM_DB_NM_EXTND VARCHAR(100);";
                    // The database extension is appended after the quote doubling, giving the
                    // extended name under the same BranchList condition.
                    actualQuery = actualQuery + @"SELECT @FIRM_DB_NM_EXTND = '" + (this.ExtractValue_BackOffice_DB_Name(DataString, ref JournalVoucher_ErrorMessage) ?? string.Empty).Replace("'", "''") + StaticObject.Backoffice_DB_Extension + "'";
                    actualQuery = actualQuery + @"FROM BACKOFFICE.MFIRM (NOLOCK)";
                    actualQuery = actualQuery + @"WHERE FIRM_NMBR = @FIRM_NMBR";
                }
                // These checks use IsNullOrEmpty, so a value of only spaces is still declared and
                // filters on those spaces. The register's code filters use IsNullOrWhiteSpace
                // instead.
                IsSuccess = string.IsNullOrEmpty(UDSAccountNumber);
                if (!IsSuccess) actualQuery = actualQuery + @"DECLARE @BO_AC_NMBR VARCHAR(20) = '" + UDSAccountNumber.Replace("'", "''") + "'";
                IsSuccess = string.IsNullOrEmpty(FromAccountNumber);
                if (!IsSuccess) actualQuery = actualQuery + @"DECLARE @FM_AC_CODE VARCHAR(30) = '" + FromAccountNumber.Replace("'", "''") + "'";
                IsSuccess = string.IsNullOrEmpty(ToAccountNumber);
                if (!IsSuccess) actualQuery = actualQuery + @"DECLARE @TO_AC_CODE VARCHAR(30) = '" + ToAccountNumber.Replace("'", "''") + "'";
                IsSuccess = string.IsNullOrEmpty(FromAccountName);
                if (!IsSuccess) actualQuery = actualQuery + @"DECLARE @FM_AC_NM VARCHAR(200) = '" + FromAccountName.Replace("'", "''") + "'";
                IsSuccess = string.IsNullOrEmpty(ToAccountName);
                if (!IsSuccess) actualQuery = actualQuery + @"DECLARE @TO_AC_NM VARCHAR(200) = '" + ToAccountName.Replace("'", "''") + "'";
                IsSuccess = string.IsNullOrEmpty(FromVoucherNumber);
                // The voucher numbers are quoted text assigned to INT variables, so SQL Server
                // converts them on assignment. A non-numeric value makes the batch fail, and that
                // failure comes back through exceptionMSG.
                if (!IsSuccess) actualQuery = actualQuery + @"DECLARE @FM_VIRT_ACCNT_VCHR INT = '" + FromVoucherNumber.Replace("'", "''") + "'";
                IsSuccess = string.IsNullOrEmpty(ToVoucherNumber);
                if (!IsSuccess) actualQuery = actualQuery + @"DECLARE @TO_VIRT_ACCNT_VCHR INT = '" + ToVoucherNumber.Replace("'", "''") + "'";
                // @JVCH_TYPE is declared with no value, so it is NULL, and @SORT_ORDR is fixed at
                // 2. This list offers no type or sort choice.
                actualQuery = actualQuery + @"DECLARE @JVCH_TYPE CHAR(1)";
                actualQuery = actualQuery + @"DECLARE @SORT_ORDR INT = 2";

                dt_JournalRegister = this.ExecuteQuery(actualQuery, ref exceptionMSG);
                IsSuccess = string.IsNullOrEmpty(exceptionMSG);
                if (!IsSuccess)
                {
                    JournalVoucher_ErrorMessage = string.Format
                    (
                          "Exception : {0} Executed DateTime : {1}",
                          exceptionMSG, DateTime.Now
                    );

                    // A new empty table is returned here, so nothing ExecuteQuery produced on
                    // failure reaches the caller.
                    return new DataTable();
                }

                // The Global name is set only on a successful run, and the error message is
                // cleared at the same point.
                dt_JournalRegister.TableName = Global.dt_JournalVoucher;
                JournalVoucher_ErrorMessage = string.Empty;

                return dt_JournalRegister;
            }
            catch (Exception exc)
            {
                // Any exception becomes the error message with the current time and
                // Global.blankChar, and the still-empty initial table is returned.
                JournalVoucher_ErrorMessage = string.Format("Exception : {0} Executed DateTime : {1} EndOfLineCharacter : {2}", exc, DateTime.Now, Global.blankChar);

                return dt_JournalRegister;
            }
        }
    }
}
