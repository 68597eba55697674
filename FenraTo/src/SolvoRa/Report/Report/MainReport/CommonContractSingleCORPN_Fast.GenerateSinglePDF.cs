/*
 * Exports one PDF per serialized data file through this report and hands the resulting files,
 * under a GUID name, to Compressor.createZip. GenerateSinglePDF deserializes each file into
 * Entities and binds it as the data source. In the CK_XX page type it also feeds grouped subsets
 * to two subreports. It then either exports to the base directory and prints, or exports into
 * ReportCache and collects the path in FailPDF. Its state is shared with the rest of the partial
 * class: Entities, FailPDF, XlsPdf, initPageType, s_SingalPdf and templateDesc. ExportToXls
 * appends one line of text to a file under the download path.
 */
using BLL;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Model.MainReport;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractSingleCORPN_Fast : DevExpress.XtraReports.UI.XtraReport
    {

        /// <summary>
        /// Returns the GUID string passed to Compressor.createZip, or an empty string if any step
        /// throws; in that case the exception message is appended to a log file in ReportCache.
        /// </summary>
        public string GenerateSinglePDF(List<string> DataFile)
        {
            try
            {
                this.DataSource = Entities;
              
                var path2 = "" + Guid.NewGuid().ToString();
                // The demand handler is detached so it does not replace the data source set from
                // each file; it is reattached on success, or in the catch after an exception.
                DataSourceDemanded -= MainReport_DataSourceDemanded;
                foreach (string cf in DataFile)
                {
                    Entities = new List<CpmmonContractEntity>();
                    // Each file must hold a serialized List<CpmmonContractEntity>. Any other type
                    // gives null through as, and Entities[0] on the next line then throws, as an
                    // empty list also does, sending control to the catch.
                    Entities = Serialization.Server.Deserialize(System.IO.File.ReadAllBytes(cf)) as List<CpmmonContractEntity>;
                    // The first entity's SettlementDate fills xrParameter2, formatted as year,
                    // month and day with Chinese unit characters.
                    xrParameter2.Value = Convert.ToDateTime(Entities[0].SettlementDate).ToString("yyyy年MM月dd日"); ;
                   
                    this.DataSource = Entities;
                    if (Convert.ToString(this.Parameters["PageType"].Value) == "CK_XX")
                    {
                        // Keeps one row per distinct (CompanyName, BillItem) pair among rows of
                        // this bill type whose item contains the energy keyword. A null
                        // CompanyName groups with an empty one, so three rows for company A with
                        // item X give one row.
                        List<CpmmonContractEntity> CKMH_ENERGY = Entities.Select(e => e).Where(e => e.BillType == "柜台抄见电量" && e.BillItem.Contains("电量")).GroupBy(g => new { CompanyName = g.CompanyName ?? "", g.BillItem }).Select(e => e.First()).ToList();

                        if (CKMH_ENERGY != null && CKMH_ENERGY.Count > 0)
                        {
                            this.ContractEquitySummary.ReportSource = new ContractEquitySummary("", "");
                            this.ContractEquitySummary.ParameterBindings.Add(new DevExpress.XtraReports.UI.ParameterBinding("CompanyName", null, "CompanyName"));
                            this.ContractEquitySummary.ParameterBindings.Add(new DevExpress.XtraReports.UI.ParameterBinding("BillType", null, "BillType"));
                            this.ContractEquitySummary.ReportSource.DataSource = CKMH_ENERGY;


                        }
                        // The complementary set: the same bill type but items without the keyword,
                        // deduplicated on company, area, sort code, item and usage type.
                        List<CpmmonContractEntity> CKMH_DREV_PRICE = Entities.Select(e => e).Where(e => e.BillType == "柜台抄见电量" && !e.BillItem.Contains("电量")).GroupBy(g => new { CompanyName = g.CompanyName ?? "", AreaName = g.AreaName ?? "", SortCode = g.SortCode, BillItem = g.BillItem, UsageType = g.UsageType }).Select(e => e.First()).ToList();
                        if (CKMH_DREV_PRICE != null && CKMH_DREV_PRICE.Count > 0)
                        {
                            this.ContractDrevSummary.ReportSource = new ContractDrevSummary("", "", "");
                            this.ContractDrevSummary.ParameterBindings.Add(new DevExpress.XtraReports.UI.ParameterBinding("CompanyName", null, "CompanyName"));
                            this.ContractDrevSummary.ReportSource.DataSource = CKMH_DREV_PRICE;

                        }
                    }
                    // Common-page or single-PDF mode writes a GUID-named PDF to the base directory
                    // and prints it. Otherwise the PDF goes into ReportCache and its path is
                    // collected for the archive.
                    if (initPageType == "CommonPage" || s_SingalPdf == true)
                    {
                        //生成PDF详单
                        CreateDocument();
                        string fileName = "" + Guid.NewGuid().ToString();
                        fileName = string.Format(@"{0}{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, fileName);

                        if (!File.Exists(fileName))
                            ExportToPdf(fileName);
                        PrintContract();
                    }
                    else
                    {

                        // Each collected file gets its own name under the archive GUID and
                        // template description.
                        string fileName = string.Format("{0}ReportCache\\{1}_{3}({2}).pdf", AppDomain.CurrentDomain.BaseDirectory, path2, templateDesc, Guid.NewGuid().ToString());
                        if (!File.Exists(fileName))
                            ExportToPdf(fileName);
                        FailPDF.Add(fileName);
                        // endPdf's return value is added after each exported file, so FailPDF
                        // grows by two entries per input file.
                        FailPDF.Add(endPdf());
                    }
                    // Generated pages are cleared so the next file's CreateDocument and export
                    // start from an empty document.
                    this.Pages.Clear();
                    Entities = null;
                }
                // FailPDF's entries are appended after whatever XlsPdf already holds.
                XlsPdf.AddRange(FailPDF);

                Compressor.createZip(path2, XlsPdf.ToArray());

                DataSourceDemanded += MainReport_DataSourceDemanded;
                return path2;
            }
            catch (Exception ex)
            {
                // Removing before adding leaves a single subscription, even if the failure
                // happened before the detach at the top.
                DataSourceDemanded -= MainReport_DataSourceDemanded;
                DataSourceDemanded += MainReport_DataSourceDemanded;
                File.AppendAllText(string.Format(@"{0}打印异常记录.txt", string.Format("{0}ReportCache\\", AppDomain.CurrentDomain.BaseDirectory)), "打印异常：" + ex.Message);
                 
                return "";
            }
        }

        private void ExportToXls(string fileName, string content)
        {
            // The path joins the download path, the fileName argument as a folder, and the
            // file-name part of xrParameter1's value; true opens the file for appending.
            StreamWriter sw = new StreamWriter(string.Format(@"{0}{1}\{2}", bllBase.getDownloadPath("", false), fileName, Path.GetFileName(bllBase.getDownloadPath("", false) + xrParameter1.Value.ToString())), true);
            try
            {
                sw.WriteLine(content);
            }
            finally
            {
                if (sw != null)
                    sw.Dispose();
            }
        }


    }
}
