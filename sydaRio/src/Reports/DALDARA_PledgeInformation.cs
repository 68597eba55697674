/*
 * Builds one Oracle SELECT for pledge-invocation requests, runs it through the inherited query
 * helper and returns the rows as a DataTable. The caller's login details are stored on the base
 * connection first, then MethodCheck decides whether the query is built at all. The SQL is
 * assembled by string concatenation: a fixed column list and joins, then optional filters chosen
 * by ReportType, firm, branch list and date range. Failures never throw out of the method. They
 * come back through the ref error message, and the table is returned with it.
 */
using System;
using System.Data;
using Oracle.ManagedDataAccess.Client;
using sydaRio.Class.Utility;

namespace sydaRio.Class.Reports
{
    public sealed class DALDARA_PledgeInformation : DALDARA_Connection
    {
        #region -- DALDARA_PledgeInformation --

        public DALDARA_PledgeInformation()
        {

        }

        #endregion

        #region PledgeInformation

        /// <summary>
        /// Returns null when MethodCheck fails. On a query error or an exception it returns the
        /// table it has, possibly still empty, with the error text plus the current time in
        /// PledgeInformation_ErrorMessage. It clears that message only on success.
        /// </summary>
        public DataTable PledgeInformation(string UserName, string Password, string DataString, DateTime FromDate, DateTime ToDate, string FromClientCode, string ToClientCode, string FromClientName, string ToClientName, string UDSClientCode, string FromISINCode, string ToISINCode, string UDSISINCode, string FromISINName, string ToISINName, PledgeReportType ReportType, int FirmNumber, string FiredFrom, ref string PledgeInformation_ErrorMessage)
        {
            DataTable dsReturn = new DataTable();
            try
            {
                // The credentials go onto the inherited Ora* properties before MethodCheck and
                // ExecuteQuery run.
                this.OraUserName = UserName;
                this.OraPassword = Password;
                this.OraDataString = DataString;

                bool bytRetVal = MethodCheck(FiredFrom, ref PledgeInformation_ErrorMessage);
                if (bytRetVal == false)
                {
                    return null;
                }

                string query_ErrorMessage = string.Empty;
                string pledge_sqry = string.Empty;
                pledge_sqry = "";
                pledge_sqry = pledge_sqry + ("SELECT DM.DPM_ID,DM.DPM_NAME,DM.DPM_DPID,CM.BCTM_CODE,CM.BCTM_CODE BCTM_CODE_DISP,CM.BCTM_NAME,");
                pledge_sqry = pledge_sqry + ("CM.BCTM_ID,CM.BCTM_NAME BCTM_NAME_DISP,MM.BTM_ID,MM.BTM_ID BTM_ID_DISP,MM.BTM_NAME,MM.BTM_LONG_NAME,");
                pledge_sqry = pledge_sqry + ("IM.BI_CODE,IM.BI_CODE BI_CODE_DISP,IM.BI_NAME,IM.BI_NAME BI_NAME_DISP,IM.BI_ISIN,IM.BI_ISIN BI_ISIN_DISP,");
                pledge_sqry = pledge_sqry + ("IM.BI_SH_NAME,IM.BI_SH_NAME BI_SH_NAME_DISP,PRM.PHREQUENCY PRM_PHREQUENCY,PRM.PRINCIPAL_AMOUNT,");
                // The *_DISP columns repeat a source column under a second name. COL1 is DPM_ID,
                // COL3 is BI_NAME, and the other COLn carry the literal '.'.
                pledge_sqry = pledge_sqry + ("PRM.PRINCIPAL_AMOUNT PRINCIPAL_AMOUNT_DISP,PRM.REMARKS,REASON_MASTER.NAME,DM.DPM_ID COL1,'.' COL2,");
                pledge_sqry = pledge_sqry + ("IM.BI_NAME COL3,'.' COL4,'.' COL5,'.' COL6,'.' COL7,'.' COL8,'.' COL9,'.' COL10,");

                // Spreads one quantity over four columns by frequency. For example, PHREQUENCY 3
                // with PHD_QTY1 50 gives PHD_QTY3 = 50 and the other three 0. A frequency outside
                // 1 to 4 leaves all four at 0.
                pledge_sqry = pledge_sqry + ("CASE WHEN PRM.PHREQUENCY = 1 THEN PHF.PHD_QTY1 ELSE 0 END PHD_QTY1,");
                pledge_sqry = pledge_sqry + ("CASE WHEN PRM.PHREQUENCY = 2 THEN PHF.PHD_QTY1 ELSE 0 END PHD_QTY2,");
                pledge_sqry = pledge_sqry + ("CASE WHEN PRM.PHREQUENCY = 3 THEN PHF.PHD_QTY1 ELSE 0 END PHD_QTY3,");
                pledge_sqry = pledge_sqry + ("CASE WHEN PRM.PHREQUENCY = 4 THEN PHF.PHD_QTY1 ELSE 0 END PHD_QTY4 ");

                pledge_sqry = pledge_sqry + ("FROM DP_MSTR DM,BO_CTGRY_MSTR CM,BO_MSTR MM,BO_ISIN_MSTR IM,PLEDGE_REQUEST_MSTR PRM,");
                // Uses the inline view PHF with old-style Oracle (+) outer joins. A closing row
                // with no child entry still appears, with PHD_QTY1 turned to 0 and PHD_FLG turned
                // to '.' by NVL. Rows whose BLOCKED_TYPE is 'CS' are dropped.
                pledge_sqry = pledge_sqry + ("REASON_MASTER,(SELECT DRDM.PLEDGE_MSTR_ID, DRDM.HELD_QTY DRDM_Held, NVL(HLDM.Marked_QTY,0) HLDM_marked, NVL(PHF.PHD_QTY1,0) PHD_QTY1,  NVL(PHF.PHD_FLG,'.') PHD_FLG,  PHF.PHD_AC_ID, DRDM.DTLS_FMDT  FROM HIGH_VAL_DTLS_CLOSE DRDM, HIGH_VAL_MSTR HLDM, HIGH_VAL_CHILD_TABLE PHF WHERE DRDM.DTLS_CLOSE_ID = HLDM.DTLS_CLOSE_ID(+) AND DRDM.DTLS_FMDT = HLDM.PH_FMDT AND  NVL(HLDM.BLOCKED_TYPE,'C')<>'CS' AND DRDM.PLEDGE_MSTR_ID = PHF.PLEDGE_MSTR_ID (+))PHF ");
                // Starts with "1=1" so every later filter can begin with AND whether or not an
                // earlier one was added.
                pledge_sqry = pledge_sqry + ("WHERE 1=1 ");

                if (ReportType == PledgeReportType.ISIN)
                {
                    // In ISIN mode the From and To codes are inclusive string bounds, and
                    // UDSISINCode adds an exact match on top. Single quotes in input are doubled
                    // before being put inside the SQL literal.
                    if (string.IsNullOrEmpty(FromISINCode) == false) pledge_sqry = pledge_sqry + string.Format(" AND IM.BI_CODE >= '{0}' ", FromISINCode.Replace("'", "''"));
                    if (string.IsNullOrEmpty(ToISINCode) == false) pledge_sqry = pledge_sqry + string.Format(" AND IM.BI_CODE <= '{0}' ", ToISINCode.Replace("'", "''"));
                    if (string.IsNullOrEmpty(UDSISINCode) == false) pledge_sqry = pledge_sqry + string.Format(" AND IM.BI_CODE = '{0}' ", UDSISINCode.Replace("'", "''"));
                    // Joins the upper-cased name, short name, code and ISIN into one string and
                    // tests it for a substring. For example, "abc" matches any instrument with ABC
                    // anywhere in those four fields.
                    if (string.IsNullOrEmpty(FromISINName) == false)
                    {
                        pledge_sqry = pledge_sqry + "AND (";
                        pledge_sqry = pledge_sqry + "   UPPER(IM.BI_NAME) || ";
                        pledge_sqry = pledge_sqry + "   UPPER(IM.BI_SH_NAME) || ";
                        pledge_sqry = pledge_sqry + "   UPPER(IM.BI_CODE) || ";
                        pledge_sqry = pledge_sqry + "   UPPER(IM.BI_ISIN)";
                        pledge_sqry = pledge_sqry + string.Format(") LIKE '%'||UPPER('{0}')||'%' ", FromISINName.Replace("'", "''"));
                    }
                    // Applies the same substring test as FromISINName, so when both are given a
                    // row must contain both texts.
                    if (string.IsNullOrEmpty(ToISINName) == false)
                    {
                        pledge_sqry = pledge_sqry + "AND (";
                        pledge_sqry = pledge_sqry + "   UPPER(IM.BI_NAME) || ";
                        pledge_sqry = pledge_sqry + "   UPPER(IM.BI_SH_NAME) || ";
                        pledge_sqry = pledge_sqry + "   UPPER(IM.BI_CODE) || ";
                        pledge_sqry = pledge_sqry + "   UPPER(IM.BI_ISIN)";
                        pledge_sqry = pledge_sqry + string.Format(") LIKE '%'||UPPER('{0}')||'%' ", ToISINName.Replace("'", "''"));
                    }
                }

                pledge_sqry = pledge_sqry + " AND DM.DPM_ID = MM.DPM_ID ";
                pledge_sqry = pledge_sqry + " AND CM.BCTM_ID = MM.BCTM_ID ";
                pledge_sqry = pledge_sqry + " AND IM.BI_ID = MM.BI_ID ";
                pledge_sqry = pledge_sqry + " AND PRM.BTM_ID = MM.BTM_ID ";
                // The (+) on REASON_MASTER keeps requests that have no reason, with NAME null.
                pledge_sqry = pledge_sqry + " AND PRM.REASON_ID = REASON_MASTER.ID(+) ";
                pledge_sqry = pledge_sqry + " AND PRM.PLEDGE_MSTR_ID = PHF.PLEDGE_MSTR_ID ";
                // The purpose code is inlined as the integer value of
                // PURPOSE_CODE.Pledge_Invocation.
                pledge_sqry = pledge_sqry + String.Format(" AND (PRM.PURPOSE_CODE = {0}) ", (int)PURPOSE_CODE.Pledge_Invocation);
                // Together with the NVL in PHF, this keeps rows whose child flag is '.' or that
                // have no child row at all.
                pledge_sqry = pledge_sqry + String.Format(" AND PHF.PHD_FLG = '.' ");
                pledge_sqry = pledge_sqry + String.Format(" AND DM.DPM_FIRM_NO = {0} ", FirmNumber);
                if (string.IsNullOrEmpty(BranchList) == false) pledge_sqry = pledge_sqry + string.Format(" AND MM.BO_BRANCH_CODE IN ({0}) ", BranchList);
                // Both dates are written as dd-MM-yyyy text and parsed with the matching mask, so
                // any time of day in FromDate or ToDate is dropped.
                pledge_sqry = pledge_sqry + String.Format(" AND PHF.DTLS_FMDT >= TO_DATE('{0:dd-MM-yyyy}','DD-MM-YYYY')", FromDate);
                pledge_sqry = pledge_sqry + String.Format(" AND PHF.DTLS_FMDT <= TO_DATE('{0:dd-MM-yyyy}','DD-MM-YYYY')", ToDate);
                // Client filters apply only in Client mode. Code bounds are inclusive, and the UDS
                // code adds an exact match. The name bounds compare the upper-cased BTM_NAME
                // against the input as given.
                if (ReportType == PledgeReportType.Client)
                {
                    if (string.IsNullOrEmpty(FromClientCode) == false) pledge_sqry = pledge_sqry + string.Format(" AND MM.BO_ID >= '{0}' ", FromClientCode.Replace("'", "''"));
                    if (string.IsNullOrEmpty(ToClientCode) == false) pledge_sqry = pledge_sqry + string.Format(" AND MM.BO_ID <= '{0}' ", ToClientCode.Replace("'", "''"));
                    if (string.IsNullOrEmpty(UDSClientCode) == false) pledge_sqry = pledge_sqry + string.Format(" AND MM.BO_ID = '{0}' ", UDSClientCode.Replace("'", "''"));
                    if (string.IsNullOrEmpty(FromClientName) == false) pledge_sqry = pledge_sqry + string.Format(" AND UPPER(MM.BTM_NAME) >= '{0}' ", FromClientName.Replace("'", "''"));
                    if (string.IsNullOrEmpty(ToClientName) == false) pledge_sqry = pledge_sqry + string.Format(" AND UPPER(MM.BTM_NAME) <= '{0}' ", ToClientName.Replace("'", "''"));
                }

                dsReturn = ExecuteQuery(pledge_sqry, ref query_ErrorMessage);
                // Any non-empty message from ExecuteQuery counts as failure.
                if (string.Compare(query_ErrorMessage, "", false) != 0)
                {
                    PledgeInformation_ErrorMessage = string.Format("{0}{1}", query_ErrorMessage, DateTime.Now);
                    return dsReturn;
                }

                PledgeInformation_ErrorMessage = "";
                return dsReturn;
            }
            catch (Exception ex)
            {
                PledgeInformation_ErrorMessage = string.Format("{0}{1}", ex.Message, DateTime.Now, new System.Diagnostics.StackTrace().ToString());
                return dsReturn;
            }
        }

        /// <summary>
        /// Selects which filter block PledgeInformation adds: Client uses client codes and names,
        /// ISIN uses instrument codes and names.
        /// </summary>
        public enum PledgeReportType
        {
            Client = (0),
            ISIN = (1)
        }

        #endregion

    }
}
