/*
 * Builds one SQL text for a single kind of depository instruction, or a UNION ALL summary of five
 * transfer kinds, then runs it through the inherited ExecuteQuery and returns the rows as a
 * DataTable named MakerCheckerReport. The one public method first stores the caller's credentials
 * and connection string on inherited members and calls the inherited Authenticate; only after that
 * does it assemble the query. Each instruction kind has its own run of string appends. Each run
 * picks columns under display aliases, joins a detail table to an upload-file table, and filters
 * by firm, a date range, an optional branch list and a SubTrType condition. The outcome reaches
 * the caller twice: through the returned table, which is null on an authentication or query-status
 * failure, and through the ref error string.
 */
namespace sydaRio.Class.Reports.MIS
{
    using System;
    using System.Data;
    using System.Reflection;
    using sydaRio.Class.Utility;

    /// <summary>
    /// Report,Class for Maker Checker Reports.
    /// </summary>
    public sealed class DALDARA_MakerCheckerReport : DALDARA_Connection
    {
        public DALDARA_MakerCheckerReport() { }

        /// <summary>
        /// Selects which block of SQL the report method builds. Values run from 0 to 21 without
        /// gaps. AllInstructionSummary (0) alone triggers the UNION ALL of the five transfer
        /// blocks. Every other value matches at most one block, and ACFreeze and ACUnFreeze match
        /// none. In single-type transfer mode the member's name, not its number, is written into
        /// the Type column, so renaming a member changes the report output.
        /// </summary>
        public enum InstructionType
        {
            AllInstructionSummary = 0,
            OnMarket = 1,
            OffMarket = 2,
            InterSettlement = 3,
            InterDepository = 4,
            PooltoPool = 5,
            Dematerailisation = 6,
            AccountOpening = 7,
            PledgeRequest = 8,
            PledgeConfirmation_Rejection = 9,
            PledgeClosureRequest = 10,
            PledgeClosureConfirmation = 11,
            PledgeInvocationRequest = 12,
            PledgeInvocationConfirmation = 13,
            DISIssue = 14,
            DISStop = 15,
            Remat = 16,
            RePurchase = 17,
            ACClosure = 18,
            ACTransmission = 19,
            ACFreeze = 20,
            ACUnFreeze = 21
        }

        /// <summary>
        /// Read only by the AccountOpening block. All (0) leaves account status unfiltered. Any
        /// other value, including an out-of-range cast, adds the AcctStatus = 'A' condition.
        /// </summary>
        public enum AccountStatus
        {
            All = 0,
            ActiveOnly = 1
        }

