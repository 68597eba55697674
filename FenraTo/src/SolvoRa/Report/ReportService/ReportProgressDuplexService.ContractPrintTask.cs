using System;
using System.Collections.Generic;
using System.Data;
using Model;

namespace SolvoRa.Report.ReportService
{
    // Members the duplex piece ReportProgressDuplexService.ContractFilePrint.svc.cs (contract file print steps) uses and no piece holds, written from its uses.
    public partial class ReportProgressDuplexService
    {
        // The contract print the steps of ReportProgressDuplexService.ContractFilePrint.svc.cs work on.
        private sealed class ContractPrintTask
        {
            public string BatchId, ContractNo, ReportTitle, Watermark, TemplateFile, SignDate, Signer, Remark;
            public int FileCount, CopyCount;
            public string[] ContractKeys;
            public List<string> FileNames = new List<string>();
            public List<WhatsApp> ReportOptions;
            public string DataSource;   // the data file the contract reads
        }

        private ContractPrintTask currentTask = new ContractPrintTask();

        // Listeners of the printed files: per file, per page and of the preview (none set unless a caller sets them).
        private Action<int, ReportStatusByre> FileReadyHandler, PageReadyHandler;
        private Action<ReportStatusByre> PreviewHandler;

        private void OnContractPdfGenerated(int tnFileIndex, ReportStatusByre toStatus)
        {
            FileReadyHandler?.Invoke(tnFileIndex, toStatus);
            PageReadyHandler?.Invoke(tnFileIndex, toStatus);
        }

        private void OnPreviewGenerated(ReportStatusByre toStatus) { PreviewHandler?.Invoke(toStatus); }

        // A batch print without listeners hands each file's status to the client.
        private void OnContractBatchPdfGenerated(int tnFileIndex, ReportStatusByre toStatus) { CallVack(toStatus); }

        // The progress of the batch and the file notice go to the batch log (download folder, ContractBatch_<batch>.txt).
        private void ProgressiveCallBackAddTotalProgress(byte[] taClientDetails, string tcContractNo, string tcTitle, int tnFileCount, string tcText)
        {
            BLL.bllBase.WriteLog("Progress " + tcContractNo + " " + tcTitle, tnFileCount + " " + tcText, "ContractBatch_" + currentTask.BatchId, true, false);
        }

        private void NotifyFileGenerated(string tcBatchId, string tcContractNo, string tcTitle, int tnFileCount, string tcText)
        {
            BLL.bllBase.WriteLog("File " + tcContractNo + " " + tcTitle, tnFileCount + " " + tcText, "ContractBatch_" + tcBatchId, true, false);
        }
    }
}
