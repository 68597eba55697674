/*
 * Builds and runs the Oracle query behind a slip reconciliation report, and records a
 * reconciliation file through a stored procedure. The query method assembles two halves as SQL
 * text. One half covers instruction slips through ST_INST_DTLS and the other covers
 * corporate-action slips through ST_CORPORATE_DTLS. Each half splices in category labels chosen by
 * InstructionType and an approval-date range; the method then adds the same status, mode and
 * branch filters to each half, joins the two with UNION, appends an ORDER BY and hands the text to
 * the inherited ExecuteQuery. Both public methods copy the caller's credentials onto the
 * base-class fields before any base helper runs, and both report problems through the ref error
 * string.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using sydaRio.Class.Utility;

namespace sydaRio.Class.Reconcile
{
    /// <summary>
    /// Methods and Properties for Slip Reconciliation
    /// </summary>
    public sealed class DALDARA_SlipReconciliation : DALDARA_Connection
    {
        #region Constror
        /// <summary>
        /// Does no work of its own. Both methods below set UserName, PassWord and DataString
        /// themselves, so an instance needs no setup before either is called.
        /// </summary>
        public DALDARA_SlipReconciliation()
        {
        }
        #endregion

        /// <summary>
        /// Returns approved instruction and corporate-action slips whose approval date falls in the
        /// range, filtered by status, instruction mode and branch. On any failure the table comes
        /// back empty and the reason is written to SlipReconciliation_ErrorMessage.
        /// </summary>
        public DataTable SlipReconciliation(string UserName, string Password, string DataString, int FirmNumber, DateTime FromIssueDate, DateTime ToIssueDate, int InstructionType, int Status,
                int InstructionMode, string BranchCode, string FiredFrom, ref string SlipReconciliation_ErrorMessage)
        {
            // Created before the try so the exception path can also return this empty, non-null
            // table.
            DataTable DT = new DataTable();

            try
            {
                // The credentials must be set before CheckUserValidity runs, because the check and
                // the later query use the connection state held on the base class.
                this.UserName = UserName;
                this.PassWord = Password;
                this.DataString = DataString;

                // A failed check returns the empty table created above, never null, so callers can
                // always read DT.Rows.
                if (!CheckUserValidity(FiredFrom, ref SlipReconciliation_ErrorMessage))
                {
                    return DT;
                }
                string sQry = string.Empty;
                // Starts empty, so when no filter below applies nothing is appended to either half
                // of the query.
                string sCondition = string.Empty;
                string sUnique = string.Empty;
                // Holds "-1" when a specific status is requested and an empty string for AllSlip;
                // Convert.ToInt32 on the enum gives the same number as a cast.
                string sApplicationStatus = Status != Convert.ToInt32(ApplicationStatus.AllSlip) ? "-1" : string.Empty;
                string ST_REQService = string.Empty;
                string ST_CpyService = string.Empty;
                // GrpinSlip, PhysicalSlip and DSAPSlip are pasted into the SELECT lists of both
                // the instruction and the corporate query, so their values at the moment each
                // query string is built decide what those columns contain.
                string GrpinSlip = string.Empty;
                string PhysicalSlip = string.Empty;
                string DSAPSlip = string.Empty;


                // First of three column-only selects with no FROM of their own: the corporate ids
                // are empty strings, the approval columns are '-', INSTATUSDATE is today with the
                // time cut off, and SCLASSIFICATION is 'FIRST'.
                ST_REQService = "SELECT ST_REQ.ST_REQ_ID LIDGIR,ST_REQ.PS_REQNO LPSREQNO,STReqHQuantity STHQUANTITY ,STREqLQuantity STLQUANTITY, '' ST_CPY_ID , '' ST_CPY_REQ_ID,  " +
                                                " TT.TAS_NAME PCLTASNAME, '-' AS PINSTAPPROVEDBY,'-' APPROVED_EMP_ID,'-' AS PINSTAPPROVEDDATE," +
                                                " C.AG_NAME ZCNAME,C.AG_SHORT_NAME ZCSHORTNAME," +
                                                " trunc(sysdate) as INSTATUSDATE, 'FIRST' AS SCLASSIFICATION, " +
                                                " null AS INALTADMINSLIPNO , " +
                                                " null AS INORGSLIPNO, " +
                                                " null AS INPAYMENTSLIPNO," +
                                                " null AS INRECDPAYMENTSLIPNO ";
                // Each slip category fills only its own labels. A value matching no case leaves
                // all three labels empty.
                switch (InstructionType)
                {
                    case (int)SlipCategory.All:
                        // All uses the mixed-case "Grouping", while the Grouping case below uses
                        // upper-case "GROUPING".
                        GrpinSlip = "Grouping";
                        PhysicalSlip = "INST";
                        DSAPSlip = "DSAP";
                        break;
                    // Grouping also sets a DSAP label, Pledge and Unpledge set only GrpinSlip, and
                    // Instruction sets only PhysicalSlip.
                    case (int)SlipCategory.Grouping:
                        GrpinSlip = "GROUPING";
                        DSAPSlip = "GRP_DSAP";
                        break;
                    case (int)SlipCategory.Pledge:
                        GrpinSlip = "PLEDGE";
                        break;
                    case (int)SlipCategory.Unpledge:
                        GrpinSlip = "UNPLEDGE";
                        break;
                    case (int)SlipCategory.Instruction:
                        PhysicalSlip = "INST";
                        break;
                }
                // Opens sQry with the first select and a trailing UNION, so the second select can
                // be added straight after it.
                sQry = ST_REQService + " UNION";

                // Same column list as the first select except SCLASSIFICATION is 'SECOND'; the
                // other differences are letter case and spacing in unquoted names, which Oracle
                // does not distinguish.
                ST_REQService = "SELECT ST_REQ.ST_REQ_ID LIDGIR,ST_REQ.PS_REQNO LPSREQNO,STReqHQuantity STHQUANTITY ,STReqLQuantity STLQUANTITY, '' ST_CPY_ID ,'' ST_CPY_REQ_ID,  " +
                                                "  TT.TAS_NAME PCLTASNAME, '-' AS PINSTAPPROVEDBY,'-' APPROVED_EMP_ID,'-' AS PINSTAPPROVEDDATE, " +
                                                "    C.AG_NAME ZCNAME,C.AG_SHORT_NAME ZCSHORTNAME,  " +
                                                "   trunc(sysdate) as INSTATUSDATE,'SECOND' AS SCLASSIFICATION,  " +
                                                "   null AS INALTADMINSLIPNO , null AS INORGSLIPNO,null AS INPAYMENTSLIPNO,null AS INRECDPAYMENTSLIPNO ";
                // Each of the three passes appends the same label again. For Pledge, for example,
                // GrpinSlip ends as "PLEDGEPLEDGEPLEDGE", and for Instruction, PhysicalSlip ends
                // as "INSTINSTINST".
                switch (InstructionType)
                {
                    case (int)SlipCategory.All:
                        // For All, after the three passes, GrpinSlip is
                        // "GroupingGroupingGrouping", PhysicalSlip "INSTINSTINST" and DSAPSlip
                        // "DSAPDSAPDSAP".
                        GrpinSlip = GrpinSlip + "Grouping";
                        PhysicalSlip = PhysicalSlip + "INST";
                        DSAPSlip = DSAPSlip + "DSAP";
                        break;
                    case (int)SlipCategory.Grouping:
                        GrpinSlip = GrpinSlip + "GROUPING";
                        DSAPSlip = DSAPSlip + "GRP_DSAP";
                        break;
                    case (int)SlipCategory.Pledge:
                        GrpinSlip = GrpinSlip + "PLEDGE";
                        break;
                    case (int)SlipCategory.Unpledge:
                        GrpinSlip = GrpinSlip + "UNPLEDGE";
                        break;
                    case (int)SlipCategory.Instruction:
                        PhysicalSlip = PhysicalSlip + "INST";
                        break;
                }
                // After this line sQry holds the FIRST select, UNION, the SECOND select and UNION,
                // waiting for the third.
                sQry = sQry + ST_REQService + " UNION";

                // Third copy of the column list, with SCLASSIFICATION 'THIRD'.
                ST_REQService = "SELECT ST_REQ.ST_REQ_ID LIDGIR,ST_REQ.PS_REQNO LPSREQNO,STReqHQuantity STHQUANTITY ,STReqLQuantity STLQUANTITY, '' ST_CPY_ID ,'' ST_CPY_REQ_ID, " +
                                                " tt.tas_name pcltasname,'-' AS PINSTAPPROVEDBY,'-' APPROVED_EMP_ID,'-' AS PINSTAPPROVEDDATE, " +
                                                " C.AG_NAME ZCNAME,C.AG_SHORT_NAME ZCSHORTNAME, " +
                                                "  trunc(sysdate) as INSTATUSDATE,'THIRD' AS SCLASSIFICATION, " +
                                                "  null AS INALTADMINSLIPNO , null AS INORGSLIPNO,null AS INPAYMENTSLIPNO,null AS INRECDPAYMENTSLIPNO  ";
                // This third pass gives the labels their final instruction-side values, which the
                // instruction SELECT built right after reads.
                switch (InstructionType)
                {
                    case (int)SlipCategory.All:
                        GrpinSlip = GrpinSlip + "Grouping";
                        PhysicalSlip = PhysicalSlip + "INST";
                        DSAPSlip = DSAPSlip + "DSAP";
                        break;
                    case (int)SlipCategory.Grouping:
                        GrpinSlip = GrpinSlip + "GROUPING";
                        DSAPSlip = DSAPSlip + "GRP_DSAP";
                        break;
                    case (int)SlipCategory.Pledge:
                        GrpinSlip = GrpinSlip + "PLEDGE";
                        break;
                    case (int)SlipCategory.Unpledge:
                        GrpinSlip = GrpinSlip + "UNPLEDGE";
                        break;
                    case (int)SlipCategory.Instruction:
                        PhysicalSlip = PhysicalSlip + "INST";
                        break;
                }
                // The last select ends with a newline instead of UNION. The next statement builds
                // the instruction SELECT with its joins and approval-date range and places this
                // three-select text after its WHERE clause; the dates are written with the same
                // dd/MM/yyyy pattern that the TO_DATE calls read.
                sQry = sQry + ST_REQService + Environment.NewLine;

                // The party name joins NAME1 to NAME2 and NAME3 with a single space, skipping
                // parts that are blank after TRIM. The CAST to VARCHAR(250) fixes the column
                // width.
                sQry = "SELECT BD.BO_ACCOUNT_NUMBER PCLTRANSACTIONNO,BD.BRANCH_ID PINSTBRANCHCODE, 	   " +
                                        " BD.BO_ACCOUNT_NUMBER BRANCH_CODE,CAST(BD.NAME1||CASE WHEN TRIM(BD.NAME2) IS NULL THEN '' ELSE ' '||BD.NAME2 END||CASE WHEN TRIM(BD.NAME3) IS NULL THEN '' ELSE ' '||BD.NAME3 END AS VARCHAR(250)) PPARTNAME,   " +
                                        " BD.CITIZENSHIP_NUMBER PINSTMEMBERNO,   " +
                                        " BD.ADDRESS1||CASE WHEN TRIM(BD.ADDRESS2) IS NULL THEN '' ELSE ' '||BD.ADDRESS2 END PPARTADDRESS,   " +
                                        " 'X'  PTRANSACTIONTYPE,TR.TRANS_NAME PDESPLAYTYPE,sd.instr_date INSTRUCTION_DATE,sd.DOCUMENT_NO PCLTNO,'N'  PTRANSACTIONTYPE,   " +
                                        " sd.approved_by ACCEPTED_BY, sd.approved_date ACCEPTED_DATE, sd.firm_number CDSLFIRMCODE,   " +
                                        " sd.firm_number INSTDPID, null FROMBOID, ST_INS.ST_INST_ID LIDGIR, 0 LID, sd.cds_slip_no LSLIPNO,sd.normal_remark SREMARKS,   " +
                                        " '-'  PINSTAPPROVEDBY , '-' APPROVED_EMP_ID, '-' PINSTAPPROVEDDATE," +
                                        " BD.BO_ACCOUNT_NUMBER BEN_CLTT_NO,   " +
                                        " BD.NAME1||CASE WHEN TRim(BD.NAME2) IS NULL THEN '' ELSE ' '||BD.NAME2 END||CASE WHEN TRIM(BD.NAME3) IS NULL THEN '' ELSE ' '||BD.NAME3 END BEN_PARTYNAME,   " +
                                        " NULL BEN_ADDRESS,DL.DIRECT_PUP_SLIP_TEXT DIRECT_GIVENBY, DL.DIRECT_PUP_CDSL_REASON_CODE DIRECT_CODE, PR.PURP_CODE TRANSFER_CODE, PR.PURP_NAME TRANSFER_REASON, PR.PURP_NAME  ,   " +
                                        " RL.REV_CDSL_REASON_CODE REVERSAL_CODE,RL.REVERSE_SLIP_TEXT REVERSAL_REASON,SD.ENTERED_BY,SD.ENTERED_DATE,sd.approved_by " + GrpinSlip + " GRPINSLIP, " +
                                        " '" + PhysicalSlip + "' PHYSICALSLIP, '" + DSAPSlip + "' DSAPSLIP, sd.cds_slip_no as instslipnoin, BD.BO_ACCOUNT_NUMBER BENCLTTNO,PTRN_FACT CDSLFACTOR, ST_INS.TOT_UNITS TOT_UNITS," +
                                        " CAST(BD.NAME1||CASE WHEN TRIM(BD.NAME2) IS NULL THEN '' ELSE ' '||BD.NAME2 END||CASE WHEN TRIM(BD.NAME3) IS NULL THEN '' ELSE ' '||BD.NAME3 END AS VARCHAR(250)) ACCOUNT_TITLE, " +
                                        " BD.acc_no as from_account_no, bd.f_acc_no as from_f_account_no,sd.institution_id  as CP_ID,DL.CP_REF_NO as CP_REF_NO, sl.srl_CREDIT_AC_NO as to_account_no, BD.dummy1, " +
                                        " (SELECT ST_SL_INST_STATUS_DTLS FROM ST_SLIP_INST_STATUS_DTLS WHERE ST_SLIP_INST_ID=ST_INS.ST_INST_ID AND STATUS=SD.APPROVED_BY AND ROWNUM=1) CURRENT_STATUS " +
                                        " FROM ST_SLIP_DTLS SD   " +
                                        " INNER JOIN ST_INST_DTLS ST_INS ON (SD.ST_SLIP_ID=ST_INS.ST_SLIP_ID ) " +
                                        " INNER JOIN ST_SERVICE_REQUEST ST_REQ ON (ST_INS.ST_INST_ID=ST_REQ.ST_INST_ID )   " +
                                        " LEFT OUTER JOIN ST_SL_INST_TREATMENT_STATUS TREAT_STATUS ON ST_INS.ST_SL_INST_TREAT_STATUS_ID=TREAT_STATUS.ST_SL_INST_TREAT_STATUS_ID " +
                                        " LEFT OUTER JOIN TAS_TASK TT ON TREAT_STATUS.TAS_CLOSING_TASK=TT.TAS_ID  " +
                                        " INNER JOIN BO_DETAILS_RT BD ON (BD.BO_ACCOUNT_NUMBER=SD.BO_ID)    " +
                                        " LEFT OUTER JOIN SERIES_LOOKUP sl ON (sl.SRL_CD=sd.SERIES_TYPE and sl.SRL_SERIES_TYPE = 'DDPI') " +
                                        " LEFT OUTER JOIN DIRECT_PAYIN_LOOKUP DL ON (SD.REASONCODE=DL.DIRECT_PUP_CDSL_REASON_CODE) " +
                                        " LEFT OUTER JOIN REVERSAL_LOOKUP RL ON (RL.DPM_ID=SD.DPMSTAMP)   " +
                                        " LEFT OUTER JOIN PURPOSE_LOOKUP PR ON (PR.PURP_CODE=SD.REASONCODE)   " +
                                        " INNER JOIN ST_TRANS TR on TR.ST_STATUS IN(105512,122497) AND TR.TRANS_ID=SD.STATUS   AND TR.ST_ID = 4490	  " +
                                        " WHERE sd.APPROVED_DATE>=TO_DATE('" + FromIssueDate.ToString("dd/MM/yyyy") + "','dd/MM/yyyy') AND sd.APPROVED_DATE<=TO_DATE('" + ToIssueDate.ToString("dd/MM/yyyy") + "','dd/MM/yyyy')" + sQry + Environment.NewLine;

                // Corporate counterpart of the first select. ST_CPY_ID and ST_CPY_REQ_ID come from
                // ST_CPY_REQ, and the approval columns are read from ST_INS.TXN_APPROVED_BY,
                // TXN_APPROVED_EMPID and TXN_APPROVED_DATE instead of the '-' placeholders.
                ST_CpyService = "SELECT ST_REQ.ST_REQ_ID LIDGIR,ST_CPY_REQ.ST_CPY_ID ST_CPY_ID,ST_CPY_REQ.ST_CPY_REQ_ID ST_CPY_REQ_ID,ST_REQ.PS_REQNO LPSREQNO, " +
                                                "STReqHQuantity STHQUANTITY ,STREqLQuantity STLQUANTITY,      " +
                                                "TT.TAS_NAME PCLTASNAME,  ST_INS.TXN_APPROVED_BY AS PINSTAPPROVEDBY,ST_INS.TXN_APPROVED_EMPID as APPROVED_EMP_ID,ST_INS.TXN_APPROVED_DATE AS PINSTAPPROVEDDATE," +
                                                "C.AG_NAME ZCNAME,C.AG_SHORT_NAME ZCSHORTNAME,   " +
                                                "trunc(sysdate) as INSTATUSDATE,'FIRST' AS SCLASSIFICATION,  " +
                                                "null AS INALTADMINSLIPNO , null AS INORGSLIPNO,null AS INPAYMENTSLIPNO,null AS INRECDPAYMENTSLIPNO ";
                // Replace is case-sensitive and matches inside longer names, so PINSTAPPROVEDBY
                // becomes PCorporAPPROVEDBY and INSTATUSDATE becomes CorporATUSDATE, while
                // lower-case text is left as it is.
                ST_CpyService = ST_CpyService.Replace("INST", "Corpor");
                // Runs on the output of the previous Replace, so it sees the text after every
                // upper-case INST has already been rewritten.
                ST_CpyService = ST_CpyService.Replace("ST_INST_DTLS", "ST_CORPORATE_DTLS");
                // The corporate-action labels start afresh here. The instruction labels built
                // above are not carried into this part.
                switch (InstructionType)
                {
                    case (int)SlipCategory.All:
                        // All and Grouping both start GrpinSlip as "GROUPING" on the corporate
                        // side, unlike the mixed case used for All on the instruction side.
                        GrpinSlip = "GROUPING";
                        PhysicalSlip = "CORPORATEWITHDRAWAL";
                        DSAPSlip = "CORPORATEDSAP";
                        break;
                    case (int)SlipCategory.Grouping:
                        GrpinSlip = "GROUPING";
                        DSAPSlip = "CORP_DSAP";
                        break;
                    case (int)SlipCategory.Pledge:
                        GrpinSlip = "CORPPLEDGE";
                        break;
                    case (int)SlipCategory.Unpledge:
                        GrpinSlip = "CORPUNPLEDGE";
                        break;
                    case (int)SlipCategory.Instruction:
                        PhysicalSlip = "CORPORATEWITHDRAWAL";
                        break;
                }
                // Keeps the finished instruction query, because the next line reuses sQry for the
                // corporate selects. Moving this line below that one would lose the instruction
                // half.
                string sInstructionQry = sQry;
                // Starts the corporate text with the first select and a trailing UNION, following
                // the same pattern as the instruction side.
                sQry = ST_CpyService + " UNION";

                ST_CpyService = "SELECT ST_REQ.ST_REQ_ID LIDGIR,ST_CPY_REQ.ST_CPY_ID ST_CPY_ID,ST_CPY_REQ.ST_CPY_REQ_ID ST_CPY_REQ_ID,ST_REQ.PS_REQNO LPSREQNO , STReqHQuantity STHQUANTITY ,STReqLQuantity STLQUANTITY, " +
                                                "TT.TAS_NAME PCLTASNAME,  ST_INS.TXN_APPROVED_BY AS PINSTAPPROVEDBY,ST_INS.TXN_APPROVED_EMPID as APPROVED_EMP_ID,ST_INS.TXN_APPROVED_DATE AS PINSTAPPROVEDDATE," +
                                                " C.AG_NAME ZCNAME,C.AG_SHORT_NAME ZCSHORTNAME,  trunc(sysdate) as INSTATUSDATE,'SECOND' AS SCLASSIFICATION,  " +
                                                " null AS INALTADMINSLIPNO , null AS INORGSLIPNO,null AS INPAYMENTSLIPNO,null AS INRECDPAYMENTSLIPNO   ";
                // Same two replacements as for the first corporate select, applied in the same
                // order.
                ST_CpyService = ST_CpyService.Replace("INST", "Corpor");
                ST_CpyService = ST_CpyService.Replace("ST_INST_DTLS", "ST_CORPORATE_DTLS");
                // The labels are appended as in the instruction passes. For Unpledge, for example,
                // GrpinSlip ends as "CORPUNPLEDGECORPUNPLEDGECORPUNPLEDGE".
                switch (InstructionType)
                {
                    case (int)SlipCategory.All:
                        GrpinSlip = GrpinSlip + "GROUPING";
                        PhysicalSlip = PhysicalSlip + "CORPORATEWITHDRAWAL";
                        DSAPSlip = DSAPSlip + "CORPORATEDSAP";
                        break;
                    case (int)SlipCategory.Grouping:
                        GrpinSlip = GrpinSlip + "GROUPING";
                        DSAPSlip = DSAPSlip + "CORP_DSAP";
                        break;
                    case (int)SlipCategory.Pledge:
                        GrpinSlip = GrpinSlip + "CORPPLEDGE";
                        break;
                    case (int)SlipCategory.Unpledge:
                        GrpinSlip = GrpinSlip + "CORPUNPLEDGE";
                        break;
                    case (int)SlipCategory.Instruction:
                        PhysicalSlip = PhysicalSlip + "CORPORATEWITHDRAWAL";
                        break;
                }

                // sQry now holds the FIRST and SECOND corporate selects, each followed by UNION.
                sQry = sQry + ST_CpyService + " UNION";

                // Third corporate column list, with SCLASSIFICATION 'THIRD'.
                ST_CpyService = "SELECT ST_REQ.ST_REQ_ID LIDGIR,ST_CPY_REQ.ST_CPY_ID ST_CPY_ID,ST_CPY_REQ.ST_CPY_REQ_ID ST_CPY_REQ_ID,ST_REQ.PS_REQNO LPSREQNO, STReqHQuantity STHQUANTITY ,STReqLQuantity STLQUANTITY," +
                                              "tt.tas_name pcltasname,ST_INS.TXN_APPROVED_BY AS PINSTAPPROVEDBY,ST_INS.TXN_APPROVED_EMPID as APPROVED_EMP_ID,ST_INS.TXN_APPROVED_DATE AS PINSTAPPROVEDDATE," +
                                              "C.AG_NAME ZCNAME,C.AG_SHORT_NAME ZCSHORTNAME, trunc(sysdate) as INSTATUSDATE,'THIRD' AS SCLASSIFICATION, " +
                                              "null AS INALTADMINSLIPNO , null AS INORGSLIPNO,null AS INPAYMENTSLIPNO,null AS INRECDPAYMENTSLIPNO ";
                // The same case-sensitive rewrite as before, so the three corporate selects are
                // altered in the same way.
                ST_CpyService = ST_CpyService.Replace("INST", "Corpor");
                ST_CpyService = ST_CpyService.Replace("ST_INST_DTLS", "ST_CORPORATE_DTLS");
                // Final corporate pass. For Instruction, PhysicalSlip ends as
                // "CORPORATEWITHDRAWALCORPORATEWITHDRAWALCORPORATEWITHDRAWAL", and for Grouping
                // DSAPSlip ends as "CORP_DSAPCORP_DSAPCORP_DSAP".
                switch (InstructionType)
                {
                    case (int)SlipCategory.All:
                        GrpinSlip = GrpinSlip + "GROUPING";
                        PhysicalSlip = PhysicalSlip + "CORPORATEWITHDRAWAL";
                        DSAPSlip = DSAPSlip + "CORPORATEDSAP";
                        break;
                    case (int)SlipCategory.Grouping:
                        GrpinSlip = GrpinSlip + "GROUPING";
                        DSAPSlip = DSAPSlip + "CORP_DSAP";
                        break;
                    case (int)SlipCategory.Pledge:
                        GrpinSlip = GrpinSlip + "CORPPLEDGE";
                        break;
                    case (int)SlipCategory.Unpledge:
                        GrpinSlip = GrpinSlip + "CORPUNPLEDGE";
                        break;
                    case (int)SlipCategory.Instruction:
                        PhysicalSlip = PhysicalSlip + "CORPORATEWITHDRAWAL";
                        break;
                }
                // Closes the corporate selects with a newline. The next statement wraps them into
                // the corporate SELECT, whose WHERE clause uses the same approval-date bounds as
                // the instruction half.
                sQry = sQry + ST_CpyService + Environment.NewLine;
                // The corporate branch has no direct pay-in lookup, so DIRECT_GIVENBY and
                // DIRECT_CODE are NULL. The account and reference columns are '-' so the column
                // set keeps the same names as the instruction query.
                sQry = "SELECT BD.BO_ACCOUNT_NUMBER  PCLTRANSACTIONNO,BD.BRANCH_ID PINSTBRANCHCODE, 	   " +
                                        " BD.BO_ACCOUNT_NUMBER BRANCH_CODE,CAST(BD.NAME1||CASE WHEN TRIM(BD.NAME2) IS NULL THEN '' ELSE ' '||BD.NAME2 END||CASE WHEN TRIM(BD.NAME3) IS NULL THEN '' ELSE ' '||BD.NAME3 END AS VARCHAR(250))  PPARTNAME,    " +
                                        " BD.CITIZENSHIP_NUMBER PINSTMEMBERNO,   " +
                                        " BD.ADDRESS1||CASE WHEN TRIM(BD.ADDRESS2) IS NULL THEN '' ELSE ' '||BD.ADDRESS2 END PPARTADDRESS,   " +
                                        "  'X' PTRANSACTIONTYPE,TR.TRANS_NAME PDESPLAYTYPE,sd.instr_date INSTRUCTION_DATE,sd.DOCUMENT_NO PCLTNO,'N' PTRANSACTIONTYPE,   " +
                                        " sd.approved_by ACCEPTED_BY, sd.approved_date ACCEPTED_DATE, sd.firm_number CDSLFIRMCODE,   " +
                                        " sd.firm_number INSTDPID, null FROMBOID,ST_INS.ST_CORPORATE_ID LIDGIR, 0 LID, sd.cds_slip_no LSLIPNO,sd.normal_remark SREMARKS,   " +
                                        " ST_INS.TXN_APPROVED_BY PINSTAPPROVEDBY,ST_INS.TXN_APPROVED_EMPID APPROVED_EMP_ID,ST_INS.TXN_APPROVED_DATE PINSTAPPROVEDDATE, " +                       
                                        " BD.BO_ACCOUNT_NUMBER BEN_CLTT_NO,   " +
                                        " BD.NAME1||CASE WHEN TRIM(BD.NAME2) IS NULL THEN '' ELSE ' '||BD.NAME2 END||CASE WHEN TRIM(BD.NAME3) IS NULL THEN '' ELSE ' '||BD.NAME3 END BEN_PARTYNAME,   " +
                                        " NULL BEN_ADDRESS, NULL DIRECT_GIVENBY, NULL DIRECT_CODE, PR.PURP_CODE TRANSFER_CODE, PR.PURP_NAME TRANSFER_REASON, PR.PURP_NAME  ,   " +
                                        " RL.REV_CDSL_REASON_CODE REVERSAL_CODE,RL.REVERSE_SLIP_TEXT REVERSAL_REASON,SD.ENTERED_BY,SD.ENTERED_DATE,sd.approved_by " + GrpinSlip + " GRPINSLIP, " +
                                        " '" + PhysicalSlip + "' PHYSICALSLIP, '" + DSAPSlip + "' DSAPSLIP, sd.cds_slip_no as instslipnoin, BD.BO_ACCOUNT_NUMBER BENCLTTNO,PTRN_FACT CDSLFACTOR, ST_INS.TOT_UNITS," + 
                                        " CAST(BD.NAME1||CASE WHEN TRIM(BD.NAME2) IS NULL THEN '' ELSE ' '||BD.NAME2 END||CASE WHEN TRIM(BD.NAME3) IS NULL THEN '' ELSE ' '||BD.NAME3 END AS VARCHAR(250)) ACCOUNT_TITLE ,   " +
                                        " '-' from_account_no, '-' from_f_account_no, bd.dp_id as CP_ID  , '-' CP_REF_NO, '-' to_account_no, BD.dummy1," +
                                        " (SELECT ST_CORP_TXN_STATUS_DTLS FROM ST_CORPORATE_TXN_STATUS_DTLS WHERE ST_CORPORATE_ID=ST_INS.ST_CORPORATE_ID AND STATUS=ST_INS.TXN_APPROVED_EMPID AND ROWNUM=1) CURRENT_STATUS  " + 
                                        " FROM ST_SLIP_DTLS SD   " +
                                        " LEFT OUTER JOIN ST_CORPORATE_DTLS ST_INS ON (SD.ST_SLIP_ID=ST_INS.ST_SLIP_ID )   " +
                                        " INNER JOIN ST_CORPORATE_REQ  ST_CPY_REQ ON (ST_CPY_REQ.ST_CORPORATE_ID=ST_INS.ST_CORPORATE_ID)  " +
                                        " INNER JOIN ST_SERVICE_REQUEST ST_REQ ON (ST_CPY_REQ.ST_CPY_ID=ST_REQ.ST_CPY_ID )   " +
                                        " LEFT OUTER JOIN ST_CORPORATE_TREATMENT_STATUS TREAT_STATUS ON ST_INS.ST_CORP_TREAT_STATUS_ID=TREAT_STATUS.ST_CORP_TREAT_STATUS_ID " +
                                        " LEFT OUTER JOIN TAS_TASK TT ON TREAT_STATUS.TAS_CLOSING_TASK=TT.TAS_ID  " +
                                        " INNER JOIN BO_DETAILS_RT BD ON (BD.BO_ACCOUNT_NUMBER=SD.BO_ID)    " +
                                        " LEFT OUTER JOIN SERIES_LOOKUP sl ON (sl.SRL_CD=sd.SERIES_TYPE and sl.SRL_SERIES_TYPE = 'DDPI') " +
                                        " LEFT OUTER JOIN REVERSAL_LOOKUP RL ON (RL.DPM_ID=SD.DPMSTAMP)   " +
                                        " LEFT OUTER JOIN PURPOSE_LOOKUP PR ON (PR.PURP_CODE=SD.REASONCODE)   " +
                                        " INNER JOIN ST_TRANS TR on TR.ST_STATUS IN(105512,122497) AND TR.TRANS_ID=SD.STATUS   AND TR.ST_ID = 4490	  " +
                                        " WHERE sd.APPROVED_DATE>=TO_DATE('" + FromIssueDate.ToString("dd/MM/yyyy") + "','dd/MM/yyyy') AND sd.APPROVED_DATE<=TO_DATE('" + ToIssueDate.ToString("dd/MM/yyyy") + "','dd/MM/yyyy')" + sQry;
               
                // AllSlip means no status filter. Any other value must equal an APP_STATUS code
                // and is appended as a number.
                if (Status != (int)ApplicationStatus.AllSlip)
                {
                    // Status is an int, so a value of 3 appends " AND SD.APP_STATUS=3" with no
                    // quoting needed.
                    sCondition = sCondition + " AND SD.APP_STATUS=" + Status;
                }

                // Zero or a negative value means all instruction modes. Only positive values
                // narrow by INSTR_TYPE.
                if (InstructionMode > 0)
                {
                    // For example, InstructionMode 2 appends " AND SD.INSTR_TYPE=2".
                    sCondition = sCondition + " AND SD.INSTR_TYPE=" + InstructionMode;
                }

                // A null or empty branch code means every branch. Single quotes are doubled so a
                // name such as O'Neil stays inside the literal.
                if (!String.IsNullOrEmpty(BranchCode))
                {
                    // The literal ends with a trailing space, so whatever text follows it stays
                    // separated.
                    sCondition = sCondition + " AND BD.branch_id='" + BranchCode.Replace("'", "''") + "' ";
                }
                // sCondition is built once and appended twice, once after the instruction text and
                // once after the corporate text, with UNION between them. With Status 3,
                // InstructionMode 2 and branch KTM, both copies read " AND SD.APP_STATUS=3 AND
                // SD.INSTR_TYPE=2 AND BD.branch_id='KTM' ".
                sQry = sInstructionQry + sCondition + " UNION " + sQry + sCondition;
                // Every category except All sorts the same way. A category matching no case adds
                // no ORDER BY, so row order is then not fixed.
                switch (InstructionType)
                {
                    case (int)SlipCategory.All:
                        // All sorts on the concatenation INSTBRANCHCODE||PCLTRANSACTIONNO. The
                        // other categories sort on PINSTBRANCHCODE and then PCLTRANSACTIONNO as
                        // two separate keys.
                        sQry = sQry + " ORDER BY INSTBRANCHCODE||PCLTRANSACTIONNO,SCLASSIFICATION,ST_CPY_REQID,STHQUANTITY DESC,STLQUANTITY DESC";
                        break;
                    case (int)SlipCategory.Grouping:
                        // Within equal keys, rows with larger STHQUANTITY and then larger
                        // STLQUANTITY come first because of DESC.
                        sQry = sQry + " ORDER BY PINSTBRANCHCODE,PCLTRANSACTIONNO,SCLASSIFICATION,ST_CPY_REQID,STHQUANTITY DESC,STLQUANTITY DESC";
                        break;
                    case (int)SlipCategory.Pledge:
                        sQry = sQry + " ORDER BY PINSTBRANCHCODE,PCLTRANSACTIONNO,SCLASSIFICATION,ST_CPY_REQID,STHQUANTITY DESC,STLQUANTITY DESC";
                        break;
                    case (int)SlipCategory.Unpledge:
                        sQry = sQry + " ORDER BY PINSTBRANCHCODE,PCLTRANSACTIONNO,SCLASSIFICATION,ST_CPY_REQID,STHQUANTITY DESC,STLQUANTITY DESC";
                        break;
                    case (int)SlipCategory.Instruction:
                        sQry = sQry + " ORDER BY PINSTBRANCHCODE,PCLTRANSACTIONNO,SCLASSIFICATION,ST_CPY_REQID,STHQUANTITY DESC,STLQUANTITY DESC";
                        break;
                }
                // ExecuteQuery receives the same error reference, so a database error reaches the
                // caller through SlipReconciliation_ErrorMessage.
                DT = ExecuteQuery(sQry, ref SlipReconciliation_ErrorMessage);
            }
            catch (Exception ex)
            {
                // The message starts with a space, then the exception text, the local time and the
                // current stack frame, all with no separators between them.
                SlipReconciliation_ErrorMessage = string.Concat(" ", ex.Message, DateTime.Now, new StackTrace(new StackFrame()));
            }
            // Holds the table from ExecuteQuery when the query ran. After a failed validity check
            // or an exception it is the empty table created at the start.
            return DT;
        }

        /// <summary>
        /// Records a reconciliation file and its remarks through PRC_SAVE_SLIP_RECONCILIATION. The
        /// return value is the same text written to SlipReconciliation_ErrorMessage, so callers
        /// read both as the outcome.
        /// </summary>
        public string SaveSlipReconciliation(string UserName, string Password, string DataString, int FirmNumber, string Remarks, string FileName, string FileDirectory, ref string SlipReconciliation_ErrorMessage)
        {
            // Every step sits inside the try, so an exception reaches the caller only as text in
            // the error reference and the return value, never as a thrown exception.
            try
            {
                string Output = string.Empty;
                // Passed by reference to ExecuteProcedure, so after the call it holds whatever
                // text that method wrote there, or stays empty if it wrote none.
                string Error = string.Empty;
                // The credentials are set before ExecuteProcedure, which opens its connection from
                // them.
                this.UserName = UserName;
                // These fields must be set before ExecuteProcedure runs. Setting them afterwards
                // would leave the call using whatever values an earlier call left on the instance.
                this.PassWord = Password;
                this.DataString = DataString;

                //Insert Type Starts Here...            
                ArrayList InputParameter = new ArrayList();
                // Each parameter is passed as one string in the form "name = value". The values
                // are joined as they are, so a value containing " = " will be part of the same
                // string.
                var NoofRows = InputParameter.Add("@P_DSAPCLTRANSACTIONNO");//TransactionNo
                // Remarks is sent under the @P_LREASONCODE name. ArrayList.Add returns the index
                // it used, so NoofRows is 0 and NoofRows7 is 1.
                var NoofRows7 = InputParameter.Add("@P_LREASONCODE" + " = " + Remarks);
                // For example, FirmNumber 12 produces the entry "@P_FIRMCODE = 12".
                var NoofRows6 = InputParameter.Add("@P_FIRMCODE" + " = " + FirmNumber);//Firm
                // NoofRows8 is 3 and NoofRows9 is 4, so the entries reach ExecuteProcedure in the
                // order they were added here.
                var NoofRows8 = InputParameter.Add("@FILE_NAME" + " = " + FileName);
                // FileName and FileDirectory are joined unchanged, so an empty directory gives the
                // entry "@FILE_DIRECTORY = " with nothing after the equals sign.
                var NoofRows9 = InputParameter.Add("@FILE_DIRECTORY" + " = " + FileDirectory);
                //Insert Type Ends Here...

                Output = ExecuteProcedure("PRC_SAVE_SLIP_RECONCILIATION", InputParameter, ref Error);
                // The procedure's own error text replaces anything the caller passed in the
                // reference.
                SlipReconciliation_ErrorMessage = Error;
                // Returns the procedure's error text as is, so an empty string here means
                // ExecuteProcedure reported nothing.
                return SlipReconciliation_ErrorMessage;
            }
            catch (Exception ex)
            {
                // The message uses the same layout as in SlipReconciliation and is also returned,
                // so an exception and a procedure error reach the caller the same way.
                SlipReconciliation_ErrorMessage = string.Concat(" ", ex.Message, DateTime.Now, new StackTrace(new StackFrame()));
                return SlipReconciliation_ErrorMessage;
            }
        }

    }

}
