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
        
        public string GenerateSinglePDF(System.Collections.Generic.List< string> DataFile) {
            try {
                this.DataSource = cf9c2ba9951cd83287ab3340bd25bf6f0;
                string exportFileName = "ContractData\\CommonContractSingleCORPN_Fast01082024\\" + System.Guid.NewGuid().ToString();
                // The DataSourceDemanded handler is detached while the loop assigns data itself,
                // so it cannot replace each file's list. It is attached again after the zip is
                // built, or in the catch if an exception occurs.
                DataSourceDemanded -= CommonContractSingleCORPN_Fast01082024_DataSourceDemanded;
                foreach (string _temp in DataFile) {
                    // This empty list is overwritten at once. If the bytes do not deserialize to
                    // List<CpmmonContractEntity>, "as" yields null and the next line throws into
                    // the catch.
                    cf9c2ba9951cd83287ab3340bd25bf6f0 = new List<CpmmonContractEntity>();
                    cf9c2ba9951cd83287ab3340bd25bf6f0 = Serialization.Server.Deserialize(File.ReadAllBytes(_temp)) as List<CpmmonContractEntity>;
                    // The settlement date is read from the first row only, so an empty list throws
                    // here.
                    cfdd32a9a731f223efff44ed7ac782fe9.Value = Convert.ToDateTime(cf9c2ba9951cd83287ab3340bd25bf6f0[0].SettlementDate).ToString("dd/MM/yyyy");
                    
                    this.DataSource = cf9c2ba9951cd83287ab3340bd25bf6f0;

                    // The Select lambda mutates each row, filling the dd/MM/yyyy string fields and
                    // copying ContractTypeDesc into the Fixed or Estimated field. It runs when
                    // ToList enumerates, so the rows in DataSource change as well.
                    var listDetail = cf9c2ba9951cd83287ab3340bd25bf6f0.Select(r => {
                        r.ApprovePlanDateStart_String = r.ApprovePlanDateStart == null ? "" : (Convert.ToDateTime(r.ApprovePlanDateStart)).ToString("dd/MM/yyyy");
                        r.PlanDateToDNaBranch_String = r.PlanDateToDNaBranch == null ? "" : (Convert.ToDateTime(r.PlanDateToDNaBranch)).ToString("dd/MM/yyyy");
                        r.AdvancesDate_String = r.AdvancesDate == null ? "" : (Convert.ToDateTime(r.AdvancesDate)).ToString("dd/MM/yyyy");

                        r.PlanDateToBranchApproveCPN_String = r.PlanDateToBranchApproveCPN == null ? "" : (Convert.ToDateTime(r.PlanDateToBranchApproveCPN)).ToString("dd/MM/yyyy");
                        r.PlanDateStartBuy_String = r.PlanDateStartBuy == null ? "" : (Convert.ToDateTime(r.PlanDateStartBuy)).ToString("dd/MM/yyyy");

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
                        cbcd90c0c7109a1cdd0fcd0272dfb5286.ReportSource = new ContractEquitySummary("", "");

                        // ParameterBindings.Add runs once per file, so the same binding
                        // accumulates on this subreport.
                        cbcd90c0c7109a1cdd0fcd0272dfb5286.ParameterBindings.Add(new DevExpress.XtraReports.UI.ParameterBinding("DataSource", null, "Data[Value:0]"));
                        ((DevExpress.XtraReports.UI.XtraReport)cbcd90c0c7109a1cdd0fcd0272dfb5286.ReportSource).DataSource = listDetail;
                    }
                    else
                    {
                        cbcd90c0c7109a1cdd0fcd0272dfb5286.ReportSource = null;
                    }

                    // Grouping by SumDrevAmountEstimateTot treats it as one value per coop. Result
                    // is that estimate minus the summed quotas, for example 1000 - (300 + 200) =
                    // 500.
                    var ListV = (from r in cf9c2ba9951cd83287ab3340bd25bf6f0.Select(
                        x => {
                            // ApprovePlanDateEnd is rewritten in place as a dd/MM/yyyy string. A
                            // second pass over the same row would reparse the reformatted text.
                            if (x.ApprovePlanDateEnd != null) x.ApprovePlanDateEnd = (Convert.ToDateTime(x.ApprovePlanDateEnd)).ToString("dd/MM/yyyy");
                            return x;
                        }).Where(x => x.CoopId != null)
                                 .GroupBy(x => new { x.ContractGroupName, x.CoopName, x.SumDrevAmountEstimateTot, x.InformCoopName })
                                 let SumDrevDebtOutstandTot = r.Sum(x => Convert.ToDecimal(x.DrevDebtOutstand))
                                 let SumSubQuotaAmountTot = r.Sum(x => Convert.ToDouble(x.SubQuotaAmount))
                                 select new CpmmonContractEntity()
                    {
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
                        c1b47bb15b008bdfb0c633d4f3a2cf71a.ReportSource = new ContractDrevSummary("", "", "N");

                        c1b47bb15b008bdfb0c633d4f3a2cf71a.ParameterBindings.Add(new DevExpress.XtraReports.UI.ParameterBinding("DataSource", null, "Data[Value:0]"));
                        ((DevExpress.XtraReports.UI.XtraReport)c1b47bb15b008bdfb0c633d4f3a2cf71a.ReportSource).DataSource = ListV;
                    }
                    else
                    {
                        c1b47bb15b008bdfb0c633d4f3a2cf71a.ReportSource = null;
                    }

                    // Either branch emits output for this file. With the flag or type "F", the
                    // rendered report goes to a Temp PDF and MergeFilePDF runs. Otherwise the
                    // report and the createfile_PGS result are both queued for the archive.
                    if (c07a7742a65442d70d6524e516812b207 == "F" || c89390da3aa0774901e7429f1a0ab6054)
                    {
                        this.CreateDocument();
                        string exportFileNameChild = "ContractData\\CommonContractSingleCORPN_Fast01082024\\Temp\\" + System.Guid.NewGuid().ToString();
                        exportFileNameChild = String.Format("{0}{1}.pdf", System.AppDomain.CurrentDomain.BaseDirectory, exportFileNameChild);

                        // Export is skipped if the path already exists. The GUID name makes a
                        // collision unlikely.
                        if (!System.IO.File.Exists((exportFileNameChild))) this.ExportToPdf(exportFileNameChild);

                        MergeFilePDF();
                    }
                    else
                    {
                        string exportFileServer = String.Format("{0}{1}_{2}.pdf", System.AppDomain.CurrentDomain.BaseDirectory, exportFileName, c64a5fbf667b80bc3c6baca5d64f98434);

                        if (!System.IO.File.Exists((exportFileServer))) this.ExportToPdf(exportFileServer);

                        c925a95a1b81359dcb10cb6b1c6aa9f14.Add(exportFileServer);
                        c925a95a1b81359dcb10cb6b1c6aa9f14.Add(createfile_PGS());
                    }

                    //Clear report
                    Pages.Clear();
                    cf9c2ba9951cd83287ab3340bd25bf6f0 = null;
                }

                // Every queued path, both report PDFs and companion files, is zipped under
                // exportFileName. The caller receives that name rather than filePath.
                c1e42415df0309e7d322239e0d61ed6b1.AddRange(c925a95a1b81359dcb10cb6b1c6aa9f14);

                var filePath = BLL.Compressor.createZip(exportFileName, c1e42415df0309e7d322239e0d61ed6b1.ToArray());
				DataSourceDemanded += CommonContractSingleCORPN_Fast01082024_DataSourceDemanded;
                
                return exportFileName;
            } catch (Exception ex) {
                DataSourceDemanded -= CommonContractSingleCORPN_Fast01082024_DataSourceDemanded;
                DataSourceDemanded += CommonContractSingleCORPN_Fast01082024_DataSourceDemanded;
                // On any failure only the message is appended to a fixed log path and "" is
                // returned. Callers must treat "" as failure.
                File.AppendAllText(string.Format("{0}\\ERROR\\log.txt", string.Format("{0}\\CommonContractSingleBranch01082024", System.AppDomain.CurrentDomain.BaseDirectory)), "\r\nMessage:" + ex.Message);
                return "";
            }
        }

        private void SubMergeFilePDF(string fileChild, string filePN) {
            string fileNameVPN = System.IO.Path.GetFileName(BLL.bllBase.getDownloadPath("", false) + cc7f51ebc3dcf2afecd295e8ffd02a326.Value.ToString());

            // StreamWriter opens in append mode, so each call adds one line holding filePN to the
            // command file named after the companion file.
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
