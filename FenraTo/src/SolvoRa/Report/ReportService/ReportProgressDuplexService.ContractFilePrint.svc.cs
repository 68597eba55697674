/*
 * Generates a contract's output files and reports each one back to the caller. PrintContractFile
 * builds a CommonContractSingle report from the shared currentTask and fills its parameters. It
 * attaches exactly one PDFGenerates handler, chosen by which listener delegates are set, and then
 * attaches the data source. OnFileGenerated and OnFileGeneratedWithoutProgress pass the status to
 * CallVack and may send a notification. OnZipRequested zips the client's results and logs the zip
 * name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Activation;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using BLL;
using Model;
using System.Web.ApplicationServices;
using Model.MainReport;
using SolvoRa.Report.Report.MainReport;
using DevExpress.Pdf;
using System.Drawing.Printing;
using System.Data.SqlClient;

namespace SolvoRa.Report.ReportService
{
    public partial class ReportProgressDuplexService : IReportProgressService
    {
        private void OnFileGenerated(int fileIndex, ReportStatusByre status)
        {
            // Total progress is reported only when the task declares at least one file.
            if (currentTask.FileCount > 0)
            {
                ProgressiveCallBackAddTotalProgress(status.ClientDetails, currentTask.ContractNo, currentTask.ReportTitle, currentTask.FileCount, EncodedStrings.Get(254304));
            }
            CallVack(status);
            // The notification needs a non-blank configuration value and fires only for file index
            // 0, so a multi-file task sends it once rather than once per file.
            if (!string.IsNullOrWhiteSpace(BLL.bllBase.WebConfigDirectVal(EncodedStrings.Get(379459))) && fileIndex == 0)
            {
                NotifyFileGenerated(currentTask.BatchId, currentTask.ContractNo, currentTask.ReportTitle, currentTask.FileCount, EncodedStrings.Get(254304));
            }
        }

        private void OnFileGeneratedWithoutProgress(int fileIndex, ReportStatusByre status)
        {
            CallVack(status);
            if (!string.IsNullOrWhiteSpace(BLL.bllBase.WebConfigDirectVal(EncodedStrings.Get(379459))) && fileIndex == 0)
            {
                // With no progress tracking, the notification carries empty contract and title
                // values and a file count of zero.
                NotifyFileGenerated(currentTask.BatchId, "", "", 0, "");
            }
        }

        private void OnZipRequested(int fileIndex, ReportStatusByre status)
        {
            clsZipFile zipFile = BLL.Compressor.ZipResult(status.ClientDetails, true, false, "");
            // The log entry combines the batch id and the file index, with the zip name as its
            // second argument.
            BLL.bllBase.WriteLog(EncodedStrings.Get(382896) + currentTask.BatchId + EncodedStrings.Get(156649) + fileIndex.ToString(), zipFile.ZipName, EncodedStrings.Get(151353), false, true);
        }

        private static bool IsMatchingRow(DataRow row, string firstKey, string secondKey)
        {
            // Only the column values are trimmed, not the keys, so a key with surrounding spaces
            // never matches; a null column value makes Trim throw.
            return row.Field<string>(EncodedStrings.Get(153785)).Trim() == firstKey && row.Field<string>(EncodedStrings.Get(414812)).Trim() == secondKey;
        }

        /// <summary>
        ///  针对单个打印指令分线程打印，生成S个文件，当某个文件出现了程序错误时后续文件还能继续生成
        /// </summary>
        private void PrintContractFile(List<AdsReportImage> images, object state)
        {
            // The thread state must be a boxed int; it indexes FileNames for this file.
            int fileIndex = (int)state;
            try
            {
                CommonContractSingle report = new CommonContractSingle(currentTask.ContractNo, currentTask.ContractKeys, CurrentUser.FirmNumber, images, currentTask.ReportOptions);
                report.Parameters[EncodedStrings.Get(259115)].Value = currentTask.ContractNo;
                // FileNames must contain an entry at fileIndex, or this throws and falls into the
                // catch.
                report.Parameters[EncodedStrings.Get(267346)].Value = Path.GetFileName(currentTask.FileNames[fileIndex]);
                report.Parameters[EncodedStrings.Get(267308)].Value = true;
                report.Parameters[EncodedStrings.Get(267373)].Value = false;
                report.Parameters[EncodedStrings.Get(251952)].Value = currentTask.Watermark;
                report.Parameters[EncodedStrings.Get(251985)].Value = Convert.ToString(currentTask.CopyCount);
                report.Parameters[EncodedStrings.Get(267986)].Value = Path.GetFileName(currentTask.TemplateFile);
                // ContractKeys must hold at least four entries, since indices 1 and 3 are read
                // here.
                report.Parameters[EncodedStrings.Get(253293)].Value = currentTask.ContractKeys[1];
                report.Parameters[EncodedStrings.Get(254108)].Value = currentTask.ContractKeys[3];
                report.Parameters[EncodedStrings.Get(252709)].Value = currentTask.SignDate;
                report.Parameters[EncodedStrings.Get(268050)].Value = currentTask.Signer;
                report.Parameters[EncodedStrings.Get(252592)].Value = currentTask.Remark;

                // Handlers are checked in priority order: a file or page listener, then preview,
                // then batch. If none applies, for example no listeners and a blank BatchId, no
                // handler is attached.
                bool hasFileListener = FileReadyHandler != null || PageReadyHandler != null;
                if (hasFileListener)
                {
                    report.PDFGenerates += status => OnContractPdfGenerated(fileIndex, status);
                }
                else if (PreviewHandler != null)
                {
                    report.PDFGenerates += OnPreviewGenerated;
                }
                else if (!string.IsNullOrWhiteSpace(currentTask.BatchId) && PageReadyHandler == null && FileReadyHandler == null)
                {
                    report.PDFGenerates += status => OnContractBatchPdfGenerated(fileIndex, status);
                }
                // Handlers are subscribed before the data source is attached, so any PDFGenerates
                // raised during AttachDatasource reach them.
                report.AttachDatasource(currentTask.DataSource, null);
                report.Dispose();
            }
            catch (Exception ex)
            {
                // The exception is not rethrown. The file index and message are written to a text
                // file in the download path instead.
                File.WriteAllText(string.Format(EncodedStrings.Get(758620), BLL.bllBase.getDownloadPath("", false), BLL.bllBase.getFileName()), string.Format(EncodedStrings.Get(758665), fileIndex, ex.Message));
            }
        }
    }
}
