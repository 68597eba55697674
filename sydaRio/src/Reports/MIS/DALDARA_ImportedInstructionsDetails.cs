/*
 * Builds and runs one Oracle query that lists one firm's imported instruction rows over a
 * day-based execution-date range and returns them as a DataTable. The caller's credentials and
 * data string are copied into the inherited connection fields and set_LoginDetails is checked.
 * Only after that is SQL text chosen by InstructionType. Each supported type produces a two-part
 * UNION. Both parts read the same sixteen aliased columns, one from the table named by
 * DALDARA_DatabaseTable.DALDARA_ImportedInstructions and one from the table named by
 * DALDARA_DatabaseTable.DALDARA_InstructionDetails, with matching filters and one shared sort. The
 * outcome is reported through a ref string, and a DataTable is returned on every path.
 */
using System;
using System.Data;
using Oracle.ManagedDataAccess.Client;
using sydaRio.Class.Common;
using sydaRio.Class.Utility;

namespace sydaRio.Class.Reports.MIS
{
    #region Class DALDARA_ImportedInstructionsDetails

    /// <summary>
    /// Sealed report data-access class that relies on DALDARA_Connection for the userName, password
    /// and dataString fields, set_LoginDetails and ExecuteQuery. It declares no fields of its own,
    /// so each call gets everything it needs through the method's parameters.
    /// </summary>
    public sealed class DALDARA_ImportedInstructionsDetails : DALDARA_Connection
    {
        #region Constructor

        /// <summary>
        /// Performs no setup; the inherited connection fields are filled on each call by
        /// ImportedInstructionsDetails rather than here.
        /// </summary>
        public DALDARA_ImportedInstructionsDetails()
        {
           
        }

        #endregion

        #region Instructions

