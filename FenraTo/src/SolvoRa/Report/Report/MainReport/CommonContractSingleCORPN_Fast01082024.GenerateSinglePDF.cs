/*
 * Renders a batch of serialized contract files into PDFs with DevExpress and collects the results
 * into one zip. GenerateSinglePDF loads each file's entity list, formats its dates in place and
 * builds two grouped lists that feed the equity and drev summary subreports. Each file's pages are
 * then either exported to a temp PDF and merged, or exported to a named PDF with a companion file
 * added to generatedFileList. The report's pages and lstInfo are reset after each file.
 * SubMergeFilePDF appends one path line to a text file under the download path.
 */
#pragma warning disable 1591

namespace SolvoRa.Report.Report.MainReport {
    using Model;
    using Model.MainReport;
    using BLL;
    using Serialization;
    using System.IO;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using DevExpress.XtraReports.UI;
    using System.ServiceModel;
    using System.ServiceModel.Web;
    using DevExpress.XtraReports.Service;
    
    public partial class CommonContractSingleCORPN_Fast01082024 : DevExpress.XtraReports.UI.XtraReport {
        
        /// <summary>
        /// Returns the relative zip base path (a "ContractData\..." path ending in a new GUID) on
        /// success, or "" after logging any exception; the same GUID path is shared by every
        /// per-file PDF in the branch that does not merge.
        /// </summary>
        public string GenerateSinglePDF(System.Collections.Generic.List< string> DataFile) {
            try {
                this.DataSource = lstInfo;
                string exportFileName = "ContractData\\CommonContractSingleCORPN_Fast01082024\\" + System.Guid.NewGuid().ToString();
                // The DataSourceDemanded handler is detached while the loop assigns data itself,
                // so it cannot replace each file's list. It is attached again after the zip is
                // built, or in the catch if an exception occurs.
                DataSourceDemanded -= CommonContractSingleCORPN_Fast01082024_DataSourceDemanded;
                // Each path is handled independently: lstInfo, the parameter and both subreport
                // sources are reassigned per file before rendering.
                foreach (string _temp in DataFile) {
                    lstInfo = new List<CpmmonContractEntity>();
                    // If the bytes do not deserialize to this list type, "as" yields null and the
                    // next line throws, which ends the whole batch through the catch.
                    lstInfo = Serialization.Server.Deserialize(File.ReadAllBytes(_temp)) as List<CpmmonContractEntity>;
                    // Only the first entity's SettlementDate is used, so an empty list also throws
                    // here; for example 2024-03-05 is shown as "05/03/2024".
                    cfdd32a9a731f223efff44ed7ac782fe9.Value = Convert.ToDateTime(lstInfo[0].SettlementDate).ToString("dd/MM/yyyy");
                    
                    // The main report is bound to the same entity objects that the following
                    // Select calls mutate, so it prints the formatted string fields.
                    this.DataSource = lstInfo;

                    // The formatting lambda runs lazily when ToList enumerates, and before the
                    // Where filter, so every entity is formatted, including rows without a
                    // BranchNameAccount; null dates become "".
                    var listDetail = lstInfo.Select(r => {
                        r.ApprovePlanDateStart_String = r.ApprovePlanDateStart == null ? "" : (Convert.ToDateTime(r.ApprovePlanDateStart)).ToString("dd/MM/yyyy");
                        r.PlanDateToDNaBranch_String = r.PlanDateToDNaBranch == null ? "" : (Convert.ToDateTime(r.PlanDateToDNaBranch)).ToString("dd/MM/yyyy");
                        r.AdvancesDate_String = r.AdvancesDate == null ? "" : (Convert.ToDateTime(r.AdvancesDate)).ToString("dd/MM/yyyy");

                        r.PlanDateToBranchApproveCPN_String = r.PlanDateToBranchApproveCPN == null ? "" : (Convert.ToDateTime(r.PlanDateToBranchApproveCPN)).ToString("dd/MM/yyyy");
                        r.PlanDateStartBuy_String = r.PlanDateStartBuy == null ? "" : (Convert.ToDateTime(r.PlanDateStartBuy)).ToString("dd/MM/yyyy");

                        // Copies the description into the fixed or estimated column depending on
                        // the type code; any other code leaves both columns untouched.
                        if (r.ContractType == "F") r.ContractTypeDesc_Fixed = r.ContractTypeDesc;
                        if (r.ContractType == "E") r.ContractTypeDesc_Estimated = r.ContractTypeDesc;

                        return r;
                    }).Where(x => x.BranchNameAccount != "" && x.BranchNameAccount != null)
                      .GroupBy(x => new { x.ContractGroupName, x.BranchNameAccount })
                      .Select(r => new CpmmonContractEntity()
                      {
                          ContractGroupName = r.Key.ContractGroupName,
                          BranchNameAccount = r.Key.BranchNameAccount
                      }).ToList();

                    // Binding is added only when rows exist. With no rows, the subreport source
                    // is cleared, though bindings an earlier file added stay on it.
                    if (listDetail != null && listDetail.Count() > 0)
                    {
                        xrEquitySummarySubreport.ReportSource = new ContractEquitySummary("", "");

                        xrEquitySummarySubreport.ParameterBindings.Add(new DevExpress.XtraReports.UI.ParameterBinding("DataSource", null, "Data[Value:0]"));
                        ((DevExpress.XtraReports.UI.XtraReport)xrEquitySummarySubreport.ReportSource).DataSource = listDetail;
                    }
                    else
                    {
                        xrEquitySummarySubreport.ReportSource = null;
                    }

                    // Rows with a null CoopId are dropped, and one summary row is built per
                    // distinct group-name, coop, estimate-total and inform-name combination.
                    var ListV = (from r in lstInfo.Select(
                        x => {
                            if (x.ApprovePlanDateEnd != null) x.ApprovePlanDateEnd = (Convert.ToDateTime(x.ApprovePlanDateEnd)).ToString("dd/MM/yyyy");
                            return x;
                        }).Where(x => x.CoopId != null)
                                 .GroupBy(x => new { x.ContractGroupName, x.CoopName, x.SumDrevAmountEstimateTot, x.InformCoopName })
                                 let SumDrevDebtOutstandTot = r.Sum(x => Convert.ToDecimal(x.DrevDebtOutstand))
                                 let SumSubQuotaAmountTot = r.Sum(x => Convert.ToDouble(x.SubQuotaAmount))
                                 select new CpmmonContractEntity()
                    {
                        // Result is the estimate total minus the summed sub-quotas: an estimate of
                        // 1000 with SubQuotaAmount values of 300 and 200 gives 500.
                        ContractGroupName = r.Key.ContractGroupName,
                        CoopName = r.Key.CoopName,
                        InformCoopName = r.Key.InformCoopName,
                        SumDrevDebtOutstandTot = SumDrevDebtOutstandTot,
                        SumSubQuotaAmountTot = SumSubQuotaAmountTot,
                        SumDrevAmountEstimateTot = r.Key.SumDrevAmountEstimateTot,
                        Result = (r.Key.SumDrevAmountEstimateTot - SumSubQuotaAmountTot)
                    }).ToList();

                    if (ListV != null && ListV.Count > 0)
                    {
                        xrSummarySubreport.ReportSource = new ContractDrevSummary("", "", "N");

                        xrSummarySubreport.ParameterBindings.Add(new DevExpress.XtraReports.UI.ParameterBinding("DataSource", null, "Data[Value:0]"));
                        ((DevExpress.XtraReports.UI.XtraReport)xrSummarySubreport.ReportSource).DataSource = ListV;
                    }
                    else
                    {
                        xrSummarySubreport.ReportSource = null;
                    }

                    // The merge branch creates the document explicitly before exporting to a
                    // GUID-named file in the Temp folder.
                    if (firmNo == "F" || duplexPrinting)
                    {
                        this.CreateDocument();
                        string exportFileNameChild = "ContractData\\CommonContractSingleCORPN_Fast01082024\\Temp\\" + System.Guid.NewGuid().ToString();
                        exportFileNameChild = String.Format("{0}{1}.pdf", System.AppDomain.CurrentDomain.BaseDirectory, exportFileNameChild);

                        // Export is skipped if a file already exists at that path.
                        if (!System.IO.File.Exists((exportFileNameChild))) this.ExportToPdf(exportFileNameChild);

                        MergeFilePDF();
                    }
                    else
                    {
                        // The name is the base directory plus exportFileName, an underscore and
                        // this field's value, so every file in the batch writes to the same name
                        // if that value does not change between files.
                        string exportFileServer = String.Format("{0}{1}_{2}.pdf", System.AppDomain.CurrentDomain.BaseDirectory, exportFileName, c64a5fbf667b80bc3c6baca5d64f98434);

                        if (!System.IO.File.Exists((exportFileServer))) this.ExportToPdf(exportFileServer);

                        // Both the PDF and the path returned by createfile_PGS are queued, and
                        // they are added to the zip only after the loop ends.
                        generatedFileList.Add(exportFileServer);
                        generatedFileList.Add(createfile_PGS());
                    }

                    //Clear report
                    Pages.Clear();
                    // Cleared so that the next iteration's data cannot be confused with this
                    // one's.
                    lstInfo = null;
                }

                // Only files queued in the branch that does not merge reach zipFileList here.
                zipFileList.AddRange(generatedFileList);

                var filePath = BLL.Compressor.createZip(exportFileName, zipFileList.ToArray());
				// The handler is reattached only after the zip call returns; if the zip fails, the
				// catch reattaches it instead.
				DataSourceDemanded += CommonContractSingleCORPN_Fast01082024_DataSourceDemanded;
                
                return exportFileName;
            } catch (Exception ex) {
                // Removing and then adding leaves exactly one subscription whether or not the
                // removal before the loop had already run.
                DataSourceDemanded -= CommonContractSingleCORPN_Fast01082024_DataSourceDemanded;
                DataSourceDemanded += CommonContractSingleCORPN_Fast01082024_DataSourceDemanded;
                // Only ex.Message is appended to log.txt under the
                // "CommonContractSingleBranch01082024\ERROR" folder; that folder must already
                // exist for the write to succeed.
                File.AppendAllText(string.Format("{0}\\ERROR\\log.txt", string.Format("{0}\\CommonContractSingleBranch01082024", System.AppDomain.CurrentDomain.BaseDirectory)), "\r\nMessage:" + ex.Message);
                return "";
            }
        }

        /// <summary>
        /// Appends filePN as one line to a list file stored under Cmd01\fileChild in the download
        /// path.
        /// </summary>
        private void SubMergeFilePDF(string fileChild, string filePN) {
            // Path.GetFileName keeps only the last segment of the combined path, so any folders
            // contained in the parameter value are dropped.
            string fileNameVPN = System.IO.Path.GetFileName(BLL.bllBase.getDownloadPath("", false) + cc7f51ebc3dcf2afecd295e8ffd02a326.Value.ToString());

            // Opened in append mode, so the file is created if it is missing and existing lines
            // are kept, but the Cmd01\fileChild folder must already exist.
            StreamWriter sw = new StreamWriter(string.Format("{0}\\Cmd01\\{1}\\{2}", BLL.bllBase.getDownloadPath("", false), fileChild, fileNameVPN), true);
            try {
                sw.WriteLine(filePN);
            } finally {
                if (sw != null)
                    ((System.IDisposable)(sw)).Dispose();
            }
        }
    }
}
