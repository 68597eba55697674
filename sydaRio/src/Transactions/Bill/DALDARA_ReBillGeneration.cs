/*
 * Runs bill re-generation on an Oracle database through the inherited connection helpers and turns
 * the procedure's text output into a DataTable. Both methods first copy the credentials into the
 * inherited Ora* fields and ask MethodCheck to validate FiredFrom, returning null if it refuses.
 * GetReBillGenerationDetails sends one date-wise posting block through ExecuteQuery.
 * ReBillGeneration runs a flag-update function, takes an output file name from its result, runs a
 * second posting procedure, then parses a caret-delimited .TXT file read from a server folder or
 * from a downloaded local copy. Failures are reported through the ref message string.
 */
using sydaRio.Class.Utility;
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;

namespace sydaRio.Class.Transactions.Bill
{
    /// <summary>
    /// Uses DALDARA_Connection for the OraUserName, OraPassword and OraDataString fields and for
    /// the MethodCheck, ExecuteQuery, ExecuteProcedure and DownloadFile helpers.
    /// </summary>
    public class DALDARA_ReBillGeneration : DALDARA_Connection
    {
        public DALDARA_ReBillGeneration()
        { }

        public DataTable GetReBillGenerationDetails(string UserName, string Password, string DataString, int FirmNumber, DateTime AsonDate, string FiredFrom, ref string ReBillGenerationErrorMessage)
        {
            try
            {
                OraUserName = UserName;
                OraPassword = Password;
                OraDataString = DataString;
                // The credentials are set before any helper runs so that every helper sees this
                // call's connection. A refusal returns null rather than an empty table, so callers
                // must test for null.
                bool validInput = MethodCheck(FiredFrom, ref ReBillGenerationErrorMessage);
                if (!validInput) { return null; }

                string sqlString = string.Empty;
                string errorMessage = string.Empty;
                sqlString = "";
                sqlString = sqlString + "BEGIN ";
                sqlString = sqlString + " BILL_PROCESSING_PKG.P_TDS_BILL_GEN_DATE_WISE_POST ";
                sqlString = sqlString + " ( ";
                sqlString = sqlString + " " + FirmNumber;
                // For FirmNumber 12 the block reads "BEGIN
                // BILL_PROCESSING_PKG.P_TDS_BILL_GEN_DATE_WISE_POST ( 12, TO_DATE('dd-MM-yyyy
                // text', 'DD-MM-YYYY') ); END;". The .NET pattern and the Oracle mask must keep
                // the same day-month-year order.
                sqlString = sqlString + string.Format(", TO_DATE('{0:dd-MM-yyyy}', 'DD-MM-YYYY')", AsonDate);
                sqlString = sqlString + " ); END;";
                DataTable dtRBGenerationDetail = new DataTable();
                dtRBGenerationDetail = ExecuteQuery(sqlString, ref ReBillGenerationErrorMessage);
                return dtRBGenerationDetail;

            }
            catch (Exception ex)
            {
                // Any exception produces an empty table named "Completed", with the message and
                // the full exception text in the ref string.
                ReBillGenerationErrorMessage = "Error -> " + ex.Message + "" + Environment.NewLine + ex.ToString();
                return new DataTable("Completed");
            }
        }

