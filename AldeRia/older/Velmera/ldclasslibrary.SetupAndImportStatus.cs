/*
 * Reads setup flags and thresholds from Oracle and records import-file runs, using the class's
 * shared connection gcConn, the adapter field moDataadapter, the firm and financial-year fields,
 * and gcErrormessage. getsetupparameterschkrmkr checks that the connection is open and that the
 * process bitness matches the operating system. It then fills a DataTable from two UNION ALL
 * branches: parameter2 rows keyed entirely by 'ALL', and a pivot of FOUNDATION.BASEPARAMS tag rows
 * into the same column list. setUserImportFilesstat reads user, process and machine values from
 * LD_PARAMETER, inserts one IMP_MAIN row, then queries it back to return its document number. Both
 * report status as a code-hyphen-text string, and on an exception both write to WriteToErrorLog
 * and close the connection.
 */
using System;
using System.Data;
using Oracle.ManagedDataAccess.Client;
using System.Text.RegularExpressions;
using System.Reflection;

namespace Velmera
{
    public partial class ldclasslibrary
    {
        #region "Get SetUpwqueryParameters"
            /// <summary>
            /// Neither parameter is read. The caller must open gcConn first, or the method returns
            /// null with code 3 and runs no query. Every return after that check closes the
            /// connection.
            /// </summary>
            public DataTable getsetupparameterschkrmkr(int tnDatasessionid, int tnAngleselection)
        {
            string lcSql = string.Empty;
            DataTable ldt_Chkrmkr;
            int Line;

            if (gcConn.State != ConnectionState.Open)
            {
                gcErrormessage = "3-"+" Careful!!"+"We couldn't establish a database connection. Kindly log back in to try again!";
                return null;
            }
            try
            {
                // Only a 32-bit process on a 64-bit OS is rejected, with code 205 and the
                // connection closed. On a 32-bit OS the check is skipped.
                if (Environment.Is64BitOperatingSystem)
                {

                    if (!Environment.Is64BitProcess)
                    {
                        gcErrormessage = "205-" + " Check your Operating System Compatibility!" +"It appears that the software you're using may not be fully compatible with your operating system.Please ensure that both your operating system and the software are of the same bit version (either 64-bit or 32-bit) to resolve this issue.";
                        if (gcConn.State == ConnectionState.Open) gcConn.Close();
                        return null;
                    }
                }
                ldt_Chkrmkr = new DataTable();

                // UNION ALL pairs columns by position, so this select list must keep the same
                // order and count as the pivot branch below. The DataTable takes its column names
                // from this first branch.
                lcSql = lcSql + "select IsProp,isproptriggermoredata, ";
                lcSql = lcSql + "IsNse,Isnsetriggermoredata, ";
                lcSql = lcSql + "IsZalvitro,Isbsetriggermoredata, ";
                lcSql = lcSql + "IsMcx,Ismcxtriggermoredata, ";
                lcSql = lcSql + "IsNcdex,Isncdextriggermoredata, ";
                lcSql = lcSql + "ProprietaryPriority, ";
                lcSql = lcSql + "ProPriorityMax, ";
                lcSql = lcSql + "nseMcmFetched, ";
                lcSql = lcSql + "zalvitroMcmFetched, ";
                lcSql = lcSql + "mcxMcmFetched, ";
                lcSql = lcSql + "ncdexMcmFetched, ";
                lcSql = lcSql + "OtmPromptOrderValidation,";
                lcSql = lcSql + "OrderRateValidationPercentage,";
                lcSql = lcSql + "Order_deviation_percentage ";
                lcSql = lcSql +  "from   parameter2 a ";
                // Only rows whose every key column is 'ALL' under param_type '20' pass through,
                // and there may be zero, one or several of them.
                lcSql = lcSql + "WHERE   A.param_type       = '20' ";
                lcSql = lcSql + "AND     A.exchange         = 'ALL' ";
                lcSql = lcSql + "AND     A.branch_cd        = 'ALL'  ";
                lcSql = lcSql + "AND     A.sub_broker       = 'ALL' ";
                lcSql = lcSql + "AND     A.trader           = 'ALL' ";
                lcSql = lcSql + "AND     A.VALPARAMCODE     = 'ALL' ";
                lcSql = lcSql + "AND     A.valparamsubcode  = 'ALL' ";

                lcSql = lcSql + "UNION ALL ";

                // With no GROUP BY this aggregate branch yields one row when any tag matches and,
                // through the HAVING clause, none when no tag matches. A tag with no match gives a
                // null column, since Oracle treats '' as null. The table therefore holds one row
                // per matching parameter2 row plus this one when present.
                lcSql = lcSql + "SELECT  max(case when tag_name='IsProp' then val1 else '' end) IsProp ";
                lcSql = lcSql + ",max(case when tag_name='Isproptriggermoredata' then val1 else '' end) Isproptriggermoredata ";
                lcSql = lcSql + ",max(case when tag_name='IsNse' then val1 else '' end) IsNse ";
                lcSql = lcSql + ",max(case when tag_name='Isnsetriggermoredata' then val1 else '' end) Isnsetriggermoredata ";
                lcSql = lcSql + ",max(case when tag_name='IsZalvitro' then val1 else '' end) IsZalvitro ";
                lcSql = lcSql + ",max(case when tag_name='Isbsetriggermoredata' then val1 else '' end) Isbsetriggermoredata ";
                lcSql = lcSql + ",max(case when tag_name='IsMcx' then val1 else '' end) IsMcx ";
                lcSql = lcSql + ",max(case when tag_name='Ismcxtriggermoredata' then val1 else '' end) Ismcxtriggermoredata ";
                lcSql = lcSql + ",max(case when tag_name='IsNcdex' then val1 else '' end) IsNcdex ";
                lcSql = lcSql + ",max(case when tag_name='Isncdextriggermoredata' then val1 else '' end) Isncdextriggermoredata ";
                lcSql = lcSql + ",max(case when tag_name='ProprietaryPriority' then val1 else '' end) ProprietaryPriority ";
                lcSql = lcSql + ",max(case when tag_name='ProPriorityMax' then val1 else '' end) ProPriorityMax ";
                lcSql = lcSql + ", max(case when tag_name='NseMcmFetched' then val1 else '' end) nseMcmFetched";
                lcSql = lcSql + ", max(case when tag_name='ZALVITROMcmFetched' then val1 else '' end) zalvitroMcmFetched";
                lcSql = lcSql + ", max(case when tag_name='MCXMcmFetched' then val1 else '' end) mcxMcmFetched";
                lcSql = lcSql + ", max(case when tag_name='NCDEXMcmFetched' then val1 else '' end) ncdexMcmFetched ";
                lcSql = lcSql + ", max(case when tag_name='OtmPromptOrderValidation' then val1 else '' end) OtmPromptOrderValidation ";
                lcSql = lcSql + ", max(case when tag_name='OrderRateValidationPercentage' then val1 else '' end) OrderRateValidationPercentage ";
                lcSql = lcSql + ",max(case when tag_name='Order_deviation_percentage' then val1 else '' end) Order_deviation_percentage ";

                lcSql = lcSql + "from   FOUNDATION.BASEPARAMS  ";
                // Each of the three columns is trimmed before concatenation, so padded stored
                // values still equal the literal.
                lcSql = lcSql + "where  trim(sys_id)||trim(subsys_id)||trim(conf_id) = 'T20ALL' ";
                // Tag names compare case-sensitively, so each entry here must match its case
                // expression exactly, e.g. 'ZALVITROMcmFetched' and 'NseMcmFetched' as written.
                lcSql = lcSql + "AND    tag_name IN ('IsProp','Isproptriggermoredata','IsNse','Isnsetriggermoredata','IsZalvitro','Isbsetriggermoredata','IsMcx','Ismcxtriggermoredata','IsNcdex','Isncdextriggermoredata','ProprietaryPriority','ProPriorityMax','NseMcmFetched','ZALVITROMcmFetched','MCXMcmFetched','NCDEXMcmFetched','OtmPromptOrderValidation','OrderRateValidationPercentage','Order_deviation_percentage') ";
                lcSql = lcSql + "AND    IDENTIFIER = '20' ";
                lcSql = lcSql + "AND    STATUS = 'A' ";
                // Only rows in effect right now count: status 'A', EFF_FROM at or before the
                // database's current time, and EFF_TO either null or later.
                lcSql = lcSql + "AND    EFF_FROM<= SYSDATE AND ( EFF_TO IS NULL OR EFF_TO>SYSDATE ) ";
                lcSql = lcSql + "AND    FIRM_ID = :firm ";
                lcSql = lcSql + "AND    FIN_YEAR = :finyear ";
                lcSql = lcSql + "HAVING count(*) > 0 ";

                moDataadapter = new OracleDataAdapter(lcSql, gcConn);
                // Binding by name ties :firm and :finyear to their names, so the order of the Add
                // calls below does not matter.
                moDataadapter.SelectCommand.BindByName = true;
                moDataadapter.SelectCommand.Parameters.Add("firm", gcFirmnumber);
                moDataadapter.SelectCommand.Parameters.Add("finyear", gcFinancialyear);
                int gg = moDataadapter.Fill(ldt_Chkrmkr);
                // For example, one parameter2 row plus a matching BASEPARAMS set gives two rows
                // and gcErrormessage "500-2". With neither, the empty table is returned, not null,
                // with code 350.
                if (ldt_Chkrmkr.Rows.Count == 0)
                {
                    gcErrormessage = "350-" +" setUp Details Not Found";
                }
                else
                {
                    gcErrormessage = "500-" + ldt_Chkrmkr.Rows.Count;
                }
                if (gcConn.State == ConnectionState.Open) gcConn.Close();
                return ldt_Chkrmkr;
            }
            catch (Exception ex)
            {
                Line = 0;
                if (Regex.IsMatch(ex.StackTrace, @":line [0-9]+"))
                {
                    if (Regex.Match(ex.StackTrace, @":line [0-9]+").Index > 0)
                        int.TryParse(Regex.Match(ex.StackTrace.Substring(ex.StackTrace.IndexOf(@":line ", 0) + 6), @"^\d+").Value, out Line);
                }
                this.gcErrormessage = "1001-" + ex.Message + Environment.NewLine + '-' + MethodBase.GetCurrentMethod().Name + "Argument:" + Line;
                WriteToErrorLog(MethodBase.GetCurrentMethod().Name, ex.StackTrace, gcErrormessage, gcFirmnumber, "", lcSql);
                if (gcConn.State == ConnectionState.Open) gcConn.Close();
                return null;
            }
        }

