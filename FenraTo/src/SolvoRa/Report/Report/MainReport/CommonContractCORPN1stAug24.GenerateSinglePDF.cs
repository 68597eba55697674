/*
 * Renders one contract per serialized input file with this report, exports the results, and then
 * zips the collected output files. For each file, the loop deserializes a list of contract rows,
 * sets a date parameter from the first row and binds the list as the report's data source. Unless
 * the admin-purpose flag is set, it also fills the equity and debt summary subreports with
 * deduplicated rows. The firm code or duplex setting picks the export path. The DataSourceDemanded
 * handler stays detached for the whole loop, and any exception is logged to a text file and ends
 * the run with an empty result.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.IO;
using Model.MainReport;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractCORPN1stAug24 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Returns the shared base name "Contract_&lt;guid&gt;", not a full path, or "" if anything
        /// throws.
        /// </summary>
        public string GenerateSinglePDF(List<string> DataFile)
        {
            try
            {
                DataSource = lstInfo;
                string pdfFilePath = "Contract_" + Guid.NewGuid().ToString();
                // The handler is detached so it cannot replace the data source set for each file
                // below. It is attached again at the end of the run, or in the catch on an error.
                DataSourceDemanded -= CommonContractCORPN1stAug24_DataSourceDemanded;
                foreach (var sourceFilePath in DataFile)
                {
                    lstInfo = new List<CpmmonContractEntity>();
                    // The `as` cast yields null when the bytes hold another type; lstInfo[0] on
                    // the next line then throws and the catch logs it. An empty list fails the
                    // same way.
                    lstInfo = Serialization.Server.Deserialize(File.ReadAllBytes(sourceFilePath)) as List<CpmmonContractEntity>;
                    // Only the first row's SettlementDate is used, formatted as a short date in
                    // the current culture.
                    cfdd32a9a731f223efff44ed7ac782fe9.Value = Convert.ToDateTime(lstInfo[0].SettlementDate).ToString("d");

                    string CompanyCode = Convert.ToString(GetCurrentColumnValue("CompanyCode"));
                    string LegalEntityCode = Convert.ToString(GetCurrentColumnValue("LegalEntityCode"));

                    DataSource = lstInfo;
                    // Summaries are built only when the parameter's string form is exactly
                    // "false".
                    if (Convert.ToString(Parameters["IsContractForAdminPurpose"].Value) == "false")
                    {
                        var resultEquity = new List<CpmmonContractEntity>();
                        // Grouping by company keeps the first row of each group. For example,
                        // three equity rows for company A and one for company B give two summary
                        // rows.
                        if (Convert.ToString(Parameters["IsContractForAMCReview"].Value) == "false")
                            resultEquity = lstInfo.Where(w => w.AssetS_Type.ToUpper() == "EQUITY" || w.Section == "E").Select(s => s).GroupBy(p => new { p.CompanyCode, p.CompanyName }).Select(s => s.FirstOrDefault()).ToList();
                        else
                            resultEquity = lstInfo.Where(w => w.Asset_Type.ToUpper() == "EQUITY" || w.Section == "E").Select(s => s).GroupBy(p => new { p.LegalEntityCode, p.LegalEntityName }).Select(s => s.FirstOrDefault()).ToList();

                        if (resultEquity != null && resultEquity.Count > 0)
                        {
                            xrEquitySummarySubreport.Visible = true;
                            xrEquitySummarySubreport.ReportSource = new ContractEquitySummary("", "");
                            xrEquitySummarySubreport.ParameterBindings.Add(
                                 new DevExpress.XtraReports.UI.ParameterBinding("IsContractForAMCReview", null, "LegalEntityCode"));

                            xrEquitySummarySubreport.ParameterBindings.Add(
                                new DevExpress.XtraReports.UI.ParameterBinding("LegalEntityCode", null, "CompanyCode"));

                            ((ContractEquitySummary)xrEquitySummarySubreport.ReportSource).DataSource = resultEquity;
                        }
                        else
                            xrEquitySummarySubreport.Visible = false;

                        var resultDREV = new List<CpmmonContractEntity>();

                        // The key also includes rate, maturity and instrument, so each distinct
                        // instrument of a company gets its own summary row.
                        if (Convert.ToString(Parameters["IsContractForAMCReview"].Value) == "false")
                            resultDREV = lstInfo.Where(w => w.AssetS_Type.ToUpper() == "DEBT" || w.Section == "D").Select(s => s).GroupBy(p => new { p.CompanyCode, p.CompanyName, p.GSecRate, p.Maturity_Date, p.InstrumentName }).Select(s => s.FirstOrDefault()).ToList();
                        else
                            resultDREV = lstInfo.Where(w => w.Asset_Type.ToUpper() == "DEBT" || w.Section == "D").Select(s => s).GroupBy(p => new { p.LegalEntityCode, p.LegalEntityName, p.GSecRate, p.Maturity_Date, p.InstrumentName }).Select(s => s.FirstOrDefault()).ToList();


                        if (resultDREV != null && resultDREV.Count > 0)
                        {
                            xrSummarySubreport.Visible = true;
                            // Any ShowDebt value other than "y" or "Y" is passed on as "N".
                            xrSummarySubreport.ReportSource = new ContractDrevSummary("", "", ((Convert.ToString(Parameters["ShowDebt"].Value).ToUpper() == "Y") ? "Y" : "N"));
                            xrSummarySubreport.ParameterBindings.Add(
                                 new DevExpress.XtraReports.UI.ParameterBinding("IsContractForAMCReview", null, "LegalEntityCode"));

                            xrSummarySubreport.ParameterBindings.Add(
                                new DevExpress.XtraReports.UI.ParameterBinding("LegalEntityCode", null, "CompanyCode"));
                            ((ContractDrevSummary)xrSummarySubreport.ReportSource).DataSource = resultDREV;
                        }
                        else
                            xrSummarySubreport.Visible = false;
                    }

                    // CreateDocument builds the pages before export. The draft PDF gets its own
                    // GUID name in the base directory and is not added to generatedFileList.
                    if (firmNo == "C" || duplexPrinting)
                    {
                        CreateDocument();
                        string rawReportDraftTempPath = "ContractDraft_" + Guid.NewGuid().ToString();
                        rawReportDraftTempPath = string.Format(@"{0}{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, rawReportDraftTempPath);

                        if (!File.Exists(rawReportDraftTempPath))
                            ExportToPdf(rawReportDraftTempPath);
                        CreateWordDoc();

                    }
                    else
                    {
                        // pdfFilePath is the same on every pass, so the field value must differ
                        // per file. If a name repeats, the existing PDF is kept and its path is
                        // added again.
                        string filePath = string.Format(@"{0}{1}_{2}.pdf", AppDomain.CurrentDomain.BaseDirectory, pdfFilePath, c64a5fbf667b80bc3c6baca5d64f98434);
                        if (!File.Exists(filePath))
                            ExportToPdf(filePath);

                        generatedFileList.Add(filePath);
                        generatedFileList.Add(CreateWordDocFile());

                    }
                    // Clearing the pages stops the next file's document from starting with this
                    // file's pages.
                    Pages.Clear();
                    lstInfo = null;
                }

                zipFileList.AddRange(generatedFileList);
                // The archive is named by the same base name that the method returns.
                Model.clsZipFile ZipOutput = BLL.Compressor.createZip(pdfFilePath, zipFileList.ToArray());

                // The handler is attached again only on success; the catch handles the failure
                // path.
                DataSourceDemanded += CommonContractCORPN1stAug24_DataSourceDemanded;
                return pdfFilePath;
            }
            catch (Exception ex)
            {
                // Removing before adding leaves exactly one subscription, even when the error
                // happened before the detach above.
                DataSourceDemanded -= CommonContractCORPN1stAug24_DataSourceDemanded;
                DataSourceDemanded += CommonContractCORPN1stAug24_DataSourceDemanded;
                // Message and stack trace are appended with no line break, so entries from
                // repeated failures run together.
                File.AppendAllText(string.Format(@"{0}CommonContract-error.txt", string.Format(@"{0}", AppDomain.CurrentDomain.BaseDirectory)), "Error : " + ex.Message + ", Stack Trace : " + ex.StackTrace);
                return "";
            }
        }

        /// <summary>
        /// Appends RowData as one line to an .xml file in the LogFilename folder under the download
        /// path. The file name comes from the parameter value's file-name part.
        /// </summary>
        private void TemplatePath(string LogFilename, string RowData)
        {
            // Write string to file using StreamWriter
            System.IO.StreamWriter file = new System.IO.StreamWriter(string.Format(@"{0}{1}\{2}.xml", BLL.bllBase.getDownloadPath("", false), LogFilename, System.IO.Path.GetFileName(BLL.bllBase.getDownloadPath("", false) + cc7f51ebc3dcf2afecd295e8ffd02a326.Value.ToString())), true);
            // The finally block closes the writer even when WriteLine throws, so the file is not
            // left locked.
            try
            {
                file.WriteLine(RowData);
            }
            finally
            {
                ((IDisposable)file)?.Dispose();
            }
        }
     
    }
}