        /// <summary>
        /// On success, returns one row per output line with nine string columns, and names the
        /// table "Completed".
        /// </summary>
        public DataTable ReBillGeneration(string UserName, string Password, string DataString, int FirmNumber, DateTime AsonDate, int BillFrequency, string FinancialYear,
            bool STonNet, string FileName, string FiredFrom, string ServerOutPutPath, string LocalOutPutPath, string DBServerUserName, string DBServerUserPassword,
            ref string ReBillGenerationErrorMessage)
        {
            try
            {
                OraUserName = UserName;
                OraPassword = Password;
                OraDataString = DataString;
                bool validInput = MethodCheck(FiredFrom, ref ReBillGenerationErrorMessage);
                if (!validInput) { return null; }

                string sqlString = string.Empty;
                string sqlString1 = string.Empty;
                string sqlString2 = string.Empty;

                sqlString = "";
                sqlString = sqlString + "begin ";
                sqlString = sqlString + " :rbresult := DELETEAPP.BILL_PROCESSING_PKG.F_ReBillSTMT_FLG_Update(); ";
                sqlString = sqlString + " end;";
                DataTable dtRBGenerationDetail = new DataTable();
                // The message goes to sqlString1 instead of the caller's string because its first
                // character is a status. "1" means success, and any other value is copied to the
                // caller as the error.
                dtRBGenerationDetail = ExecuteQuery(sqlString, ref sqlString1);

                validInput = (sqlString1.Substring(0, 1).Equals("1") ? 1 : 0) == 1;
                if (!validInput)
                {
                    ReBillGenerationErrorMessage = sqlString1;
                    return new DataTable("Completed");
                }


                string sTDSOutPutFileName = string.Empty;
                string sTDSOutPutFullPath = FileName;
                // The first row's FILE_NAME is the name the database chose for the output. It is
                // passed to the posting procedure as its third argument.
                sTDSOutPutFileName = dtRBGenerationDetail.Rows[0]["FILE_NAME"].ToString();
                dtRBGenerationDetail.Reset();
                // The parts are the block opening, then the procedure name, then positional
                // arguments: firm, FileName, database file name, FinancialYear and STonNet.
                // STonNet is concatenated, so it is sent as "True" or "False".
                ArrayList arlTDSData = new ArrayList();
                arlTDSData.Add("BEGIN ");
                arlTDSData.Add(" BILL_PROCESSING_PKG.P_RBILL_GEN_DATE_WISE_POST ");
                arlTDSData.Add("" + FirmNumber);
                arlTDSData.Add("" + FileName);
                arlTDSData.Add("" + sTDSOutPutFileName);
                arlTDSData.Add("" + FinancialYear);
                arlTDSData.Add("" + STonNet);

                sqlString1 = ExecuteProcedure("", arlTDSData, ref ReBillGenerationErrorMessage);
                string[] sOut;
                // If the server folder exists, the file is read there directly. Otherwise
                // LocalOutPutPath gets a trailing backslash if it lacks one, so "out" becomes
                // "out\", and FileName + ".TXT" is downloaded into it for the firm.
                validInput = (Directory.Exists(ServerOutPutPath.Trim()) ? 1 : 0) == 1;
                if (!validInput)
                {
                    validInput = LocalOutPutPath.EndsWith("\\");
                    if (!validInput) { LocalOutPutPath = LocalOutPutPath + "\\"; }

                    sqlString1 = DownloadFile(FirmNumber, LocalOutPutPath, sTDSOutPutFullPath + ".TXT");

                    // DownloadFile uses the same convention: a leading "1" means the file arrived.
                    validInput = (sqlString1.Substring(0, 1).Equals("1") ? 1 : 0) == 1;
                    if (!validInput)
                    {
                        ReBillGenerationErrorMessage = sqlString1;
                        return new DataTable("Completed");
                    }
                    sOut = File.ReadAllLines(string.Format("{0}{1}.TXT", LocalOutPutPath, sTDSOutPutFullPath));
                }
                else
                {
                    // ServerOutPutPath is joined without adding a separator, so it must already
                    // end with one.
                    sOut = File.ReadAllLines(string.Format("{0}{1}.TXT", ServerOutPutPath, sTDSOutPutFullPath));
                }

                DataTable dtPhyDematBillPost = new DataTable();
                DataColumn strColumnFirmId = dtPhyDematBillPost.Columns.Add("FirmId");
                DataColumn strColumnBillPostAsOnDate = dtPhyDematBillPost.Columns.Add("BillPostAsOnDate");
                DataColumn strColumnClosingFileName = dtPhyDematBillPost.Columns.Add("BillPostClosingFileName");
                DataColumn strColumnUploadFileName = dtPhyDematBillPost.Columns.Add("BillPostUploadFileName");
                DataColumn strColumnBillPostFromClosingYear = dtPhyDematBillPost.Columns.Add("BillPostFromClosingYear");
                DataColumn strColumnBillPostFromAsOnDate = dtPhyDematBillPost.Columns.Add("BillPostFromAsOnDate");
                DataColumn strColumnBillPostToClosingYear = dtPhyDematBillPost.Columns.Add("BillPostToClosingYear");
                DataColumn strColumnBillPostToAsOnDate = dtPhyDematBillPost.Columns.Add("BillPostToAsOnDate");
                DataColumn strColumnRemarks = dtPhyDematBillPost.Columns.Add("ErrorMessage");

                // Each line is split on '^'. Field 0 is skipped, and fields 1 to 9 fill the
                // columns in order; only the first two are trimmed. A line with fewer than ten
                // fields throws, and the catch then returns an empty table, dropping any rows
                // already added.
                sOut.Select(line => line.Split(new[] { '^' })).ToList().ForEach(fields =>
                {
                    var dr = dtPhyDematBillPost.Rows;
                    string[] rowValues = new string[9];

                    rowValues[0] = fields[1].Trim();
                    rowValues[1] = fields[2].Trim();
                    rowValues[2] = fields[3];
                    rowValues[3] = fields[4];
                    rowValues[4] = fields[5];
                    rowValues[5] = fields[6];
                    rowValues[6] = fields[7];
                    rowValues[7] = fields[8];
                    rowValues[8] = fields[9];
                    dr.Add(rowValues);
                });

                // The success result gets the same table name as the error results.
                dtPhyDematBillPost.TableName = "Completed";
                return dtPhyDematBillPost;
            }
            catch (Exception ex)
            {
                ReBillGenerationErrorMessage = "Error -> " + ex.Message + "" + Environment.NewLine + ex.ToString();
                return new DataTable("Completed");
            }
        }
    }
}
