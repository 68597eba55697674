/*
 * Passes report progress to the current producer and builds one report per file on a worker
 * thread. Progress always hands the status to CallVack; before that it sends a step update when
 * TotalSteps is positive, and after it a test update when the ProgressBarIsTest setting is
 * non-blank and cloudent is zero. work1 reads the shared precords state and fills the report
 * parameters from it and from the file at the given index. It then hooks PDFGenerates to CallVack,
 * attaches the data source and disposes the report. Errors while building are written to a text
 * file rather than thrown.
 */
using BLL;
using SolvoRa.Report.Report;
using SolvoRa.Report.Report.MainReport;
using System;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Activation;

namespace SolvoRa.Report.ReportService
{
    public partial class ReportProgressDuplexService : IReportProgressService
    {
        public void Progress(ReportStatusByre reportStatus)
        {
            // With zero or negative TotalSteps the step update is skipped, but CallVack below
            // still receives the status.
            if (precords.TotalSteps > 0)
                precords.CurrentProduce.OnProgress(reportStatus.ClientDetails, precords.RecordsID, precords.StatusCode, precords.TotalSteps, "刷新1.49.2".TLanguage(969480));
            precords.CurrentProduce.CallVack(reportStatus);
            //讀取試程式切換
            if (!string.IsNullOrWhiteSpace(bllBase.WebConfigDirectVal("ProgressBarIsTest")) && cloudent == 0)
                precords.CurrentProduce.OnProgressTest(precords.ClientId, precords.RecordsID, precords.StatusCode, precords.TotalSteps, "刷新1.49.2".TLanguage(969480));
        }

        /// <summary>
        /// state must be a boxed int index into fileBasis; the cast sits outside the try, so
        /// another type throws to the caller.
        /// </summary>
        private void work1(object state)
        {
            int index = (int)state;

            try
            {
                #region 報表
                CommonContractMasterNew report =
                        new CommonContractMasterNew(precords.RecordsID, precords.valSQL, precords.CurrentProduce.CurrentUser.FirmNumber, images, precords.groupId);
                //報表資訊
                report.Parameters[PARAMETER.RECORD_ID.TS()].Value = precords.RecordsID;
                report.Parameters[PARAMETER.FILE_NAME.TS()].Value = System.IO.Path.GetFileName(precords.fileBasis[index]);
                report.Parameters[PARAMETER.HAS_IMG_PATH.TS()].Value = true;
                report.Parameters[PARAMETER.IS_BETA.TS()].Value = false;
                //文稿
                report.Parameters[PARAMETER.HEADER_DRAFT_ID.TS()].Value = precords.ReportHeaderAdsID;
                report.Parameters[PARAMETER.HEADER_SQL_NAME.TS()].Value = Convert.ToString(precords.ReportHeaderSQL);
                report.Parameters[PARAMETER.HEADER_FILE_NAME.TS()].Value = System.IO.Path.GetFileName(precords.WordDocumentDirectoryWord);
                //SQL
                report.Parameters[PARAMETER.DTA_MASTER_ISSUE_YTOP.TS()].Value = precords.valSQL[1];
                report.Parameters[PARAMETER.DTA_MASTER_ISSUE_YMIDDLE.TS()].Value = precords.valSQL[3];
                report.Parameters[PARAMETER.DTA_MASTER_LAW_FIRM_NAME.TS()].Value = precords.sLawFIrm;
                report.Parameters[PARAMETER.DTA_MASTER_ISSUE_FIRM_NAME.TS()].Value = precords.sIssueFirm;
                report.Parameters[PARAMETER.DTA_MASTER_SQL_SPC.TS()].Value = precords.reportSPCSQL;

                // The handler is added before AttachDatasource so that PDF events raised during it
                // reach CallVack.
                report.PDFGenerates += precords.CurrentProduce.CallVack;
                report.AttachDatasource(precords.SessionID, null);
                report.Dispose();
                #endregion
            }
            catch (Exception e)
            {
                // Only the failing index and the exception message are logged, not the stack
                // trace.
                File.WriteAllText(string.Format(@"{0}\{1}.txt", bllBase.getDownloadPath("", false), bllBase.getFileName()), string.Format(@"{0}時異常：{1}", index, e.Message));
            }
        }
    }
}
