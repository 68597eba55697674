/*
 * Builds one contract PDF for a single work item and hands it to whichever delivery route the
 * service has open. The report is chosen from request flags: a GALVINIA report, an August-24
 * variant, a fast variant or the plain contract report. On every non-GALVINIA branch, an optional
 * annexure pass can run first; it splits an XML table into one PDF per distinct pair of two
 * columns and exports each one straight to disk. The main report gets a shared parameter set and
 * at most one PDF handler, chosen by which service callback or download folder exists, before it
 * is fed the shared data source and disposed. Any failure inside the try block is written to a log
 * file under the download path instead of being rethrown.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.Web.ApplicationServices;
using System.ServiceModel;
using System.IO;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Linq;
using FenraTo.Web.Reports;
using SolvoRa.Report.Report.MainReport;
using System.Data;
using DevExpress.Pdf;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;


namespace SolvoRa.Report.ReportService
{
    public partial class ReportProgressDuplexService : IReportProgressService
    {
        private sealed partial class ContractReportJob
        {
            /// <summary>
            /// Builds one document for the item at position state and hands the finished PDF to
            /// whichever delivery route the service has open. state must be a boxed int. It indexes
            /// fileNames and, on every branch except the GALVINIA one, pageItems, so both arrays must
            /// be at least that long or the job ends in the log instead of producing a PDF.
            /// </summary>
            internal void GenerateReport(object state)
            {
                // A fresh scope per call pairs this job with the item index. Handlers bound to its
                // instance methods (the Sent and Saved variants below) therefore carry the index
                // of the item they were created for, even when several items are generated at
                // once.
                ReportProgressDuplexService.PdfCallbackScope callbackScope = new ReportProgressDuplexService.PdfCallbackScope();
                // Gives the scope a reference back to this job alongside the index, so its
                // handlers can reach the job's request data.
                callbackScope.job = this;
                // The unboxing cast runs before the try block. A state that is not a boxed int
                // therefore throws InvalidCastException to the caller instead of reaching the log
                // handler at the bottom.
                callbackScope.index = (int)state;
                try
                {
                    // The GALVINIA report is checked first and bypasses the annex export and the
                    // fast/august selection entirely. It also takes no pageItems entry, so it
                    // works on the whole data source rather than one page item.
                    if (requestScope.serviceScope.reportName == StringTable.Get(12089))
                    {
                        // Unlike the other constructors, this one receives no page item. It takes
                        // the same identifiers, certificate values, firm number and options as the
                        // rest.
                        SolvoRa.Report.Report.MainReport.CommonContractCORPN_GALVINIA reportGALVINIA = new SolvoRa.Report.Report.MainReport.CommonContractCORPN_GALVINIA(requestScope.serviceScope.transportaId, requestScope.serviceScope.certificateValues, requestScope.serviceScope.service.CurrentUser.FirmNumber, contractOptions, requestScope.reportOptions, requestScope.serviceScope.service.CurrentUser);
                        reportGALVINIA.Parameters["TransportaID"].Value = requestScope.serviceScope.transportaId;
                        // Path.GetFileName strips any directory, so only the bare name of the
                        // target file reaches the report parameter.
                        reportGALVINIA.Parameters["FileName"].Value = Path.GetFileName(requestScope.serviceScope.fileNames[callbackScope.index]);
                        // Its two flag parameters are fixed constants here rather than request
                        // values, and the other branches set their matching parameters the same
                        // way.
                        reportGALVINIA.Parameters["IsISCCForestry"].Value = true;
                        reportGALVINIA.Parameters["BilingualCse"].Value = false;
                        reportGALVINIA.Parameters["CseBuyer"].Value = requestScope.serviceScope.cseBuyer;
                        reportGALVINIA.Parameters["CertCode"].Value = Convert.ToString(requestScope.serviceScope.certCode);
                        reportGALVINIA.Parameters["ReportXMLConfiguration"].Value = Path.GetFileName(requestScope.serviceScope.reportXmlConfiguration);
                        // certificateValues is read at positions 1, 3 and 4, so it must hold at
                        // least five entries. A shorter array throws IndexOutOfRangeException,
                        // which the catch below turns into a log entry.
                        reportGALVINIA.Parameters["ISCCcertCode"].Value = requestScope.serviceScope.certificateValues[1];
                        reportGALVINIA.Parameters["ISCCCertID"].Value = requestScope.serviceScope.certificateValues[3];
                        reportGALVINIA.Parameters["ReportLanguage"].Value = requestScope.serviceScope.reportLanguage;
                        // The GALVINIA parameters are addressed by literal names, whereas every
                        // other branch fetches its names from StringTable. Any change to parameter
                        // naming has to be made in both styles.
                        reportGALVINIA.Parameters["IDPath"].Value = requestScope.serviceScope.idPath;
                        reportGALVINIA.Parameters["IFISCCountCycle"].Value = requestScope.serviceScope.countCycle;
                        reportGALVINIA.Parameters["PackingFilePath"].Value = requestScope.serviceScope.certificateValues[4];

                        // This branch always subscribes the service's CallVack method, whatever
                        // callbacks are open. The other branches instead pick a handler according
                        // to which delivery route is available.
                        reportGALVINIA.PDFGenerates += new CommonContractCORPN_GALVINIA.PDFGenerated(requestScope.serviceScope.service.CallVack);
                        // The handler is attached before AttachDatasource, and the report is
                        // disposed right after it. Any PDF event the report raises while binding
                        // its data is therefore already routed.
                        reportGALVINIA.AttachDatasource(requestScope.serviceScope.reportDataSource, null);
                        reportGALVINIA.Dispose();
                    }
                    else
                    {
                        // The annexure pass runs before the main report and inside the same try
                        // block. A failure reading or exporting the annexure skips the main report
                        // for this index and goes straight to the log.
                        if (requestScope.annexureEnabled == StringTable.Get(187677))
                        {
                            // One filter object is reused for every distinct pair. The Where
                            // predicate below reads its code and number fields at the moment rows
                            // are enumerated, not when the query is built.
                            ReportProgressDuplexService.AnnexureRowFilter rowFilter = new ReportProgressDuplexService.AnnexureRowFilter();
                            DataTable dataTable = new DataTable();
                            // Only the file-name part of annexureXmlPath is used, combined with
                            // the application base directory. The XML therefore has to sit in that
                            // directory, whatever folder the configured path names.
                            dataTable.ReadXml(string.Format(StringTable.Get(254077), AppDomain.CurrentDomain.BaseDirectory, Path.GetFileName(requestScope.serviceScope.annexureXmlPath)));
                            DataView dataView = new DataView(dataTable);
                            // ToTable with distinct set to true keeps one row per unique
                            // combination of the two named columns. For example, source rows
                            // holding the pairs (X,1), (X,1) and (Y,2) give two distinct rows, so
                            // the loop makes two passes and exports two PDFs.
                            DataTable distinctTable = dataView.ToTable(true, new string[]
                            {
                            StringTable.Get(153785),
                            StringTable.Get(414812)
                            });
                            // Both fields start empty so the filter has a defined state before the
                            // first pair is loaded into it.
                            rowFilter.code = string.Empty;
                            rowFilter.number = string.Empty;
                            foreach (DataRow dataRow in distinctTable.Rows)
                            {
                                // The code is trimmed and upper-cased while the number is only
                                // trimmed. These normalised values feed both the output file name
                                // and the row filter for this pass.
                                rowFilter.code = dataRow[StringTable.Get(153785)].ToString().Trim().ToUpper();
                                rowFilter.number = Convert.ToString(dataRow[StringTable.Get(414812)]).Trim();
                                // The file name comes only from the normalised code and number.
                                // Two distinct pairs that normalise alike, such as "ab " and "AB"
                                // with the same number, produce one path, and the second export
                                // overwrites the first.
                                string fileName = string.Format(StringTable.Get(758722), rowFilter.code, rowFilter.number);
                                string filePath = string.Format(StringTable.Get(254077), AppDomain.CurrentDomain.BaseDirectory, fileName);
                                // Where is lazy, so this query captures the filter rather than a
                                // snapshot. Both enumerations below happen within this same
                                // iteration, before the next pair overwrites code and number;
                                // moving them out of the loop would filter with whichever pair was
                                // loaded last.
                                IEnumerable<DataRow> rows = dataTable.AsEnumerable().Where(rowFilter.IsMatch);
                                // The count check guards CopyToDataTable, which throws
                                // InvalidOperationException on an empty sequence. Note that ToList
                                // and CopyToDataTable each enumerate the query, so the filter runs
                                // over the table twice per pair.
                                if (rows.ToList<DataRow>().Count > 0)
                                {
                                    // Copying the matching rows gives the annexure report its own
                                    // table, holding just this pair's rows, as its data source.
                                    DataTable dataSource = rows.CopyToDataTable<DataRow>();
                                    CommonInstutionAnnexure22 commonInstutionAnnexure = new CommonInstutionAnnexure22(requestScope.serviceScope.service.CurrentUser, dataSource);
                                    // The parameter looked up by this StringTable key is set to an
                                    // empty string before export.
                                    commonInstutionAnnexure.Parameters[StringTable.Get(499819)].Value = "";
                                    // The annexure goes straight to disk at filePath through
                                    // ExportToPdf. It never passes through the PDFGenerates
                                    // handlers, so none of the callback or download-folder routes
                                    // below see it.
                                    commonInstutionAnnexure.ExportToPdf(filePath);
                                }
                            }
                        }
                        // Flag checks run in a fixed order. With both flags on, the August report
                        // is used here; fast alone selects the fast report; August alone selects
                        // the August report again with the AugustOnly handlers; neither selects
                        // the plain contract report. All four compare against the same StringTable
                        // entry.
                        if (requestScope.fastMode == StringTable.Get(187677) && requestScope.augustMode == StringTable.Get(187677))
                        {
                            // This is where pageItems[index] is read. An index past the end of
                            // pageItems throws here and is logged, even though fileNames may still
                            // be long enough.
                            CommonContractCORPN1stAug24 commonContractCORPN1stAug = new CommonContractCORPN1stAug24(requestScope.serviceScope.transportaId, requestScope.serviceScope.certificateValues, requestScope.serviceScope.service.CurrentUser.FirmNumber, contractOptions, requestScope.reportOptions, requestScope.serviceScope.service.CurrentUser, requestScope.pageItems[callbackScope.index]);
                            commonContractCORPN1stAug.Parameters[StringTable.Get(259115)].Value = requestScope.serviceScope.transportaId;
                            commonContractCORPN1stAug.Parameters[StringTable.Get(267346)].Value = Path.GetFileName(requestScope.serviceScope.fileNames[callbackScope.index]);
                            commonContractCORPN1stAug.Parameters[StringTable.Get(267308)].Value = true;
                            commonContractCORPN1stAug.Parameters[StringTable.Get(267373)].Value = false;
                            commonContractCORPN1stAug.Parameters[StringTable.Get(251952)].Value = requestScope.serviceScope.cseBuyer;
                            commonContractCORPN1stAug.Parameters[StringTable.Get(251985)].Value = Convert.ToString(requestScope.serviceScope.certCode);
                            commonContractCORPN1stAug.Parameters[StringTable.Get(267986)].Value = Path.GetFileName(requestScope.serviceScope.reportXmlConfiguration);
                            commonContractCORPN1stAug.Parameters[StringTable.Get(253293)].Value = requestScope.serviceScope.certificateValues[1];
                            commonContractCORPN1stAug.Parameters[StringTable.Get(254108)].Value = requestScope.serviceScope.certificateValues[3];
                            commonContractCORPN1stAug.Parameters[StringTable.Get(252709)].Value = requestScope.serviceScope.reportLanguage;
                            commonContractCORPN1stAug.Parameters[StringTable.Get(268050)].Value = requestScope.serviceScope.idPath;
                            commonContractCORPN1stAug.Parameters[StringTable.Get(252592)].Value = requestScope.serviceScope.countCycle;
                            commonContractCORPN1stAug.Parameters[StringTable.Get(268182)].Value = requestScope.serviceScope.certificateValues[4];
                            // Besides the shared parameters, the August and fast reports also
                            // receive the three extra values and both mode flags, so the report
                            // can see which combination selected it.
                            commonContractCORPN1stAug.Parameters[StringTable.Get(279680)].Value = requestScope.extraValue1;
                            commonContractCORPN1stAug.Parameters[StringTable.Get(269024)].Value = requestScope.augustMode;
                            commonContractCORPN1stAug.Parameters[StringTable.Get(289392)].Value = requestScope.fastMode;
                            commonContractCORPN1stAug.Parameters[StringTable.Get(279721)].Value = requestScope.extraValue2;
                            commonContractCORPN1stAug.Parameters[StringTable.Get(271375)].Value = requestScope.extraValue3;
                            // Delivery priority is fixed: a duplex or client callback wins, then
                            // the progress callback, then a non-blank download folder. If none
                            // applies, no handler is attached and the report is built and disposed
                            // without its PDF event reaching anyone.
                            if (requestScope.serviceScope.service.duplexCallback != null || requestScope.serviceScope.service.clientCallback != null)
                            {
                                // OnAugustPdfSent is bound to this call's scope, so each report
                                // carries a handler tied to its own index rather than a shared
                                // one.
                                commonContractCORPN1stAug.PDFGenerates += new CommonContractCORPN1stAug24.PDFGenerated(callbackScope.OnAugustPdfSent);
                            }
                            else if (requestScope.serviceScope.service.progressCallback != null)
                            {
                                CommonContractCORPN1stAug24 augustReport = commonContractCORPN1stAug;
                                CommonContractCORPN1stAug24.PDFGenerated augustHandler;
                                // The progress-route handler is created once and cached on the
                                // shared service scope, then reused by every later job on that
                                // route. Two jobs that see null at the same moment would each
                                // create one, but both bind the same target and method and so are
                                // equal delegates.
                                if ((augustHandler = requestScope.serviceScope.cachedAugustHandler) == null)
                                {
                                    augustHandler = (requestScope.serviceScope.cachedAugustHandler = new CommonContractCORPN1stAug24.PDFGenerated(requestScope.serviceScope.OnAugustPdfGenerated));
                                }
                                augustReport.PDFGenerates += augustHandler;
                            }
                            else if (!string.IsNullOrWhiteSpace(requestScope.serviceScope.downloadFolder) && requestScope.serviceScope.service.clientCallback == null && requestScope.serviceScope.service.duplexCallback == null)
                            {
                                commonContractCORPN1stAug.PDFGenerates += new CommonContractCORPN1stAug24.PDFGenerated(callbackScope.OnAugustPdfSaved);
                            }
                            // The whole shared reportDataSource is passed on every branch. The
                            // page item given to the constructor is what narrows each report to
                            // its own item.
                            commonContractCORPN1stAug.AttachDatasource(requestScope.serviceScope.reportDataSource, null);
                            commonContractCORPN1stAug.Dispose();
                        }
                        else
                        {
                            if (requestScope.fastMode == StringTable.Get(187677))
                            {
                                // The fast branch mirrors the August branch step by step: same
                                // constructor arguments, same parameter set, same three delivery
                                // routes. Only the report type and its handler names differ.
                                CommonContractCORPN_Fast commonContractCORPN_Fast = new CommonContractCORPN_Fast(requestScope.serviceScope.transportaId, requestScope.serviceScope.certificateValues, requestScope.serviceScope.service.CurrentUser.FirmNumber, contractOptions, requestScope.reportOptions, requestScope.serviceScope.service.CurrentUser, requestScope.pageItems[callbackScope.index]);
                                commonContractCORPN_Fast.Parameters[StringTable.Get(259115)].Value = requestScope.serviceScope.transportaId;
                                commonContractCORPN_Fast.Parameters[StringTable.Get(267346)].Value = Path.GetFileName(requestScope.serviceScope.fileNames[callbackScope.index]);
                                commonContractCORPN_Fast.Parameters[StringTable.Get(267308)].Value = true;
                                commonContractCORPN_Fast.Parameters[StringTable.Get(267373)].Value = false;
                                commonContractCORPN_Fast.Parameters[StringTable.Get(251952)].Value = requestScope.serviceScope.cseBuyer;
                                commonContractCORPN_Fast.Parameters[StringTable.Get(251985)].Value = Convert.ToString(requestScope.serviceScope.certCode);
                                commonContractCORPN_Fast.Parameters[StringTable.Get(267986)].Value = Path.GetFileName(requestScope.serviceScope.reportXmlConfiguration);
                                commonContractCORPN_Fast.Parameters[StringTable.Get(253293)].Value = requestScope.serviceScope.certificateValues[1];
                                commonContractCORPN_Fast.Parameters[StringTable.Get(254108)].Value = requestScope.serviceScope.certificateValues[3];
                                commonContractCORPN_Fast.Parameters[StringTable.Get(252709)].Value = requestScope.serviceScope.reportLanguage;
                                commonContractCORPN_Fast.Parameters[StringTable.Get(268050)].Value = requestScope.serviceScope.idPath;
                                commonContractCORPN_Fast.Parameters[StringTable.Get(252592)].Value = requestScope.serviceScope.countCycle;
                                commonContractCORPN_Fast.Parameters[StringTable.Get(268182)].Value = requestScope.serviceScope.certificateValues[4];
                                commonContractCORPN_Fast.Parameters[StringTable.Get(279680)].Value = requestScope.extraValue1;
                                commonContractCORPN_Fast.Parameters[StringTable.Get(279721)].Value = requestScope.extraValue2;
                                commonContractCORPN_Fast.Parameters[StringTable.Get(271375)].Value = requestScope.extraValue3;
                                commonContractCORPN_Fast.Parameters[StringTable.Get(269024)].Value = requestScope.augustMode;
                                commonContractCORPN_Fast.Parameters[StringTable.Get(289392)].Value = requestScope.fastMode;
                                if (requestScope.serviceScope.service.duplexCallback != null || requestScope.serviceScope.service.clientCallback != null)
                                {
                                    commonContractCORPN_Fast.PDFGenerates += new CommonContractCORPN_Fast.PDFGenerated(callbackScope.OnFastPdfSent);
                                }
                                else if (requestScope.serviceScope.service.progressCallback != null)
                                {
                                    // This does the same lazy caching as the August branch,
                                    // written with ??: the first progress-route job stores a
                                    // handler on the service scope, and later jobs reuse it.
                                    commonContractCORPN_Fast.PDFGenerates += (requestScope.serviceScope.cachedFastHandler ?? (requestScope.serviceScope.cachedFastHandler = new CommonContractCORPN_Fast.PDFGenerated(requestScope.serviceScope.OnFastPdfGenerated)));
                                }
                                else if (!string.IsNullOrWhiteSpace(requestScope.serviceScope.downloadFolder) && requestScope.serviceScope.service.clientCallback == null && requestScope.serviceScope.service.duplexCallback == null)
                                {
                                    commonContractCORPN_Fast.PDFGenerates += new CommonContractCORPN_Fast.PDFGenerated(callbackScope.OnFastPdfSaved);
                                }
                                commonContractCORPN_Fast.AttachDatasource(requestScope.serviceScope.reportDataSource, null);
                                commonContractCORPN_Fast.Dispose();
                            }
                            else
                            {
                                // This August report is reached only when fast mode is off. Its
                                // handlers are the separate AugustOnly set, and its progress
                                // handler is cached apart from the combined-mode one.
                                if (requestScope.augustMode == StringTable.Get(187677))
                                {
                                    CommonContractCORPN1stAug24 commonContractCORPN1stAug2 = new CommonContractCORPN1stAug24(requestScope.serviceScope.transportaId, requestScope.serviceScope.certificateValues, requestScope.serviceScope.service.CurrentUser.FirmNumber, contractOptions, requestScope.reportOptions, requestScope.serviceScope.service.CurrentUser, requestScope.pageItems[callbackScope.index]);
                                    commonContractCORPN1stAug2.Parameters[StringTable.Get(259115)].Value = requestScope.serviceScope.transportaId;
                                    commonContractCORPN1stAug2.Parameters[StringTable.Get(267346)].Value = Path.GetFileName(requestScope.serviceScope.fileNames[callbackScope.index]);
                                    commonContractCORPN1stAug2.Parameters[StringTable.Get(267308)].Value = true;
                                    commonContractCORPN1stAug2.Parameters[StringTable.Get(267373)].Value = false;
                                    commonContractCORPN1stAug2.Parameters[StringTable.Get(251952)].Value = requestScope.serviceScope.cseBuyer;
                                    commonContractCORPN1stAug2.Parameters[StringTable.Get(251985)].Value = Convert.ToString(requestScope.serviceScope.certCode);
                                    commonContractCORPN1stAug2.Parameters[StringTable.Get(267986)].Value = Path.GetFileName(requestScope.serviceScope.reportXmlConfiguration);
                                    commonContractCORPN1stAug2.Parameters[StringTable.Get(253293)].Value = requestScope.serviceScope.certificateValues[1];
                                    commonContractCORPN1stAug2.Parameters[StringTable.Get(254108)].Value = requestScope.serviceScope.certificateValues[3];
                                    commonContractCORPN1stAug2.Parameters[StringTable.Get(252709)].Value = requestScope.serviceScope.reportLanguage;
                                    commonContractCORPN1stAug2.Parameters[StringTable.Get(268050)].Value = requestScope.serviceScope.idPath;
                                    commonContractCORPN1stAug2.Parameters[StringTable.Get(252592)].Value = requestScope.serviceScope.countCycle;
                                    commonContractCORPN1stAug2.Parameters[StringTable.Get(268182)].Value = requestScope.serviceScope.certificateValues[4];
                                    commonContractCORPN1stAug2.Parameters[StringTable.Get(279680)].Value = requestScope.extraValue1;
                                    commonContractCORPN1stAug2.Parameters[StringTable.Get(269024)].Value = requestScope.augustMode;
                                    commonContractCORPN1stAug2.Parameters[StringTable.Get(279721)].Value = requestScope.extraValue2;
                                    commonContractCORPN1stAug2.Parameters[StringTable.Get(271375)].Value = requestScope.extraValue3;
                                    commonContractCORPN1stAug2.Parameters[StringTable.Get(289392)].Value = requestScope.fastMode;
                                    if (requestScope.serviceScope.service.duplexCallback != null || requestScope.serviceScope.service.clientCallback != null)
                                    {
                                        commonContractCORPN1stAug2.PDFGenerates += new CommonContractCORPN1stAug24.PDFGenerated(callbackScope.OnAugustOnlyPdfSent);
                                    }
                                    else if (requestScope.serviceScope.service.progressCallback != null)
                                    {
                                        // The local alias and explicit null test store the handler
                                        // in cachedAugustOnlyHandler. The fast and plain branches
                                        // do the same with the ?? operator.
                                        CommonContractCORPN1stAug24 augustOnlyReport = commonContractCORPN1stAug2;
                                        CommonContractCORPN1stAug24.PDFGenerated augustOnlyHandler;
                                        if ((augustOnlyHandler = requestScope.serviceScope.cachedAugustOnlyHandler) == null)
                                        {
                                            augustOnlyHandler = (requestScope.serviceScope.cachedAugustOnlyHandler = new CommonContractCORPN1stAug24.PDFGenerated(requestScope.serviceScope.OnAugustOnlyPdfGenerated));
                                        }
                                        augustOnlyReport.PDFGenerates += augustOnlyHandler;
                                    }
                                    else if (!string.IsNullOrWhiteSpace(requestScope.serviceScope.downloadFolder) && requestScope.serviceScope.service.clientCallback == null && requestScope.serviceScope.service.duplexCallback == null)
                                    {
                                        commonContractCORPN1stAug2.PDFGenerates += new CommonContractCORPN1stAug24.PDFGenerated(callbackScope.OnAugustOnlyPdfSaved);
                                    }
                                    commonContractCORPN1stAug2.AttachDatasource(requestScope.serviceScope.reportDataSource, null);
                                    commonContractCORPN1stAug2.Dispose();
                                }
                                else
                                {
                                    // The plain contract report gets the shared parameters and the
                                    // three extra values. Unlike the other non-GALVINIA reports,
                                    // it is not given the August or fast mode parameters.
                                    CommonContractCORPN commonContractCORPN = new CommonContractCORPN(requestScope.serviceScope.transportaId, requestScope.serviceScope.certificateValues, requestScope.serviceScope.service.CurrentUser.FirmNumber, contractOptions, requestScope.reportOptions, requestScope.serviceScope.service.CurrentUser, requestScope.pageItems[callbackScope.index]);
                                    commonContractCORPN.Parameters[StringTable.Get(259115)].Value = requestScope.serviceScope.transportaId;
                                    commonContractCORPN.Parameters[StringTable.Get(267346)].Value = Path.GetFileName(requestScope.serviceScope.fileNames[callbackScope.index]);
                                    commonContractCORPN.Parameters[StringTable.Get(267308)].Value = true;
                                    commonContractCORPN.Parameters[StringTable.Get(267373)].Value = false;
                                    commonContractCORPN.Parameters[StringTable.Get(251952)].Value = requestScope.serviceScope.cseBuyer;
                                    commonContractCORPN.Parameters[StringTable.Get(251985)].Value = Convert.ToString(requestScope.serviceScope.certCode);
                                    commonContractCORPN.Parameters[StringTable.Get(267986)].Value = Path.GetFileName(requestScope.serviceScope.reportXmlConfiguration);
                                    commonContractCORPN.Parameters[StringTable.Get(253293)].Value = requestScope.serviceScope.certificateValues[1];
                                    commonContractCORPN.Parameters[StringTable.Get(254108)].Value = requestScope.serviceScope.certificateValues[3];
                                    commonContractCORPN.Parameters[StringTable.Get(252709)].Value = requestScope.serviceScope.reportLanguage;
                                    commonContractCORPN.Parameters[StringTable.Get(268050)].Value = requestScope.serviceScope.idPath;
                                    commonContractCORPN.Parameters[StringTable.Get(252592)].Value = requestScope.serviceScope.countCycle;
                                    commonContractCORPN.Parameters[StringTable.Get(268182)].Value = requestScope.serviceScope.certificateValues[4];
                                    commonContractCORPN.Parameters[StringTable.Get(279680)].Value = requestScope.extraValue1;
                                    commonContractCORPN.Parameters[StringTable.Get(279721)].Value = requestScope.extraValue2;
                                    commonContractCORPN.Parameters[StringTable.Get(271375)].Value = requestScope.extraValue3;
                                    // This branch has only two delivery routes. With no duplex,
                                    // client or progress callback, nothing is subscribed and a
                                    // download folder alone does not save the PDF.
                                    if (requestScope.serviceScope.service.duplexCallback != null || requestScope.serviceScope.service.clientCallback != null)
                                    {
                                        commonContractCORPN.PDFGenerates += new CommonContractCORPN.PDFGenerated(callbackScope.OnContractPdfSent);
                                    }
                                    else if (requestScope.serviceScope.service.progressCallback != null)
                                    {
                                        commonContractCORPN.PDFGenerates += (requestScope.serviceScope.cachedContractHandler ?? (requestScope.serviceScope.cachedContractHandler = new CommonContractCORPN.PDFGenerated(requestScope.serviceScope.OnContractPdfGenerated)));
                                    }
                                    // As on the other branches, Dispose follows AttachDatasource
                                    // directly, so the report object is not reused after its data
                                    // is bound.
                                    commonContractCORPN.AttachDatasource(requestScope.serviceScope.reportDataSource, null);
                                    commonContractCORPN.Dispose();
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The log records only the index and the exception message, without a stack
                    // trace. File.WriteAllText replaces any existing file of the same name, so
                    // whether earlier entries survive depends on the name getFileName returns.
                    File.WriteAllText(string.Format(StringTable.Get(758620), BLL.bllBase.getDownloadPath("", false), BLL.bllBase.getFileName()), string.Format(StringTable.Get(758665), callbackScope.index, ex.Message));
                }
            }
        }
    }
}
