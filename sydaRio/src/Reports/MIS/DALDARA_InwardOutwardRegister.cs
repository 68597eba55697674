/*
 * Builds and runs one SQL query that reads inward/outward register rows from MIS_TABLE_DP_INOUT
 * for one firm and date range, with optional filters, and returns them as a DataTable. The
 * caller's connection settings are copied onto the inherited connection properties, then the
 * inherited MethodCheck gates the call, and then ExecuteQuery runs the assembled text. The outcome
 * is reported through the ref message: "Success" when the query succeeds, otherwise a text naming
 * the method with the current time appended.
 */
namespace sydaRio.Class.Reports.MIS
{
    using sydaRio.Class.Utility;
    using System;
    using System.Data;
    using System.Diagnostics;

    public sealed class DALDARA_InwardOutwardRegister : DALDARA_Connection
    {
        public DALDARA_InwardOutwardRegister()
        {
        }

        /// <summary>
        /// Every path returns a table instead of throwing, so callers must check the ref message to
        /// tell success from failure.
        /// </summary>
        public DataTable InwardOutwardRegister(string UserName, string Password, string DataString, int FirmNumber, DateTime FromDate, DateTime ToDate, int DocumentCode, int DispatchCode, string InOrOut, string FiredFrom, ref string InwardOutwardRegister_ErrorMessage)
        {
            DataTable reportDT = new DataTable();
            try
            {
                base.OraUserName = UserName;
                base.OraPassword = Password;
                base.OraDataString = DataString;
                // The ref message is passed through so the check can fill it; when the check
                // fails, the empty unnamed table created above is returned.
                if (!base.MethodCheck(FiredFrom, ref InwardOutwardRegister_ErrorMessage))
                {
                    return reportDT;
                }
                var strSql = string.Empty;
                var dbErrorMessage = string.Empty;
                strSql = string.Concat(strSql, "Select strDOCNO,dtmTRANSDATE,strPARTICULAR,strDP_ID,curAMOUNT,strCREDIT_CODE,strACC_NAME,");
                strSql = string.Concat(strSql, "strCREDIT_AC_DP_ID,strACCOUNT_BRANCH,strACCOUNT_ACTGRP,strACCOUNT_STATUS,");
                strSql = string.Concat(strSql, "strACCOUNT_CITY,strBILL_NO,strCERTIFICATE_NO,strACCOUNT_ADDRESSLINE1,strACCOUNT_ADDRESSLINE2,strACCOUNT_ADDRESSLINE3,");
                strSql = string.Concat(strSql, "strPINCODE,strPANNO,strIT_FLAG,strUSER_ID,dtmENTRYDATE_TIME from MIS_TABLE_DP_INOUT ");
                // FirmNumber is an int, so it is appended unquoted; the inherited BranchList text
                // is wrapped in parentheses so any OR inside it stays bound to this one clause.
                strSql = string.Concat(strSql, " where strDPMEMBER_CODE = ", FirmNumber);
                if (!string.IsNullOrEmpty(BranchList))
                    strSql = string.Concat(strSql, string.Format(" and ({0}) ", BranchList));
                // Both dates are written as quoted text in DateTime's default culture-dependent
                // format, and BETWEEN includes both ends.
                strSql = string.Concat(strSql, string.Format(" and dtmTRANSDATE between '{0}'", FromDate));
                strSql = string.Concat(strSql, string.Format(" and '{0}' ", ToDate));
                // Zero or negative codes skip the filter, so 0 returns all document types;
                // DispatchCode works the same way.
                if (DocumentCode > 0)
                    strSql = string.Concat(strSql, " and nuDOCTYPE = ", DocumentCode);
                if (DispatchCode > 0)
                    strSql = string.Concat(strSql, " and nuDISPATCH_CODE = ", DispatchCode);
                if (!string.IsNullOrEmpty(InOrOut))
                    strSql = string.Concat(strSql, string.Format(" and strIN_OUT_FLAG = '{0}' ", EscapeSqlText(InOrOut)));
                strSql = string.Concat(strSql, " order by strCLIENT_DP_ID,dtmTRANSDATE ");
                reportDT = ExecuteQuery(strSql, ref dbErrorMessage);

                // Only the first seven characters are compared, ignoring case, so any message that
                // begins with Success passes; a message shorter than seven characters makes
                // Substring throw, and the catch block reports it.
                if (string.Compare(dbErrorMessage.Substring(0, 7), "Success", true) != 0)
                {
                    InwardOutwardRegister_ErrorMessage = string.Concat("Unable to Fetch data. DALDARA_InwardOutwardRegister->InwardOutwardRegister @", dbErrorMessage, DateTime.Now.ToString());
                    return reportDT;
                }
                reportDT.TableName = "InwardOutwardRegister";
                InwardOutwardRegister_ErrorMessage = "Success";
                return reportDT;
            }
            catch (Exception ex)
            {
                // new StackTrace() records the stack at this catch point, not the exception's own
                // trace.
                InwardOutwardRegister_ErrorMessage = string.Concat("Exception @ DALDARA_InwardOutwardRegister->InwardOutwardRegister @", ex.Message, DateTime.Now.ToString(), new StackTrace().ToString());
                return reportDT;
            }
        }

        /// <summary>
        /// Doubles each single quote; a null input stays null, which string.Format then writes as
        /// empty text.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
