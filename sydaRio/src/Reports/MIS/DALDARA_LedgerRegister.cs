/*
 * Builds and runs one SQL query over the ledger view V_LEDGER_OUTPUT_COMMON, left-joined to
 * account-name and activity-group tables, for one firm, financial year and date range, and returns
 * the rows as a DataTable named LedgerRegister. Connection settings are copied onto the inherited
 * properties, the inherited MethodCheck gates the call, and ExecuteQuery runs the assembled text.
 * Optional filters are appended only for non-empty or non-zero inputs. The ref message is set to
 * "Success" only when the query's message starts with that word.
 */
namespace sydaRio.Class.Reports.MIS
{
    using sydaRio.Class.Utility;
    using System;
    using System.Data;
    using System.Diagnostics;

    public sealed class DALDARA_LedgerRegister : DALDARA_Connection
    {
        public DALDARA_LedgerRegister()
        {
        }

        public DataTable LedgerRegister(string UserName, string Password, string DataString, int FirmNumber,DateTime FromDate, DateTime ToDate, string FromAccountCode, string ToAccountCode,string FromAccountName,string ToAccountName,string UDSAccountCode,string BranchCode, int VoucherType,string FinancialYear, string FiredFrom, ref string LedgerRegister_ErrorMessage)
        {
            DataTable reportDT = new DataTable();
            try
            {
                base.OraUserName = UserName;
                base.OraPassword = Password;
                base.OraDataString = DataString;
                if (!base.MethodCheck(FiredFrom, ref LedgerRegister_ErrorMessage))
                {
                    return reportDT;
                }
                var strSql = string.Empty;
                var dbErrorMessage = string.Empty;
                strSql = string.Concat(strSql, "Select LOC.strACCOUNT_BRANCH_CODE BRANCH_CODE,LOC.nuVNO_REP VNO_REP,LOC.strVNO,LOC.nuVCODE,");
                strSql = string.Concat(strSql, "LOC.dtmDATE,LOC.dtmENTRY_DATE,LOC.strNARRATION,LOC.strDRCR,LOC.curAMOUNT,LOC.strCATEGORY,LOC.strPARTY_CD,");
                strSql = string.Concat(strSql, "LOC.strACCNO,LOC.strUDS_NO,LOC.strFINANCIAL_YEAR,LOC.strUSER_ID,NEW_ACCOUNT_NAME.strACC_REP_NAME,");
                strSql = string.Concat(strSql, "GROUP_NAME.strACC_ACTIVITY_GROUP_NAME from V_LEDGER_OUTPUT_COMMON LOC ");
                // Left outer joins keep each ledger row even when it has no matching account name
                // or group; such rows get nulls in those columns, and several NEW_ACCOUNT_NAME
                // rows sharing one strDPID would repeat a ledger row.
                strSql = string.Concat(strSql, "left outer join SPARROW_SELVOTEC_DP_PROD.NEW_ACCOUNT_NAME ON (LOC.strDPID = NEW_ACCOUNT_NAME.strDPID) ");
                strSql = string.Concat(strSql, "left outer join SPARROW_SELVOTEC_DP_PROD.DP_ACTIVITY_GROUP_PARAM GROUP_NAME ON (LOC.STRACCOUNT_ACTGRP = GROUP_NAME.STRACCOUNT_ACTGRP)");
                // Categories M and T are always excluded; FirmNumber is appended unquoted as an
                // int.
                strSql = string.Concat(strSql, " Where LOC.strCATEGORY not in ( 'M','T') and LOC.strDPMC = ", FirmNumber);
                if (!string.IsNullOrEmpty(BranchList))
                    strSql = string.Concat(strSql, string.Format(" and ({0}) ", BranchList.Replace("strACCOUNT_BRANCH", "LOC.strACCOUNT_BRANCH_CODE")));
                // FinancialYear is always applied, so a null or empty value gives
                // strFINANCIAL_YEAR = '' rather than skipping the filter.
                strSql = string.Concat(strSql, string.Format(" and LOC.strFINANCIAL_YEAR = '{0}' ", EscapeSqlText(FinancialYear)));
                // Both dates are quoted in DateTime's default culture-dependent format, and
                // BETWEEN includes both ends.
                strSql = string.Concat(strSql, string.Format(" and LOC.dtmDATE between '{0}'", FromDate));
                strSql = string.Concat(strSql, string.Format(" and '{0}' ", ToDate));
                // VoucherType 0 means all voucher codes; a negative value is still applied as a
                // filter.
                if ((VoucherType != 0))
                    strSql = string.Concat(strSql, " and LOC.nuVCODE = ", VoucherType);
                if (!string.IsNullOrEmpty(BranchCode))
                    strSql = string.Concat(strSql, string.Format(" and LOC.strACCOUNT_BRANCH_CODE = '{0}' ", EscapeSqlText(BranchCode)));
                if (!string.IsNullOrEmpty(UDSAccountCode))
                    strSql = string.Concat(strSql, string.Format(" and LOC.strUDS_NO = '{0}' ", EscapeSqlText(UDSAccountCode)));
                // Account bounds compare as text, not as numbers: with From '10' and To '2', an
                // account '150' passes both bounds. Either bound may be given alone to leave the
                // range open on one side.
                if (!string.IsNullOrEmpty(FromAccountCode))
                    strSql = string.Concat(strSql, string.Format(" and LOC.strACCNO >= '{0}' ", EscapeSqlText(FromAccountCode)));
                if (!string.IsNullOrEmpty(ToAccountCode))
                    strSql = string.Concat(strSql, string.Format(" and LOC.strACCNO <= '{0}' ", EscapeSqlText(ToAccountCode)));
                // The name bounds are checked against strPARTY_CD, not against the joined
                // strACC_REP_NAME, using the same text ordering as the account bounds.
                if (!string.IsNullOrEmpty(FromAccountName))
                strSql = string.Concat(strSql, string.Format(" and LOC.strPARTY_CD >= '{0}' ", EscapeSqlText(FromAccountName)));
                if (!string.IsNullOrEmpty(ToAccountName))
                strSql = string.Concat(strSql, string.Format(" and LOC.strPARTY_CD <= '{0}' ", EscapeSqlText(ToAccountName)));
                // Within each account, voucher number and date, strCATEGORY sorts descending, so
                // higher category codes come first.
                strSql = string.Concat(strSql, " Order By LOC.strACCNO,LOC.nuVNO_REP,LOC.dtmDATE,LOC.strCATEGORY desc,LOC.nuVCODE,LOC.dtmENTRY_DATE,LOC.strVNO ");
                reportDT = ExecuteQuery(strSql, ref dbErrorMessage);

                // Only the first seven characters are compared, ignoring case; a message shorter
                // than seven characters makes Substring throw, and the catch block reports it.
                if (string.Compare(dbErrorMessage.Substring(0, 7), "Success", true) != 0)
                {
                    LedgerRegister_ErrorMessage = string.Concat("Unable to Fetch data. DALDARA_LedgerRegister->LedgerRegister @", dbErrorMessage, DateTime.Now.ToString());
                    return reportDT;
                }
                reportDT.TableName = "LedgerRegister";
                LedgerRegister_ErrorMessage = "Success";
                return reportDT;
            }
            catch (Exception ex)
            {
                // new StackTrace() records the stack at this catch point, not the exception's own
                // trace.
                LedgerRegister_ErrorMessage = string.Concat("Exception @ DALDARA_LedgerRegister->LedgerRegister @", ex.Message, DateTime.Now.ToString(), new StackTrace().ToString());
                return reportDT;
            }
        }

        /// <summary>
        /// Doubles each single quote so a value stays inside its quotes, e.g. a'b becomes a''b;
        /// null stays null and is formatted as empty text.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
