/*
 * Builds and runs one Oracle query that lists a firm's clients entered within a date range, with
 * their PAN, joint-holder PAN, branch, group, family, category, income and DP account columns, and
 * returns the rows as a DataTable. The public method first writes to the log, then builds the SQL
 * text, adding branch, group and family filters only for non-empty arguments, and runs it through
 * the inherited ExecuteQuery. The outcome is reported through a ref string, which is set to
 * LanteTixCode.FUNCTION_SUCCESS on success and to a prefixed message otherwise. ToQuotedInList
 * turns comma-separated codes into quoted items for the SQL IN lists.
 */
using sydaRio.Class.Utility;
using System;
using System.Linq;
using System.Data;

namespace sydaRio.Class.Reports.MIS
{
    /// <summary>
    /// WriteToLogFile, ExecuteQuery, BranchList, gCMMsg and the UserName, Password and DataString
    /// members are not declared in this class; they come through DALDARA_Connection.
    /// </summary>
    public sealed class DALDARA_PMLAReportIncomeValueTransactions : DALDARA_Connection
    {
        /// <summary>
        /// Does no setup; connection details are given to each report call instead.
        /// </summary>
        public DALDARA_PMLAReportIncomeValueTransactions()
        {

        }

        /// <summary>
        /// Returns the report rows, or null when logging or the query fails; after an exception it
        /// returns the table instead, so callers must judge success by the ref message and not by a
        /// null check. FirmNumber filters both the client and the family rows, and FiredFrom is
        /// passed only to the log.
        /// </summary>
        public DataTable PMLAReportIncomeValueTransactions(
               string UserName
               , string Password
               , string DataString
               , int FirmNumber
               , DateTime FromDate
               , DateTime ToDate
               , string BranchCode
               , string GroupCode
               , string FromFamilyCode
               , string ToFamilyCode
               , string FiredFrom
               , ref String PMLAReportIncomeValueTransactions_ErrorMessage
          )
        {
            // Created before the try so the catch block can return it; it stays empty if the
            // failure comes before the query result is assigned.
            DataTable tblPMLAReportIncomeValueTransactions = new DataTable();

            try
            {
                // These values are stored on the instance and stay there after the call, so the
                // object holds whatever the last caller passed.
                this.UserName = UserName;
                this.Password = Password;
                this.DataString = DataString;

                #region Declarations
                System.String sSql;
                System.String sErrorMessage;
                Boolean blnResult;
                #endregion Declarations

                #region LogFile
                {
                    Boolean blnRes;
                    // The caller's ref message goes straight to WriteToLogFile, so whatever it
                    // writes there reaches the caller; on failure no SQL is built or run.
                    blnRes = this.WriteToLogFile(FiredFrom, ref PMLAReportIncomeValueTransactions_ErrorMessage);
                    if (blnRes == false)
                    {
                        return null;
                    }
                }
                #endregion LogFile

                sSql = String.Empty;
                sErrorMessage = String.Empty;

                // The SQL is built by plain concatenation; the padding spaces keep each fragment
                // apart from the next.
                sSql = sSql + "  SELECT                                                                                                            ";
                sSql = sSql + "  CM.CLI_MST_CLIENT_ID                                  AS CLI_MST_CLIENT_ID                                           ";
                sSql = sSql + "  ,CM.CLI_MST_FIRST_HOLDER_NAME                        AS CLI_MST_FIRST_HOLDER_NAME                                    ";
                sSql = sSql + "  ,CM.CLI_MST_COMPANY_NAME                              AS CLI_MST_COMPANY_NAME                                         ";
                sSql = sSql + "  ,CM.CLI_MST_PAN                                       AS CLI_MST_PAN                                                  ";
                sSql = sSql + "  ,JHM.CLI_JHM_PAN                                      AS JHM_PAN                                                      ";

                sSql = sSql + "  ,BCM.BRANCH_CM_FIRM_NAME                              AS BRANCH_CM_FIRM_NAME                                          ";

                sSql = sSql + "  ,FM.FFM_FAMILY_CD                                     AS FAMILY_CODE                                                  ";
                sSql = sSql + "  ,GM.BBM_GROUP_CODE                                    AS GROUP_CODE                                                   ";
                sSql = sSql + "  ,BM.BBM_BRANCH_CODE                                   AS BRANCH_CODE                                                  ";
                sSql = sSql + "  ,MC.INST_MST_DESCRIPTION                              AS CLIENT_CATEGRY                                               ";

                sSql = sSql + "  ,MIN.INC_MST_DESCRIPTION                              AS ANNUAL_INCOME                                                ";
                sSql = sSql + "  ,IVC.FMV_MST_DESCRIPTION                              AS INICOTR_VALUE                                                ";

                sSql = sSql + "  ,CMT.CLI_MST_DP_INTERNAL_NO                           AS CLI_MST_DP_INTERNAL_NO                                       ";
                sSql = sSql + "  ,CMT.CLI_MST_CL_INTERNAL_NO                           AS CLI_MST_CL_INTERNAL_NO                                       ";

                // The three DP_FOR_JH column groups come from the three inline views defined in
                // the FROM list and are null when their outer join finds no row.
                sSql = sSql + "  ,DP_FOR_JH.SL_HLD_MM_INTERNAL_NO                      AS DP_FOR_JH_SL_HLD_MM_INTERNAL_NO                              ";
                sSql = sSql + "  ,DP_FOR_JH.DP_SAVD_ACC_DPID                           AS DP_FOR_JH_DP_SAVD_ACC_DPID                                   ";
                sSql = sSql + "  ,DP_FOR_JH.DP_SAVD_ACC_CLTID                          AS DP_FOR_JH_DP_SAVD_ACC_CLTID                                  ";

                sSql = sSql + "  ,DP_FOR_JH1.SL_HLD_MM_INTERNAL_NO                     AS DP_FOR_JH1_SL_HLD_MM_INTERNAL_NO                             ";
                sSql = sSql + "  ,DP_FOR_JH1.DP_SAVD_ACC_DPID                          AS DP_FOR_JH1_DP_SAVD_ACC_DPID                                  ";
                sSql = sSql + "  ,DP_FOR_JH1.DP_SAVD_ACC_CLTID                         AS DP_FOR_JH1_DP_SAVD_ACC_CLTID                                 ";

                sSql = sSql + "  ,DP_FOR_JH2.SL_HLD_MM_INTERNAL_NO                     AS DP_FOR_JH2_SL_HLD_MM_INTERNAL_NO                             ";
                sSql = sSql + "  ,DP_FOR_JH2.DP_SAVD_ACC_DPID                          AS DP_FOR_JH2_DP_SAVD_ACC_DPID                                  ";
                sSql = sSql + "  ,DP_FOR_JH2.DP_SAVD_ACC_CLTID                         AS DP_FOR_JH2_DP_SAVD_ACC_CLTID                                 ";

                sSql = sSql + "  FROM                                                                                                              ";

                sSql = sSql + "  CLIENT_MSTR                                      CMT                                                            ";
                sSql = sSql + "  ,CLIENT_MSTR_BO                                  CM                                                             ";
                sSql = sSql + "  ,FAMILY_FOR_FIRM                                 FFF                                                            ";
                sSql = sSql + "  ,FAMILY_MSTR                                     FM                                                             ";

                sSql = sSql + "  ,BRANCH_CODE_FOR_FIRM                            BCF                                                            ";
                sSql = sSql + "  ,BRANCH_CODE_MSTR                                BM                                                             ";
                sSql = sSql + "  ,BRANCH_CM_BRANCH_BO                             BCM                                                            ";

                sSql = sSql + "  ,GROUP_CODE_FOR_FIRM                             GCF                                                            ";
                sSql = sSql + "  ,GROUP_CODE_MSTR                                 GM                                                             ";

                sSql = sSql + "  ,BRANCH_BO_TYPE_MSTR                             BBM                                                            ";

                // Account-opening rows under this alias link a client to the sub-holding views
                // through DPBA_CLM_MSTR_INTERNAL_NO and DPBA_DPAM_SBA_NO.
                sSql = sSql + "  ,SBA_DP_ACCT_OPNG_TXN                            DP_FOR_JOINT_HOLDER                                            ";

                sSql = sSql + "  ,JOINT_HOLDER_MSTR_ASSOC                         JA                                                             ";

                sSql = sSql + "  ,JOINT_HOLDER_MSTR                               JHM                                                            ";

                sSql = sSql + "  ,INSTITUTION_CLIENT_CATEGORY                     INST                                                           ";

                sSql = sSql + "  ,INST_MSTR                                       MC                                                             ";

                sSql = sSql + "  ,INCOME_MSTR                                     MIN                                                            ";

                sSql = sSql + "  ,GENDER_MSTR                                     GMST                                                           ";

                sSql = sSql + "  ,FIN_MARITAL_STATUS_MSTR                         IVC                                                            ";

                sSql = sSql + "  ,OCCUPATION_MSTR                                 OCC                                                            ";

                // Inline view over SUB_HLDNG_MSTR rows whose SL_HLD_MM_DPAM_SBA_NO_JH_1 is 0,
                // exposing internal number, DP id and client id; it and the two views after it are
                // each outer-joined on DPBA_DPAM_SBA_NO.
                sSql = sSql + "  ,(SELECT                                                                                                        ";
                sSql = sSql + "  SL_HLD_MM.SL_HLD_MM_INTERNAL_NO SL_HLD_MM_INTERNAL_NO                                                           ";
                sSql = sSql + "  ,SL_HLD_MM.DP_SAVD_ACC_DPID DP_SAVD_ACC_DPID                                                                    ";
                sSql = sSql + "  ,SL_HLD_MM.DP_SAVD_ACC_CLTID DP_SAVD_ACC_CLTID FROM SUB_HLDNG_MSTR SL_HLD_MM                                    ";
                sSql = sSql + "  WHERE SL_HLD_MM.SL_HLD_MM_DPAM_SBA_NO_JH_1 = 0) DP_FOR_JH                                                       ";

                sSql = sSql + "  ,(SELECT                                                                                                        ";
                sSql = sSql + "  SL_HLD_MM.SL_HLD_MM_INTERNAL_NO SL_HLD_MM_INTERNAL_NO                                                           ";
                sSql = sSql + "  ,SL_HLD_MM.DP_SAVD_ACC_DPID DP_SAVD_ACC_DPID                                                                    ";
                sSql = sSql + "  ,SL_HLD_MM.DP_SAVD_ACC_CLTID DP_SAVD_ACC_CLTID FROM SUB_HLDNG_MSTR SL_HLD_MM                                    ";
                sSql = sSql + "  WHERE SL_HLD_MM.SL_HLD_MM_DPAM_SBA_NO_JH_1 = 0) DP_FOR_JH1                                                      ";

                sSql = sSql + "  ,(SELECT                                                                                                        ";
                sSql = sSql + "  SL_HLD_MM.SL_HLD_MM_INTERNAL_NO SL_HLD_MM_INTERNAL_NO                                                           ";
                sSql = sSql + "  ,SL_HLD_MM.DP_SAVD_ACC_DPID DP_SAVD_ACC_DPID                                                                    ";
                sSql = sSql + "  ,SL_HLD_MM.DP_SAVD_ACC_CLTID DP_SAVD_ACC_CLTID FROM SUB_HLDNG_MSTR SL_HLD_MM                                    ";
                sSql = sSql + "  WHERE SL_HLD_MM.SL_HLD_MM_DPAM_SBA_NO_JH_1 = 0) DP_FOR_JH2                                                      ";

                // The always-true condition lets every following filter, fixed or optional, start
                // with AND.
                sSql = sSql + "  WHERE   1=1  ";

                // FirmNumber is an int, so it is appended unquoted; the same value filters
                // FAMILY_FOR_FIRM further down.
                sSql = sSql + "  AND CMT.CLI_MST_FIRM_NO = " + FirmNumber + "  ";

                // The entry date is turned into text and back before comparison, and the bounds
                // are sent as day, month abbreviation and year text; both ends of the range are
                // inclusive.
                sSql = sSql + "  AND TO_DATE(TO_CHAR(CMT.CLI_MST_MM_ENTRY_DT, 'DD/MM/YYYY')) >= '" + FromDate.ToString("dd-MMM-yyyy") + "'  ";
                sSql = sSql + "  AND TO_DATE(TO_CHAR(CMT.CLI_MST_MM_ENTRY_DT, 'DD/MM/YYYY')) <= '" + ToDate.ToString("dd-MMM-yyyy") + "'  ";

                // In Oracle's (+) syntax the marked side is optional, so a client row survives
                // with null account columns when no account-opening row matches.
                sSql = sSql + "  AND CMT.CLI_MST_CL_INTERNAL_NO = DP_FOR_JOINT_HOLDER.DPBA_CLM_MSTR_INTERNAL_NO (+)  ";
                // The joint-holder association and joint-holder master are optional too, so
                // clients without a joint holder are still listed, with a null JHM_PAN.
                sSql = sSql + "  AND JA.JHA_CM_CLID_MSTR_INTERNAL_NO (+) = CM.CLI_MST_CLIENT_INTERNAL_NO  ";
                sSql = sSql + "  AND JHM.CLI_JHM_INTERNAL_NO (+) = JA.JHA_CM_CLID_MSTR_INTERNAL_NO  ";
                // These three joins hang off the optional account-opening row, so the DP_FOR_JH
                // columns stay null whenever that row is absent.
                sSql = sSql + "  AND DP_FOR_JOINT_HOLDER.DPBA_DPAM_SBA_NO = DP_FOR_JH.SL_HLD_MM_INTERNAL_NO (+)  ";
                sSql = sSql + "  AND DP_FOR_JOINT_HOLDER.DPBA_DPAM_SBA_NO = DP_FOR_JH1.SL_HLD_MM_INTERNAL_NO (+)  ";
                sSql = sSql + "  AND DP_FOR_JOINT_HOLDER.DPBA_DPAM_SBA_NO = DP_FOR_JH2.SL_HLD_MM_INTERNAL_NO (+)  ";

                // The inner joins that follow tie the client, branch, family and group tables
                // together; a row missing on either side of any of them drops out of the report.
                sSql = sSql + "  AND CMT.CLI_MST_CLIENT_ID = CM.CLI_MST_CLIENT_ID                    ";
                sSql = sSql + "  AND BCF.BRANCH_CM_INTERNAL_NO = BM.BBM_CM_INTERNAL_NO              ";
                sSql = sSql + "  AND BCM.BRANCH_CM_INTERNAL_NO = BM.BBM_CM_INTERNAL_NO              ";
                sSql = sSql + "  AND FFF.FAMILY_INTERNAL_NO = FM.FFM_MASTER_INTERNAL_NO             ";
                sSql = sSql + "  AND BCF.BRANCH_INTERNAL_NO = BBM.BBM_INTERNAL_NO                   ";
                sSql = sSql + "  AND GCF.GROUP_INTERNAL_NO = GM.BGCM_CODE_INTRNL_NO                 ";
                sSql = sSql + "  AND FFF.FIRM_NO = " + FirmNumber + "                                                            ";
                // When BranchList and BranchCode are both set, both IN conditions apply, so a
                // branch must appear in both lists to be kept.
                if (!(String.IsNullOrEmpty(BranchList)))
                {
                    sSql = sSql + " AND BM.BBM_BRANCH_CODE IN (" + ToQuotedInList(BranchList) + ")            ";
                }
                if (!(String.IsNullOrEmpty(BranchCode)))
                {
                    sSql = sSql + " AND BM.BBM_BRANCH_CODE IN (" + ToQuotedInList(BranchCode) + ")            ";
                }
                if (!(String.IsNullOrEmpty(GroupCode)))
                {
                    sSql = sSql + " AND GM.BBM_GROUP_CODE IN (" + ToQuotedInList(GroupCode) + ")            ";
                }
                // The family bounds are compared as text and are inclusive; single quotes are
                // doubled so the value stays inside its literal, and either bound may be given
                // alone.
                if (!(String.IsNullOrEmpty(FromFamilyCode)))
                {
                    sSql = sSql + " AND FM.FFM_FAMILY_CODE >= '" + FromFamilyCode.Replace("'", "''") + "'  ";
                }
                if (!(String.IsNullOrEmpty(ToFamilyCode)))
                {
                    sSql = sSql + " AND FM.FFM_FAMILY_CODE <= '" + ToFamilyCode.Replace("'", "''") + "'  ";
                }
                sSql = sSql + "  ORDER BY CM.CLI_MST_CLIENT_ID ";

                // ExecuteQuery reports its outcome only through sErrorMessage, which is checked on
                // the next line before the table is used.
                tblPMLAReportIncomeValueTransactions = ExecuteQuery(sSql, ref sErrorMessage);
                // Success means the message starts with FUNCTION_SUCCESS, compared
                // case-insensitively; a message shorter than that code makes Substring throw,
                // which is handled by the catch block below.
                blnResult = String.Compare(sErrorMessage.Substring(0, LanteTixCode.FUNCTION_SUCCESS.Length), LanteTixCode.FUNCTION_SUCCESS, true) == 0;
                if (!blnResult)
                {
                    // The query error is prefixed with DATABASE_HNDLE and ends with a newline, and
                    // null is returned in place of a partial table.
                    PMLAReportIncomeValueTransactions_ErrorMessage = String.Concat(LanteTixCode.DATABASE_HNDLE, sErrorMessage, Environment.NewLine);
                    return null;
                }

                // This runs only after the query succeeded and before success is reported to the
                // caller.
                gCMMsg.FUNScreenMessage(tblPMLAReportIncomeValueTransactions, "MESSAGE");

                // This is the only path that sets the success code; every other exit leaves an
                // error text or the logger's message.
                PMLAReportIncomeValueTransactions_ErrorMessage = LanteTixCode.FUNCTION_SUCCESS;

                return tblPMLAReportIncomeValueTransactions;
            }
            catch (Exception err)
            {
                // The trace is built from a new StackTrace at this catch point, not from
                // err.StackTrace, so it shows the current call chain rather than where the
                // exception was thrown.
                PMLAReportIncomeValueTransactions_ErrorMessage = String.Concat("Error is: ", err.Message, Environment.NewLine, new System.Diagnostics.StackTrace().ToString());
                return tblPMLAReportIncomeValueTransactions;
            }
        }

        /// <summary>
        /// Splits on every comma, trims each item, strips one pair of surrounding quotes and
        /// undoubles inner ones, then quotes each item again with its quotes doubled. For example,
        /// "HO, 'BR1' ,X'Y" becomes 'HO','BR1','X''Y', and "A,,B" gives 'A','','B' with an empty
        /// middle item. Values must not be null, which the callers' IsNullOrEmpty checks ensure.
        /// </summary>
        private static string ToQuotedInList(string values)
        {
            return String.Join(",", values.Split(',')
                .Select(v => v.Trim())
                .Select(v => (v.Length >= 2 && v.StartsWith("'") && v.EndsWith("'")) ? v.Substring(1, v.Length - 2).Replace("''", "'") : v)
                .Select(v => "'" + v.Replace("'", "''") + "'")
                .ToArray());
        }
    }
}
