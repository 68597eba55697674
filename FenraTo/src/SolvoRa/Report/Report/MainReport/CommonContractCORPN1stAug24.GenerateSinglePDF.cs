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
        public string GenerateSinglePDF(List<string> DataFile)
        {
            try
            {
                DataSource = cf9c2ba9951cd83287ab3340bd25bf6f0;
                string pdfFilePath = "Contract_" + Guid.NewGuid().ToString();
                // The handler is detached so it cannot replace the data source set for each file
                // below. It is attached again at the end of the run, or in the catch on an error.
                DataSourceDemanded -= CommonContractCORPN1stAug24_DataSourceDemanded;
                foreach (var sourceFilePath in DataFile)
                {
                    cf9c2ba9951cd83287ab3340bd25bf6f0 = new List<CpmmonContractEntity>();
                    cf9c2ba9951cd83287ab3340bd25bf6f0 = Serialization.Server.Deserialize(File.ReadAllBytes(sourceFilePath)) as List<CpmmonContractEntity>;
                    // This reads the first row, so a file that holds an empty list throws. The
                    // catch block then ends the whole batch and returns "".
                    cfdd32a9a731f223efff44ed7ac782fe9.Value = Convert.ToDateTime(cf9c2ba9951cd83287ab3340bd25bf6f0[0].SettlementDate).ToString("d");

                    string CompanyCode = Convert.ToString(GetCurrentColumnValue("CompanyCode"));
                    string LegalEntityCode = Convert.ToString(GetCurrentColumnValue("LegalEntityCode"));

                    DataSource = cf9c2ba9951cd83287ab3340bd25bf6f0;
                    // This is an exact string match, so "False" or an empty value does not count
                    // as false here.
                    if (Convert.ToString(Parameters["IsContractForAdminPurpose"].Value) == "false")
                    {
                        var resultEquity = new List<CpmmonContractEntity>();
                        // The summary gets one row per company, or one per legal entity for review
                        // statements. FirstOrDefault keeps the first row of each group.
                        if (Convert.ToString(Parameters["IsContractForAMCReview"].Value) == "false")
                            resultEquity = cf9c2ba9951cd83287ab3340bd25bf6f0.Where(w => w.AssetS_Type.ToUpper() == "EQUITY" || w.Section == "E").Select(s => s).GroupBy(p => new { p.CompanyCode, p.CompanyName }).Select(s => s.FirstOrDefault()).ToList();
                        else
                            resultEquity = cf9c2ba9951cd83287ab3340bd25bf6f0.Where(w => w.Asset_Type.ToUpper() == "EQUITY" || w.Section == "E").Select(s => s).GroupBy(p => new { p.LegalEntityCode, p.LegalEntityName }).Select(s => s.FirstOrDefault()).ToList();

                        if (resultEquity != null && resultEquity.Count > 0)
                        {
                            cbcd90c0c7109a1cdd0fcd0272dfb5286.Visible = true;
                            cbcd90c0c7109a1cdd0fcd0272dfb5286.ReportSource = new ContractEquitySummary("", "");
                            cbcd90c0c7109a1cdd0fcd0272dfb5286.ParameterBindings.Add(
                                 new DevExpress.XtraReports.UI.ParameterBinding("IsContractForAMCReview", null, "LegalEntityCode"));

                            cbcd90c0c7109a1cdd0fcd0272dfb5286.ParameterBindings.Add(
                                new DevExpress.XtraReports.UI.ParameterBinding("LegalEntityCode", null, "CompanyCode"));

                            ((ContractEquitySummary)cbcd90c0c7109a1cdd0fcd0272dfb5286.ReportSource).DataSource = resultEquity;
                        }
                        else
                            cbcd90c0c7109a1cdd0fcd0272dfb5286.Visible = false;

                        var resultDREV = new List<CpmmonContractEntity>();

                        if (Convert.ToString(Parameters["IsContractForAMCReview"].Value) == "false")
                            resultDREV = cf9c2ba9951cd83287ab3340bd25bf6f0.Where(w => w.AssetS_Type.ToUpper() == "DEBT" || w.Section == "D").Select(s => s).GroupBy(p => new { p.CompanyCode, p.CompanyName, p.GSecRate, p.Maturity_Date, p.InstrumentName }).Select(s => s.FirstOrDefault()).ToList();
                        else
                            resultDREV = cf9c2ba9951cd83287ab3340bd25bf6f0.Where(w => w.Asset_Type.ToUpper() == "DEBT" || w.Section == "D").Select(s => s).GroupBy(p => new { p.LegalEntityCode, p.LegalEntityName, p.GSecRate, p.Maturity_Date, p.InstrumentName }).Select(s => s.FirstOrDefault()).ToList();


                        if (resultDREV != null && resultDREV.Count > 0)
                        {
                            c1b47bb15b008bdfb0c633d4f3a2cf71a.Visible = true;
                            // Any casing of "y" becomes "Y", and every other value, including
                            // empty, becomes "N".
                            c1b47bb15b008bdfb0c633d4f3a2cf71a.ReportSource = new ContractDrevSummary("", "", ((Convert.ToString(Parameters["ShowDebt"].Value).ToUpper() == "Y") ? "Y" : "N"));
                            c1b47bb15b008bdfb0c633d4f3a2cf71a.ParameterBindings.Add(
                                 new DevExpress.XtraReports.UI.ParameterBinding("IsContractForAMCReview", null, "LegalEntityCode"));

                            c1b47bb15b008bdfb0c633d4f3a2cf71a.ParameterBindings.Add(
                                new DevExpress.XtraReports.UI.ParameterBinding("LegalEntityCode", null, "CompanyCode"));
                            ((ContractDrevSummary)c1b47bb15b008bdfb0c633d4f3a2cf71a.ReportSource).DataSource = resultDREV;
                        }
                        else
                            c1b47bb15b008bdfb0c633d4f3a2cf71a.Visible = false;
                    }

                    // Statements that take this branch are rendered as a PDF and a Word file but
                    // are not added to the zip list.
                    if (c07a7742a65442d70d6524e516812b207 == "C" || c89390da3aa0774901e7429f1a0ab6054)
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
                        // Every file in the batch uses the same Guid prefix, so only the suffix
                        // tells them apart. If the path already exists, that file is kept and is
                        // not exported again.
                        string filePath = string.Format(@"{0}{1}_{2}.pdf", AppDomain.CurrentDomain.BaseDirectory, pdfFilePath, c64a5fbf667b80bc3c6baca5d64f98434);
                        if (!File.Exists(filePath))
                            ExportToPdf(filePath);

                        c925a95a1b81359dcb10cb6b1c6aa9f14.Add(filePath);
                        c925a95a1b81359dcb10cb6b1c6aa9f14.Add(CreateWordDocFile());

                    }
                    // The rendered pages are cleared so the next file's statement does not add its
                    // pages to this one.
                    Pages.Clear();
                    cf9c2ba9951cd83287ab3340bd25bf6f0 = null;
                }

                c1e42415df0309e7d322239e0d61ed6b1.AddRange(c925a95a1b81359dcb10cb6b1c6aa9f14);
                // The zip is named after the batch prefix, and that prefix is also the value
                // returned to the caller.
                Model.clsZipFile ZipOutput = BLL.Compressor.createZip(pdfFilePath, c1e42415df0309e7d322239e0d61ed6b1.ToArray());

                DataSourceDemanded += CommonContractCORPN1stAug24_DataSourceDemanded;
                return pdfFilePath;
            }
            catch (Exception ex)
            {
                DataSourceDemanded -= CommonContractCORPN1stAug24_DataSourceDemanded;
                DataSourceDemanded += CommonContractCORPN1stAug24_DataSourceDemanded;
                File.AppendAllText(string.Format(@"{0}CommonContract-error.txt", string.Format(@"{0}", AppDomain.CurrentDomain.BaseDirectory)), "Error : " + ex.Message + ", Stack Trace : " + ex.StackTrace);
                // An empty string tells the caller that no archive was built.
                return "";
            }
        }

        /// <summary>
        /// Appends one line of data to an XML file whose name comes from a parameter value, under
        /// the download path.
        /// </summary>
        private void TemplatePath(string LogFilename, string RowData)
        {
            // Write string to file using StreamWriter
            System.IO.StreamWriter file = new System.IO.StreamWriter(string.Format(@"{0}{1}\{2}.xml", BLL.bllBase.getDownloadPath("", false), LogFilename, System.IO.Path.GetFileName(BLL.bllBase.getDownloadPath("", false) + cc7f51ebc3dcf2afecd295e8ffd02a326.Value.ToString())), true);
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
