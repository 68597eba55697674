/*
 * Builds and runs one SQL query that returns grouped rows of transaction type 507, excluding
 * status 6, for one firm and execution-date range. The rows are joined to issue and company tables
 * and can be narrowed by client code and holder-name bounds. Credentials go onto the inherited
 * connection first, then MethodCheck gates the call, then ExecuteQuery runs the text. Failures are
 * reported through the ref string, never thrown.
 */
using System;
using System.Data;
using sydaRio.Class.Utility;

namespace sydaRio.Class.Reports.MIS
{
    public sealed class DALDARA_POARegister : DALDARA_Connection
    {
        public DALDARA_POARegister()
            : base()
        {

        }
        public DataTable POARegister(string UserName, string Password, string DataString, int FirmNumber, DateTime FromDate, DateTime ToDate, string FromClientCode, string ToClientCode, string FromClientName, string ToClientName, string UDSClientCode,string FiredFrom, ref string POARegister_ErrorMessage)
        {
            DataTable TodayCommDetail = new DataTable();
            try
            {

                // Credentials are stored on the base connection before MethodCheck and
                // ExecuteQuery are called.
                this.OraUserName = UserName;
                this.OraPassword = Password;
                this.OraDataString = DataString;
                if (MethodCheck(FiredFrom, ref POARegister_ErrorMessage) == false)
                {
                    // Returns null and leaves in the ref string whatever MethodCheck wrote there.
                    return null;
                }

                string SSQL, ErrorMessage;

                SSQL = string.Empty;
                ErrorMessage = string.Empty;

                SSQL = SSQL + "SELECT DP_CD AS DPID,DP_ID AS CLTID,TRX_NO AS RTANO,DP_HOLDER_NAME AS INVNAME,";
                SSQL = SSQL + " ASCII(LEFT(DP_HOLDER_NAME,1)) MW, SUBSTRING(DP_HOLDER_NAME,1,25) NAME1,C.SELVOTEC_MF_ID AS AMCCODE,C.DESCRIPTION AS AMCNAME,";
                SSQL = SSQL + " B.SCRIP_NSE_SYMBOL AS ISIN,B.SCRIP_LONGNAME SCHEMENAME,SUM(TRX_AMT) TRX_AMT,SUM(TRX_QTY) TRX_QTY,LEFT(MAX(DESPATCH_LOC),3) DESPATCH_LOC,";
                SSQL = SSQL + " TRX_MODE,TRX_STATUS,TRX_REMARK,STATUS_REMARK,FIRM_TRXID,GROUP_SELVOTEC_MFID,ACNO,BANK_TRX_CD,BANK_ACNO,BANKIFSC_CD,BANKMICR_CD,";
                SSQL = SSQL + " INSERT_DT,TRX_DT,SETTLEMENT_NO,DP_GROUP,DP_AMCRNO,A.GROUP_MFCD AS GROUP_MFCD,LEFT(A.BANK_MFCD,6) AS BANK_MFCD,SUM(KEYNUM2) NOOFFOLIOS";
                SSQL = SSQL + " FROM MFSS_TRANSACTION A INNER JOIN SCRIP.ISSUE_MASTER B on A.FIRM_NO=B.COMPANY_CD AND A.SETTLEMENT_NO=B.ISSUE_NO";
                SSQL = SSQL + " INNER JOIN MFSSDP.SELVOTEC_MF_COMPANY C ON A.GROUP_SELVOTEC_MFID=C.SELVOTEC_MF_COMPANY_CD WHERE A.FIRM_NO=" + FirmNumber;
                // Both date bounds are inclusive literals; for example, FromDate 5 March 2021
                // yields EXEC_DT>='05-Mar-2021'.
                SSQL = SSQL + string.Format(" AND EXEC_DT>='{0:dd-MMM-yyyy}'", FromDate);
                SSQL = SSQL + string.Format(" AND EXEC_DT<='{0:dd-MMM-yyyy}'", ToDate);


                // Each client filter applies only when its input is non-empty. Single quotes are
                // doubled so the text stays inside the SQL literal. A row passes if either DP_ID
                // or CL_CD meets the condition.
                if (!string.IsNullOrEmpty(UDSClientCode))
                    SSQL = SSQL + " AND (DP_ID='" + UDSClientCode.Replace("'", "''") + "' OR CL_CD='" + UDSClientCode.Replace("'", "''") + "')";
                if (!string.IsNullOrEmpty(FromClientCode))
                    SSQL = SSQL + " AND (DP_ID>='" + FromClientCode.Replace("'", "''") + "' OR CL_CD>='" + FromClientCode.Replace("'", "''") + "')";
                if (!string.IsNullOrEmpty(ToClientCode))
                    SSQL = SSQL + " AND (DP_ID<='" + ToClientCode.Replace("'", "''") + "' OR CL_CD<='" + ToClientCode.Replace("'", "''") + "')";
                // The input is passed through RemoveSpecialCharacter, then compared against the
                // stored holder name with its spaces removed.
                if (!string.IsNullOrEmpty(FromClientName))
                    SSQL = SSQL + " AND REPLACE(TRIM(DP_HOLDER_NAME),' ','')>='" + GlobalMethod.RemoveSpecialCharacter(FromClientName).Replace("'", "''") + "'";
                if (!string.IsNullOrEmpty(ToClientName))
                    SSQL = SSQL + " AND REPLACE(TRIM(DP_HOLDER_NAME),' ','')<='" + GlobalMethod.RemoveSpecialCharacter(ToClientName).Replace("'", "''") + "'";

                SSQL = SSQL + " AND TRX_TYPE=507 AND TRX_STATUS<>6 ";
                // B.ISSUE_NO and A.EXEC_NO are grouped on but not selected, so rows that differ
                // only in them stay separate. The SUM and MAX columns aggregate within each group.
                SSQL = SSQL + " GROUP BY B.ISSUE_NO,DP_CD,DP_ID,TRX_NO,DP_HOLDER_NAME,SUBSTRING(DP_HOLDER_NAME,1,25), ";
                SSQL = SSQL + " C.SELVOTEC_MF_ID,C.DESCRIPTION,B.SCRIP_NSE_SYMBOL,B.SCRIP_LONGNAME,TRX_MODE,TRX_STATUS,TRX_REMARK,";
                SSQL = SSQL + " STATUS_REMARK,FIRM_TRXID,GROUP_SELVOTEC_MFID,ACNO,BANK_TRX_CD,BANK_ACNO,BANKIFSC_CD,BANKMICR_CD,INSERT_DT,";
                SSQL = SSQL + " TRX_DT,SETTLEMENT_NO,A.EXEC_NO,DP_GROUP,DP_AMCRNO,A.GROUP_MFCD,A.BANK_MFCD ";

                TodayCommDetail = ExecuteQuery(SSQL, ref ErrorMessage);

                // Counts as a database failure only when the message is non-empty and characters
                // 10–14 are not all blank. A message shorter than 15 characters makes Substring
                // throw, and the catch below handles it.
                if (ErrorMessage != string.Empty && string.Compare(ErrorMessage.Substring(10, 5), string.Empty, true) != 0)
                {
                    POARegister_ErrorMessage = GlobalMethod.FormatError("DataBase Problem :", ErrorMessage, DateTime.Now);
                    return null;
                }

                TodayCommDetail.TableName = "MF_AMC";
                POARegister_ErrorMessage = string.Empty;
                return TodayCommDetail;
            }
            catch (Exception ex)
            {
                // Returns TodayCommDetail, which is the empty table built at the start unless
                // ExecuteQuery had already replaced it.
                POARegister_ErrorMessage = GlobalMethod.FormatError("Problem in Get:", ex.Message, DateTime.Now, System.Reflection.MethodInfo.GetCurrentMethod().Name);
                return TodayCommDetail;
            }
        }
    }
}
