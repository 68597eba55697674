/*
 * Renders statement PDFs for a list of clients in batches and passes each batch's status rows to a
 * zip step or to a caller callback. It first reads header values from the first rows of the given
 * data sets and reads a password setting. It then walks the statement rows in outer batches of
 * 100, each split into tasks of up to 50 report entries that RenderTaskTwo renders into a numbered
 * STMT folder. After a batch's tasks finish, a StatementGenerator task is queued and the batch's
 * status rows are either compressed or serialized and sent through CallVack, with optional server
 * updates. The queued StatementGenerator tasks are awaited at the end, and any failure is written
 * to an error text file in the download path and rethrown.
 */
using BLL;
using Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace SolvoRa.Report.ReportService
{
    public partial class ReportProgressDuplexService
    {
        #region Private methodes

        /// <summary>
        /// Генерирует пдф файлы с отчетами
        /// </summary>
        private List<string> GeneratePdfFiles(DataTable pStatementLists, DataSet dataSet1, DataSet DataSetForPrimaryData, DataTable BrokrageTable, DataSet TempDataSetForBrokerage1, DateTime FromDateTimeParam, DateTime ToDateTimeParam, string TempDataSetForBrokerageDescrip, List<PDFAnnexure> pReportLists, List<PDFqfoFin> QFOFin, List<PDFqfoDemat> QFODemat, string PdpiPath, string QFOPath, string MOFSUPath, string PathAnnx, string TransactionPath, string ppath, int pNoOfBatches, string SpAuthenticationPwd)
        {
            // Holds the status rows of the current outer batch only; it is reset after each
            // hand-off, and a hand-off that throws is logged, so no batch's rows are carried into
            // the next batch's hand-off.
            List<ReportStatus> ReportStatusCollection1 = new List<ReportStatus>();
            string ProcessPassWord = "";
            List<string> UlternateproPass = new List<string>();
            string SignStringTop = string.Empty;
            string CompanyAddress = string.Empty;
            string DepositoryDetails = "";
            string FromDate = "";
            string RelationshipManager = "";
            string ToFileName = TempDataSetForBrokerageDescrip;
            try
            {
                //Подпись счета
                if (dataSet1 != null && dataSet1.Tables.Count > 0 && dataSet1.Tables[0] != null && dataSet1.Tables[0].Rows.Count > 0)
                    SignStringTop = Convert.ToString(dataSet1.Tables[0].Rows[0]["Signtop"]);
                // Both tables start empty so the TableName assignments below still work when the
                // matching source table is missing or has no rows.
                DataTable FinalDataTttableBrok = new DataTable();
                DataTable CopyFinalDataTableBrocol = new DataTable();
                if (DataSetForPrimaryData != null && DataSetForPrimaryData.Tables.Count > 0 && DataSetForPrimaryData.Tables[0] != null && DataSetForPrimaryData.Tables[0].Rows.Count > 0)
                {
                    // Joins the day, month and year columns of the first primary row with "-",
                    // leaving a trailing "-" after the year.
                    FromDate = Convert.ToString(DataSetForPrimaryData.Tables[0].Rows[0]["FromDatetName"]).Trim() + "-" + Convert.ToString(DataSetForPrimaryData.Tables[0].Rows[0]["Frommonth"]).Trim() + "-" + Convert.ToString(DataSetForPrimaryData.Tables[0].Rows[0]["Fromyear"]).Trim() + "-";
                    RelationshipManager = Convert.ToString(DataSetForPrimaryData.Tables[0].Rows[0]["cClientCode"]).Trim() + "-" + Convert.ToString(DataSetForPrimaryData.Tables[0].Rows[0]["cClientName"]).Trim() + "-" + Convert.ToString(DataSetForPrimaryData.Tables[0].Rows[0]["cMobile"]).Trim() + "-" + Convert.ToString(DataSetForPrimaryData.Tables[0].Rows[0]["cEmail"]).Trim() + "-" + Convert.ToString(DataSetForPrimaryData.Tables[0].Rows[0]["cPanNo"]).Trim();
                    CopyFinalDataTableBrocol = DataSetForPrimaryData.Tables[0].Copy();
                }
                if (DataSetForPrimaryData != null && DataSetForPrimaryData.Tables.Count > 1 && DataSetForPrimaryData.Tables[1] != null && DataSetForPrimaryData.Tables[1].Rows.Count > 0)
                {
                    // Blank address parts become two spaces so the layout keeps its gaps, while a
                    // blank website drops its whole line.
                    CompanyAddress = "DP :" + (string.IsNullOrWhiteSpace(CurrentUser.CorrAddres1) ? "  " : CurrentUser.CorrAddres1) + "  " + (string.IsNullOrWhiteSpace(CurrentUser.CorrAddress2) ? "  " : CurrentUser.CorrAddress2) + Environment.NewLine + (string.IsNullOrWhiteSpace(CurrentUser.cWebsite) ? "" : CurrentUser.cWebsite + Environment.NewLine) +
                    "DPId-ClientId :" + Convert.ToString(DataSetForPrimaryData.Tables[1].Rows[0]["cDPId"]).Trim() + "  " + Convert.ToString(DataSetForPrimaryData.Tables[1].Rows[0]["cClientId"]).Trim() + "  " + Convert.ToString(DataSetForPrimaryData.Tables[1].Rows[0]["cAddress1"]).Trim() + Environment.NewLine +
                    "DPId-ClientId : " + CurrentUser.CINNumber;

                    DepositoryDetails = Convert.ToString(DataSetForPrimaryData.Tables[1].Rows[0]["cDPId"]).Trim() + "-" + Convert.ToString(DataSetForPrimaryData.Tables[1].Rows[0]["cClientId"]).Trim() + "-" + Convert.ToString(DataSetForPrimaryData.Tables[1].Rows[0]["cAddress1"]).Trim();
                    FinalDataTttableBrok = DataSetForPrimaryData.Tables[1].Copy();
                }
                FinalDataTttableBrok.TableName = "tblstmtDP";
                CopyFinalDataTableBrocol.TableName = "tblbrokdp";
                string ProtectPDFSetting = "";

                //Variable declartion for Process 1 purpose Report Statement Generation
                ProtectPDFSetting = getPassProtect(CurrentUser);
                // The setting must hold at least two "-"-separated numeric parts; fewer parts or
                // non-numeric text throws here and reaches the outer catch.
                string[] ProcessPasswordSetting = ProtectPDFSetting.Split(new string[] { "-" }, StringSplitOptions.None);
                short OpenPdfPassword = short.Parse(ProcessPasswordSetting[0]);
                short p_ProcessPasswrd = short.Parse(ProcessPasswordSetting[1]);
                int StepRows = 100;
                int TotatCountForFolder = 10000;
                List<Task> XMLTaskCall = new List<Task>();
                // Outer batches of 100 statement rows; for 250 rows this yields [0,100), [100,200)
                // and [200,250), with _limit clamped to the row count for the last one.
                for (int CtrLoop = 0; CtrLoop < pStatementLists.Rows.Count; CtrLoop += StepRows)
                {
                    var _limit = (CtrLoop + StepRows);
                    if (_limit > pStatementLists.Rows.Count)
                    {
                        _limit = pStatementLists.Rows.Count;
                    }
                    // The running count carries on from whatever value the field already holds, so
                    // folder numbering continues across calls on the same instance.
                    c3b797c3d7009655ed7a69407d6ac733d = c3b797c3d7009655ed7a69407d6ac733d + (_limit - CtrLoop);
                    // Integer division picks the folder: counts 1 to 9999 give 0 and so "STMT1\",
                    // while 10000 to 19999 give "STMT2\".
                    var FolderCountDiv = c3b797c3d7009655ed7a69407d6ac733d / TotatCountForFolder;
                    ToFileName = "STMT" + (FolderCountDiv + 1).ToString() + @"\";
                    bllBase.FolderCreater(bllBase.getDownloadPath("", false) + ToFileName);
                    //Sub task processing started through task factory
                    //Task1
                    int StepReportRows = 50;
                    List<Task> MainTask = new List<Task>();
                    List<PDFAnnexure> BatchReportList = new List<PDFAnnexure>();
                    // Each outer batch is cut into sub-batches of 50; a 100-row batch gives two,
                    // and the batch [200,250) gives one of 50.
                    for (int SubLoop = CtrLoop; SubLoop < _limit; SubLoop += StepReportRows)
                    {
                        // Only the last sub-batch of an outer batch can be short; LastSub2ndRow
                        // then shrinks to the rows left before _limit.
                        int LastSub2ndRow = StepReportRows;
                        var _limit1 = (SubLoop + StepReportRows);
                        if (_limit1 > _limit)
                        {
                            LastSub2ndRow = _limit - SubLoop;
                        }
                        // pReportLists is sliced by the same positions as the statement rows, so a
                        // shorter report list just yields fewer or no entries here.
                        List<PDFAnnexure> ReportPropertiesSubList = pReportLists.Skip(SubLoop).Take(LastSub2ndRow).ToList();
                        BatchReportList.AddRange(ReportPropertiesSubList);
                        // The sub-list goes in as the task state, so each task renders its own
                        // slice. ToFileName is captured by reference, but it only changes after
                        // the wait below has finished every task of this batch.
                        MainTask.Add(Task.Factory.StartNew(t => RenderTaskTwo((List<PDFAnnexure>)t, ToFileName), ReportPropertiesSubList));


                        // Status rows are written as "SOA GENERATED" when the slice is queued, not
                        // after rendering; if a render fails, the wait below throws and these rows
                        // are never handed off.
                        foreach (PDFAnnexure Object in ReportPropertiesSubList)
                        {
                            var FileName = bllBase.getDownloadPath("", false) + ToFileName + Object.CCLIENTCODE + "_SOA.pdf";
                            var PDFFileName = bllBase.getDownloadPath("", false) + ToFileName + Object.CCLIENTCODE + "_SOA.pdf";
                            if (null != ReportStatusCollection1)
                                ReportStatusCollection1.Add(new ReportStatus { ClientID = Object.CCLIENTCODE, ClientName = Object.CCLIENTNAME, Status = "SOA GENERATED", FileName = Path.GetFileName(PDFFileName), FileLocation = PDFFileName, ErrorDescription = "" });
                        }

                    }
                    try
                    {
                        // All render tasks of this outer batch must finish before its statuses are
                        // handed off and before ToFileName moves to the next folder.
                        Task.WaitAll(MainTask.ToArray());
                    }
                    catch (AggregateException ae)
                    {
                        string errormessage = string.Empty;
                        foreach (var e in ae.InnerExceptions)
                        {
                            // Joins every inner task's message and stack trace into one text,
                            // which is logged and rethrown so the outer catch writes the error
                            // file.
                            errormessage = errormessage + e.Message + "  " + e.StackTrace;
                        }
                        bllBase.WriteLog("Demat Services Report Processing CS Main Catch2nd", errormessage + "" + System.DateTime.Now.ToString(), "ddMMyyyyhhmmsstt", true, true);
                        throw new Exception(errormessage);
                    }

                    // One StatementGenerator task is queued per outer batch and left running;
                    // these tasks are only awaited after the loop.
                    XMLTaskCall.Add(Task.Factory.StartNew(k => StatementGenerator((int)k), 0));
                    if (null != ReportStatusCollection1 && ReportStatusCollection1.Count > 0)
                    {
                        try
                        {
                            // Zips locally only when PathAnnx is set and neither
                            // pdfGeneratedHandlers nor progressClient is present; in every other
                            // case the statuses are serialized and pushed through CallVack.
                            if (!string.IsNullOrWhiteSpace(PathAnnx) && pdfGeneratedHandlers == null && progressClient == null)
                            {
                                var obj1 = Compressor.Execute(ReportStatusCollection1, false, false, "");
                                bllBase.WriteLog("Demat Services Report Processing CS" + PathAnnx, obj1.ZipName, "ddMMyyyyhhmmsstt", false, true);
                            }
                            else
                            {
                                var ClientDetails = Serialization.Server.Serialize(ReportStatusCollection1);
                                // The batch file update only runs when the caller asked for a
                                // positive number of batches.
                                if (pNoOfBatches > 0)
                                    UpdateClientDetailsSelectFiles(ClientDetails, FromDateTimeParam.ToString("yyyyMMdd"), ppath, pNoOfBatches, "STMT");
                                CallVack(new ReportStatusByre { ClientDetails = ClientDetails });
                                // The request-path update only runs when the "urlImageAccess"
                                // configuration value is not blank.
                                if (!string.IsNullOrWhiteSpace(bllBase.WebConfigDirectVal("urlImageAccess")))
                                {
                                    // The request ID is the text before the first "_" in PathAnnx;
                                    // a null PathAnnx throws here and is logged by the catch
                                    // below.
                                    string RequestID = PathAnnx.Split('_')[0];
                                    UpdateToServerRLSDBFilePath(RequestID, FromDateTimeParam.ToString("yyyyMMdd"), ppath, pNoOfBatches, "STMT");
                                }
                            }
                            // Reset here and on error so no later hand-off resends statuses
                            // already delivered.
                            ReportStatusCollection1 = new List<ReportStatus>();
                        }
                        catch (Exception ex)
                        {
                            bllBase.WriteLog("Demat Services Report Processing CS Main Catch2nd", ex.Message + "  " + ex.StackTrace + "" + System.DateTime.Now.ToString(), "ddMMyyyyhhmmsstt", true, true);
                            // Clearing on failure keeps a failed batch's rows out of the next
                            // hand-off; the failure is only logged and the loop goes on.
                            ReportStatusCollection1 = new List<ReportStatus>();
                        }
                    }
                }

                //Final Generation
                if (null != ReportStatusCollection1 && ReportStatusCollection1.Count > 0)
                {
                    // After the loop the list is empty, as every batch's hand-off resets it, also
                    // when it throws.
                    try
                    {
                        if (!string.IsNullOrWhiteSpace(PathAnnx) && pdfGeneratedHandlers == null && progressClient == null)
                        {
                            var obj1 = Compressor.Execute(ReportStatusCollection1, false, false, "");
                            bllBase.WriteLog("Demat Services Report Processing CS" + PathAnnx, obj1.ZipName, "ddMMyyyyhhmmsstt", false, true);
                        }
                        else
                        {
                            var ClientDetails = Serialization.Server.Serialize(ReportStatusCollection1);
                            if (pNoOfBatches > 0)
                                UpdateClientDetailsSelectFiles(ClientDetails, FromDateTimeParam.ToString("yyyyMMdd"), ppath, pNoOfBatches, "STMT");
                            CallVack(new ReportStatusByre { ClientDetails = ClientDetails });
                            if (!string.IsNullOrWhiteSpace(bllBase.WebConfigDirectVal("urlImageAccess")))
                            {
                                string RequestID = PathAnnx.Split('_')[0];
                                UpdateToServerRLSDBFilePath(RequestID, FromDateTimeParam.ToString("yyyyMMdd"), ppath, pNoOfBatches, "STMT");
                            }
                        }
                        ReportStatusCollection1 = new List<ReportStatus>();
                    }
                    catch (Exception ex)
                    {
                        bllBase.WriteLog("Demat Services Report Processing CS Main Catch2nd", ex.Message + "  " + ex.StackTrace + "" + System.DateTime.Now.ToString(), "ddMMyyyyhhmmsstt", true, true);
                    }
                }
                try
                {
                    // Waits for every StatementGenerator task queued in the loop; their failures
                    // are joined, logged and rethrown like the render failures.
                    Task.WaitAll(XMLTaskCall.ToArray());
                }
                catch (AggregateException ae)
                {
                    string errormessage = string.Empty;
                    foreach (var e in ae.InnerExceptions)
                    {
                        errormessage = errormessage + e.Message + "  " + e.StackTrace;
                    }
                    bllBase.WriteLog("Demat Services Report Processing CS Main Catch2nd", errormessage + "" + System.DateTime.Now.ToString(), "ddMMyyyyhhmmsstt", true, true);
                    throw new Exception(errormessage);
                }
            }
            catch (Exception ex)
            {
                // Writes the message and stack trace to an "Error_1_" file named with getFileName
                // in the download path, then rethrows, so the caller still sees the failure.
                File.WriteAllText(string.Format("{0}Error_{1}_{2}.txt", bllBase.getDownloadPath("", false), 1, bllBase.getFileName()), string.Format("{0} : {1}", 1, ex.Message + " | " + ex.StackTrace));
                throw ex;
            }
            return UlternateproPass;
        }

        #endregion
    }
}
