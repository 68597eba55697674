/*
 * Builds and runs one Oracle query that returns overdue rows for one firm, drawing on UNDLV,
 * UNDLVHIST and PRIUNDELIVERY according to the instruction type. The connection credentials are
 * stored on the inherited connection first, and MethodCheck must pass before any SQL is built.
 * Client filters are applied once, in a CLIENT_LIST subquery, and every data branch then restricts
 * itself to those client codes. Status goes back through the ref message: "205" on success,
 * otherwise an error text, with null or the table returned.
 */
using System;
using System.Data;
using sydaRio.Class.Utility;

namespace sydaRio.Class.Reports.MIS
{
    public sealed class DALDARA_OverDueRegister : DALDARA_Connection
    {
        public DALDARA_OverDueRegister() : base() { }

        /// <summary>
        /// Success is signalled by the ref message being "205"; callers should check it, since the
        /// return value can be null or a table.
        /// </summary>
        public DataTable OverDueRegister(string UserName, string Password, string DataString, int FirmNumber, int InstructionType, DateTime FromDate, DateTime ToDate, string FromClientCode, string ToClientCode, string FromClientName, string ToClientName, string UDSClientCode, string BranchCode, string FiredFrom, ref string OverDueRegister_ErrorMessage)
        {
            DataTable dtblReturn = new DataTable();
            try
            {
                // The credentials must be set before MethodCheck and ExecuteQuery, which run
                // against this inherited connection state.
                OraUserName = UserName;
                this.OraPassword = Password;
                this.OraDataString = DataString;

                bool Flag;

                // If the check fails, null is returned and the message is whatever MethodCheck
                // placed in the ref argument.
                Flag = MethodCheck(FiredFrom, ref OverDueRegister_ErrorMessage);
                if (!Flag)
                {
                    return null;
                }

                string StrSQL;
                string StrError;
                StrSQL = string.Empty;
                StrError = string.Empty;
                // Only 13001 to 13006 are accepted; any other value skips SQL building and returns
                // the error set in the else branch.
                Flag = (InstructionType == 13001 || InstructionType == 13002 || InstructionType == 13003 || InstructionType == 13004 || InstructionType == 13005 || InstructionType == 13006);
                if (Flag)
                {
                    // CLIENT_LIST gathers distinct client codes from UNDLV only, so a client
                    // present solely in the history or PRIUNDELIVERY tables is not reported.
                    StrSQL = StrSQL + "WITH CLIENT_LIST AS (SELECT DISTINCT CLIENT_CODE FROM UNDLV";
                    StrSQL = StrSQL + " WHERE UPPER (MEMB) = UPPER ('99971')";
                    StrSQL = StrSQL + " AND FIRM_NUMBER = " + FirmNumber;
                    // Each optional filter is added only when its argument is non-empty, and
                    // single quotes are doubled so the literal stays intact, e.g. A'B becomes
                    // 'A''B'.
                    if (!string.IsNullOrEmpty(BranchCode)) StrSQL = StrSQL + string.Format(" AND BRANCH_CODE = '{0}'", BranchCode.Replace("'", "''"));
                    if (!string.IsNullOrEmpty(UDSClientCode)) StrSQL = StrSQL + string.Format(" AND UCC_CODE = '{0}'", UDSClientCode.Replace("'", "''"));
                    if (!string.IsNullOrEmpty(FromClientCode)) StrSQL = StrSQL + string.Format(" AND CLIENT_CODE >= '{0}'", FromClientCode.Replace("'", "''"));
                    if (!string.IsNullOrEmpty(ToClientCode)) StrSQL = StrSQL + string.Format(" AND CLIENT_CODE <= '{0}'", ToClientCode.Replace("'", "''"));
                    if (!string.IsNullOrEmpty(FromClientName)) StrSQL = StrSQL + string.Format(" AND CLIENT_NAME1 >= '{0}'", FromClientName.Replace("'", "''"));
                    if (!string.IsNullOrEmpty(ToClientName)) StrSQL = StrSQL + string.Format(" AND CLIENT_NAME1 <= '{0}'", ToClientName.Replace("'", "''"));
                    StrSQL = StrSQL + ") ";

                    // UNDLV feeds 13001, 13002 and 13006; for 13002 and 13006 the instruction type
                    // doubles as the TRADE_TYPE filter, while 13001 takes every trade type.
                    Flag = (InstructionType == 13001 || InstructionType == 13002 || InstructionType == 13006);
                    if (Flag)
                    {
                        StrSQL = StrSQL + " SELECT FIRM_NUMBER, TRAN_CODE, TRADE_TYPE,   TRADE_DATE,         CLIENT_CODE,";
                        StrSQL = StrSQL + "          CLIENT_NAME1, CLIENT_NAME2,         CLIENT_NAME3, ACCOUNT_CATEGORY1,";
                        StrSQL = StrSQL + "          INTROR_NUM, INTROR_NAME, DP_TYPE, DP_ID,                    ISIN,";
                        StrSQL = StrSQL + "          ISIN_NAME, ASKING, TRADER ,0 QUALITY,SAUDA_PR_PRICE,0 PR_DEP_QUANTITY,QUANTITY,SAUDA_PR_VAL_RUPEE,OR_DATE,UNDELALT";
                        StrSQL = StrSQL + "  FROM UNDLV WHERE CLIENT_CODE IN (SELECT CLIENT_CODE FROM CLIENT_LIST)";
                        StrSQL = StrSQL + " AND UPPER (MEMB) = UPPER ('99971')";
                        if (InstructionType != 13001) StrSQL = StrSQL + " AND TRADE_TYPE = " + InstructionType;
                        StrSQL = StrSQL + " AND FIRM_NUMBER = " + FirmNumber;
                        // The DateTime is formatted with the current culture's default pattern,
                        // which has to match the TO_DATE mask for Oracle to parse it.
                        StrSQL = StrSQL + string.Format(" AND TRADE_DATE >= TO_DATE('{0}','DD/MM/YYYY HH:MI:SS AM')", FromDate);
                        StrSQL = StrSQL + string.Format(" AND TRADE_DATE <= TO_DATE('{0}','DD/MM/YYYY HH:MI:SS AM')", ToDate);
                    }
                    // UNION ALL is only needed for 13001, the one type that combines several
                    // branches; the other types yield a single SELECT.
                    if (InstructionType == 13001) StrSQL = StrSQL + " UNION ALL ";
                    // 13003 reads history rows with UNDELALT = 0; the branch supplies NULL for
                    // OR_DATE so its columns line up with the UNDLV branch.
                    Flag = (InstructionType == 13001 || InstructionType == 13003);
                    if (Flag)
                    {
                        StrSQL = StrSQL + " SELECT FIRM_NUMBER, TRAN_CODE, TRADE_TYPE,TRADE_DATE,CLIENT_CODE, CLIENT_NAME1, CLIENT_NAME2,        CLIENT_NAME3,ACCOUNT_CATEGORY1,";
                        StrSQL = StrSQL + "   INTROR_NUM,INTROR_NAME,DP_TYPE,DP_ID,ISIN,ISIN_NAME,ASKING,TRADER,0 QUALITY, SAUDA_PR_PRICE,0 PR_DEP_QUANTITY,QUANTITY,SAUDA_PR_VAL_RUPEE,NULL as OR_DATE,UNDELALT";
                        StrSQL = StrSQL + "  FROM UNDLVHIST WHERE CLIENT_CODE IN (SELECT CLIENT_CODE FROM CLIENT_LIST)";
                        StrSQL = StrSQL + " AND UPPER (MEMB) = UPPER ('99971')";
                        StrSQL = StrSQL + " AND UNDELALT = 0";
                        StrSQL = StrSQL + " AND FIRM_NUMBER = " + FirmNumber;
                        StrSQL = StrSQL + string.Format(" AND TRADE_DATE >= TO_DATE('{0}','DD/MM/YYYY HH:MI:SS AM')", FromDate);
                        StrSQL = StrSQL + string.Format(" AND TRADE_DATE <= TO_DATE('{0}','DD/MM/YYYY HH:MI:SS AM')", ToDate);
                    }
                    if (InstructionType == 13001) StrSQL = StrSQL + " UNION ALL ";
                    // 13004 is the complementary history slice, UNDELALT <> 0, so 13003 and 13004
                    // together cover every UNDLVHIST row in range.
                    Flag = (InstructionType == 13001 || InstructionType == 13004);
                    if (Flag)
                    {
                        StrSQL = StrSQL + " SELECT FIRM_NUMBER, TRAN_CODE, TRADE_TYPE,TRADE_DATE,CLIENT_CODE, CLIENT_NAME1, CLIENT_NAME2,        CLIENT_NAME3,ACCOUNT_CATEGORY1,";
                        StrSQL = StrSQL + "   INTROR_NUM,INTROR_NAME,DP_TYPE,DP_ID,ISIN,ISIN_NAME,ASKING,TRADER,0 QUALITY, SAUDA_PR_PRICE,0 PR_DEP_QUANTITY,QUANTITY,SAUDA_PR_VAL_RUPEE,NULL as OR_DATE,UNDELALT";
                        StrSQL = StrSQL + "  FROM UNDLVHIST WHERE CLIENT_CODE IN (SELECT CLIENT_CODE FROM CLIENT_LIST)";
                        StrSQL = StrSQL + " AND UPPER (MEMB) = UPPER ('99971')";
                        StrSQL = StrSQL + " AND UNDELALT <> 0";
                        StrSQL = StrSQL + " AND FIRM_NUMBER = " + FirmNumber;
                        StrSQL = StrSQL + string.Format(" AND TRADE_DATE >= TO_DATE('{0}','DD/MM/YYYY HH:MI:SS AM')", FromDate);
                        StrSQL = StrSQL + string.Format(" AND TRADE_DATE <= TO_DATE('{0}','DD/MM/YYYY HH:MI:SS AM')", ToDate);
                    }
                    if (InstructionType == 13001) StrSQL = StrSQL + " UNION ALL ";
                    // 13005 reads PRIUNDELIVERY, aliasing SOLD_QUANTITY and SAUDA_PR_VALUE_RUPEE
                    // and fixing UNDELALT at 0 so the column names and order match the other
                    // branches.
                    Flag = (InstructionType == 13001 || InstructionType == 13005);
                    if (Flag)
                    {
                        StrSQL = StrSQL + " SELECT FIRM_NUMBER, TRAN_CODE, TRADE_TYPE,TRADE_DATE,CLIENT_CODE, CLIENT_NAME1, CLIENT_NAME2,   CLIENT_NAME3,ACCOUNT_CATEGORY1,";
                        StrSQL = StrSQL + "  INTROR_NUM,INTROR_NAME,DP_TYPE,DP_ID,ISIN,ISIN_NAME,ASKING,TRADER,QUALITY,SAUDA_PR_PRICE,PR_DEP_QUANTITY,SOLD_QUANTITY QUANTITY,SAUDA_PR_VALUE_RUPEE SAUDA_PR_VAL_RUPEE,NULL OR_DATE ,0 UNDELALT";
                        StrSQL = StrSQL + "  FROM PRIUNDELIVERY WHERE CLIENT_CODE IN (SELECT CLIENT_CODE FROM CLIENT_LIST)";
                        // Unlike the other branches, MEMB is compared here directly as a number,
                        // not through UPPER on strings.
                        StrSQL = StrSQL + " AND MEMB = 99971";
                        StrSQL = StrSQL + " AND OR_DATE IS NOT NULL ";
                        StrSQL = StrSQL + " AND FIRM_NUMBER = " + FirmNumber;
                        StrSQL = StrSQL + string.Format(" AND TRADE_DATE >= TO_DATE('{0}','DD/MM/YYYY HH:MI:SS AM')", FromDate);
                        StrSQL = StrSQL + string.Format(" AND TRADE_DATE <= TO_DATE('{0}','DD/MM/YYYY HH:MI:SS AM')", ToDate);
                    }
                }
                else
                {
                    // The message is set here because no query runs for an unsupported type.
                    OverDueRegister_ErrorMessage = "Incorrect trade type supplied.";
                    return null;
                }
                // ExecuteQuery reports its outcome through StrError, whose first three characters
                // are checked next.
                dtblReturn = ExecuteQuery(StrSQL, ref StrError);
                // A result only counts when StrError begins with "205"; anything else is reported
                // with the error text and the current time.
                Flag = string.Compare(StrError.Substring(0, 3), "205", false) == 0;
                if (!Flag)
                {
                    OverDueRegister_ErrorMessage = "Failed to Get Query Result :" + StrError + DateTime.Now;
                    return null;
                }
                // The table name is set so callers can find this result as "OverDueRegister", e.g.
                // inside a DataSet.
                dtblReturn.TableName = "OverDueRegister";

                // "205" is written back as the success code, the same code ExecuteQuery uses.
                OverDueRegister_ErrorMessage = "205";
                return dtblReturn;
            }
            catch (Exception ex)
            {
                // The exception text, current time and method name are joined into the message;
                // the table instance held so far is returned rather than null.
                OverDueRegister_ErrorMessage = "OverDueRegister:CERROR:" + ex.Message + DateTime.Now + System.Reflection.MethodBase.GetCurrentMethod().Name;
                return dtblReturn;
            }
        }
    }
}