        /// <summary>
        /// Returns one firm's instruction rows whose execution date lies between FromDate and
        /// ToDate by day. InstructionType picks the filter: DIS and FRIX match that literal type,
        /// SII and IIM match the value passed in, SUIX matches off-market rows of any type, and INV
        /// and JVIN go through an IN list. Any other value is rejected without touching the
        /// database. FiredFrom is used only by set_LoginDetails. Callers must read the ref message
        /// to tell success from failure, because a table is returned in every case.
        /// </summary>
        public DataTable ImportedInstructionsDetails(string UserName, string Password, string DataString, int FirmNumber, DateTime FromDate, DateTime ToDate, string InstructionType,string FiredFrom, ref string ImportedInstructionsDetails_ErrorMessage)
        {
            // Created before the try so that every return hands the caller a non-null table rather
            // than null, including the login failure, the unknown-type branch and the catch block.
            DataTable Datatable_InstructionList = new DataTable();
            // Starts empty; each switch case appends its SELECT pieces in order with +=, so the
            // text is complete only after that case's ORDER BY line.
            string QueryString = String.Empty;
            // Receives the status text from ExecuteQuery; its first four characters are compared
            // with the success value once the query has run.
            string ErrorMessage = String.Empty;

            try
            {
                // Overwritten on every call before set_LoginDetails runs, so a reused instance
                // always carries the latest caller's credentials and data string when the login
                // step starts.
                userName = UserName;
                password = Password;
                dataString = DataString;

                // set_LoginDetails writes its own failure text straight into the caller's ref
                // message, so the early return below adds nothing to it.
                bool successfullKey = set_LoginDetails(FiredFrom, ref ImportedInstructionsDetails_ErrorMessage);
                if (!successfullKey)
                {
                    // Returns the still-empty table; no SQL has been built yet, and the message is
                    // whatever set_LoginDetails left there.
                    return Datatable_InstructionList;
                }

                // Matching is exact and case-sensitive, so "dis" does not reach the DIS branch.
                // Every branch builds two SELECTs with the same sixteen columns in the same order,
                // as a UNION requires equal column counts and compatible types. Changing a column
                // in one half or one branch without the others breaks that branch's query.
                switch (InstructionType)
                {
                    //Debit Instruction
                    case "DIS":
                        // DIN is the alias for the imported-instructions table. Oracle keeps
                        // double-quoted aliases exactly as written, spaces and case included, so
                        // these strings become the result's column names.
                        QueryString += "SELECT DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECMessageId + " AS \"SELVOTEC Message Id\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECReferenceNumber + " AS \"SELVOTEC Reference Number\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.ClientReferenceNumber + " AS \"Client Reference Number\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.TradeRequestId + " AS \"Trade Request Id\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.PoolAccountNumber + " AS \"Pool Account Number\"";
                        // The column list is split across several += statements only for length;
                        // the sixteen columns always run in one fixed order, from message id to
                        // entity import date.
                        QueryString += ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.InstructionType + " AS \"Instruction Type\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.DPAccountNumber + " AS \"DP Account Number\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECExecutionDate + " AS \"SELVOTEC Execution Date\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECExecutionTime + " AS \"SELVOTEC Execution Time\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.ISIN + " AS \"ISIN\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.ISINDesc + " AS \"ISIN Desc\"";
                        // The list ends without a trailing comma because the FROM clause is
                        // appended next and starts with its own leading space.
                        QueryString += ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.Quantity + " AS \"Quantity\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.Status + " AS \"Status\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.RejectionReason + " AS \"Rejection Reason\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.FirmNumber + " AS \"FIRM NUMBER\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.EntityImportDate + " AS \"ENTITY IMPORT DATE\"";
                        // DIS is written here as a literal rather than taken from InstructionType.
                        // FirmNumber is an int, so it is concatenated as plain digits without
                        // quotes; for example, firm 17 yields =17.
                        QueryString += " FROM " + DALDARA_Enum.DALDARA_DatabaseTable.DALDARA_ImportedInstructions + " DIN"
                                     + " WHERE DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.InstructionType + "='DIS'"
                                     + " AND DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.FirmNumber + "=" + FirmNumber;
                        // The {0:yyyyMMdd} format drops the time of day, so TO_DATE yields
                        // midnight at the start of FromDate's day, and every row from that day on
                        // passes this lower bound.
                        QueryString += String.Format(" AND DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECExecutionDate + ">=TO_DATE('{0:yyyyMMdd}','YYYYMMDD')", FromDate);
                        // The upper bound is midnight at the start of ToDate's day. If the
                        // execution-date column holds a time later than midnight, rows from ToDate
                        // itself fall outside; if it holds bare dates, that whole day is included.
                        QueryString += String.Format(" AND DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECExecutionDate + "<=TO_DATE('{0:yyyyMMdd}','YYYYMMDD')", ToDate);
                        // UNION rather than UNION ALL, so a row with identical values in all
                        // sixteen columns in both tables appears once. Rows that differ in any
                        // column, such as Status, both appear.
                        QueryString += " UNION ";
                        // HIS is the alias for the instruction-details table. A UNION takes its
                        // output column names from the first SELECT, so these aliases only mirror
                        // the DIN half; the column order and types are what must match.
                        QueryString += "SELECT HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECMessageId + " AS \"SELVOTEC Message Id\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECReferenceNumber + " AS \"SELVOTEC Reference Number\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.ClientReferenceNumber + " AS \"Client Reference Number\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.TradeRequestId + " AS \"Trade Request Id\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.PoolAccountNumber + " AS \"Pool Account Number\"";
                        QueryString += ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.InstructionType + " AS \"Instruction Type\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.DPAccountNumber + " AS \"DP Account Number\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECExecutionDate + " AS \"SELVOTEC Execution Date\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECExecutionTime + " AS \"SELVOTEC Execution Time\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.ISIN + " AS \"ISIN\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.ISINDesc + " AS \"ISIN Desc\"";
                        QueryString += ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.Quantity + " AS \"Quantity\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.Status + " AS \"Status\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.RejectionReason + " AS \"Rejection Reason\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.FirmNumber + " AS \"FIRM NUMBER\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.EntityImportDate + " AS \"ENTITY IMPORT DATE\"";
                        // The second set reads a different table but uses the same column names
                        // from DALDARA_ImportedInstructions. Both tables must therefore carry
                        // those columns under identical names.
                        QueryString += " FROM " + DALDARA_Enum.DALDARA_DatabaseTable.DALDARA_InstructionDetails + " HIS"
                                     + " WHERE HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.InstructionType + "='DIS'"
                                     + " AND HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.FirmNumber + "=" + FirmNumber;
                        QueryString += String.Format(" AND HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECExecutionDate + ">=TO_DATE('{0:yyyyMMdd}','YYYYMMDD')", FromDate);
                        QueryString += String.Format(" AND HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECExecutionDate + "<=TO_DATE('{0:yyyyMMdd}','YYYYMMDD')", ToDate);
                        // Although it follows the last SELECT, the ORDER BY sorts the whole UNION
                        // result. It uses the quoted aliases because table-qualified names such as
                        // DIN or HIS columns are not visible after a UNION. Rows are sorted by
                        // execution date, then time, then DP account number.
                        QueryString += " ORDER BY \"SELVOTEC Execution Date\",\"SELVOTEC Execution Time\",\"DP Account Number\"";
                        break;

                    //Standing Instruction (Investor Instruction Master)
                    case "SII":
                    // SII and IIM share one body. Unlike DIS, the type filter below uses
                    // InstructionType, so each label selects only its own rows.
                    case "IIM":
                        QueryString += "SELECT DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECMessageId + " AS \"SELVOTEC Message Id\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECReferenceNumber + " AS \"SELVOTEC Reference Number\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.ClientReferenceNumber + " AS \"Client Reference Number\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.TradeRequestId + " AS \"Trade Request Id\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.PoolAccountNumber + " AS \"Pool Account Number\"";
                        QueryString += ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.InstructionType + " AS \"Instruction Type\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.DPAccountNumber + " AS \"DP Account Number\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECExecutionDate + " AS \"SELVOTEC Execution Date\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECExecutionTime + " AS \"SELVOTEC Execution Time\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.ISIN + " AS \"ISIN\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.ISINDesc + " AS \"ISIN Desc\"";
                        QueryString += ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.Quantity + " AS \"Quantity\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.Status + " AS \"Status\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.RejectionReason + " AS \"Rejection Reason\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.FirmNumber + " AS \"FIRM NUMBER\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.EntityImportDate + " AS \"ENTITY IMPORT DATE\"";
                        // Here the firm test comes first in the WHERE clause and the type test is
                        // appended after it; the order of AND terms does not change the rows
                        // returned.
                        QueryString += " FROM " + DALDARA_Enum.DALDARA_DatabaseTable.DALDARA_ImportedInstructions + " DIN"
                                     + " WHERE DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.FirmNumber + "=" + FirmNumber;
                        // Only SII or IIM can reach this line, so the quoted value is always one
                        // of those two literals; for example, passing IIM gives ='IIM'.
                        QueryString += " AND DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.InstructionType + "='" + InstructionType + "'";
                        QueryString += String.Format(" AND DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECExecutionDate + ">=TO_DATE('{0:yyyyMMdd}','YYYYMMDD')", FromDate);
                        QueryString += String.Format(" AND DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECExecutionDate + "<=TO_DATE('{0:yyyyMMdd}','YYYYMMDD')", ToDate);
                        // Combines both tables' matches for the same type and date range;
                        // identical rows collapse to one, as in the DIS branch.
                        QueryString += " UNION ";
                        QueryString += "SELECT HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECMessageId + " AS \"SELVOTEC Message Id\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECReferenceNumber + " AS \"SELVOTEC Reference Number\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.ClientReferenceNumber + " AS \"Client Reference Number\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.TradeRequestId + " AS \"Trade Request Id\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.PoolAccountNumber + " AS \"Pool Account Number\"";
                        QueryString += ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.InstructionType + " AS \"Instruction Type\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.DPAccountNumber + " AS \"DP Account Number\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECExecutionDate + " AS \"SELVOTEC Execution Date\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECExecutionTime + " AS \"SELVOTEC Execution Time\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.ISIN + " AS \"ISIN\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.ISINDesc + " AS \"ISIN Desc\"";
                        QueryString += ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.Quantity + " AS \"Quantity\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.Status + " AS \"Status\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.RejectionReason + " AS \"Rejection Reason\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.FirmNumber + " AS \"FIRM NUMBER\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.EntityImportDate + " AS \"ENTITY IMPORT DATE\"";
                        QueryString += " FROM " + DALDARA_Enum.DALDARA_DatabaseTable.DALDARA_InstructionDetails + " HIS"
                                     + " WHERE HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.FirmNumber + "=" + FirmNumber;
                        // Repeats the DIN type test for the second table, so both halves return
                        // the same instruction type.
                        QueryString += " AND HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.InstructionType + "='" + InstructionType + "'";
                        QueryString += String.Format(" AND HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECExecutionDate + ">=TO_DATE('{0:yyyyMMdd}','YYYYMMDD')", FromDate);
                        QueryString += String.Format(" AND HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECExecutionDate + "<=TO_DATE('{0:yyyyMMdd}','YYYYMMDD')", ToDate);
                        // Same sort keys as every other branch, so the caller gets one column
                        // layout and one row order whatever the type.
                        QueryString += " ORDER BY \"SELVOTEC Execution Date\",\"SELVOTEC Execution Time\",\"DP Account Number\"";
                        break;

                    // FRIX follows the DIS pattern exactly, with FRIX as the literal type filter
                    // in both halves.
                    case "FRIX":
                        QueryString += "SELECT DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECMessageId + " AS \"SELVOTEC Message Id\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECReferenceNumber + " AS \"SELVOTEC Reference Number\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.ClientReferenceNumber + " AS \"Client Reference Number\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.TradeRequestId + " AS \"Trade Request Id\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.PoolAccountNumber + " AS \"Pool Account Number\"";
                        QueryString += ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.InstructionType + " AS \"Instruction Type\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.DPAccountNumber + " AS \"DP Account Number\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECExecutionDate + " AS \"SELVOTEC Execution Date\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECExecutionTime + " AS \"SELVOTEC Execution Time\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.ISIN + " AS \"ISIN\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.ISINDesc + " AS \"ISIN Desc\"";
                        QueryString += ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.Quantity + " AS \"Quantity\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.Status + " AS \"Status\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.RejectionReason + " AS \"Rejection Reason\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.FirmNumber + " AS \"FIRM NUMBER\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.EntityImportDate + " AS \"ENTITY IMPORT DATE\"";
                        // Matches the FRIX literal; the date bounds below apply to the same
                        // execution-date column as in the other branches.
                        QueryString += " FROM " + DALDARA_Enum.DALDARA_DatabaseTable.DALDARA_ImportedInstructions + " DIN"
                                     + " WHERE DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.InstructionType + "='FRIX'"
                                     + " AND DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.FirmNumber + "=" + FirmNumber;
                        QueryString += String.Format(" AND DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECExecutionDate + ">=TO_DATE('{0:yyyyMMdd}','YYYYMMDD')", FromDate);
                        QueryString += String.Format(" AND DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECExecutionDate + "<=TO_DATE('{0:yyyyMMdd}','YYYYMMDD')", ToDate);
                        // The second half mirrors the first against the instruction-details table,
                        // with the same literal and the same date bounds.
                        QueryString += " UNION ";
                        QueryString += "SELECT HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECMessageId + " AS \"SELVOTEC Message Id\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECReferenceNumber + " AS \"SELVOTEC Reference Number\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.ClientReferenceNumber + " AS \"Client Reference Number\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.TradeRequestId + " AS \"Trade Request Id\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.PoolAccountNumber + " AS \"Pool Account Number\"";
                        QueryString += ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.InstructionType + " AS \"Instruction Type\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.DPAccountNumber + " AS \"DP Account Number\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECExecutionDate + " AS \"SELVOTEC Execution Date\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECExecutionTime + " AS \"SELVOTEC Execution Time\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.ISIN + " AS \"ISIN\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.ISINDesc + " AS \"ISIN Desc\"";
                        QueryString += ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.Quantity + " AS \"Quantity\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.Status + " AS \"Status\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.RejectionReason + " AS \"Rejection Reason\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.FirmNumber + " AS \"FIRM NUMBER\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.EntityImportDate + " AS \"ENTITY IMPORT DATE\"";
                        QueryString += " FROM " + DALDARA_Enum.DALDARA_DatabaseTable.DALDARA_InstructionDetails + " HIS"
                                     + " WHERE HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.InstructionType + "='FRIX'"
                                     + " AND HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.FirmNumber + "=" + FirmNumber;
                        QueryString += String.Format(" AND HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECExecutionDate + ">=TO_DATE('{0:yyyyMMdd}','YYYYMMDD')", FromDate);
                        QueryString += String.Format(" AND HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECExecutionDate + "<=TO_DATE('{0:yyyyMMdd}','YYYYMMDD')", ToDate);
                        QueryString += " ORDER BY \"SELVOTEC Execution Date\",\"SELVOTEC Execution Time\",\"DP Account Number\"";
                        break;

                    // SUIX does not filter on instruction type at all. Both halves select every
                    // row of the firm flagged IsOffMarket='Y', so the result can mix several
                    // types, shown in the Instruction Type column.
                    case "SUIX":
                        QueryString += "SELECT DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECMessageId + " AS \"SELVOTEC Message Id\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECReferenceNumber + " AS \"SELVOTEC Reference Number\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.ClientReferenceNumber + " AS \"Client Reference Number\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.TradeRequestId + " AS \"Trade Request Id\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.PoolAccountNumber + " AS \"Pool Account Number\"";
                        QueryString += ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.InstructionType + " AS \"Instruction Type\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.DPAccountNumber + " AS \"DP Account Number\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECExecutionDate + " AS \"SELVOTEC Execution Date\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECExecutionTime + " AS \"SELVOTEC Execution Time\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.ISIN + " AS \"ISIN\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.ISINDesc + " AS \"ISIN Desc\"";
                        QueryString += ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.Quantity + " AS \"Quantity\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.Status + " AS \"Status\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.RejectionReason + " AS \"Rejection Reason\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.FirmNumber + " AS \"FIRM NUMBER\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.EntityImportDate + " AS \"ENTITY IMPORT DATE\"";
                        // The off-market flag is compared with the literal Y. Rows holding any
                        // other value are excluded, and so are rows holding null, since an
                        // equality test against null is never true in SQL.
                        QueryString += " FROM " + DALDARA_Enum.DALDARA_DatabaseTable.DALDARA_ImportedInstructions + " DIN"
                                     + " WHERE DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.IsOffMarket + "='Y'"
                                     + " AND DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.FirmNumber + "=" + FirmNumber;
                        QueryString += String.Format(" AND DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECExecutionDate + ">=TO_DATE('{0:yyyyMMdd}','YYYYMMDD')", FromDate);
                        QueryString += String.Format(" AND DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECExecutionDate + "<=TO_DATE('{0:yyyyMMdd}','YYYYMMDD')", ToDate);
                        QueryString += " UNION ";
                        QueryString += "SELECT HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECMessageId + " AS \"SELVOTEC Message Id\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECReferenceNumber + " AS \"SELVOTEC Reference Number\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.ClientReferenceNumber + " AS \"Client Reference Number\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.TradeRequestId + " AS \"Trade Request Id\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.PoolAccountNumber + " AS \"Pool Account Number\"";
                        QueryString += ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.InstructionType + " AS \"Instruction Type\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.DPAccountNumber + " AS \"DP Account Number\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECExecutionDate + " AS \"SELVOTEC Execution Date\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECExecutionTime + " AS \"SELVOTEC Execution Time\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.ISIN + " AS \"ISIN\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.ISINDesc + " AS \"ISIN Desc\"";
                        QueryString += ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.Quantity + " AS \"Quantity\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.Status + " AS \"Status\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.RejectionReason + " AS \"Rejection Reason\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.FirmNumber + " AS \"FIRM NUMBER\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.EntityImportDate + " AS \"ENTITY IMPORT DATE\"";
                        // Applies the same off-market test to the second table so that both
                        // sources use one meaning of SUIX.
                        QueryString += " FROM " + DALDARA_Enum.DALDARA_DatabaseTable.DALDARA_InstructionDetails + " HIS"
                                     + " WHERE HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.IsOffMarket + "='Y'"
                                     + " AND HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.FirmNumber + "=" + FirmNumber;
                        QueryString += String.Format(" AND HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECExecutionDate + ">=TO_DATE('{0:yyyyMMdd}','YYYYMMDD')", FromDate);
                        QueryString += String.Format(" AND HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECExecutionDate + "<=TO_DATE('{0:yyyyMMdd}','YYYYMMDD')", ToDate);
                        QueryString += " ORDER BY \"SELVOTEC Execution Date\",\"SELVOTEC Execution Time\",\"DP Account Number\"";
                        break;

                    // INV and JVIN share this body, which builds an IN list from InstructionType
                    // instead of an equality test.
                    case "INV":
                    case "JVIN":
                        QueryString += "SELECT DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECMessageId + " AS \"SELVOTEC Message Id\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECReferenceNumber + " AS \"SELVOTEC Reference Number\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.ClientReferenceNumber + " AS \"Client Reference Number\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.TradeRequestId + " AS \"Trade Request Id\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.PoolAccountNumber + " AS \"Pool Account Number\"";
                        QueryString += ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.InstructionType + " AS \"Instruction Type\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.DPAccountNumber + " AS \"DP Account Number\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECExecutionDate + " AS \"SELVOTEC Execution Date\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECExecutionTime + " AS \"SELVOTEC Execution Time\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.ISIN + " AS \"ISIN\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.ISINDesc + " AS \"ISIN Desc\"";
                        QueryString += ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.Quantity + " AS \"Quantity\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.Status + " AS \"Status\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.RejectionReason + " AS \"Rejection Reason\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.FirmNumber + " AS \"FIRM NUMBER\""
                                     + ",DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.EntityImportDate + " AS \"ENTITY IMPORT DATE\"";
                        QueryString += " FROM " + DALDARA_Enum.DALDARA_DatabaseTable.DALDARA_ImportedInstructions + " DIN"
                                     + " WHERE DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.FirmNumber + "=" + FirmNumber;
                        // Each comma in InstructionType becomes quote-comma-quote, which would
                        // turn a comma list into separate quoted items. Because the switch admits
                        // only the exact strings INV or JVIN, the value has no comma here and the
                        // clause is a one-item list; for example, INV gives IN ('INV').
                        QueryString += String.Format(" AND DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.InstructionType + " IN ('{0}')", InstructionType.Replace(",", "','"));
                        QueryString += String.Format(" AND DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECExecutionDate + ">=TO_DATE('{0:yyyyMMdd}','YYYYMMDD')", FromDate);
                        QueryString += String.Format(" AND DIN." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECExecutionDate + "<=TO_DATE('{0:yyyyMMdd}','YYYYMMDD')", ToDate);
                        QueryString += " UNION ";
                        QueryString += "SELECT HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECMessageId + " AS \"SELVOTEC Message Id\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECReferenceNumber + " AS \"SELVOTEC Reference Number\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.ClientReferenceNumber + " AS \"Client Reference Number\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.TradeRequestId + " AS \"Trade Request Id\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.PoolAccountNumber + " AS \"Pool Account Number\"";
                        QueryString += ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.InstructionType + " AS \"Instruction Type\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.DPAccountNumber + " AS \"DP Account Number\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECExecutionDate + " AS \"SELVOTEC Execution Date\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECExecutionTime + " AS \"SELVOTEC Execution Time\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.ISIN + " AS \"ISIN\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.ISINDesc + " AS \"ISIN Desc\"";
                        QueryString += ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.Quantity + " AS \"Quantity\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.Status + " AS \"Status\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.RejectionReason + " AS \"Rejection Reason\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.FirmNumber + " AS \"FIRM NUMBER\""
                                     + ",HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.EntityImportDate + " AS \"ENTITY IMPORT DATE\"";
                        QueryString += " FROM " + DALDARA_Enum.DALDARA_DatabaseTable.DALDARA_InstructionDetails + " HIS"
                                     + " WHERE HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.FirmNumber + "=" + FirmNumber;
                        // Builds the same IN list for the second table, so both halves of the
                        // UNION cover one set of types.
                        QueryString += String.Format(" AND HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.InstructionType + " IN ('{0}')", InstructionType.Replace(",", "','"));
                        QueryString += String.Format(" AND HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECExecutionDate + ">=TO_DATE('{0:yyyyMMdd}','YYYYMMDD')", FromDate);
                        QueryString += String.Format(" AND HIS." + DALDARA_Enum.DALDARA_ImportedInstructions.SELVOTECExecutionDate + "<=TO_DATE('{0:yyyyMMdd}','YYYYMMDD')", ToDate);
                        QueryString += " ORDER BY \"SELVOTEC Execution Date\",\"SELVOTEC Execution Time\",\"DP Account Number\"";
                        break;

                    // Any other value lands here, including null, an empty string or a comma list
                    // such as INV,JVIN, because switch compares whole strings.
                    default:
                        ImportedInstructionsDetails_ErrorMessage = "Invalid Instruction Type";
                        // No query runs; the empty table is returned with the invalid-type message
                        // set.
                        return Datatable_InstructionList;
                }

                // ExecuteQuery runs the built SQL. Its returned table replaces the empty one, and
                // it writes its status text into ErrorMessage.
                Datatable_InstructionList = ExecuteQuery(QueryString, ref ErrorMessage);
                // Success is read from the first four characters of ErrorMessage. A status shorter
                // than four characters makes Substring throw, and the catch below turns that into
                // an exception message. Convert.ToBoolean on a bool just passes the value through.
                successfullKey = Convert.ToBoolean(ErrorMessage.Substring(0, 4).ToString() == DALDARA_Enum.DALDARA_Common.SuccessValue);
                if (!successfullKey)
                {
                    // The query status is placed after the General query prefix and followed by
                    // the class name, the function name and a (0) marker, which tells this message
                    // apart from the catch message below.
                    ImportedInstructionsDetails_ErrorMessage = General.MESSAGE_SELVOTEC_QUERY + ErrorMessage + ".Exception from webservice - DALDARA_ImportedInstructionsDetails, function - ImportedInstructionsDetails(0)";
                    return Datatable_InstructionList;
                }
                else
                {
                    // The table is named only on success; on failure it keeps whatever name it
                    // came back with from ExecuteQuery.
                    Datatable_InstructionList.TableName = "Instructions";
                }

                // The success value is written into the ref message last, after the table is
                // ready, so a caller sees success only when every earlier step has passed.
                ImportedInstructionsDetails_ErrorMessage = DALDARA_Enum.DALDARA_Common.SuccessValue;
                return Datatable_InstructionList;
            }
            catch (Exception ex)
            {
                // ex.ToString() carries the exception type, message and stack trace. If the throw
                // happens after ExecuteQuery has assigned the table, as with the Substring case,
                // that table is returned here rather than the empty one.
                ImportedInstructionsDetails_ErrorMessage = General.MESSAGE_EXCEPTION + ex.ToString() + ".Exception from webservice - DALDARA_ImportedInstructionsDetails, function - ImportedInstructionsDetails)";
                return Datatable_InstructionList;
            }
        }

        #endregion Instructions
    }

    #endregion Class DALDARA_ImportedInstructionsDetails
}
