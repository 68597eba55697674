/*
 * Builds and runs a journal voucher register query for one firm over a date range. JournalRegister
 * first puts the credentials on the inherited connection members, then logs the caller through the
 * base trace call, and stops with an empty table if that call fails. Next it joins
 * Global.CollatedText_AP, a comment header and T-SQL variable declarations into one text, and
 * hands that text to ExecuteQuery. Optional filters are declared only when a value is supplied.
 * Failures come back through the ref error message instead of being thrown, and that message is
 * cleared only on success.
 */
using System;
using System.Data;
using System.Linq;

namespace sydaRio.Class.Reports
{
    public sealed class DALDARA_JournalRegister : Utility.DALDARA_Connection
    {
        public DALDARA_JournalRegister() { }

        public DataTable JournalRegister(string UserName, string Password, string DataString, int FirmNumber, DateTime FromJVDate, DateTime ToJVDate, string FinancialYear, string BranchCode,
                                         string FromJVCode, string ToJVCode, JournalRegisterType JVType, int SortOrder, string FiredFrom, ref string JournalRegister_ErrorMessage)
        {
            // Created first so that every return path, the catch included, gives back a non-null
            // table. It stays empty unless ExecuteQuery replaces it.
            var dt_JournalRegister = new DataTable();

            string actualQuery = string.Empty;
            string exceptionMSG = string.Empty;

            try
            {
                // These are assigned before any base-class call, so the logging, name extraction
                // and query calls all see this request's values.
                this.UserName = UserName;
                this.Password = Password;
                this.DataString = DataString;

                bool IsSuccess = this.AddTraceMessege_UserLogging_ReturnSuccessStatus(FiredFrom, ref JournalRegister_ErrorMessage);

                // When the logging step reports failure, no SQL is built and the caller gets the
                // empty table with whatever message that call wrote.
                if (!IsSuccess) { return dt_JournalRegister; }

                actualQuery = actualQuery + Global.CollatedText_AP;
                actualQuery = actualQuery + @"

--\n\nJournal Voucher Register Report from Front-End Module : JV Register (HQ)
--\n\nRelease_Version : 1.0.0.0
--\nRelease_Date    : 12-JAN-2017

--\nDatabase-Object Information\nTable/Index Name  : BACKOFFICE.T_JOURNAL_VOUCHER
--\nDatabase-Object Information\nTable/Index Name  : BACKOFFICE.T_JOURNAL_VOUCHER_DETAIL
-- ------------------------
";

                // Each declaration is added to the text one after another. FirmNumber is an int,
                // so it goes in without quotes.
                actualQuery = actualQuery + @"DECLARE @FIRM_NMBR INT = " + FirmNumber;
                // IsSuccess is reused here to mean "BranchList is empty", so the firm database
                // name lookup is added only when BranchList has content. The name is taken from
                // DataString, a null result becomes an empty string, and single quotes are doubled
                // so the value stays inside its SQL literal.
                IsSuccess = string.IsNullOrEmpty(this.BranchList);
                if (!IsSuccess)
                {
                    actualQuery = actualQuery + @"DECLARE @FIRM_DB_NM VARCHAR(100);";
                    actualQuery = actualQuery + @"SELECT @FIRM_DB_NM = '" + (this.ExtractValue_BackOffice_DB_Name(DataString, ref JournalRegister_ErrorMessage) ?? string.Empty).Replace("'", "''") + "'";
                    actualQuery = actualQuery + @"FROM BACKOFFICE.MFIRM (NOLOCK)";
                    actualQuery = actualQuery + @"WHERE FIRM_NMBR = @FIRM_NMBR";
                }
                // Only the date part is kept by the yyyy-MM-dd format, so any time of day on
                // FromJVDate or ToJVDate is dropped.
                actualQuery = actualQuery + @"DECLARE @FM_JV_DT DATE = '" + FromJVDate.ToString("yyyy-MM-dd") + "'"; ;
                actualQuery = actualQuery + @"DECLARE @TO_JV_DT DATE = '" + ToJVDate.ToString("yyyy-MM-dd") + "'"; ;
                // A null FinancialYear becomes an empty literal, so this variable is always
                // declared, unlike the optional filters below.
                actualQuery = actualQuery + @"DECLARE @FY_CODE VARCHAR(9) = '" + (FinancialYear ?? string.Empty).Replace("'", "''") + "'";
                IsSuccess = string.IsNullOrEmpty(this.BranchList);
                if (!IsSuccess)
                {
                    // Uses the same BranchList condition as above. The extended name is the
                    // extracted database name with StaticObject.Backoffice_DB_Extension added
                    // after the quotes are doubled.
                    actualQuery = actualQuery + @"DECLARE @FIRM_DB_NM_EXTND VARCHAR(100);";
                    actualQuery = actualQuery + @"SELECT @FIRM_DB_NM_EXTND = '" + (this.ExtractValue_BackOffice_DB_Name(DataString, ref JournalRegister_ErrorMessage) ?? string.Empty).Replace("'", "''") + StaticObject.Backoffice_DB_Extension + "'";
                    actualQuery = actualQuery + @"FROM BACKOFFICE.MFIRM (NOLOCK)";
                    actualQuery = actualQuery + @"WHERE FIRM_NMBR = @FIRM_NMBR";
                }
                // IsNullOrWhiteSpace means a code made only of spaces leaves its variable
                // undeclared, so that filter is not in the query text at all.
                IsSuccess = string.IsNullOrWhiteSpace(BranchCode);
                if (!IsSuccess) actualQuery = actualQuery + @"DECLARE @BRN_CODE VARCHAR(20) ='" + BranchCode.Replace("'", "''") + "'";
                IsSuccess = string.IsNullOrWhiteSpace(FromJVCode);
                if (!IsSuccess) actualQuery = actualQuery + @"DECLARE @FM_JV_CD VARCHAR(20) ='" + FromJVCode.Replace("'", "''") + "'";
                IsSuccess = string.IsNullOrWhiteSpace(ToJVCode);
                if (!IsSuccess) actualQuery = actualQuery + @"DECLARE @TO_JV_CD VARCHAR(20) ='" + ToJVCode.Replace("'", "''") + "'";
                // Each specific type declares @JVCH_TYPE as the enum position minus one, for
                // example Import_Journal_Voucher at position 3 becomes '2'. All, and any value
                // outside the enum, declares nothing.
                switch (JVType)
                {
                    case JournalRegisterType.All: break;
                    case JournalRegisterType.Manual_Journal_Voucher: actualQuery = actualQuery + @"DECLARE @JVCH_TYPE CHAR(1) = '0'"; break;
                    case JournalRegisterType.Financial_Transfer_Journal_Voucher: actualQuery = actualQuery + @"DECLARE @JVCH_TYPE CHAR(1) = '1'"; break;
                    case JournalRegisterType.Import_Journal_Voucher: actualQuery = actualQuery + @"DECLARE @JVCH_TYPE CHAR(1) = '2'"; break;
                    case JournalRegisterType.Interest_Calculation: actualQuery = actualQuery + @"DECLARE @JVCH_TYPE CHAR(1) = '3'"; break;
                }
                // Only the JVCodeWise_BranchWise constant gives @SORT_ORDR = 2. Every other
                // SortOrder value, unknown ones included, gives 1.
                IsSuccess = SortOrder == (int)DALDARA_JournalRegister_Constant.JournalRegister_SortOrder_JVCodeWise_BranchWise;

                if (!IsSuccess) actualQuery = actualQuery + @"DECLARE @SORT_ORDR INT = 1"; else actualQuery = actualQuery + @"DECLARE @SORT_ORDR INT = 2";

                // ExecuteQuery reports failure through exceptionMSG instead of throwing, so the
                // message is checked before the table is used.
                dt_JournalRegister = this.ExecuteQuery(actualQuery, ref exceptionMSG);
                IsSuccess = string.IsNullOrEmpty(exceptionMSG);
                if (!IsSuccess)
                {
                    JournalRegister_ErrorMessage = string.Format
                    (
                          "Exception : {0} Executed DateTime : {1}",
                          exceptionMSG, DateTime.Now
                    );

                    // On failure the table from ExecuteQuery is passed back as it is, without the
                    // report table name.
                    return dt_JournalRegister;
                }

                // The table is named from Global only on success, so callers can tell a finished
                // register table by its name.
                dt_JournalRegister.TableName = Global.dt_JournalRegister;
                JournalRegister_ErrorMessage = string.Empty;

                return dt_JournalRegister;
            }
            catch (Exception exc)
            {
                // Any exception, including ones from the base calls, ends here and becomes the
                // error message with the current time and Global.blankChar. Callers must check the
                // message, not catch.
                JournalRegister_ErrorMessage = string.Format
                (
                    "Exception : {0} Executed DateTime : {1} EndOfLineCharacter : {2}",
                    exc, DateTime.Now, Global.blankChar
                );

                return dt_JournalRegister;
            }
        }

        public enum JournalRegisterType
        {
            All,
            Manual_Journal_Voucher,
            Financial_Transfer_Journal_Voucher,
            Import_Journal_Voucher,
            Interest_Calculation
        }
    }
}
