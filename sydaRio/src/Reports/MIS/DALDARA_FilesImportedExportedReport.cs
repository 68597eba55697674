/*
 * Builds and runs an Oracle query that lists import and export file records for one client firm,
 * with readable status and as-at-date labels, and returns the rows as a DataTable. The method
 * first sets credentials on the inherited connection and runs the base MethodCheck, then assembles
 * an inner select joining file info, company master and participant rows, and an outer select that
 * relabels them. The ImpExpType argument picks one of two outer filters and orders: List filters
 * by firm only, while any other value also filters by date range and optionally file type.
 * Failures come back as null or a table, with the text in the ref message.
 */
using System;
using System.Data;

#region NAMESPACES
using sydaRio.Class.Utility;
#endregion

namespace sydaRio.Class.Reports.MIS
{
	/// <summary>
	/// Sealed report class whose only query work goes through the members it inherits from
	/// DALDARA_Connection: the credential properties, MethodCheck and ExecuteQuery.
	/// </summary>
	public sealed class DALDARA_FilesImportedExportedReport : DALDARA_Connection
    {
        // Support and version texts of the messages are not in the repository (hidden strings): empty.
        private static readonly string SupportDetails = string.Empty;
        private static readonly string Version = string.Empty;
        #region <A> PUBLIC METHODS
        /// <summary>
        /// THIS IS FILES IMPORTED EXPORTED REPORT
        /// </summary>
        /// <param name="UserName">LOGIN USERNAME</param>
        /// <param name="Password">LOGIN PASSWORD</param>
        /// <param name="DataString">CONNECTION STRING TO CONNECT DB</param>
        /// <param name="FirmNumber">FIRM NO</param>
        /// <param name="FromDate">FROM DATE OF FILE IMPORT EXPORT</param>
        /// <param name="ToDate">TO DATE OF FILE IMPORT EXPORT</param>
        /// <param name="TypeofImpExp">TYPE OF IMPORT EXPORT</param>
        /// <param name="FileType">FILE TYPE</param>
        /// <param name="FiredFrom">LETTER F</param>
        /// <param name="FilesImportedExported_ErrorMessage">CONTAINS ERROR IF OCCURRED</param>
        /// <returns>DATATABLE OR NOTHING INCASE OF ERROR</returns>
        public DataTable FilesImportedExported(string UserName, string Password, string DataString, Int32 FirmNumber, DateTime FromDate, DateTime ToDate, ImpExpType TypeofImpExp, string FileType, String FiredFrom, ref string FilesImportedExported_ErrorMessage)
        {
            // Created before the try so the catch block has a table to return; it is replaced by
            // the ExecuteQuery result once the query runs.
            DataTable dtbl = new DataTable();
            
            try
            {
                #region VALIDATIONS
                base.OraUserName = UserName;                     //SETTING VALUE OF LOGIN USERNAME(REQUIRED)
                base.OraPassword = Password;                     //SETTING VALUE OF LOGIN PASSWORD(REQUIRED)
                base.OraDataString = DataString;           //SETTING VALUE OF OF DATABASE CONNECTION STRING

                String Query, ErrorMsg;

                // The caller's ref error message is handed to the base check; when it returns
                // false the method returns null at once and builds no query.
                Boolean Result = base.MethodCheck(FiredFrom, ref FilesImportedExported_ErrorMessage);
                if (!Result)
                {
                    return null;
                }
                #endregion
                
                Query = "";
                ErrorMsg = "";

                // The exact text of this first fragment is matched by the Replace call in the
                // report branch, so changing it here stops that rename from happening.
                Query = Query + " Select A.SELVOTEC_COMPANY_ID,CompName,";
                Query = Query + " A.SELVOTEC_COMPANY_POA_POSITION CD_AC_BLTO_NO,A.POA_CDS_CD_BLTO_NO,A.POA_SELVOTEC_BLTO_NO,CATEGORY,SEBI_REGISTRATION_NUM,";
                Query = Query + " DPPART,DPCODE,CP_CD_BLTO_NO ACCOUNTCODE,TM_BLWAD_NO,TM_CDSL_BP_ID,IF_PRF_FLAG,IF_DEFFECTIVE_DT,";
                Query = Query + " IF_PRF_SUB_SR_NO SRNO,NO_BATCHES,NO_DPIR,NO_TM,NO_CORPACT,NO_DRFINFO,NO_SHDET_OBJ,";
                // The status labels apply only to rows whose PRF_INS_TYPE is '1'; several raw
                // statuses share one label, and any status not listed, or any type '2' row, falls
                // through to the raw IF_STATUS.
                Query = Query + " Case when PRF_INS_TYPE = '1' AND IF_STATUS = 'AWAIT_FILE_OPEN' then 'Waiting to Import'";
                Query = Query + "      when PRF_INS_TYPE = '1' AND IF_STATUS = 'AWAIT_FILE_DOWNLOAD' then 'Waiting to Import'";
                Query = Query + "      when PRF_INS_TYPE = '1' AND IF_STATUS = 'AWAIT_FILE_PROCESS' then 'Import Failed'";
                Query = Query + "      when PRF_INS_TYPE = '1' AND IF_STATUS = 'AWAIT_TM_FILE_OPEN' then 'Waiting to Import TM File'";
                Query = Query + "      when PRF_INS_TYPE = '1' AND IF_STATUS = 'AWAIT_TM_FILE_DOWNLOAD' then 'Waiting to Import TM File'";
                Query = Query + "      when PRF_INS_TYPE = '1' AND IF_STATUS = 'AWAIT_TM_FILE_PROCESS' then 'Importing Failed TM File'";
                Query = Query + "      when PRF_INS_TYPE = '1' AND IF_STATUS = 'READY_TO_SEND' then 'Ready to Export'";
                Query = Query + "      when PRF_INS_TYPE = '1' AND IF_STATUS = 'AWAIT_FILE_UPLOAD' then 'Ready to Export'";
                Query = Query + "      when PRF_INS_TYPE = '1' AND IF_STATUS = 'AWAIT_FILE_UPLOAD_MISSED' then 'Ready to Export'";
                Query = Query + "      when PRF_INS_TYPE = '1' AND IF_STATUS = 'REJECTED' then 'Exporting Failed'";
                Query = Query + "      when PRF_INS_TYPE = '1' AND IF_STATUS = 'ACCEPTED' then 'File Exported'";
                Query = Query + "      when PRF_INS_TYPE = '1' AND IF_STATUS = 'TMFILE_UPLOAD_PENDING' then 'Ready to export TM File'";
                Query = Query + "      when PRF_INS_TYPE = '1' AND IF_STATUS = 'AWAIT_TMFILE_UPLOAD' then 'Ready to Export TM File'";
                Query = Query + "      when PRF_INS_TYPE = '1' AND IF_STATUS = 'AWAIT_TMFILE_UPLOAD_MISSED' then 'Ready to Export TM File' ";
                Query = Query + "      when PRF_INS_TYPE = '1' AND IF_STATUS = 'TM_FILE_REJECTED' then 'Exporting Failed TM File' ";
                Query = Query + "      when PRF_INS_TYPE = '1' AND IF_STATUS = 'TM_FILE_STATUS_AWAITED' then 'Exporting Failed TM File' ";
                Query = Query + "      when PRF_INS_TYPE = '1' AND IF_STATUS = 'TM_FILE_TXN_ACCEPT' then 'TM File Exported' ";
                Query = Query + " Else IF_STATUS end STATUS,";
                // The inner query yields 'System Eco' for an effective date equal to today, so for
                // type '1' rows that becomes 'System ECO', and a blank value also becomes 'System
                // ECO'. Type '2' rows keep the inner text unchanged.
                Query = Query + " Case when PRF_INS_TYPE='1' and CONVOC_AS_AT_DATE = 'System Eco' then 'System ECO'";
                Query = Query + "      when PRF_INS_TYPE='1' and trim(CONVOC_AS_AT_DATE) is null then 'System ECO'";
                Query = Query + "      when PRF_INS_TYPE='1' and CONVOC_AS_AT_DATE = TO_CHAR(trunc(sysdate),'DD-MON-YYYY') then 'Current Date'";
                Query = Query + "      when PRF_INS_TYPE='1' then CONVOC_AS_AT_DATE Else CONVOC_AS_AT_DATE end CONVOC_AS_AT_DATE,";
                Query = Query + " TIMESTAMP,ORIG_FILE_NAME,PRF_INS_TYPE,ORIG_BATCH_ID,";
                Query = Query + " ERRORCODE,ERRORDESC";
                Query = Query + " From";
                Query = Query + " (";
                Query = Query + " Select ";
                Query = Query + " CMP.CMP_BRANCH_CODE SELVOTEC_COMPANY_ID, CMP.CMP_NAME COMPNAME, ";
                // Takes seven characters starting at the third character of the company's
                // CD_BLTO_NO, exposed as CD_AC_BLTO_NO by the outer select.
                Query = Query + " SUBSTR(CMP.CMP_CD_BLTO_NO,3,7) SELVOTEC_COMPANY_POA_POSITION,CMP.CMP_CD_BLTO_NO POA_CDS_CD_BLTO_NO,CMP.CMP_SELVOTEC_BLTO_NO POA_SELVOTEC_BLTO_NO,";
                // Client category codes 1, 2 and 6 become labels; any other code gives null.
                Query = Query + " Decode(CMP.CMP_CLIENT_CATEGORY,1,'Issuer / Registrar & Transfer Agent',2,'Clearing Corporation',6,'Public Sector Unit(PSU)',Null) CATEGORY,CMP.CMP_ISIN_SELVOTEC SEBI_REGISTRATION_NUM,";
                Query = Query + " '02360000' DPPART,'00002360' DPCODE,CRP.CRP_CD_BLTO_NO, CRP.CRP_CLIENT_FIRM_NO, CRP.CRP_COLLECTION_BLTRE_ID,CRP.CRP_TM_BLWAD_NO TM_BLWAD_NO,CRP.CRP_TM_CDSL_BP_ID TM_CDSL_BP_ID,";
                // The nested casts drop fractional seconds from the creation timestamp before it
                // is rendered as DD-MON-YYYY HH24:MI:SS text.
                Query = Query + " TO_Char(to_date(CAST(CAST(IF.IF_CREATION_TS as TIMESTAMP(0)) as TIMESTAMP),'DD-MON-YYYY HH24:MI:SS'),'DD-MON-YYYY HH24:MI:SS') TIMESTAMP, ";
                Query = Query + " IF_DLR_PROD_ID491,IF_DLR_PROD_ID492,IF_DLR_PROD_ID493,IF_DLR_PROD_ID494,IF_DLR_PROD_ID495,IF_DLR_BATCH_ID,";
                // PRF_INS_TYPE is the part of IF_PRF_FLAG from its seventh character on (up to six
                // characters), and the filter below keeps only rows where that part is exactly '1'
                // or '2'.
                Query = Query + " IF_ORIG_BATCH_ID, IF_FILE_NAME, IF_STATUS, SUBSTR(IF_PRF_FLAG,7,6) PRF_INS_TYPE, IF_PRF_FLAG, ";
                Query = Query + " Case When to_date(to_char(IF.IF_DEFFECTIVE_DT,'DD-MON-YYYY'),'DD-MON-YYYY') = to_date(Sysdate,'DD-MON-YYYY') Then 'System ECO' Else to_char(IF.IF_DEFFECTIVE_DT,'DD-MON-YYYY') END CONVOC_AS_AT_DATE, ";
                Query = Query + " IF.IF_DEFFECTIVE_DT, CMP.CMP_STATUS,";
                Query = Query + " IF.IF_PRF_SUB_SR_NO,IF.IF_ORIG_FILE_NAME ORIG_FILE_NAME,IF.IF_ORIG_BATCH_ID ORIG_BATCH_ID,IF.IF_PRF_ERROR_CODE ERRORCODE,IF.IF_PRF_ERROR_DESC ERRORDESC";
                Query = Query + " From APP.TBL_IMP_FILE_INFO IF";
                // A file row is matched to its company by the three characters starting at the
                // tenth character of its file name; rows with no match keep null company columns.
                Query = Query + " Left Join APP.TBL_COMPANY_MASTER CMP On substr(IF.IF_FILE_NAME,10,3) = CMP.CMP_CLIENT_FIRM_NO";
                Query = Query + " Left Join APP.TBL_CO_REG_PARTICIPANT CRP On CRP.CRP_CLIENT_FIRM_NO = CMP.CMP_CLIENT_FIRM_NO And CRP.CRP_CD_BLTO_NO = CMP.CMP_CD_BLTO_NO";
                // The constant true condition lets each further filter begin with And.
                Query = Query + " Where 1 = 1 ";
                Query = Query + " And SUBSTR(IF_PRF_FLAG,7,6) in ('1','2') ";
                Query = Query + " )A ";

                // Any ImpExpType other than List, including an undefined value cast to the enum,
                // takes the report branch.
                if (TypeofImpExp == ImpExpType.List)
                {
                    Query = Query + " Where";
                    // Because the outer WHERE tests a participant column from the left join, rows
                    // without a matching participant are dropped from both branches.
                    Query = Query + " A.CRP_CLIENT_FIRM_NO = " + FirmNumber;
                    Query += " ORDER BY IF_PRF_SUB_SR_NO ";
                }
                else
                {
                    // Aliases the first column IMP_EXP_PRF_CO so the report branch can order by
                    // that name.
                    Query = Query.Replace(" Select A.SELVOTEC_COMPANY_ID,CompName,", " Select A.SELVOTEC_COMPANY_ID IMP_EXP_PRF_CO,CompName,");
                    Query = Query + " Where";
                    Query = Query + " A.CRP_CLIENT_FIRM_NO = " + FirmNumber;
                    // Both bounds compare the day-truncated effective date, so each range includes
                    // its start and end days in full; the .NET format and the Oracle mask both
                    // read day, month, year.
                    Query = Query + string.Format(" And trunc(A.IF_DEFFECTIVE_DT) >= TO_DATE('{0:dd-MM-yyyy}','DD-MM-YYYY')", FromDate);
                    Query = Query + string.Format(" And trunc(A.IF_DEFFECTIVE_DT) <= TO_DATE('{0:dd-MM-yyyy}','DD-MM-YYYY')", ToDate);
                    if (!string.IsNullOrEmpty(FileType))
                    { Query = Query + string.Format(" And A.PRF_INS_TYPE = '{0}'", FileType.Replace("'", "''")); }
                    Query += " order by IMP_EXP_PRF_CO";
                }

                // ExecuteQuery reports failure through ErrorMsg, which starts as an empty string,
                // so any text left in it sends the method to the error path.
                dtbl = ExecuteQuery(Query, ref ErrorMsg);

                if (ErrorMsg != "")
                {
                    FilesImportedExported_ErrorMessage = "Problem occurred in selecting record(s). Error :" + ErrorMsg + SupportDetails;
                    return null;
                }

                dtbl.TableName = "Table";
                // Cleared on success so a caller reusing the variable does not see an earlier
                // message.
                FilesImportedExported_ErrorMessage = string.Empty;
                return dtbl;
            }
            catch (Exception Ex)
            {
                // Unlike the other failure paths, this one returns the table object rather than
                // null. That is the empty table from the start, or the query result if the
                // exception came after ExecuteQuery.
                FilesImportedExported_ErrorMessage = "There is problem while getting details. Error : " + Ex.Message.ToString() + "." + SupportDetails + "<br>Packet [File_Name: DALDARA_FilesImportedExportedReport.cs, Version: " + Version + "]";
                return dtbl;
            }
        }
        #endregion

        #region  <B> PUBLIC ENUMERATIONS
        /// <summary>
        /// Selects the outer filter and ordering of FilesImportedExported.
        /// </summary>
        public enum ImpExpType
        {
            List = 0,
            Report = 1
        }
        #endregion
    }
}
