/*
 * Turns serialized contract data files into PDF reports and collects the generated files into one
 * zip archive. GenerateSinglePDF processes each file in turn: it loads the rows into the shared
 * lstInfo field, sets the settlement date parameter, fills two summary subreports, and exports a
 * PDF. While the batch runs, the onDataSourceDemanded handler is unsubscribed, and it is
 * subscribed again once the batch ends or fails. When that handler runs at other times, it loads
 * data only from a file that resolves inside the download folder, which IsInsideFolder checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraReports.UI;
using System.IO;
using DevExpress.XtraReports.Parameters;
using Model;
using Model.MainReport;
using DevExpress.XtraPrinting;



namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractSingleCORPN :XtraReport
    {
        private void onDataSourceDemanded(object sender, EventArgs e)
        {
            // The parameter value is appended directly to the download path, so it is read as a
            // path relative to that folder. The containment check below then decides whether any
            // data gets attached; when it fails, the report keeps its current data source.
            string downloadPath = BLL.bllBase.getDownloadPath("", false);
            string dataPath = downloadPath + c91f75730363828451b72c15574e10220.Value.ToString();
            if (!IsInsideFolder(downloadPath, dataPath))
                return;
            AttachDatasource(dataPath, null);
        }

        /// <summary>
        /// Resolves both paths to absolute form and tests for a prefix match, ignoring case. For
        /// example, with root C:\dl\, the path C:\dl\..\x resolves to C:\x and the method returns
        /// false.
        /// </summary>
        private static bool IsInsideFolder(string folder, string path)
        {
            string root = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
            // The trailing separator prevents a sibling folder such as C:\dl2 from passing as a
            // match for C:\dl.
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()) && !root.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
                root += Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// 按数据文件生成Pdf
        /// </summary>
        public string GenerateSinglePDF(List<string> DataFile)
        {
            try
            {
                // 绑定数据源
                DataSource = lstInfo;
                // One GUID names every output of this batch: the PDFs and the zip archive. It is
                // also the value returned on success.
                string pdfFile = Guid.NewGuid().ToString();
                string downlaodFile = "" + pdfFile;
                // The handler is detached for the batch so that a data-source demand does not
                // reload from the parameter file over the list set in each iteration. It is
                // re-attached after the archive is built, or in the catch.
                DataSourceDemanded -= onDataSourceDemanded;
                foreach (string l in DataFile)
                {

                    // If a data file deserializes to an empty list, lstInfo[0] on the next lines
                    // throws. The catch block then handles it and the method returns an empty
                    // string.
                    lstInfo = new List<CpmmonContractEntity>();
                    lstInfo = Serialization.Server.Deserialize(File.ReadAllBytes(l)) as List<CpmmonContractEntity>;
                    // The first row's settlement date becomes the header date, formatted with
                    // Chinese year, month and day markers.
                    cfdd32a9a731f223efff44ed7ac782fe9.Value = Convert.ToDateTime(lstInfo[0].SettlementDate).ToString("yyyy年MM月dd日");
                    DataSource = lstInfo;
                    if (Convert.ToString(Parameters["HtLeiXing"].Value) == "SPHT")
                    {
                        var subTableList = new List<CpmmonContractEntity>();
                        if (Convert.ToString(Parameters["ContractType"].Value) == "SPHT")
                        {
                            // Summary rows are the entries named 全部合同. Only the first row for each
                            // combination of English and Chinese corporation name is kept.
                            subTableList = lstInfo.Select(g => g).Where(g => g.CorporationChName == "全部合同")
                           .GroupBy(g => new
                           {
                               g.CorporationEnName,
                               g.CorporationChName
                           })
                           .Select(g => g).Select(g => g.First()).ToList();

                        }
                        else
                        {
                            subTableList = lstInfo.Select(g => g).Where(g => g.CorporationChName == "全部合同")
                        .GroupBy(g => new
                        {
                            g.CorporationEnName,
                            g.CorporationChName
                        })
                        .Select(g => g).Select(g => g.First()).ToList();

                        }
                        // A subreport is shown only when its filtered list has rows. Otherwise it
                        // is hidden, so stale content is not rendered for this file.
                        if (subTableList != null && subTableList.Count > 0)
                        {

                            xrEquitySummarySubreport.Visible = true;
                
                            xrEquitySummarySubreport.ReportSource = new ContractEquitySummary("", "");
                            xrEquitySummarySubreport.ParameterBindings.Add(new ParameterBinding("SettlementDate", null, "SettlementDate"));
                            xrEquitySummarySubreport.ParameterBindings.Add(new ParameterBinding("NumOnly", null, "NumOnly"));
                            xrEquitySummarySubreport.ReportSource.DataSource = subTableList;
                        }
                        else
                        {
                            xrEquitySummarySubreport.Visible = false;
                        }

                        // Detail rows are every entry not named 全部合同. They are deduplicated by
                        // corporation names, Belly, Grade and IsPlantings, and the first row of
                        // each group is kept.
                        var subTableList1 = new List<CpmmonContractEntity>();
                        if (Convert.ToString(Parameters["ContractType"].Value) == "SPHT")
                            subTableList1 = lstInfo.Select(g => g).Where(g => g.CorporationChName != "全部合同")
                       .GroupBy(g => new
                       {
                           g.CorporationEnName,
                           g.CorporationChName,
                           g.Belly,
                           g.Grade,
                           g.IsPlantings
                       })
                       .Select(g => g).Select(g => g.First()).ToList();
                        else
                            subTableList1 = lstInfo.Select(g => g).Where(g => g.CorporationChName != "全部合同")
                   .GroupBy(g => new
                   {
                       g.CorporationEnName,
                       g.CorporationChName,
                       g.Belly,
                       g.Grade,
                       g.IsPlantings
                   })
                   .Select(g => g).Select(g => g.First()).ToList();
                        if (subTableList1 != null && subTableList1.Count > 0)
                        {
                            xrSummarySubreport.Visible = true;
                            xrSummarySubreport.ReportSource = new ContractDrevSummary("", "", "");
                            xrSummarySubreport.ParameterBindings.Add(new ParameterBinding("SettlementDate", null, "SettlementDate"));
                            xrSummarySubreport.ParameterBindings.Add(new ParameterBinding("NumOnly", null, "NumOnly"));
                            xrSummarySubreport.ReportSource.DataSource = subTableList1;
                        }
                        else
                        {
                            xrSummarySubreport.Visible = false;
                        }

                    }
                    // Once this branch is taken, duplexPrinting is set to true. Every later file
                    // in the batch then takes the same branch, whatever firmNo holds.
                    if (firmNo == "False" || duplexPrinting)
                    {
                        duplexPrinting = true;

                        CreateDocument();
                        string SourceFile = "" + pdfFile;
                        SourceFile = string.Format("{0}ReportFile/{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, SourceFile);
                        // Export happens only if the target file is missing. The name is built
                        // from the same GUID on every pass through the loop.
                        if (!File.Exists(SourceFile))
                            ExportToPdf(SourceFile);

                        c7780d22117bdcb97497822b1c922fbf3(pdfFile);
                    }
                    else
                    {
                        // In this branch the PDF name is the batch GUID followed by the value of
                        // c64a5fbf667b80bc3c6baca5d64f98434.
                        string SourceFile = string.Format("{0}ReportFile/{1}{2}.pdf", AppDomain.CurrentDomain.BaseDirectory, downlaodFile, c64a5fbf667b80bc3c6baca5d64f98434);
                        if (!File.Exists(SourceFile))
                            ExportToPdf(SourceFile);
                        generatedFileList.Add(SourceFile);
                        generatedFileList.Add(cc1fa0013343b208d22f0770ba5f99b34());
                        
                    }
                    #region 清除System.ExecutionEngineException   

                    // Rendered pages are cleared and lstInfo is reset before the next data file is
                    // loaded.
                    Pages.Clear();
                    lstInfo = null;
                    #endregion
                }
                // The zip archive is named with the batch GUID and contains the generated files
                // together with any already in zipFileList.
                zipFileList.AddRange(generatedFileList);
               var fileName= BLL.Compressor.createZip(downlaodFile, zipFileList.ToArray());
                DataSourceDemanded += onDataSourceDemanded;
                return downlaodFile;
            }
            catch (Exception e)
            {
                // Removing the handler first guarantees that exactly one subscription remains.
                // Removing a handler that is not attached has no effect.
                DataSourceDemanded -= onDataSourceDemanded;
                DataSourceDemanded += onDataSourceDemanded;
                // The log path is the base directory followed by errorErrors.txt, because the
                // inner format supplies the error prefix.
                File.AppendAllText(string.Format("{0}Errors.txt", string.Format("{0}error", AppDomain.CurrentDomain.BaseDirectory)),
                "Send:" + e.Message);
                return "";
            }
        }
        
        private void WriteLedgerLine(string pdfFile, string line)
        {
            // The ledger file sits in the download folder and is named with the GUID, a dot, and
            // only the file-name part of the parameter value. The writer opens it in append mode
            // and creates it if needed.
            using (StreamWriter sw = new StreamWriter(BLL.bllBase.getDownloadPath("", false) + pdfFile + "." + Path.GetFileName(BLL.bllBase.getDownloadPath("", false) + cc7f51ebc3dcf2afecd295e8ffd02a326.Value.ToString()),true))
            {
                sw.WriteLine(line);
            }
        }
    }
}