        #endregion
        #region "Set User Import Files Status"
        /// <summary>
        /// Stores one import run and returns "500-" followed by the new DOC_NO. It returns "500-"
        /// alone if the readback finds no row, and null on an exception. FAILED is derived as total
        /// minus succeeded: 100 approved and 97 succeeded stores 3.
        /// </summary>
        public string setUserImportFilesstat(DateTime tdTransactiondate, string tcFiletype, string tcMainFilename, string tcExchange, string tcBooktypecode, int tnSettlement, long tnTotapprovedrecords, long tnTotapprovedsucess, long tnlengthoffile, DateTime tdFiledate)
        {

            string lcSql = string.Empty;
            string lcUserID = string.Empty;
            string lcProcess = string.Empty;
            string lcMachineName = string.Empty;
            DataTable ldt_GetParam = new DataTable();
            OracleCommand moCommand = gcConn.CreateCommand();
            OracleTransaction oTrans = null;
            long lnFailed;
            string lcErrormessage;

            try
            {
                // Only the first returned row is used. With no rows, the user, process and machine
                // values stay empty strings and the insert still runs. The val_app column is
                // selected but not read here.
                lcSql = "SELECT  trim(A.Look_From)||Trim(A.Sys_id)||trim(A.Subsys_id)||Identifier||Tag_Name val_app, Trim(Param_Value) param_value ";
                lcSql = lcSql + ", Param_Value1 param_value1, Param_Value2 param_value2";
                lcSql = lcSql + "  FROM    LD_PARAMETER A WHERE    A.Identifier             = 'A' ";
                lcSql = lcSql + "AND     A.Sys_id                 = '%' ";
                lcSql = lcSql + "AND     A.Subsys_id              = '%' ";

                moDataadapter = new OracleDataAdapter(lcSql, gcConn);
                int gg = moDataadapter.Fill(ldt_GetParam);
                if (ldt_GetParam.Rows.Count > 0)
                {
                    // The mapping into the insert is: param_value goes to USER_ID, param_value1
                    // goes to PROCESSOR, and param_value2 is bound to :userip for USER_IP.
                    lcUserID = Convert.ToString(ldt_GetParam.Rows[0]["param_value"]);
                    lcProcess = Convert.ToString(ldt_GetParam.Rows[0]["param_value2"]);
                    lcMachineName = Convert.ToString(ldt_GetParam.Rows[0]["param_value1"]);
                }

                lnFailed = tnTotapprovedrecords - tnTotapprovedsucess;

                lcSql = "INSERT INTO IMP_MAIN (DOC_NO ";
                lcSql = lcSql + ",DOC_DT ";
                lcSql = lcSql + ",USER_REF_NO ";
                lcSql = lcSql + ",DOC_TYPE ";
                lcSql = lcSql + ",FILE_NAME ";
                lcSql = lcSql + ",IMPORT_TYPE ";
                lcSql = lcSql + ",EXCHANGE ";
                lcSql = lcSql + ",BOOK_TYPE ";
                lcSql = lcSql + ",SETT_NO ";
                lcSql = lcSql + ",TOTAL ";
                lcSql = lcSql + ",SUCCEEDED ";
                lcSql = lcSql + ",FAILED ";
                lcSql = lcSql + ",EXCEPTION ";
                lcSql = lcSql + ",FILE_DT ";
                lcSql = lcSql + ",PROCESSOR ";
                lcSql = lcSql + ",USER_ID ";
                lcSql = lcSql + ",FILE_SIZE ";
                lcSql = lcSql + ",USER_IP ";
                lcSql = lcSql + ",SORTFILE ";
                // DOC_NO comes from IMP_MAIN_SEQ.NEXTVAL inside Oracle, so C# does not know the
                // number after the insert. That is why the row is read back afterwards. EXCEPTION
                // is written as -99 and SORTFILE as 'N' on every insert.
                lcSql = lcSql + ") Values (IMP_MAIN_SEQ.NEXTVAL";
                // The transaction date keeps only its day, while the file date at 194 keeps time
                // to the second. The readback at 220 must format the transaction date the same way
                // to find this row.
                lcSql = lcSql + ",TO_DATE('" + tdTransactiondate.ToString("dd-MMM-yyyy") + "','DD-MON-YYYY')";
                lcSql = lcSql + ",:filetype";
                lcSql = lcSql + ",:mainfilename";
                lcSql = lcSql + ",:exchange";
                lcSql = lcSql + ",:booktype";
                // The numeric values are written into the SQL text rather than bound. Only the
                // string inputs and the LD_PARAMETER values travel as named parameters.
                lcSql = lcSql + "," + tnSettlement;
                lcSql = lcSql + "," + tnTotapprovedrecords;
                lcSql = lcSql + "," + tnTotapprovedsucess;
                lcSql = lcSql + "," + lnFailed;
                lcSql = lcSql + ",-99 ";
                lcSql = lcSql + ",TO_DATE('" + tdFiledate.ToString("dd-MMM-yyyy HH:mm:ss") + "','DD-MON-YYYY HH24:MI:SS')";
                lcSql = lcSql + ",:processor";
                lcSql = lcSql + ",:userid";
                lcSql = lcSql + "," + tnlengthoffile;
                lcSql = lcSql + ",:userip";
                lcSql = lcSql + ",'N') ";

                moCommand.CommandText = lcSql;
                moCommand.CommandType = CommandType.Text;
                moCommand.BindByName = true;
                // Resetting ArrayBindCount and clearing Parameters makes this a single-row
                // execution carrying exactly the seven named values added below.
                moCommand.ArrayBindCount = 0;
                moCommand.Parameters.Clear();
                moCommand.Parameters.Add("filetype", tcFiletype);
                moCommand.Parameters.Add("mainfilename", tcMainFilename);
                moCommand.Parameters.Add("exchange", tcExchange);
                moCommand.Parameters.Add("booktype", tcBooktypecode);
                moCommand.Parameters.Add("processor", lcMachineName);
                moCommand.Parameters.Add("userid", lcUserID);
                moCommand.Parameters.Add("userip", lcProcess);
                int gf = moCommand.ExecuteNonQuery();
                if (oTrans != null)
                    oTrans.Commit();

                // Clear removes rows but keeps the LD_PARAMETER columns. Fill then adds Doc_No and
                // Doc_Dt as new columns to the same table, so Rows[0]["Doc_No"] resolves.
                ldt_GetParam.Clear();
                // The row is found by date, file type, file name, exchange, book type and
                // settlement, not by DOC_NO. If several rows share these values, Rows[0] is taken
                // with no ORDER BY.
                lcSql = "SELECT Doc_No,Doc_Dt  ";
                lcSql = lcSql + " FROM IMP_MAIN A WHERE ";
                lcSql = lcSql + " DOC_DT = TO_DATE('" + tdTransactiondate.ToString("dd-MMM-yyyy") + "','DD-MON-YYYY')";
                // user_ref_no is compared with the file type because the insert put :filetype into
                // USER_REF_NO.
                lcSql = lcSql + " AND user_ref_no = :filetype";
                lcSql = lcSql + " AND file_name = :mainfilename";
                lcSql = lcSql + " AND exchange = :exchange";
                lcSql = lcSql + " AND book_type = :booktype";
                lcSql = lcSql + " AND sett_no = " + tnSettlement + "";

                moDataadapter = new OracleDataAdapter(lcSql, gcConn);
                moDataadapter.SelectCommand.BindByName = true;
                moDataadapter.SelectCommand.Parameters.Add("filetype", tcFiletype);
                moDataadapter.SelectCommand.Parameters.Add("mainfilename", tcMainFilename);
                moDataadapter.SelectCommand.Parameters.Add("exchange", tcExchange);
                moDataadapter.SelectCommand.Parameters.Add("booktype", tcBooktypecode);
                moDataadapter.Fill(ldt_GetParam);

                lcErrormessage = "";
                if (ldt_GetParam.Rows.Count > 0)
                {
                    lcErrormessage = Convert.ToString(ldt_GetParam.Rows[0]["Doc_No"]);
                }
                return "500-" + lcErrormessage;
            }
            catch (Exception ex)
            {
                // Unlike the first method, Line here keeps all of the trace text after the first
                // ":line ", not just the digits.
                string Line = string.Empty;
                if (Regex.IsMatch(ex.StackTrace, @":line [0-9]+"))
                {
                    if (Regex.Match(ex.StackTrace, @":line [0-9]+").Index > 0)
                        Line = Convert.ToString(ex.StackTrace.Substring(ex.StackTrace.IndexOf(@":line ", 0) + 6));
                }

                this.gcErrormessage = "1001-" + ex.Message + Environment.NewLine + '-' + MethodBase.GetCurrentMethod().Name + "Argument:" + Line;
                WriteToErrorLog(MethodBase.GetCurrentMethod().Name, ex.StackTrace, gcErrormessage, gcFirmnumber, "", lcSql);
                // The connection is closed here only. The success path above returns with gcConn
                // still open.
                if (gcConn.State == ConnectionState.Open) gcConn.Close();
                return null;
            }
        }
        #endregion
    }
}
