/*
 * Builds and runs one Oracle query that returns a remat request register for a firm and a date
 * range, optionally narrowed by branch and by request status. The caller passes connection
 * credentials, which are stored on the inherited connection class before its MethodCheck and
 * ExecuteQuery members run. The outcome goes back through the return value and a ref error string:
 * null with a message when validation or the query fails, and the named result table with an empty
 * message on success.
 */
using sydaRio.Class.Utility;
using System;
using System.Data;
using System.Globalization;

namespace sydaRio.Class.Reports.MIS
{
    public sealed class DALDARA_RematRegister : DALDARA_Connection
    {
        #region Public Enum
        /// <summary>
        /// Values are explicit, so an int cast to this type maps 0 to 3 onto these members; any
        /// other value matches no case in the switch below and, like All, adds no status filter.
        /// </summary>
        public enum RematRequestType
        {
            All = 0,
            Pending = 1,
            Rejected = 2,
            Accepted = 3
        }
        #endregion

        #region Constructor
        public DALDARA_RematRegister()
        {
        }
        #endregion

        #region Public Function
        /// <summary>
        /// Get Data From Demat Request
        /// </summary>
        public DataTable RematRegister(string UserName, string Password,
                                               string DataString, int FirmNumber, DateTime FromDate, DateTime ToDate,
                                               RematRequestType TypeofRematRequest, String FiredFrom,
                                               ref string RematRegister_ErrorMessage)
        {
            // Created up front so the catch block has something to return if a failure comes
            // before ExecuteQuery replaces it.
            DataTable oDataTable = new DataTable();

            try
            {

                // These assignments come before MethodCheck and ExecuteQuery, so whatever those
                // base calls read from these properties holds this call's values.
                base.OraUserName = UserName;
                base.OraPassword = Password;
                base.OraDataString = DataString;

                bool IsValidRequest;

                // MethodCheck may write its own text into the error message; on false the method
                // returns null and leaves that text as it is.
                IsValidRequest = base.MethodCheck(FiredFrom, ref RematRegister_ErrorMessage);

                if (IsValidRequest == false)
                {
                    return null;
                }

                string SqlCmd, PageSource;
                SqlCmd = string.Empty;

                PageSource = string.Empty;

                // DISTINCT collapses rows that the many joins below repeat, but only when every
                // selected column is equal.
                SqlCmd = SqlCmd + "  SELECT distinct ";
                SqlCmd = SqlCmd + "  DPAC_DMRQ_RQST.DPAC_DMRQ_RQST_NO AS RematRequestNo, ";
                // Dates are sent back as text through TO_CHAR with a DD/MM/RRRR mask, so these
                // DataTable columns hold strings and not DateTime values.
                SqlCmd = SqlCmd + "  TO_CHAR(DPAC_DMRQ_RQST.DPAC_DMRQ_DRFT_DT, 'DD/MM/RRRR') as DPAC_DMRQ_DRFT_DT, ";
                SqlCmd = SqlCmd + "  DPAC_DMAT_ACCT_DTLS.DPAC_DMAT_ACCT_SHRT_NAME as RematAcctName, ";
                SqlCmd = SqlCmd + "  DPAC_DMAT_ACCT.DPAC_DMAT_ACCT_NO as RematAcctNo, ";
                SqlCmd = SqlCmd + "  DPAC_DMRQ_RQST.DPAC_DMRQ_DOCK_NO as RematDpaNo, ";
                SqlCmd = SqlCmd + "  DPAC_DMRQ_RQST.DPAC_DMRQ_DRFT_NO, ";
                // Oracle treats null as empty in ||, so a request with no matching bank row yields
                // " /  / " rather than null.
                SqlCmd = SqlCmd + "  DPMS_BANK_MSTR.BANK_NAME || ' / '  || BANK_BRCH_NAME || ' / '  || BANK_BRCH_AREA as BankDetails, ";
                // The three correspondent parts are joined with '-', so parts A, B and C give
                // "A-B-C", and a missing outer-joined row gives "--".
                SqlCmd = SqlCmd + "  RMAT_COR_DTLS.COR_SEC_ACCT_NO || '-' || RMAT_COR_DTLS.COR_SEC_ACCT_REF || '-'  ";
                SqlCmd = SqlCmd + "                                  || RMAT_COR_DTLS.COR_TM_ID as COR_ACCT_NO, ";
                SqlCmd = SqlCmd + "  DPMS_ISIN_MSTR.DPMS_ISIN_SYMB||' # '|| DPMS_ISIN_MSTR.DPMS_ISIN_SELVOTEC as IsinSymbol, ";
                SqlCmd = SqlCmd + "  DPAC_DTLS_OF_SECS_DMRQ.DPAC_CONF_QTY as DpaQty, ";
                SqlCmd = SqlCmd + "  DPAC_DMRQ_RQST.DPAC_DMRQ_RQST_ALPHA || ''  ";
                SqlCmd = SqlCmd + "                              || DPAC_DMRQ_RQST.DPAC_DMRQ_RQST_NO as RematRequestIssuanceNo, ";
                SqlCmd = SqlCmd + "  TO_CHAR(RMAT_VRCS_T.RMAT_VRCS_T_RQST_DT, 'DD/MM/RRRR') as RequestReceiptfromIssuer_8_8_T, ";
                SqlCmd = SqlCmd + "  DPAC_DMRQ_VRFY.DPAC_DMRQ_VRFY_RJCT_RSN as NonAcceptance_B, ";
                SqlCmd = SqlCmd + "  CASE ";
                SqlCmd = SqlCmd + "                          WHEN RMAT_VRCS_S.RMAT_VRCS_STAT_STAT_TM IS NULL THEN ";
                SqlCmd = SqlCmd + "                             RMAT_VRCS_S.RMAT_VRCS_STAT_QTY ";

                SqlCmd = SqlCmd + "  ELSE ";
                SqlCmd = SqlCmd + "                             RMAT_VRCS_S.RMAT_VRCS_STAT_QTY ";
                SqlCmd = SqlCmd + "  END AS VerificationStat, ";
                SqlCmd = SqlCmd + "  TO_CHAR(SECS_TRAN.SECS_TRANS_DT, 'DD/MM/RRRR') as D_8_5_R, ";
                // ValidityFrom has no TO_CHAR, so its column keeps the database type while
                // ValidityTo comes back as text.
                SqlCmd = SqlCmd + "  DPAC_DMRQ_RQST.DPAC_DMRQ_HLD_FROM as ValidityFrom, ";
                SqlCmd = SqlCmd + "  TO_CHAR(DPAC_DMRQ_RQST.DPAC_DMRQ_HLD_TO, 'DD/MM/RRRR') as ValidityTo, ";
                SqlCmd = SqlCmd + "  CLRP_CLIENT_MASTER.CLRP_DMAT_ACCT_NO as ClntAcct, ";
                SqlCmd = SqlCmd + "  CLRP_CLIENT_MASTER.CLRP_CLNT_SHRT_NAME as ClntName, ";
                // When the status row has no STAT_TM value, the status shown is the verification
                // flag; otherwise it is the request's own flag.
                SqlCmd = SqlCmd + "  CASE ";
                SqlCmd = SqlCmd + "                          WHEN RMAT_VRCS_S.RMAT_VRCS_STAT_STAT_TM IS NULL THEN ";
                SqlCmd = SqlCmd + "                             DPAC_DMRQ_RQST.DPAC_DMRQ_VRFY_FLG ";
                SqlCmd = SqlCmd + "  ELSE ";
                SqlCmd = SqlCmd + "                             DPAC_DMRQ_RQST.DPAC_DMRQ_FLG ";
                SqlCmd = SqlCmd + "  END AS RematRequestStatus ";
                SqlCmd = SqlCmd + "  FROM ";
                SqlCmd = SqlCmd + "  firmdb.DPAC_DMRQ_RQST, ";
                SqlCmd = SqlCmd + "  firmdb.DPAC_DMRQ_VRFY, ";
                SqlCmd = SqlCmd + "  firmdb.DPAC_DMAT_ACCT,  ";
                SqlCmd = SqlCmd + "  firmdb.DPAC_DMAT_ACCT_DTLS,  ";
                SqlCmd = SqlCmd + "  firmdb.DPMS_BANK_MSTR, ";
                SqlCmd = SqlCmd + "  firmdb.RMAT_COR_DTLS, ";
                SqlCmd = SqlCmd + "  firmdb.DPMS_ISIN_MSTR, ";
                SqlCmd = SqlCmd + "  firmdb.DPAC_DTLS_OF_SECS_DMRQ, ";
                SqlCmd = SqlCmd + "  firmdb.RMAT_VRCS_T, ";
                SqlCmd = SqlCmd + "  firmdb.SECS_TRAN, ";
                SqlCmd = SqlCmd + "  firmdb.DPAC_DMRQ_REJT, ";
                SqlCmd = SqlCmd + "  firmdb.RMAT_VRCS_S, ";
                SqlCmd = SqlCmd + "  firmdb.CLRP_CLIENT_MASTER ";
                SqlCmd = SqlCmd + "  WHERE  ";
                // In Oracle's (+) syntax the marked side is optional, so a request is kept even
                // without a verification row and that row's columns come back null.
                SqlCmd = SqlCmd + "  DPAC_DMRQ_RQST.FIRM_ID = DPAC_DMRQ_VRFY.FIRM_ID(+) ";
                SqlCmd = SqlCmd + "  AND DPAC_DMRQ_RQST.DPAC_DMRQ_RQST_NO = DPAC_DMRQ_VRFY.DPAC_DMRQ_RQST_NO(+) ";
                // These conditions have no (+), so a request appears only if it has account
                // details, an account and a client master row that all match.
                SqlCmd = SqlCmd + "  AND DPAC_DMRQ_RQST.DPAC_DMRQ_DOCK_NO = DPAC_DMAT_ACCT_DTLS.DPAC_DMRQ_DOCK_NO ";
                SqlCmd = SqlCmd + "  AND DPAC_DMAT_ACCT.FIRM_ID = DPAC_DMAT_ACCT_DTLS.FIRM_ID ";
                SqlCmd = SqlCmd + "  AND DPAC_DMAT_ACCT.CLPR_BNFCRY_ACCT_NO = DPAC_DMAT_ACCT_DTLS.CLPR_BNFCRY_ACCT_NO ";
                SqlCmd = SqlCmd + "  AND DPAC_DMAT_ACCT.ENTM_ENTP_ID = CLRP_CLIENT_MASTER.ENTM_ENTP_ID ";
                SqlCmd = SqlCmd + "  AND DPAC_DMAT_ACCT.CLPR_CLNT_CTGRY =  CLRP_CLIENT_MASTER.CLPR_CLNT_CTGRY ";
                SqlCmd = SqlCmd + "  AND DPAC_DMAT_ACCT.CLPR_CLNT_ID =  CLRP_CLIENT_MASTER.CLPR_CLNT_ID ";
                SqlCmd = SqlCmd + "  AND DPAC_DMAT_ACCT.FIRM_ID = DPAC_DMRQ_VRFY.FIRM_ID(+) ";
                SqlCmd = SqlCmd + "  AND DPAC_DMAT_ACCT.DPAC_DMAT_ACCT_NO = DPAC_DMRQ_VRFY.DPAC_DMAT_ACCT_NO(+) ";
                SqlCmd = SqlCmd + "  AND DPAC_DMAT_ACCT.DPAM_SBA_NO = DPAC_DMRQ_VRFY.DPAM_SBA_NO(+) ";
                SqlCmd = SqlCmd + "  AND DPMS_BANK_MSTR.BANK_NO(+) = DPAC_DMRQ_RQST.DPMS_BANK_NO ";
                SqlCmd = SqlCmd + "  AND DPMS_BANK_MSTR.BANK_BRCH_NO(+) = DPAC_DMRQ_RQST.DPMS_BANK_BRCH_NO ";
                SqlCmd = SqlCmd + "  AND RMAT_COR_DTLS.FIRM_ID(+) = DPAC_DMRQ_RQST.FIRM_ID ";
                SqlCmd = SqlCmd + "  AND RMAT_COR_DTLS.RMAT_COR_CD(+) = DPAC_DMRQ_RQST.RMAT_COR_CD     ";
                SqlCmd = SqlCmd + "  AND RMAT_COR_DTLS.RMAT_DP_ID(+) = DPAC_DMRQ_RQST.RMAT_DP_ID ";
                SqlCmd = SqlCmd + "  AND DPMS_ISIN_MSTR.DPMS_ISIN_NO(+) = DPAC_DMRQ_RQST.DPMS_ISIN_NO ";
                // The (+) on the constant keeps the join outer: only ISIN rows flagged 'F' are
                // matched, and a request with no such row still appears with null ISIN columns.
                SqlCmd = SqlCmd + "  AND DPMS_ISIN_MSTR.TEMP_ISIN_FLG(+) = 'F' ";
                SqlCmd = SqlCmd + "  AND DPAC_DTLS_OF_SECS_DMRQ.FIRM_ID(+) = DPAC_DMRQ_RQST.FIRM_ID ";
                SqlCmd = SqlCmd + "  AND DPAC_DTLS_OF_SECS_DMRQ.DPAC_DMRQ_RQST_NO(+) = DPAC_DMRQ_RQST.DPAC_DMRQ_RQST_NO ";
                SqlCmd = SqlCmd + "  AND DPAC_DTLS_OF_SECS_DMRQ.DPMS_ISIN_NO(+) = DPAC_DMRQ_RQST.DPMS_ISIN_NO ";
                // FirmNumber is an int and is appended as digits, so no quoting is needed here.
                SqlCmd = SqlCmd + "  AND DPAC_DMRQ_RQST.FIRM_ID =  " + FirmNumber;
                SqlCmd = SqlCmd + "  AND RMAT_VRCS_T.FIRM_ID(+) = DPAC_DMRQ_RQST.FIRM_ID ";
                SqlCmd = SqlCmd + "  AND RMAT_VRCS_T.RMAT_VRCS_T_RQST_NO(+) = DPAC_DMRQ_RQST.DPAC_DMRQ_RQST_NO ";
                // Invariant culture and a 24-hour pattern make the text fit the Oracle mask
                // whatever the thread culture is, so 14:07 is written as 14:07:00 and not as a
                // 12-hour value.
                string FromDateText = "TO_DATE('" + FromDate.ToString("dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "', 'DD/MM/YYYY HH24:MI:SS')";
                string ToDateText = "TO_DATE('" + ToDate.ToString("dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "', 'DD/MM/YYYY HH24:MI:SS')";
                // Without (+), these bounds keep only requests whose RMAT_VRCS_T request date
                // falls in the range, and the draft date must fall in the same range.
                SqlCmd = SqlCmd + " AND RMAT_VRCS_T.RMAT_VRCS_T_RQST_DT >= " + FromDateText + " ";
                SqlCmd = SqlCmd + " AND RMAT_VRCS_T.RMAT_VRCS_T_RQST_DT <= " + ToDateText + " ";
                SqlCmd = SqlCmd + " AND (DPAC_DMRQ_DRFT_DT >= " + FromDateText + " AND DPAC_DMRQ_DRFT_DT <= " + ToDateText + ") ";
                SqlCmd = SqlCmd + "  AND RMAT_VRCS_S.FIRM_ID(+) = RMAT_VRCS_T.FIRM_ID ";
                SqlCmd = SqlCmd + "  AND RMAT_VRCS_S.CORS_ID(+) = RMAT_VRCS_T.CORS_ID ";
                SqlCmd = SqlCmd + "  AND RMAT_VRCS_S.DPMS_ISIN_NO(+)=RMAT_VRCS_T.DPMS_ISIN_NO ";
                SqlCmd = SqlCmd + "  AND RMAT_VRCS_S.RMAT_DP_ID(+) = RMAT_VRCS_T.RMAT_DP_ID ";
                SqlCmd = SqlCmd + "  AND RMAT_VRCS_S.RMAT_VRCS_T_RQST_NO(+) = RMAT_VRCS_T.RMAT_VRCS_T_RQST_NO ";
                // SECS_TRAN is outer-joined to the status row on firm, correspondent and both
                // status-time columns, so D_8_5_R is null when there is no transaction.
                SqlCmd = SqlCmd + "  AND RMAT_VRCS_S.FIRM_ID = SECS_TRAN.FIRM_ID(+) ";
                SqlCmd = SqlCmd + "  AND RMAT_VRCS_S.CORS_ID = SECS_TRAN.CORS_ID(+) ";
                SqlCmd = SqlCmd + "  AND RMAT_VRCS_S.RMAT_VRCS_STAT_STAT_TM = SECS_TRAN.SECS_TRANS_STAT_TM(+) ";
                SqlCmd = SqlCmd + "  AND RMAT_VRCS_S.RMAT_VRCS_STAT_STAT_TM_SYMB = SECS_TRAN.SECS_TRAN_STAT_TM_SYMB(+) ";
                // The rejection table is outer-joined by account; its flag is read only by the
                // Rejected and Accepted filters.
                SqlCmd = SqlCmd + "  AND DPAC_DMRQ_REJT.FIRM_ID(+)=DPAC_DMAT_ACCT.FIRM_ID ";
                SqlCmd = SqlCmd + "  AND DPAC_DMRQ_REJT.DPAC_DMAT_ACCT_NO(+)=DPAC_DMAT_ACCT.DPAC_DMAT_ACCT_NO ";
                SqlCmd = SqlCmd + "  AND DPAC_DMRQ_REJT.DPAM_SBA_NO(+)=DPAC_DMAT_ACCT.DPAM_SBA_NO ";

                // BranchList is placed inside the IN list exactly as written, so it must already
                // be SQL list text such as quoted, comma-separated codes.
                if (!string.IsNullOrEmpty(BranchList))
                    SqlCmd = SqlCmd + string.Format("  AND DPAC_DMAT_ACCT.BRCH_CD IN ({0}) ", BranchList);

                // Each case appends its conditions after the shared joins and before the quantity
                // filter below; All appends nothing.
                switch (TypeofRematRequest)
                {
                    case RematRequestType.All:
                        {
                            break;
                        }
                    case RematRequestType.Pending:
                        {
                            SqlCmd = SqlCmd + "  AND DPAC_DMRQ_VRFY.DPAC_DMRQ_RQST_NO IS nULL AND DPAC_DMRQ_VRFY.DPAC_DMRQ_VRFY_FLG IS NULL ";
                            SqlCmd = SqlCmd + "  AND (DPAC_DMRQ_VRFY.DPAC_DMRQ_VRFY_FLG NOT IN('F') ";
                            SqlCmd = SqlCmd + "  OR DPAC_DMRQ_VRFY.DPAC_DMRQ_VRFY_FLG IS NULL  OR RMAT_VRCS_S.RMAT_VRCS_STAT_STAT_TM IS NULL ";
                            SqlCmd = SqlCmd + "  OR RMAT_VRCS_S.RMAT_VRCS_STAT_STAT_TM NOT IN(0,2001)) ";
                            SqlCmd = SqlCmd + "  AND RMAT_VRCS_S.RMAT_VRCS_STAT_STAT_TM_SYMB IS NULL ";
                            break;
                        }
                    case RematRequestType.Rejected:
                        {

                            // A row counts as rejected when any one of three holds: verification
                            // flag 'F', a status time of 0, or a rejection flag of 'F'.
                            SqlCmd = SqlCmd + "  AND ((DPAC_DMRQ_VRFY.DPAC_DMRQ_VRFY_FLG IN ('F') OR RMAT_VRCS_S.RMAT_VRCS_STAT_STAT_TM IN (0) OR DPAC_DMRQ_REJT.DPAC_DMRQ_REJT_FLG='F')) ";
                            break;

                        }
                    case RematRequestType.Accepted:
                        {

                            // Under SQL three-valued logic NOT IN('F') is unknown for a null flag,
                            // so a request with no verification flag is left out of Accepted; a
                            // null rejection flag is allowed by the explicit IS NULL.
                            SqlCmd = SqlCmd + "  AND DPAC_DMRQ_VRFY.DPAC_DMRQ_VRFY_FLG NOT IN('F') AND (DPAC_DMRQ_REJT.DPAC_DMRQ_REJT_FLG!='F'OR DPAC_DMRQ_REJT.DPAC_DMRQ_REJT_FLG IS NULL ) ";
                            break;
                        }
                }
                // Added for every request type; a confirmed quantity of zero makes the first test
                // false and the second unknown, so rows with zero or null quantity are both
                // dropped.
                SqlCmd = SqlCmd + "  AND (DPAC_DTLS_OF_SECS_DMRQ.DPAC_CONF_QTY != 0 OR DPAC_DTLS_OF_SECS_DMRQ.DPAC_CONF_QTY != NULL ) ";

                // ExecuteQuery reports failure through PageSource instead of throwing, so its text
                // is checked before the table is used.
                oDataTable = ExecuteQuery(SqlCmd, ref PageSource);

                // Any non-empty text counts as failure; a null PageSource also compares as unequal
                // to empty and is treated as failure.
                if (string.Compare(PageSource, string.Empty, true) != 0)
                {
                    RematRegister_ErrorMessage = string.Format("Unable to get Remat Register {0}, Time: {1}", PageSource, DateTime.Now);
                    return null;
                }


                // The fixed table name lets callers find the table by name, for example after it
                // is added to a DataSet.
                oDataTable.TableName = "tbl" + "Rematregister_Trans";
                // Cleared on success so callers can test for an empty message.
                RematRegister_ErrorMessage = string.Empty;
                return oDataTable;


            }
            catch (Exception ex)
            {
                // The stack trace is taken where the catch runs, not from the exception, and is
                // appended to the message.
                RematRegister_ErrorMessage = string.Format("Problem in getting Rematregister : {0}, Time: {1}, StackTrace: {2}", ex.Message, DateTime.Now, new System.Diagnostics.StackTrace().ToString());

                // Unlike the other failure paths, this returns whatever oDataTable holds at that
                // moment: the empty table from the start, or ExecuteQuery's result if the
                // exception came later.
                return oDataTable;
            }
        }
        #endregion
    }
}
