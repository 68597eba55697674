using System;
using System.Collections.Generic;
using System.Data;
using Model;
using Model.MainReport;
using SolvoRa.Report.Report.MainReport;

namespace SolvoRa.Report.ReportService
{
    // Members the duplex piece ReportProgressDuplexService.ContractReportJob.cs (ContractReportJob.GenerateReport: one contract note file of a batch, in the CORPN variants) uses
    // and no piece holds, written from its uses: the job's request and service scopes (the batch's values; nothing in the repository
    // fills them), the per-file callback scope, the annexure row filter, and the service's callback channels (null-checked only).
    // Every file handler hands the file's status to the client (CallVack).
    public partial class ReportProgressDuplexService
    {
        private object duplexCallback, clientCallback, progressCallback;

        private sealed partial class ContractReportJob
        {
            public ContractRequestScope requestScope = new ContractRequestScope();
            public List<AdsReportImage> contractOptions;
        }

        private sealed class ContractRequestScope
        {
            public ContractServiceScope serviceScope = new ContractServiceScope();
            public string annexureEnabled, augustMode, fastMode, extraValue1, extraValue2, extraValue3;
            public List<string> pageItems = new List<string>();
            public List<WhatsApp> reportOptions;
        }

        private sealed class ContractServiceScope
        {
            public ReportProgressDuplexService service;
            public string reportName, transportaId, cseBuyer, certCode, reportXmlConfiguration, reportLanguage, idPath, countCycle, annexureXmlPath, downloadFolder, reportDataSource;
            public string[] certificateValues = new string[0];
            public List<string> fileNames = new List<string>();
            public CommonContractCORPN1stAug24.PDFGenerated cachedAugustHandler, cachedAugustOnlyHandler;
            public CommonContractCORPN_Fast.PDFGenerated cachedFastHandler;
            public CommonContractCORPN.PDFGenerated cachedContractHandler;

            public void OnAugustPdfGenerated(ReportStatusByre toStatus) { service.CallVack(toStatus); }
            public void OnAugustOnlyPdfGenerated(ReportStatusByre toStatus) { service.CallVack(toStatus); }
            public void OnFastPdfGenerated(ReportStatusByre toStatus) { service.CallVack(toStatus); }
            public void OnContractPdfGenerated(ReportStatusByre toStatus) { service.CallVack(toStatus); }
        }

        private sealed class PdfCallbackScope
        {
            public ContractReportJob job;
            public int index;

            private void Send(ReportStatusByre toStatus) { job.requestScope.serviceScope.service.CallVack(toStatus); }
            public void OnAugustPdfSent(ReportStatusByre toStatus) { Send(toStatus); }
            public void OnAugustPdfSaved(ReportStatusByre toStatus) { Send(toStatus); }
            public void OnAugustOnlyPdfSent(ReportStatusByre toStatus) { Send(toStatus); }
            public void OnAugustOnlyPdfSaved(ReportStatusByre toStatus) { Send(toStatus); }
            public void OnFastPdfSent(ReportStatusByre toStatus) { Send(toStatus); }
            public void OnFastPdfSaved(ReportStatusByre toStatus) { Send(toStatus); }
            public void OnContractPdfSent(ReportStatusByre toStatus) { Send(toStatus); }
        }

        // The annexure rows of one code and number (the two columns GenerateReport groups by).
        private sealed class AnnexureRowFilter
        {
            public string code, number;

            public bool IsMatch(DataRow toRow)
            {
                return Convert.ToString(toRow[StringTable.Get(153785)]).Trim().ToUpper() == code && Convert.ToString(toRow[StringTable.Get(414812)]).Trim() == number;
            }
        }
    }
}