        #region Maker Checker Report
        /// <summary>
        /// Returns the report rows for one instruction type between FromDate and ToDate for
        /// FirmNumber. It returns null when Authenticate fails or when the query status does not
        /// start with "Success". MakerCheckerReport_ErrorMessage is in-out: Authenticate receives
        /// it, a successful run sets it to "Success", and failures set a message with the status or
        /// exception text and the local time. ClosingDate caps LogDate in most blocks.
        /// AccountOpening, RePurchase, Remat and the two DIS blocks do not use it.
        /// </summary>
        public DataTable MakerCheckerReport(string UserName, string Password, string DataString, int FirmNumber, DateTime FromDate, DateTime ToDate, DateTime ClosingDate, InstructionType TypeofInstructions, AccountStatus TypeofAccountStatus, string FiredFrom, ref string MakerCheckerReport_ErrorMessage)
        {
            // Starts as an empty table. The catch block returns this variable, so an exception
            // thrown before ExecuteQuery returns gives the caller this empty table rather than
            // null.
            DataTable MakerCheckerDataTable = new DataTable();
            try
            {
                // The credentials and connection string are stored on the inherited members before
                // any inherited call in this method runs.
                this.User_Name = UserName;
                this.Pass_word = Password;
                this.Data_String = DataString;
                // Query accumulates the whole SQL text, and QueryError receives the status text
                // from ExecuteQuery. Union holds the joiner placed between transfer blocks and
                // stays empty unless the summary is requested.
                string Query = string.Empty;
                string QueryError = string.Empty;
                string Union = string.Empty;
                // From here on, this local hides the inherited BranchList. Single quotes are
                // doubled, so a code such as O'X becomes O''X inside the SQL literal. Null or
                // empty passes through unchanged and later skips every branch filter. Each block
                // then turns commas into ',' so that B1,B2 becomes IN ('B1','B2'). A space after a
                // comma stays inside the quotes, so "B1, B2" gives 'B1',' B2'.
                string BranchList = string.IsNullOrEmpty(this.BranchList) ? this.BranchList : this.BranchList.Replace("'", "''");
                // On false the method returns null at once, builds no query, and leaves the error
                // string as Authenticate left it through the ref parameter.
                if (!this.Authenticate(FiredFrom, ref MakerCheckerReport_ErrorMessage))
                {
                    return null;
                }

                Query = string.Empty;
                QueryError = string.Empty;
                Union = string.Empty;
                // Summary mode opens with a bare Select and sets Union, so each of the first four
                // transfer blocks is followed by UNION ALL Select. Each block then adds only its
                // column list, FROM and WHERE. The text therefore reads Select cols FROM ... UNION
                // ALL Select cols FROM ..., with five SELECTs joined by four UNION ALLs. In
                // single-type mode Union stays empty, and every append of it adds nothing.
                if (TypeofInstructions == InstructionType.AllInstructionSummary)
                {
                    Query = "Select ";
                    Union = "UNION ALL Select ";
                }

                // Runs for the summary or for OnMarket alone. Rows come from BO_off_market_T
                // joined to BO_UPLOAD_FILE and filtered to SVC_ID 26.
                if ((TypeofInstructions == InstructionType.AllInstructionSummary) || (TypeofInstructions == InstructionType.OnMarket))
                {
                    // Single-type mode puts three extra columns in front: the type name, a
                    // constant '- No. -' placeholder and the source file name. Summary mode leaves
                    // them out. Every summary branch then carries the same 17 columns in the same
                    // order, which UNION ALL needs.
                    if (TypeofInstructions != InstructionType.AllInstructionSummary)
                    {
                        // string.Format writes the enum's name, so this column holds the text
                        // OnMarket, not 1.
                        Query += string.Format("Select '{0}' AS Type,", (InstructionType)InstructionType.OnMarket);
                        Query += "'- No. -' AS [Sr.No.],";
                        Query += "SFileName AS [Upload File Name],";
                    }
                    Query += "ClientId As [Client ID],";
                    Query += "InitNo AS [Intruction Number],";
                    Query += "ExecutionDt AS [Execution Date],";
                    Query += "CounterPartyDpId AS [Buyer DPID],";
                    Query += "CounterPartyClientId AS [Buyer ClientID],";
                    Query += "Isin AS [ISIN Code],";
                    Query += "CertNo AS [Hodler Name],";
                    Query += "CertNo AS [Ceritificate No.],";
                    Query += "DistNo AS [Distinctive No.],";
                    Query += "Qty AS [Demat Quantity],";
                    Query += "Rmks AS [Remarks],";
                    // A constant literal, so every row shows the same Beneficiary Type whatever
                    // the table holds.
                    Query += "'SELVOTEC' AS [Beneficiary Type],";
                    Query += "TrdNo AS [Trade No.],";
                    Query += "LogDate AS [Date of Rec. in Depository],";
                    Query += "LogStatus AS [Processing Status],";
                    Query += "FreeFld1 As [Free Field 1],";
                    Query += "FreeFld2 AS [Free Field 2]";
                    // The join matches firm, account and file name together. With fewer
                    // conditions, a detail row would pair with every upload row of the same
                    // account instead of only its own file.
                    Query += " From BO_off_market_T,BO_UPLOAD_FILE Where SVC_ID=26 AND BO_off_market_T.FirmNo=BO_UPLOAD_FILE.FirmNo AND BO_off_market_T.AcctId=BO_UPLOAD_FILE.AcctId ";
                    Query += " AND BO_UPLOAD_FILE.FileName=BO_OFF_MARKET_T.SFileName ";
                    // FirmNumber is an int, so it always lands in the SQL as a plain number.
                    Query += string.Format(" AND BO_UPLOAD_FILE.FirmNo={0}", FirmNumber);
                    // The date is written in the sortable ISO 8601 form, so the literal reads the
                    // same whatever the culture. BETWEEN includes both ends, so rows on
                    // FromDate and ToDate are both kept.
                    Query += string.Format(" AND ExecutionDt BETWEEN '{0:s}'", FromDate);
                    Query += string.Format(" AND '{0:s}' ", ToDate);
                    // LogDate must be on or before ClosingDate, ends included. Together with the
                    // ExecutionDt range, this keeps rows executed in the range but logged no later
                    // than the closing moment.
                    Query += string.Format(" AND BO_off_market_T.LogDate <= '{0:s}' ", ClosingDate);
                    // Skipped when BranchList is null or empty, and then no branch restriction
                    // applies. The FirmNo test on the detail table agrees with the firm filter
                    // already placed on BO_UPLOAD_FILE through the join.
                    if (!string.IsNullOrEmpty(BranchList))
                        Query += string.Format(" AND BO_off_market_T.FirmNo = {0} AND BO_off_market_T.BranchCd IN ('{1}') ", FirmNumber, BranchList.Replace(",", "','"));
                    // Rows whose SubTrType is '600' are dropped in every block but two.
                    // AccountOpening does not test for '600', and RePurchase keeps only those
                    // rows.
                    Query += " AND SubTrType <> '600' ";
                    // ORDER BY is added only in single-type mode. In the summary it would sit
                    // between UNION ALL branches, which SQL does not allow, so summary rows come
                    // back in whatever order the database returns.
                    if (TypeofInstructions != InstructionType.AllInstructionSummary)
                        Query += " ORDER BY ExecutionDt ";
                }
                // Adds nothing in single-type mode. In summary mode this appends UNION ALL Select,
                // and the next block's column list completes that SELECT.
                Query += Union;

                // Same columns and joins as the OnMarket block. Only the SVC_ID (29) and the Type
                // text differ.
                if ((TypeofInstructions == InstructionType.AllInstructionSummary) || (TypeofInstructions == InstructionType.OffMarket))
                {
                    if (TypeofInstructions != InstructionType.AllInstructionSummary)
                    {
                        Query += string.Format("Select '{0}' AS Type,", (InstructionType)InstructionType.OffMarket);
                        Query += "'- No. -' AS [Sr.No.],";
                        Query += "SFileName AS [Upload File Name],";
                    }
                    Query += "ClientId As [Client ID],";
                    Query += "InitNo AS [Intruction Number],";
                    Query += "ExecutionDt AS [Execution Date],";
                    Query += "CounterPartyDpId AS [Buyer DPID],";
                    Query += "CounterPartyClientId AS [Buyer ClientID],";
                    Query += "Isin AS [ISIN Code],";
                    Query += "CertNo AS [Hodler Name],";
                    Query += "CertNo AS [Ceritificate No.],";
                    Query += "DistNo AS [Distinctive No.],";
                    Query += "Qty AS [Demat Quantity],";
                    Query += "Rmks AS [Remarks],";
                    Query += "'SELVOTEC' AS [Beneficiary Type],";
                    Query += "TrdNo AS [Trade No.],";
                    Query += "LogDate AS [Date of Rec. in Depository],";
                    Query += "LogStatus AS [Processing Status],";
                    Query += "FreeFld1 As [Free Field 1],";
                    Query += "FreeFld2 AS [Free Field 2]";
                    Query += " From BO_off_market_T,BO_UPLOAD_FILE Where SVC_ID=29 AND BO_off_market_T.FirmNo=BO_UPLOAD_FILE.FirmNo AND BO_off_market_T.AcctId=BO_UPLOAD_FILE.AcctId ";
                    Query += " AND BO_UPLOAD_FILE.FileName=BO_OFF_MARKET_T.SFileName ";
                    Query += string.Format(" AND BO_UPLOAD_FILE.FirmNo={0}", FirmNumber);
                    Query += string.Format(" AND ExecutionDt BETWEEN '{0:s}'", FromDate);
                    Query += string.Format(" AND '{0:s}' ", ToDate);
                    Query += string.Format(" AND BO_off_market_T.LogDate <= '{0:s}' ", ClosingDate);
                    if (!string.IsNullOrEmpty(BranchList))
                        Query += string.Format(" AND BO_off_market_T.FirmNo = {0} AND BO_off_market_T.BranchCd IN ('{1}') ", FirmNumber, BranchList.Replace(",", "','"));
                    Query += " AND SubTrType <> '600' ";
                    if (TypeofInstructions != InstructionType.AllInstructionSummary)
                        Query += " ORDER BY ExecutionDt ";
                }
                Query += Union;

                // Uses the same tables and SVC_ID 29 as the OffMarket block.
                if ((TypeofInstructions == InstructionType.AllInstructionSummary) || (TypeofInstructions == InstructionType.InterSettlement))
                {
                    if (TypeofInstructions != InstructionType.AllInstructionSummary)
                    {
                        Query += string.Format("Select '{0}' AS Type,", (InstructionType)InstructionType.InterSettlement);
                        Query += "'- No. -' AS [Sr.No.],";
                        Query += "SFileName AS [Upload File Name],";
                    }
                    Query += "ClientId As [Client ID],";
                    Query += "InitNo AS [Intruction Number],";
                    Query += "ExecutionDt AS [Execution Date],";
                    Query += "CounterPartyDpId AS [Buyer DPID],";
                    // Buyer ClientID is filled from the row's own ClientId here, not from
                    // CounterPartyClientId as in the other transfer blocks.
                    Query += "ClientId AS [Buyer ClientID],";
                    Query += "Isin AS [ISIN Code],";
                    Query += "CertNo AS [Hodler Name],";
                    Query += "CertNo AS [Ceritificate No.],";
                    Query += "DistNo AS [Distinctive No.],";
                    Query += "Qty AS [Demat Quantity],";
                    Query += "Rmks AS [Remarks],";
                    Query += "'SELVOTEC' AS [Beneficiary Type],";
                    Query += "TrdNo AS [Trade No.],";
                    Query += "LogDate AS [Date of Rec. in Depository],";
                    Query += "LogStatus AS [Processing Status],";
                    Query += "FreeFld1 As [Free Field 1],";
                    Query += "FreeFld2 AS [Free Field 2]";
                    Query += " From BO_off_market_T,BO_UPLOAD_FILE Where SVC_ID=29 AND BO_off_market_T.FirmNo=BO_UPLOAD_FILE.FirmNo AND BO_off_market_T.AcctId=BO_UPLOAD_FILE.AcctId ";
                    Query += " AND BO_UPLOAD_FILE.FileName=BO_OFF_MARKET_T.SFileName ";
                    Query += string.Format(" AND BO_UPLOAD_FILE.FirmNo={0}", FirmNumber);
                    Query += string.Format(" AND ExecutionDt BETWEEN '{0:s}'", FromDate);
                    Query += string.Format(" AND '{0:s}' ", ToDate);
                    Query += string.Format(" AND BO_off_market_T.LogDate <= '{0:s}' ", ClosingDate);
                    if (!string.IsNullOrEmpty(BranchList))
                        Query += string.Format(" AND BO_off_market_T.FirmNo = {0} AND BO_off_market_T.BranchCd IN ('{1}') ", FirmNumber, BranchList.Replace(",", "','"));
                    Query += " AND SubTrType <> '600' ";
                    if (TypeofInstructions != InstructionType.AllInstructionSummary)
                        Query += " ORDER BY ExecutionDt ";
                }
                Query += Union;

                // Same columns, tables and SVC_ID 29 as the OffMarket block. Only the Type text
                // differs.
                if ((TypeofInstructions == InstructionType.AllInstructionSummary) || (TypeofInstructions == InstructionType.InterDepository))
                {
                    if (TypeofInstructions != InstructionType.AllInstructionSummary)
                    {
                        Query += string.Format("Select '{0}' AS Type,", (InstructionType)InstructionType.InterDepository);
                        Query += "'- No. -' AS [Sr.No.],";
                        Query += "SFileName AS [Upload File Name],";
                    }
                    Query += "ClientId As [Client ID],";
                    Query += "InitNo AS [Intruction Number],";
                    Query += "ExecutionDt AS [Execution Date],";
                    Query += "CounterPartyDpId AS [Buyer DPID],";
                    Query += "CounterPartyClientId AS [Buyer ClientID],";
                    Query += "Isin AS [ISIN Code],";
                    Query += "CertNo AS [Hodler Name],";
                    Query += "CertNo AS [Ceritificate No.],";
                    Query += "DistNo AS [Distinctive No.],";
                    Query += "Qty AS [Demat Quantity],";
                    Query += "Rmks AS [Remarks],";
                    Query += "'SELVOTEC' AS [Beneficiary Type],";
                    Query += "TrdNo AS [Trade No.],";
                    Query += "LogDate AS [Date of Rec. in Depository],";
                    Query += "LogStatus AS [Processing Status],";
                    Query += "FreeFld1 As [Free Field 1],";
                    Query += "FreeFld2 AS [Free Field 2]";
                    Query += " From BO_off_market_T,BO_UPLOAD_FILE Where SVC_ID=29 AND BO_off_market_T.FirmNo=BO_UPLOAD_FILE.FirmNo AND BO_off_market_T.AcctId=BO_UPLOAD_FILE.AcctId ";
                    Query += " AND BO_UPLOAD_FILE.FileName=BO_OFF_MARKET_T.SFileName ";
                    Query += string.Format(" AND BO_UPLOAD_FILE.FirmNo={0}", FirmNumber);
                    Query += string.Format(" AND ExecutionDt BETWEEN '{0:s}'", FromDate);
                    Query += string.Format(" AND '{0:s}' ", ToDate);
                    Query += string.Format(" AND BO_off_market_T.LogDate <= '{0:s}' ", ClosingDate);
                    if (!string.IsNullOrEmpty(BranchList))
                        Query += string.Format(" AND BO_off_market_T.FirmNo = {0} AND BO_off_market_T.BranchCd IN ('{1}') ", FirmNumber, BranchList.Replace(",", "','"));
                    Query += " AND SubTrType <> '600' ";
                    if (TypeofInstructions != InstructionType.AllInstructionSummary)
                        Query += " ORDER BY ExecutionDt ";
                }
                // This is the last Union append. None follows the PooltoPool block, so the summary
                // text ends with that block's WHERE clause and no dangling joiner.
                Query += Union;

                // The fifth and last summary branch, filtered with SVC_ID IN (30), which matches
                // the same rows as SVC_ID = 30.
                if ((TypeofInstructions == InstructionType.AllInstructionSummary) || (TypeofInstructions == InstructionType.PooltoPool))
                {
                    if (TypeofInstructions != InstructionType.AllInstructionSummary)
                    {
                        Query += string.Format("Select '{0}' AS Type,", (InstructionType)InstructionType.PooltoPool);
                        Query += "'- No. -' AS [Sr.No.],";
                        Query += "SFileName AS [Upload File Name],";
                    }
                    Query += "ClientId As [Client ID],";
                    Query += "InitNo AS [Intruction Number],";
                    Query += "ExecutionDt AS [Execution Date],";
                    Query += "CounterPartyDpId AS [Buyer DPID],";
                    Query += "CounterPartyClientId AS [Buyer ClientID],";
                    Query += "Isin AS [ISIN Code],";
                    Query += "CertNo AS [Hodler Name],";
                    Query += "CertNo AS [Ceritificate No.],";
                    Query += "DistNo AS [Distinctive No.],";
                    Query += "Qty AS [Demat Quantity],";
                    Query += "Rmks AS [Remarks],";
                    Query += "'SELVOTEC' AS [Beneficiary Type],";
                    Query += "TrdNo AS [Trade No.],";
                    Query += "LogDate AS [Date of Rec. in Depository],";
                    Query += "LogStatus AS [Processing Status],";
                    Query += "FreeFld1 As [Free Field 1],";
                    Query += "FreeFld2 AS [Free Field 2]";
                    Query += " From BO_off_market_T,BO_UPLOAD_FILE Where SVC_ID IN (30) AND BO_off_market_T.FirmNo=BO_UPLOAD_FILE.FirmNo AND BO_off_market_T.AcctId=BO_UPLOAD_FILE.AcctId ";
                    Query += " AND BO_UPLOAD_FILE.FileName=BO_OFF_MARKET_T.SFileName ";
                    Query += string.Format(" AND BO_UPLOAD_FILE.FirmNo={0}", FirmNumber);
                    Query += string.Format(" AND ExecutionDt BETWEEN '{0:s}'", FromDate);
                    Query += string.Format(" AND '{0:s}' ", ToDate);
                    Query += string.Format(" AND BO_off_market_T.LogDate <= '{0:s}' ", ClosingDate);
                    if (!string.IsNullOrEmpty(BranchList))
                        Query += string.Format(" AND BO_off_market_T.FirmNo = {0} AND BO_off_market_T.BranchCd IN ('{1}') ", FirmNumber, BranchList.Replace(",", "','"));
                    Query += " AND SubTrType <> '600' ";
                    if (TypeofInstructions != InstructionType.AllInstructionSummary)
                        Query += " ORDER BY ExecutionDt ";
                }

                // From here on, each block runs only for its own type and never in summary mode,
                // since these tests use equality alone. Outside summary mode Query is still empty
                // at this point, so the matching block supplies the whole statement, starting with
                // its own Select.
                if (TypeofInstructions == InstructionType.Dematerailisation)
                {
                    // The column list differs from the transfer blocks. Holder name, bene type and
                    // document-received date are filled with empty string literals.
                    Query += "Select BO_DEMAT_REQUEST_T.ClientId As [Client ID],";
                    Query += " InitNo AS [Intruction Number],";
                    Query += " ReqDt AS [Execution Date],";
                    Query += " DistRegId AS [Name of the Registrar],";
                    Query += " Isin AS [ISIN Code],";
                    Query += " CertNo AS [Ceritificate No.],";
                    Query += " DmtQty AS [Demat Quantity],";
                    Query += " ExprnLogo AS [Distinctive No. Format],";
                    Query += " '' AS [Holder Name],";
                    Query += " Rmks AS [Remarks],";
                    Query += " '' As [BeneType],";
                    Query += " '' As [Date of complete docum received],";
                    Query += " Frmnum AS [Distinct No. From Number],";
                    Query += " ToNum AS [Distinct No. To Number],";
                    Query += " LogStatus AS [Processing Status],";
                    Query += " FreeFld1 As [Free Field 1],";
                    Query += " FreeFld2 AS [Free Field 2]";
                    Query += "\n From BO_DEMAT_REQUEST_T, BO_DEMAT_DIST_T, BO_UPLOAD_FILE";
                    Query += "\n WHERE SVC_ID = 36 ";
                    // (+) is the Oracle-style outer-join marker, and it makes BO_DEMAT_DIST_T the
                    // optional side. A demat request with no distinctive-number row still appears,
                    // with nulls in any columns drawn from that table. A match needs account, firm
                    // and action request all equal.
                    Query += "\n AND BO_DEMAT_REQUEST_T.AcctId = BO_DEMAT_DIST_T.AcctId(+) AND BO_DEMAT_REQUEST_T.FirmNo = BO_DEMAT_DIST_T.FirmNo (+) AND BO_DEMAT_REQUEST_T.DP_ACTION_REQ = BO_DEMAT_DIST_T.ACTION_REQ (+)";
                    // The upload-file join is an inner join and also matches DP_ACTION_REQ. A
                    // request is listed only when an upload row has the same account, firm, action
                    // request and file name.
                    Query += "\nAND BO_DEMAT_REQUEST_T.AcctId = BO_UPLOAD_FILE.AcctId AND BO_DEMAT_REQUEST_T.FirmNo = BO_UPLOAD_FILE.FirmNo  AND BO_DEMAT_REQUEST_T.DP_ACTION_REQ = BO_UPLOAD_FILE.DP_ACTION_REQ AND BO_UPLOAD_FILE.FileName=BO_DEMAT_REQUEST_T.SFileName ";
                    Query += string.Format(" AND BO_UPLOAD_FILE.FirmNo={0}", FirmNumber);
                    // Here the date range applies to ReqDt, not ExecutionDt.
                    Query += string.Format(" AND ReqDt BETWEEN '{0:s}'", FromDate);
                    Query += string.Format(" AND '{0:s}' ", ToDate);
                    Query += string.Format(" AND LogDate <= '{0:s}' ", ClosingDate);
                    if (!string.IsNullOrEmpty(BranchList))
                        Query += string.Format(" AND BO_DEMAT_REQUEST_T.FirmNo = {0} AND BO_DEMAT_REQUEST_T.BranchCd IN ('{1}') ", FirmNumber, BranchList.Replace(",", "','"));
                    Query += "\n AND SubTrType <> '600' ";
                }

                // Account-opening rows come from BO_ACCOUNT_OPEN_T joined to BO_FILE_UPLOAD on
                // firm and file name. They are limited to SVC_ID 23, 32 or 33, ACTION_TYPE 'X',
                // TransactionType 'X' or 'T', and SubTrType other than '650'. No ClosingDate limit
                // applies.
                if (TypeofInstructions == InstructionType.AccountOpening)
                {
                    // TransactionType fills the [Client ID] column, and the three name lines are
                    // empty strings, so each row shows the type, the date and the PAN.
                    Query += "Select TransactionType As [Client ID],";
                    Query += " ReqDt AS [Execution Date],";
                    Query += " '' AS [Name Line 1],";
                    Query += " '' AS [Name Line 2],";
                    Query += " '' AS [Name Line 3],";
                    Query += " Pan AS [PAN]";
                    Query += "\n From BO_ACCOUNT_OPEN_T, BO_FILE_UPLOAD ";
                    Query += "\n WHERE SVC_ID in (23,32,33) AND BO_ACCOUNT_OPEN_T.FirmNo = BO_FILE_UPLOAD.FirmNo AND BO_ACCOUNT_OPEN_T.SFileName = BO_FILE_UPLOAD.FILENAME AND ACTION_TYPE = 'X' AND TransactionType IN ('X','T') AND SubTrType NOT IN ('650') ";
                    Query += string.Format(" AND BO_FILE_UPLOAD.FirmNo={0}", FirmNumber);
                    Query += string.Format(" AND ReqDt BETWEEN '{0:s}'", FromDate);
                    Query += string.Format(" AND '{0:s}' ", ToDate);
                    // Unlike most blocks, this branch filter adds no FirmNo test of its own. The
                    // firm is limited through BO_FILE_UPLOAD.FirmNo above.
                    if (!string.IsNullOrEmpty(BranchList))
                        Query += string.Format(" AND BO_ACCOUNT_OPEN_T.BranchCd IN ('{0}') ", BranchList.Replace(",", "','"));
                    // AccountStatus.All adds nothing. Any other value keeps only accounts whose
                    // AcctStatus is 'A'.
                    if (TypeofAccountStatus != AccountStatus.All)
                        Query += " AND BO_ACCOUNT_OPEN_T.AcctStatus = 'A' ";
                }

                // The pledge blocks differ only in their SVC_ID set. Two columns are both named
                // [Client ID], one from CLIENT_DP_ID and one from DPClientSelvotec.
                if (TypeofInstructions == InstructionType.PledgeRequest)
                {
                    Query += "Select CLIENT_DP_ID As [Client ID],";
                    Query += "InitNo AS [Instruction Number],";
                    Query += "PLEDGE_REQ_DATE AS [Execution Date],";
                    Query += "TRADE_REF_NO  AS [Reference No (PRN)],";
                    Query += "PLEDGEE_DP_ID  AS [Pledgee DP ID],";
                    Query += "PLEDGEE_BO_ID  AS [Pledgee Client ID],";
                    Query += "ISIN  AS [ISIN Code],";
                    Query += "CertNo AS [Ceritificate No.],";
                    Query += "Qty AS [Demat Quantity],";
                    Query += "DPClientSelvotec AS [Client ID],";
                    Query += "LogReason AS [Remarks],";
                    Query += "LogStatus AS [Processing Status],";
                    Query += "FreeFld1  AS [Free Field 1],";
                    Query += "FreeFld2 AS [Free Field 2]";
                    Query += "\n From BO_PLEDGE_T,BO_UPLOAD_FILE ";
                    // Pledge rows join BO_PLEDGE_T to BO_UPLOAD_FILE on firm, account and file
                    // name, the same three keys as the transfer blocks.
                    Query += "\n WHERE BO_PLEDGE_T.FirmNo=BO_UPLOAD_FILE.FirmNo AND BO_PLEDGE_T.AcctId=BO_UPLOAD_FILE.AcctId AND BO_UPLOAD_FILE.FileName=BO_PLEDGE_T.SFileName ";
                    Query += string.Format(" AND BO_UPLOAD_FILE.FirmNo={0}", FirmNumber);
                    Query += " AND SVC_ID IN (48,49,50) ";
                    // PLEDGE_REQ_DATE is shown as the Execution Date column, but the range filters
                    // on the ExecutionDt column. The same holds in every pledge block.
                    Query += string.Format(" AND ExecutionDt BETWEEN '{0:s}'", FromDate);
                    Query += string.Format(" AND '{0:s}' ", ToDate);
                    // LogDate is unqualified here, so it names whichever joined table has a
                    // LogDate column.
                    Query += string.Format(" AND LogDate <= '{0:s}' ", ClosingDate);
                    if (!string.IsNullOrEmpty(BranchList))
                        Query += string.Format(" AND BO_PLEDGE_T.FirmNo = {0} AND BO_PLEDGE_T.BranchCd IN ('{1}') ", FirmNumber, BranchList.Replace(",", "','"));
                    Query += "\n AND SubTrType <> '600' ";
                }

                // Runs only for PledgeConfirmation_Rejection. Its SVC_ID set has five members, 51
                // through 55.
                if (TypeofInstructions == InstructionType.PledgeConfirmation_Rejection)
                {
                    Query += "Select CLIENT_DP_ID As [Client ID],";
                    Query += "InitNo AS [Instruction Number],";
                    Query += "PLEDGE_REQ_DATE AS [Execution Date],";
                    Query += "TRADE_REF_NO  AS [Reference No (PRN)],";
                    Query += "PLEDGEE_DP_ID  AS [Pledgee DP ID],";
                    Query += "PLEDGEE_BO_ID  AS [Pledgee Client ID],";
                    Query += "ISIN  AS [ISIN Code],";
                    Query += "CertNo AS [Ceritificate No.],";
                    Query += "Qty AS [Demat Quantity],";
                    Query += "DPClientSelvotec AS [Client ID],";
                    Query += "LogReason AS [Remarks],";
                    Query += "LogStatus AS [Processing Status],";
                    Query += "FreeFld1  AS [Free Field 1],";
                    Query += "FreeFld2 AS [Free Field 2]";
                    Query += "\n From BO_PLEDGE_T,BO_UPLOAD_FILE ";
                    Query += "\n WHERE BO_PLEDGE_T.FirmNo=BO_UPLOAD_FILE.FirmNo AND BO_PLEDGE_T.AcctId=BO_UPLOAD_FILE.AcctId AND BO_UPLOAD_FILE.FileName=BO_PLEDGE_T.SFileName ";
                    Query += string.Format(" AND BO_UPLOAD_FILE.FirmNo={0}", FirmNumber);
                    Query += " AND SVC_ID IN (51,52,53,54,55) ";
                    Query += string.Format(" AND ExecutionDt BETWEEN '{0:s}'", FromDate);
                    Query += string.Format(" AND '{0:s}' ", ToDate);
                    Query += string.Format(" AND LogDate <= '{0:s}' ", ClosingDate);
                    if (!string.IsNullOrEmpty(BranchList))
                        Query += string.Format(" AND BO_PLEDGE_T.FirmNo = {0} AND BO_PLEDGE_T.BranchCd IN ('{1}') ", FirmNumber, BranchList.Replace(",", "','"));
                    Query += "\n AND SubTrType <> '600' ";
                }

                // Runs only for PledgeClosureRequest, with SVC_ID 56, 57 or 58.
                if (TypeofInstructions == InstructionType.PledgeClosureRequest)
                {
                    Query += "Select CLIENT_DP_ID As [Client ID],";
                    Query += "InitNo AS [Instruction Number],";
                    Query += "PLEDGE_REQ_DATE AS [Execution Date],";
                    Query += "TRADE_REF_NO  AS [Reference No (PRN)],";
                    Query += "PLEDGEE_DP_ID  AS [Pledgee DP ID],";
                    Query += "PLEDGEE_BO_ID  AS [Pledgee Client ID],";
                    Query += "ISIN  AS [ISIN Code],";
                    Query += "CertNo AS [Ceritificate No.],";
                    Query += "Qty AS [Demat Quantity],";
                    Query += "DPClientSelvotec AS [Client ID],";
                    Query += "LogReason AS [Remarks],";
                    Query += "LogStatus AS [Processing Status],";
                    Query += "FreeFld1  AS [Free Field 1],";
                    Query += "FreeFld2 AS [Free Field 2]";
                    Query += "\n From BO_PLEDGE_T,BO_UPLOAD_FILE ";
                    Query += "\n WHERE BO_PLEDGE_T.FirmNo=BO_UPLOAD_FILE.FirmNo AND BO_PLEDGE_T.AcctId=BO_UPLOAD_FILE.AcctId AND BO_UPLOAD_FILE.FileName=BO_PLEDGE_T.SFileName ";
                    Query += string.Format(" AND BO_UPLOAD_FILE.FirmNo={0}", FirmNumber);
                    Query += " AND SVC_ID IN (56,57,58) ";
                    Query += string.Format(" AND ExecutionDt BETWEEN '{0:s}'", FromDate);
                    Query += string.Format(" AND '{0:s}' ", ToDate);
                    Query += string.Format(" AND LogDate <= '{0:s}' ", ClosingDate);
                    if (!string.IsNullOrEmpty(BranchList))
                        Query += string.Format(" AND BO_PLEDGE_T.FirmNo = {0} AND BO_PLEDGE_T.BranchCd IN ('{1}') ", FirmNumber, BranchList.Replace(",", "','"));
                    Query += "\n AND SubTrType <> '600' ";
                }

                // Runs only for PledgeClosureConfirmation. Its SVC_ID list is 59, 60 and 62, so 61
                // is not included.
                if (TypeofInstructions == InstructionType.PledgeClosureConfirmation)
                {
                    Query += "Select CLIENT_DP_ID As [Client ID],";
                    Query += "InitNo AS [Instruction Number],";
                    Query += "PLEDGE_REQ_DATE AS [Execution Date],";
                    Query += "TRADE_REF_NO  AS [Reference No (PRN)],";
                    Query += "PLEDGEE_DP_ID  AS [Pledgee DP ID],";
                    Query += "PLEDGEE_BO_ID  AS [Pledgee Client ID],";
                    Query += "ISIN  AS [ISIN Code],";
                    Query += "CertNo AS [Ceritificate No.],";
                    Query += "Qty AS [Demat Quantity],";
                    Query += "DPClientSelvotec AS [Client ID],";
                    Query += "LogReason AS [Remarks],";
                    Query += "LogStatus AS [Processing Status],";
                    Query += "FreeFld1  AS [Free Field 1],";
                    Query += "FreeFld2 AS [Free Field 2]";
                    Query += "\n From BO_PLEDGE_T,BO_UPLOAD_FILE ";
                    Query += "\n WHERE BO_PLEDGE_T.FirmNo=BO_UPLOAD_FILE.FirmNo AND BO_PLEDGE_T.AcctId=BO_UPLOAD_FILE.AcctId AND BO_UPLOAD_FILE.FileName=BO_PLEDGE_T.SFileName ";
                    Query += string.Format(" AND BO_UPLOAD_FILE.FirmNo={0}", FirmNumber);
                    Query += " AND SVC_ID IN (59,60,62) ";
                    Query += string.Format(" AND ExecutionDt BETWEEN '{0:s}'", FromDate);
                    Query += string.Format(" AND '{0:s}' ", ToDate);
                    Query += string.Format(" AND LogDate <= '{0:s}' ", ClosingDate);
                    if (!string.IsNullOrEmpty(BranchList))
                        Query += string.Format(" AND BO_PLEDGE_T.FirmNo = {0} AND BO_PLEDGE_T.BranchCd IN ('{1}') ", FirmNumber, BranchList.Replace(",", "','"));
                    Query += "\n AND SubTrType <> '600' ";
                }

                // Runs only for PledgeInvocationRequest, with SVC_ID 64 or 65.
                if (TypeofInstructions == InstructionType.PledgeInvocationRequest)
                {
                    Query += "Select CLIENT_DP_ID As [Client ID],";
                    Query += "InitNo AS [Instruction Number],";
                    Query += "PLEDGE_REQ_DATE AS [Execution Date],";
                    Query += "TRADE_REF_NO  AS [Reference No (PRN)],";
                    Query += "PLEDGEE_DP_ID  AS [Pledgee DP ID],";
                    Query += "PLEDGEE_BO_ID  AS [Pledgee Client ID],";
                    Query += "ISIN  AS [ISIN Code],";
                    Query += "CertNo AS [Ceritificate No.],";
                    Query += "Qty AS [Demat Quantity],";
                    Query += "DPClientSelvotec AS [Client ID],";
                    Query += "LogReason AS [Remarks],";
                    Query += "LogStatus AS [Processing Status],";
                    Query += "FreeFld1  AS [Free Field 1],";
                    Query += "FreeFld2 AS [Free Field 2]";
                    Query += "\n From BO_PLEDGE_T,BO_UPLOAD_FILE ";
                    Query += "\n WHERE BO_PLEDGE_T.FirmNo=BO_UPLOAD_FILE.FirmNo AND BO_PLEDGE_T.AcctId=BO_UPLOAD_FILE.AcctId AND BO_UPLOAD_FILE.FileName=BO_PLEDGE_T.SFileName ";
                    Query += string.Format(" AND BO_UPLOAD_FILE.FirmNo={0}", FirmNumber);
                    Query += " AND SVC_ID IN (64,65) ";
                    Query += string.Format(" AND ExecutionDt BETWEEN '{0:s}'", FromDate);
                    Query += string.Format(" AND '{0:s}' ", ToDate);
                    Query += string.Format(" AND LogDate <= '{0:s}' ", ClosingDate);
                    if (!string.IsNullOrEmpty(BranchList))
                        Query += string.Format(" AND BO_PLEDGE_T.FirmNo = {0} AND BO_PLEDGE_T.BranchCd IN ('{1}') ", FirmNumber, BranchList.Replace(",", "','"));
                    Query += "\n AND SubTrType <> '600' ";
                }

                // Runs only for PledgeInvocationConfirmation, with SVC_ID 67 or 68.
                if (TypeofInstructions == InstructionType.PledgeInvocationConfirmation)
                {
                    Query += "Select CLIENT_DP_ID As [Client ID],";
                    Query += "InitNo AS [Instruction Number],";
                    Query += "PLEDGE_REQ_DATE AS [Execution Date],";
                    Query += "TRADE_REF_NO  AS [Reference No (PRN)],";
                    Query += "PLEDGEE_DP_ID  AS [Pledgee DP ID],";
                    Query += "PLEDGEE_BO_ID  AS [Pledgee Client ID],";
                    Query += "ISIN  AS [ISIN Code],";
                    Query += "CertNo AS [Ceritificate No.],";
                    Query += "Qty AS [Demat Quantity],";
                    Query += "DPClientSelvotec AS [Client ID],";
                    Query += "LogReason AS [Remarks],";
                    Query += "LogStatus AS [Processing Status],";
                    Query += "FreeFld1  AS [Free Field 1],";
                    Query += "FreeFld2 AS [Free Field 2]";
                    Query += "\n From BO_PLEDGE_T,BO_UPLOAD_FILE ";
                    Query += "\n WHERE BO_PLEDGE_T.FirmNo=BO_UPLOAD_FILE.FirmNo AND BO_PLEDGE_T.AcctId=BO_UPLOAD_FILE.AcctId AND BO_UPLOAD_FILE.FileName=BO_PLEDGE_T.SFileName ";
                    Query += string.Format(" AND BO_UPLOAD_FILE.FirmNo={0}", FirmNumber);
                    Query += " AND SVC_ID IN (67,68) ";
                    Query += string.Format(" AND ExecutionDt BETWEEN '{0:s}'", FromDate);
                    Query += string.Format(" AND '{0:s}' ", ToDate);
                    Query += string.Format(" AND LogDate <= '{0:s}' ", ClosingDate);
                    if (!string.IsNullOrEmpty(BranchList))
                        Query += string.Format(" AND BO_PLEDGE_T.FirmNo = {0} AND BO_PLEDGE_T.BranchCd IN ('{1}') ", FirmNumber, BranchList.Replace(",", "','"));
                    Query += "\n AND SubTrType <> '600' ";
                }

                // RePurchase reads BO_OFF_MARKET_T like the transfer blocks, but with no SVC_ID
                // test and no ClosingDate limit. It keeps only SubTrType '600' rows. Labels are
                // paired with source columns exactly as written, with ISIN feeding three
                // differently labelled columns, so callers must read these columns by alias.
                if (TypeofInstructions == InstructionType.RePurchase)
                {
                    Query += "Select InitNo AS [Instruction Number],";
                    Query += "Isin AS [Certificate No.],";
                    Query += "ExecutionDt AS [Date of Remat Confirmation],";
                    Query += "ISIN  AS [ ISIN],";
                    Query += "DistRegId AS [Issuer/RTA Name],";
                    Query += "ISIN As [Issue ID],";
                    Query += "CertNo As [Security Name],";
                    Query += "DistNo As [Folio],";
                    Query += "Qty As [Issuer's client ID],";
                    Query += "FromDistNo As [Site],";
                    Query += "ToDistNo As [Transaction Date],";
                    Query += "VarType As [Certificate Quantity],";
                    Query += "RefInfo001 As [Demat Quantity],";
                    Query += "ExchId As [CP DP ID],";
                    Query += "Owner As [CP Client ID],";
                    Query += "WarType As [Procesing status]";
                    Query += "\n From BO_OFF_MARKET_T,BO_UPLOAD_FILE";
                    Query += "\n WHERE BO_OFF_MARKET_T.FirmNo = BO_UPLOAD_FILE.FirmNo AND BO_OFF_MARKET_T.AcctId = BO_UPLOAD_FILE.AcctId AND BO_UPLOAD_FILE.FileName=BO_OFF_MARKET_T.SFileName ";
                    Query += string.Format(" AND BO_UPLOAD_FILE.FirmNo={0}", FirmNumber);
                    Query += string.Format(" AND ExecutionDt BETWEEN '{0:s}'", FromDate);
                    Query += string.Format(" AND '{0:s}' ", ToDate);
                    // Branch codes are matched on BO_UPLOAD_FILE.BranchCd, not on the detail
                    // table. Remat and both DIS blocks do the same.
                    if (!string.IsNullOrEmpty(BranchList))
                        Query += string.Format(" AND BO_UPLOAD_FILE.FirmNo = {0} AND BO_UPLOAD_FILE.BranchCd IN ('{1}') ", FirmNumber, BranchList.Replace(",", "','"));
                    Query += "\nAND SubTrType = '600' ";
                }

                // Remat reads interim confirmation rows joined to BO_INFO_T on InfoId = IntfId. It
                // filters the range on DueDt and has no ClosingDate limit.
                if (TypeofInstructions == InstructionType.Remat)
                {
                    Query += "Select InitNo AS [Instruction Number],";
                    Query += "CertRefNo AS [Certificate No.],";
                    Query += "ConvDt AS [Date of Remat Confirmation],";
                    Query += "DPId AS [ Depository],";
                    Query += "RTAId As [Issuer/RTA Name],";
                    Query += "InfoId As [Issue ID],";
                    Query += "SecNm As [Security Name],";
                    Query += "ShrtNm As [Folio],";
                    Query += "IssuerClientId As [Issuer's client ID],";
                    Query += "Site As [Site],";
                    Query += "DueDt As [Transaction Date],";
                    Query += "CertQty As [Certificate Quantity],";
                    Query += "DmtQty As [Demat Quantity],";
                    Query += "CounterPartyDpId As [CP DP ID],";
                    Query += "CounterPartyClientId As [CP Client ID]";
                    Query += "\n From BO_INTRIM_CONF_STAT_T,BO_INFO_T,BO_UPLOAD_FILE";
                    // BO_UPLOAD_FILE is tied to the confirmation rows by file name alone. The firm
                    // filter that follows applies to the upload row.
                    Query += "\n WHERE BO_INTRIM_CONF_STAT_T.InfoId = BO_INFO_T.IntfId AND BO_UPLOAD_FILE.FileName=BO_INTRIM_CONF_STAT_T.SFileName ";
                    Query += string.Format(" AND BO_UPLOAD_FILE.FirmNo={0}", FirmNumber);
                    Query += string.Format(" AND DueDt BETWEEN '{0:s}'", FromDate);
                    Query += string.Format(" AND '{0:s}' ", ToDate);
                    if (!string.IsNullOrEmpty(BranchList))
                        Query += string.Format(" AND BO_UPLOAD_FILE.FirmNo = {0} AND BO_UPLOAD_FILE.BranchCd IN ('{1}') ", FirmNumber, BranchList.Replace(",", "','"));
                    Query += " AND SubTrType <> '600' ";
                }

                // Closure and transmission share columns and tables. Closure keeps TransactionType
                // 'C' or 'AC' with SvcId 22. Transmission drops the TransactionType test and uses
                // SvcId 55 with SubTrType other than '650'. Both test SvcId, which has no
                // underscore, unlike the SVC_ID used elsewhere.
                if (TypeofInstructions == InstructionType.ACClosure)
                {
                    Query += "Select ClientId As [CEased Client Beneficial Owner Account ID],";
                    Query += " InitNo AS  [Instruction Number],";
                    Query += " ReqDt AS [Execution Date],";
                    Query += " '' AS [Name Line 1],";
                    Query += " '' AS [Name Line 2],";
                    Query += " '' AS [Name Line 3],";
                    Query += " Pan AS [PAN],";
                    Query += " SettleNo AS [Closure Instruction (SPSH) Date]";
                    Query += "\n From BO_ACCOUNT_OPEN_T,BO_FILE_UPLOAD";
                    Query += "\n WHERE BO_ACCOUNT_OPEN_T.FirmNo = BO_FILE_UPLOAD.FirmNo AND  BO_ACCOUNT_OPEN_T.SFileName = BO_FILE_UPLOAD.FILENAME ";
                    Query += string.Format(" AND BO_FILE_UPLOAD.FirmNo={0}", FirmNumber);
                    Query += "\nAND ACTION_TYPE = 'X' AND TransactionType IN ('C','AC') AND SvcId = 22  ";
                    // The range is on ExecutionDt, although ReqDt is the column shown as Execution
                    // Date.
                    Query += string.Format(" AND ExecutionDt BETWEEN '{0:s}'", FromDate);
                    Query += string.Format(" AND '{0:s}' ", ToDate);
                    Query += string.Format(" AND LogDate <= '{0:s}' ", ClosingDate);
                    if (!string.IsNullOrEmpty(BranchList))
                        Query += string.Format(" AND BO_ACCOUNT_OPEN_T.FirmNo = {0} AND BO_ACCOUNT_OPEN_T.BranchCd IN ('{1}') ", FirmNumber, BranchList.Replace(",", "','"));
                    Query += "\n AND SubTrType <> '600' ";
                }

                if (TypeofInstructions == InstructionType.ACTransmission)
                {
                    Query += "Select ClientId As [CEased Client Beneficial Owner Account ID],";
                    Query += " InitNo AS  [Instruction Number],";
                    Query += " ReqDt AS [Execution Date],";
                    Query += " '' AS [Name Line 1],";
                    Query += " '' AS [Name Line 2],";
                    Query += " '' AS [Name Line 3],";
                    Query += " Pan AS [PAN],";
                    Query += " SettleNo AS [Closure Instruction (SPSH) Date]";
                    Query += "\n From BO_ACCOUNT_OPEN_T,BO_FILE_UPLOAD";
                    Query += "\n WHERE BO_ACCOUNT_OPEN_T.FirmNo = BO_FILE_UPLOAD.FirmNo AND  BO_ACCOUNT_OPEN_T.SFileName = BO_FILE_UPLOAD.FILENAME ";
                    Query += string.Format(" AND BO_FILE_UPLOAD.FirmNo={0}", FirmNumber);
                    // This fragment ends without a trailing space. The next append starts with
                    // one, so the SQL words stay apart. Every fragment in this method relies on
                    // such leading or trailing spaces, or newlines, to separate its words.
                    Query += "\nAND ACTION_TYPE = 'X' AND SubTrType NOT IN ('650') AND SvcId = 55";
                    Query += string.Format(" AND ExecutionDt BETWEEN '{0:s}'", FromDate);
                    Query += string.Format(" AND '{0:s}' ", ToDate);
                    Query += string.Format(" AND LogDate <= '{0:s}' ", ClosingDate);
                    if (!string.IsNullOrEmpty(BranchList))
                        Query += string.Format(" AND BO_ACCOUNT_OPEN_T.FirmNo = {0} AND BO_ACCOUNT_OPEN_T.BranchCd IN ('{1}') ", FirmNumber, BranchList.Replace(",", "','"));
                    Query += "\n AND SubTrType <> '600' ";
                }

                // DIS rows join BO_DIS_STAT_REQ_T to BO_UPLOAD_FILE on firm, ISIN and file name.
                // They filter the range on ReqDt and have no ClosingDate limit. DISIssue uses
                // SVC_ID 40, and DISStop uses 42.
                if (TypeofInstructions == InstructionType.DISIssue)
                {
                    Query += "Select InitNo AS [Instruction Number],";
                    Query += "ISIN  AS [ISIN Code],";
                    Query += "ReqDt AS [Execution Date],";
                    Query += "Rmks AS [Remarks],";
                    // In both DIS blocks, FreeFld1 and FreeFld2 appear under the labels Free Field
                    // 2 and Free Field 3.
                    Query += "FreeFld1 As [Free Field 2],";
                    Query += "FreeFld2 AS [Free Field 3]";
                    Query += "\n From BO_DIS_STAT_REQ_T, BO_UPLOAD_FILE";
                    // WHERE opens with the firm filter, so the next fragment must begin with AND.
                    Query += string.Format("\n WHERE BO_UPLOAD_FILE.FirmNo={0}", FirmNumber);
                    Query += " AND SVC_ID = 40 AND BO_DIS_STAT_REQ_T.FirmNo=BO_UPLOAD_FILE.FirmNo AND BO_DIS_STAT_REQ_T.ISIN=BO_UPLOAD_FILE.ISIN AND BO_UPLOAD_FILE.FileName=BO_DIS_STAT_REQ_T.SFileName ";
                    Query += string.Format(" AND ReqDt BETWEEN '{0:s}'", FromDate);
                    Query += string.Format(" AND '{0:s}' ", ToDate);
                    if (!string.IsNullOrEmpty(BranchList))
                        Query += string.Format(" AND BO_UPLOAD_FILE.FirmNo = {0} AND BO_UPLOAD_FILE.BranchCd IN ('{1}') ", FirmNumber, BranchList.Replace(",", "','"));
                    Query += " AND SubTrType <> '600' ";
                }

                if (TypeofInstructions == InstructionType.DISStop)
                {
                    Query += "Select InitNo AS [Instruction Number],";
                    Query += "ISIN  AS [ISIN Code],";
                    Query += "ReqDt AS [Execution Date],";
                    Query += "Rmks AS [Remarks],";
                    Query += "FreeFld1 As [Free Field 2],";
                    Query += "FreeFld2 AS [Free Field 3]";
                    Query += "\n From BO_DIS_STAT_REQ_T, BO_UPLOAD_FILE";
                    Query += string.Format("\n WHERE BO_UPLOAD_FILE.FirmNo={0}", FirmNumber);
                    Query += " AND SVC_ID = 42 AND BO_DIS_STAT_REQ_T.FirmNo=BO_UPLOAD_FILE.FirmNo AND BO_DIS_STAT_REQ_T.ISIN=BO_UPLOAD_FILE.ISIN AND BO_UPLOAD_FILE.FileName=BO_DIS_STAT_REQ_T.SFileName ";
                    Query += string.Format(" AND ReqDt BETWEEN '{0:s}'", FromDate);
                    Query += string.Format(" AND '{0:s}' ", ToDate);
                    if (!string.IsNullOrEmpty(BranchList))
                        Query += string.Format(" AND BO_UPLOAD_FILE.FirmNo = {0} AND BO_UPLOAD_FILE.BranchCd IN ('{1}') ", FirmNumber, BranchList.Replace(",", "','"));
                    Query += " AND SubTrType <> '600' ";
                }

                // For ACFreeze or ACUnFreeze no block matched, so Query is still empty when it
                // reaches ExecuteQuery. QueryError receives the status text that the next check
                // reads.
                MakerCheckerDataTable = ExecuteQuery(Query, ref QueryError);
                // Only the first seven characters are compared, ignoring case, so any status that
                // begins with Success passes, such as "SUCCESS, 12 rows". A status shorter than
                // seven characters makes Substring throw ArgumentOutOfRangeException. A null
                // status makes it throw NullReferenceException. Both land in the catch block
                // below.
                if (string.Compare(QueryError.Substring(0, 7), "Success", true) != 0)
                {
                    // The caller gets null, plus the status text from the query and the local time
                    // in the current culture's format.
                    MakerCheckerReport_ErrorMessage = string.Format("Error in Making maker checker report. - {0} - {1}", QueryError, DateTime.Now.ToString());
                    return null;
                }
                // The table name is set only on this success path.
                MakerCheckerDataTable.TableName = "MakerCheckerReport";
                // This overwrites anything Authenticate wrote, so "Success" on return means the
                // query ran and reported a success status.
                MakerCheckerReport_ErrorMessage = "Success";
                return MakerCheckerDataTable;
            }
            catch (Exception ex)
            {
                // Reflection supplies the method name at run time, so the message names
                // MakerCheckerReport without a hard-coded string.
                MakerCheckerReport_ErrorMessage = string.Format("Error in {2}. - {0} - {1}", ex.Message, DateTime.Now.ToString(), MethodBase.GetCurrentMethod().Name);
                // Unlike the other failure paths, this returns the table variable, not null. That
                // is the empty table from the start if the throw came before ExecuteQuery
                // returned, or otherwise the table it returned. Callers must therefore read the
                // error string, not just test for null.
                return MakerCheckerDataTable;
            }
        }
        #endregion
    }
}
