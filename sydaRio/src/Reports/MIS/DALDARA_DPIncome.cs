/*
 * Builds an Oracle SQL query for a DP income report, runs it through the inherited ExecuteQuery,
 * and reshapes each returned row into a fixed ten-line summary table. The caller passes
 * credentials, a firm number, a date range and a caller tag; the method stores the credentials on
 * the inherited members, then calls MethodCheck, builds the query and executes it. Failures are
 * reported through the ref error-message string, with null returned on a failed check or a query
 * error. On success the message is cleared and a five-column table named "Period Summary" comes
 * back.
 */
using System;
using System.Data;
using System.Text;
using sydaRio.Class.Utility;

namespace sydaRio.Class.Reports.MIS
{
    /// <summary>
    /// Takes its connection properties and query execution from DALDARA_Connection; the empty
    /// constructor adds no state of its own.
    /// </summary>
    public sealed class DALDARA_DPIncome : DALDARA_Connection
    {
       
        public DALDARA_DPIncome()
        {
        }
        /// <summary>
        /// Returns null when MethodCheck fails or ExecuteQuery reports an error, the summary table
        /// on success, and whatever _DPIncome_Data holds when an exception is caught.
        /// </summary>
        public DataTable DPIncomeReport(string UserName, string Password, string DataString, int FirmNumber, DateTime FromDate, DateTime ToDate, string BranchCode, string FromFamilyCode, string ToFamilyCode, string FromFamilyName, string ToFamilyName, string UDSFamilyCode, string FiredFrom, ref string DPIncomeReport_ErrorMessage)
        {
            // Created up front so the catch block has a table to return even if the exception
            // happens before the query runs.
            DataTable _DPIncome_Data = new DataTable();

            try
            {
                // The credentials are stored on the inherited members before MethodCheck and
                // ExecuteQuery are called.
                this.OraUserName = UserName;
                this.OraPassword = Password;
                this.OraDataString = DataString;
                // MethodCheck receives the error-message reference, so on a false result the
                // message it leaves is what the caller sees.
                bool _Result = MethodCheck(FiredFrom, ref DPIncomeReport_ErrorMessage);
                if (_Result == false)
                {
                    return null;
                }
                // Filled by ExecuteQuery through its ref parameter; after the call an empty string
                // means the query succeeded.
                string _SELVOTECConnnectionString = string.Empty;
                StringBuilder _Sb = new StringBuilder();

                // The two SELECT blocks list the same columns in the same order, which UNION ALL
                // requires; rows from both are kept, including duplicates.
                _Sb.AppendLine("select NVL(fi.int_familynumber,0) client_id" );
                _Sb.AppendLine("        ,nvl(fi.vch_familycode,fin.vch_shortname)  BO_CODE" );
                _Sb.AppendLine("        ,TRIM(nvl(fi.vch_familyname,fin.vch_familyname)) BO_NAME" );
                _Sb.AppendLine("        ,nvl(fiaddr.vch_address1,finaddr.vch_address1)AS BO_ADD1" );
                _Sb.AppendLine("        ,nvl(fiaddr.vch_address2,finaddr.vch_address2)AS BO_ADD2" );
                _Sb.AppendLine("        ,nvl(fiaddr.vch_address3,finaddr.vch_address3)AS BO_ADD3" );
                _Sb.AppendLine("        ,nvl(FIADDR.vch_pan,finaddr.vch_pan)AS BO_PAN" );

                _Sb.AppendLine("        ,nvl(fi.int_familynumber,0) last_mod_user" );
                _Sb.AppendLine("        ,txn.dt_trans_date as debit_date" );
                _Sb.AppendLine("        ,nvl(sch.vch_rbi_software_code,'-') as ref_id" );
                _Sb.AppendLine("        ,nvl(an.TRAN_AMOUNT,0)" );
                _Sb.AppendLine("        ,sch.vch_type_code_dp as charge_type" );

                _Sb.AppendLine("        ,cal.vch_displaytext as charge_basis_desc" );
                _Sb.AppendLine("        ,SCH.vch_subtypecode" );

                _Sb.AppendLine("        ,'' as CHARGE_BASIS_INS" );
                _Sb.AppendLine("        ,SCH.vch_subtypecode" );
                _Sb.AppendLine("        ,cal1.vch_displaytext as description" );
                _Sb.AppendLine("        ,'' as INST_TYPE" );
                _Sb.AppendLine("        ,trm.vch_securitysname as security_name" );
                _Sb.AppendLine("        ,fin.vch_familyname as remarks,to_char(txn.int_transno,'000000') as trans_no" );
                _Sb.AppendLine(" from  tbl_user_demo_log udl" );
                _Sb.AppendLine(" WHERE UDL.INT_USERNUMBER=1" );
                _Sb.AppendLine(" AND UDL.DT_USERNUMBER=SYSDATE" );

                // Only this second block gets the firm, date and branch conditions appended below,
                // because each WHERE clause applies to its own SELECT.
                _Sb.AppendLine("union all" );
                _Sb.AppendLine("select NVL(fi.int_familynumber,0) client_id" );
                _Sb.AppendLine("        ,nvl(fi.vch_familycode,fin.vch_shortname)  BO_CODE" );
                _Sb.AppendLine("        ,TRIM(nvl(fi.vch_familyname,fin.vch_familyname)) BO_NAME" );
                _Sb.AppendLine("        ,nvl(fiaddr.vch_address1,finaddr.vch_address1)AS BO_ADD1" );
                _Sb.AppendLine("        ,nvl(fiaddr.vch_address2,finaddr.vch_address2)AS BO_ADD2" );
                _Sb.AppendLine("        ,nvl(fiaddr.vch_address3,finaddr.vch_address3)AS BO_ADD3" );
                _Sb.AppendLine("        ,nvl(FIADDR.vch_pan,finaddr.vch_pan)AS BO_PAN" );

                _Sb.AppendLine("        ,nvl(fi.int_familynumber,0) last_mod_user" );
                _Sb.AppendLine("        ,ddt.dt_trans_date as debit_date" );
                _Sb.AppendLine("        ,nvl(sch.vch_rbi_software_code,'-') as ref_id" );
                _Sb.AppendLine("        ,nvl(an.TRAN_AMOUNT,0)" );
                _Sb.AppendLine("        ,sch.vch_type_code_dp as charge_type" );
                _Sb.AppendLine("        ,cal.vch_displaytext as charge_basis_desc" );
                _Sb.AppendLine("        ,SCH.vch_subtypecode" );

                _Sb.AppendLine("        ,'' as CHARGE_BASIS_INS" );
                _Sb.AppendLine("        ,SCH.vch_subtypecode" );
                _Sb.AppendLine("        ,cal1.vch_displaytext as description" );
                _Sb.AppendLine("        ,'' as INST_TYPE" );
                _Sb.AppendLine("        ,trm.vch_securitysname as security_name" );
                _Sb.AppendLine("        ,fin.vch_familyname as remarks,to_char(ddt.int_transno,'000000') as trans_no" );
                _Sb.AppendLine(" from  tbl_user_demo_log udl" );
                _Sb.AppendLine(" WHERE UDL.INT_USERNUMBER=1" );
                _Sb.AppendLine(" AND UDL.DT_USERNUMBER=SYSDATE" );
                // The parts are appended with no trailing newline, so each one starts with a space
                // to keep the SQL tokens apart.
                _Sb.AppendFormat(" AND INT_FIRMNUMBER = {0}", FirmNumber);
                // The .NET day, month-abbreviation and four-digit-year pattern is built to match
                // Oracle's DD-MON-YYYY mask, and the two conditions make both bounds inclusive.
                _Sb.AppendFormat(" AND DT_TRANS_DATE >= TO_DATE('{0:dd-MMM-yyyy}','DD-MON-YYYY')", FromDate);
                _Sb.AppendFormat(" AND DT_TRANS_DATE <= TO_DATE('{0:dd-MMM-yyyy}','DD-MON-YYYY')", ToDate);
                // The list is turned into a quoted IN list: "A,B" becomes IN ('A','B'), and a
                // quote is doubled first, so O'X becomes 'O''X'.
                if (!string.IsNullOrEmpty(BranchList))
                {
                    _Sb.AppendFormat(" AND VCH_BRANCHCODE IN ('{0}')", BranchList.Replace("'", "''").Replace(",", "','"));
                }

                _DPIncome_Data = ExecuteQuery(_Sb.ToString(), ref _SELVOTECConnnectionString);
                // Any text left in the message string counts as a failure, and the text is passed
                // on inside the returned message.
                _Result = string.Compare(_SELVOTECConnnectionString, "", false) == 0;
                if (!_Result)
                {
                    DPIncomeReport_ErrorMessage = "No Record Found in Database - " + _SELVOTECConnnectionString + Environment.NewLine;
                    return null;
                }
                // The output is a pivot layout: one label column and four decimal value columns,
                // filled from fixed ROWn_VALUEm columns of each source row.
                DataTable _DPIncome = new DataTable();
                _DPIncome.Columns.Add("Particulars", typeof(string));
                _DPIncome.Columns.Add("Value 1", typeof(decimal));
                _DPIncome.Columns.Add("Value 2", typeof(decimal));
                _DPIncome.Columns.Add("Value 3", typeof(decimal));
                _DPIncome.Columns.Add("Value 4", typeof(decimal));
                // A null or empty query result skips the loop and still returns the five-column
                // table with no rows.
                if (_DPIncome_Data != null && _DPIncome_Data.Rows.Count > 0)
                {
                    // Each source row adds a block of ten rows, so two source rows give Particular
                    // 1 to 10 twice in a row.
                    foreach (DataRow _DR in _DPIncome_Data.Rows)
                    {
                        // Math.Round with two places uses banker's rounding, so 2.345 becomes 2.34
                        // and 2.355 becomes 2.36. A DBNull in any read column makes
                        // Convert.ToDecimal throw, which sends control to the catch block.
                        _DPIncome.Rows.Add(new object[] { "Particular 1", 0, Math.Round(Convert.ToDecimal(_DR["ROW1_VALUE2"]), 2), 0, Math.Round(Convert.ToDecimal(_DR["ROW1_VALUE4"]), 2) });
                        // For Particulars 2 to 9, Value 1 and Value 4 are rounded, while Value 2
                        // and Value 3 keep their full precision.
                        _DPIncome.Rows.Add(new object[] { "Particular 2", Math.Round(Convert.ToDecimal(_DR["ROW2_VALUE1"]), 2), Convert.ToDecimal(_DR["ROW2_VALUE2"]), Convert.ToDecimal(_DR["ROW2_VALUE3"]), Math.Round(Convert.ToDecimal(_DR["ROW2_VALUE4"]), 2) });
                        _DPIncome.Rows.Add(new object[] { "Particular 3", Math.Round(Convert.ToDecimal(_DR["ROW3_VALUE1"]), 2), Convert.ToDecimal(_DR["ROW3_VALUE2"]), Convert.ToDecimal(_DR["ROW3_VALUE3"]), Math.Round(Convert.ToDecimal(_DR["ROW3_VALUE4"]), 2) });
                        _DPIncome.Rows.Add(new object[] { "Particular 4", Math.Round(Convert.ToDecimal(_DR["ROW4_VALUE1"]), 2), Convert.ToDecimal(_DR["ROW4_VALUE2"]), Convert.ToDecimal(_DR["ROW4_VALUE3"]), Math.Round(Convert.ToDecimal(_DR["ROW4_VALUE4"]), 2) });
                        _DPIncome.Rows.Add(new object[] { "Particular 5", Math.Round(Convert.ToDecimal(_DR["ROW5_VALUE1"]), 2), Convert.ToDecimal(_DR["ROW5_VALUE2"]), Convert.ToDecimal(_DR["ROW5_VALUE3"]), Math.Round(Convert.ToDecimal(_DR["ROW5_VALUE4"]), 2) });
                        _DPIncome.Rows.Add(new object[] { "Particular 6", Math.Round(Convert.ToDecimal(_DR["ROW6_VALUE1"]), 2), Convert.ToDecimal(_DR["ROW6_VALUE2"]), Convert.ToDecimal(_DR["ROW6_VALUE3"]), Math.Round(Convert.ToDecimal(_DR["ROW6_VALUE4"]), 2) });
                        _DPIncome.Rows.Add(new object[] { "Particular 7", Math.Round(Convert.ToDecimal(_DR["ROW7_VALUE1"]), 2), Convert.ToDecimal(_DR["ROW7_VALUE2"]), Convert.ToDecimal(_DR["ROW7_VALUE3"]), Math.Round(Convert.ToDecimal(_DR["ROW7_VALUE4"]), 2) });
                        _DPIncome.Rows.Add(new object[] { "Particular 8", Math.Round(Convert.ToDecimal(_DR["ROW8_VALUE1"]), 2), Convert.ToDecimal(_DR["ROW8_VALUE2"]), Convert.ToDecimal(_DR["ROW8_VALUE3"]), Math.Round(Convert.ToDecimal(_DR["ROW8_VALUE4"]), 2) });
                        _DPIncome.Rows.Add(new object[] { "Particular 9", Math.Round(Convert.ToDecimal(_DR["ROW9_VALUE1"]), 2), Convert.ToDecimal(_DR["ROW9_VALUE2"]), Convert.ToDecimal(_DR["ROW9_VALUE3"]), Math.Round(Convert.ToDecimal(_DR["ROW9_VALUE4"]), 2) });
                        // Particular 10, like Particular 1, puts a literal 0 in Value 1 and rounds
                        // Value 2.
                        _DPIncome.Rows.Add(new object[] { "Particular 10", 0, Math.Round(Convert.ToDecimal(_DR["ROW10_VALUE2"]), 2), Convert.ToDecimal(_DR["ROW10_VALUE3"]), Math.Round(Convert.ToDecimal(_DR["ROW10_VALUE4"]), 2) });
                    }
                }

                // The name set here is the name the returned table carries for the caller.
                _DPIncome.TableName = "Period Summary";
                // The message is cleared on success so that text written by an earlier step does
                // not reach the caller.
                DPIncomeReport_ErrorMessage = "";
                return _DPIncome;
            }
            catch (Exception ex)
            {
                // The message joins the exception text with the line number from CurrentSource,
                // placed on a new line.
                DPIncomeReport_ErrorMessage = "Error - " + ex.Message + Environment.NewLine + CurrentSource.GetCurrentLineNumber().ToString();
                // This returns the empty starting table if the failure came before the query, or
                // the raw query result if it came while building the summary.
                return _DPIncome_Data;
            }
        }
    }
}
