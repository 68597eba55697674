/*
 * Builds one SQL text that lists, per instruction-slip category, the slips in
 * vw_CDSL_GET_Branch_BKLG_BK for a firm that are dated on or before the as-on date and have no
 * Common_Slip_no, runs it through the inherited ExecuteQuery, and returns the result table.
 * InstructionType picks the category: each of 1 to 6 keeps a single select, 0 joins all five
 * selects with UNION ALL, and any other value leaves the text empty and is reported as invalid.
 * The outcome goes back through the ref message: the success constant with a named table, or error
 * text with null.
 */
using System;
using System.Data;
using System.Reflection;
using sydaRio.Class.Utility;


namespace sydaRio.Class.Reports
{
    /// <summary>
    /// Summary description for SlipReconciliationPendingStatus.
    /// </summary>
    public sealed class DALDARA_SlipReconciliationPendingStatus : DALDARA_Connection
    {
        public DALDARA_SlipReconciliationPendingStatus()
        {
        }
        #region " SlipReconciliationPendingStatus "
        /// <summary>
        /// Returns the instruction slips of the firm that are still pending reconciliation as on the issue date.
        /// </summary>
        public DataTable SlipReconciliationPendingStatus(string UserName, string Password, string DataString, int FirmNumber, DateTime AsonIssueDate, int InstructionType, string BranchCode, string FiredFrom, ref string SlipReconciliationPendingStatus_ErrorMessage)
        {
            // Created up front so the catch block has a table to return; ExecuteQuery replaces it
            // on the normal path.
            DataTable CompleteTable = new DataTable();

            try
            {
                // Credentials and data string are stored on the base connection before beforeBegin
                // and ExecuteQuery, the base-class calls made below.
                base.UserName = UserName;
                base.Password = Password;
                base.DataString = DataString;

                // When beforeBegin reports false the method stops with null; the message argument
                // is passed to it by ref, so any text it sets is what the caller sees.
                var blbegin = beforeBegin(FiredFrom, ref SlipReconciliationPendingStatus_ErrorMessage);
                if (!blbegin) { return null; }

                string sbSql = string.Empty;
                string strChequeGiven = string.Empty;
                string block_condition = string.Empty;

                string IPIClaim = string.Empty;
                string Recon = string.Empty;
                string Reti = string.Empty;
                string BIClaim = string.Empty;
                string DIClaim = string.Empty;

                // Category codes placed in the inst_type filters; each block below uses exactly
                // one of them.
                IPIClaim = "B1";
                Recon = "S4";
                // Recon is spliced inside ('{0}'), so for type 0 the embedded quote-comma-quote
                // turns the filter into in ('S4','S6'); type 1 keeps S6 alone and type 2 keeps the
                // default S4 alone.
                if (InstructionType == 0) { Recon = "S4','S6"; }
                else if (InstructionType == 1) { Recon = "S6"; }
                Reti = "S2";
                BIClaim = "S5";
                DIClaim = "S9";

                // Only type 0 needs a separator; for every other type it stays empty, so the
                // appends between blocks add nothing. With type 0 all five blocks are emitted and
                // the four separators fall exactly between them.
                if (InstructionType == 0) { block_condition = " UNION ALL"; }

                if (InstructionType == 0 || InstructionType == 1 || InstructionType == 2)
                {
                    sbSql += " select 1 AS DifferenceByEarlierCombined_sql1,";
                    sbSql += string.Format(" '{0:dd-MMM-yyyy}' AS AsonIssueDate,", AsonIssueDate);
                    // listagg with no GROUP BY collapses the matching rows into one row, e.g. two
                    // pending slips give 'PEND;dd/mm/yyyy,PEND;dd/mm/yyyy' ordered by inst_date,
                    // then DKK, then inst_type; with no matches the row is still returned with a
                    // null list.
                    sbSql += " listagg( 'PEND;' || TO_CHAR(inst_date,'DD/MM/YYYY'), ',') within group (order by inst_date, DKK, inst_type ) AS DifferenceByEarlierCombined_ROW";
                    sbSql += " From vw_CDSL_GET_Branch_BKLG_BK where firm_no = " + FirmNumber;
                    sbSql += string.Format(" and DKK <= '{0:dd-MMM-yyyy}'", AsonIssueDate);
                    sbSql += string.Format(" and inst_type in ('{0}')", Recon);
                    sbSql += " and Common_Slip_no is null";
                    // The inherited BranchList is inserted inside in (...) as written, while
                    // BranchCode below is quoted with its single quotes doubled; when both are
                    // set, both filters apply together.
                    if (!(validate.IsNull(BranchList))) { sbSql += string.Format(" and branch_code in ({0})", BranchList); }
                    if (!(validate.IsNull(BranchCode))) { sbSql += string.Format(" and branch_code = '{0}'", BranchCode.Replace("'", "''")); }
                }
                // Separator after the reconciliation block; empty unless the type is 0.
                sbSql += block_condition;
                if (InstructionType == 0 || InstructionType == 3)
                {
                    sbSql += " select 1 AS DifferenceByEarlierCombined_sql1,";
                    sbSql += string.Format(" '{0:dd-MMM-yyyy}' AS AsonIssueDate,", AsonIssueDate);
                    sbSql += " listagg( 'PEND;' || TO_CHAR(inst_date,'DD/MM/YYYY'), ',') within group (order by inst_date, DKK, inst_type ) AS DifferenceByEarlierCombined_ROW";
                    sbSql += " From vw_CDSL_GET_Branch_BKLG_BK where firm_no = " + FirmNumber;
                    sbSql += string.Format(" and DKK <= '{0:dd-MMM-yyyy}'", AsonIssueDate);
                    sbSql += string.Format(" and inst_type in ('{0}')", Reti);
                    sbSql += " and Common_Slip_no is null";
                    if (!(validate.IsNull(BranchList))) { sbSql += string.Format(" and branch_code in ({0})", BranchList); }
                    if (!(validate.IsNull(BranchCode))) { sbSql += string.Format(" and branch_code = '{0}'", BranchCode.Replace("'", "''")); }
                }
                sbSql += block_condition;
                if (InstructionType == 0 || InstructionType == 4)
                {
                    sbSql += " select 1 AS DifferenceByEarlierCombined_sql1,";
                    sbSql += string.Format(" '{0:dd-MMM-yyyy}' AS AsonIssueDate,", AsonIssueDate);
                    sbSql += " listagg( 'PEND;' || TO_CHAR(inst_date,'DD/MM/YYYY'), ',') within group (order by inst_date, DKK, inst_type ) AS DifferenceByEarlierCombined_ROW";
                    sbSql += " From vw_CDSL_GET_Branch_BKLG_BK where firm_no = " + FirmNumber;
                    sbSql += string.Format(" and DKK <= '{0:dd-MMM-yyyy}'", AsonIssueDate);
                    sbSql += string.Format(" and inst_type in ('{0}')", BIClaim);
                    sbSql += " and Common_Slip_no is null";
                    if (!(validate.IsNull(BranchList))) { sbSql += string.Format(" and branch_code in ({0})", BranchList); }
                    if (!(validate.IsNull(BranchCode))) { sbSql += string.Format(" and branch_code = '{0}'", BranchCode.Replace("'", "''")); }
                }
                sbSql += block_condition;
                if (InstructionType == 0 || InstructionType == 5)
                {
                    sbSql += " select 1 AS DifferenceByEarlierCombined_sql1,";
                    sbSql += string.Format(" '{0:dd-MMM-yyyy}' AS AsonIssueDate,", AsonIssueDate);
                    sbSql += " listagg( 'PEND;' || TO_CHAR(inst_date,'DD/MM/YYYY'), ',') within group (order by inst_date, DKK, inst_type ) AS DifferenceByEarlierCombined_ROW";
                    sbSql += " From vw_CDSL_GET_Branch_BKLG_BK where firm_no = " + FirmNumber;
                    sbSql += string.Format(" and DKK <= '{0:dd-MMM-yyyy}'", AsonIssueDate);
                    sbSql += string.Format(" and inst_type in ('{0}')", DIClaim);
                    sbSql += " and Common_Slip_no is null";
                    if (!(validate.IsNull(BranchList))) { sbSql += string.Format(" and branch_code in ({0})", BranchList); }
                    if (!(validate.IsNull(BranchCode))) { sbSql += string.Format(" and branch_code = '{0}'", BranchCode.Replace("'", "''")); }
                }
                sbSql += block_condition;
                if (InstructionType == 0 || InstructionType == 6)
                {
                    sbSql += " select 1 AS DifferenceByEarlierCombined_sql1,";
                    sbSql += string.Format(" '{0:dd-MMM-yyyy}' AS AsonIssueDate,", AsonIssueDate);
                    sbSql += " listagg( 'PEND;' || TO_CHAR(inst_date,'DD/MM/YYYY'), ',') within group (order by inst_date, DKK, inst_type ) AS DifferenceByEarlierCombined_ROW";
                    sbSql += " From vw_CDSL_GET_Branch_BKLG_BK where firm_no = " + FirmNumber;
                    sbSql += string.Format(" and DKK <= '{0:dd-MMM-yyyy}'", AsonIssueDate);
                    sbSql += string.Format(" and inst_type in ('{0}')", IPIClaim);
                    sbSql += " and Common_Slip_no is null";
                    if (!(validate.IsNull(BranchList))) { sbSql += string.Format(" and branch_code in ({0})", BranchList); }
                    if (!(validate.IsNull(BranchCode))) { sbSql += string.Format(" and branch_code = '{0}'", BranchCode.Replace("'", "''")); }
                }

                // Reached only when InstructionType matched none of 0 to 6, since every chosen
                // block appends text.
                if (sbSql.ToString() == string.Empty)
                {
                    SlipReconciliationPendingStatus_ErrorMessage = string.Format("Invalid Instruction Type : {0}", InstructionType);
                    return null;
                }
                // ExecuteQuery writes its status text into strChequeGiven, which is checked next.
                CompleteTable = ExecuteQuery(sbSql.ToString(), ref strChequeGiven);
                // Only the leading characters are compared, case-insensitively, with
                // TradConstants.success, so a status that starts with it counts as success; a
                // status shorter than that constant makes Substring throw, which the catch turns
                // into an exception message.
                if (string.Compare(strChequeGiven.Substring(0, TradConstants.success.Length), TradConstants.success, true) != 0)
                {
                    SlipReconciliationPendingStatus_ErrorMessage = string.Format("Error : {0} at {1}", strChequeGiven, DateTime.Now);
                    return null;
                }
                // On success the table is renamed to TradConstants.DataTableResult and the message
                // set to the success constant.
                CompleteTable.TableName = TradConstants.DataTableResult;
                SlipReconciliationPendingStatus_ErrorMessage = TradConstants.success;
                return CompleteTable;
            }
            catch (Exception ex)
            {
                // Any exception is reported with its message, the time and this method's name, and
                // the table held so far is returned instead of null.
                SlipReconciliationPendingStatus_ErrorMessage = string.Format("Exception : {0} at {1} in {2}", ex.Message, DateTime.Now, MethodBase.GetCurrentMethod().Name);
                return CompleteTable;
            }
        }
        #endregion
    }
}
