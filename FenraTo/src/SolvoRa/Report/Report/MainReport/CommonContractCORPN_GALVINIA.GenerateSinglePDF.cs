/*
 * Turns each serialized contract file in a list into one or more PDF exports of this report, then
 * zips every exported file under one generated name. When orgCode is PRIN or PRINC, each file's
 * records are split by Emp into "1" and "2" groups and each group is exported separately; for any
 * other code the whole list is exported once. The loop reuses report-wide state: DataSource,
 * dataList, the SetDate and isContractType parameters, the subrep2 and subrep3 subreports and
 * ListOfFile. Each item therefore finishes its export and clears its pages before the next item is
 * loaded. Any exception is logged and gives an empty string instead of a name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using DevExpress.XtraReports.UI;
using Model.MainReport;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractCORPN_GALVINIA : DevExpress.XtraReports.UI.XtraReport
    {

        /// <summary>
        /// Returns the name that was passed to BLL.Compressor.createZip, not the value createZip
        /// returns. An empty string means a failure was logged.
        /// </summary>
        public string GenerateSinglePDF(List<string> DataFile)
        {
            try
            {
                DataSource = dataList;
                // The zip name is fixed before the loop, so every item of one call goes into the
                // same archive, named CC_ followed by a new GUID.
                string FileName = "CC_" + Guid.NewGuid().ToString();

                // Detached so that swapping DataSource and exporting inside the loop does not
                // raise the demand handler. It is re-attached after the zip is built, or in the catch.
                DataSourceDemanded -= CommonContractCORPN_GALVINIA_DataSourceDemanded;
                foreach (var item in DataFile)
                {
                    var prin = "PRIN";
                    var princ = "PRINC";
                    
                    // PRIN and PRINC take the split path. Any other orgCode, null included, falls
                    // to the else branch.
                    if (prin == orgCode || princ == orgCode)
                    {
                        dataList = new List<CpmmonContractEntity>();
                        // If the file holds anything other than a List<CpmmonContractEntity>, as
                        // yields null. The access below then throws, and the catch turns that into
                        // an empty return.
                        dataList = (Serialization.Server.Deserialize(System.IO.File.ReadAllBytes(item))) as List<CpmmonContractEntity>;
                        // Records whose Emp is neither "1" nor "2" fall into neither group, so
                        // they are not exported on this path.
                        var empCorpn = dataList.Where(x => x.Emp == "1").ToList();
                        var empGALVINIA = dataList.Where(x => x.Emp == "2").ToList();
                        // SetDate comes from the first record only, formatted as day-month-year
                        // with dashes. An empty list throws here and ends in the catch.
                        Parameters["SetDate"].Value = Convert.ToDateTime(dataList[0].SettlementDate).ToString("dd-MM-yyyy");
                        var html = "";
                        if (Convert.ToString(Parameters["isContractType"].Value) == "Delay Payment")
                        {

                            // Keeps rows with shares issued, one per SecId and FullName pair; of
                            // two rows sharing a pair, only the first in file order survives. The
                            // subreport is set to null when none qualify, so it does not show the
                            // previous item's rows.
                            var list22 = dataList.Select(x => x).Where(x => x.FromSharesIssued > 0).GroupBy(x => new { x.SecId, x.FullName }).Select(x => x.First()).ToList();
                            subrep2.ParameterBindings.Clear();
                            if (list22 != null && list22.Count > 0)
                            {
                                // The bindings were cleared above and are added again for each new
                                // ContractEquitySummary, so no binding carries over from the
                                // previous item.
                                subrep2.ReportSource = new ContractEquitySummary("", "", orgCode, empType);
                                subrep2.ParameterBindings.Add(new DevExpress.XtraReports.UI.ParameterBinding("orgCode", null, "DataSource"));
                                subrep2.ReportSource.DataSource = list22;
                            }
                            else
                            {
                                subrep2.ReportSource = null;
                            }
                            // Bond rows are deduplicated on five fields, so two rows with the same
                            // SecId but a different TradingSymbol both stay.
                            var list = dataList.Select(x => x).Where(x => x.FromBondsIssued > 0).GroupBy(x => new { x.SecId, x.FullName, x.FromSharesIssued, x.TradingSymbol, x.StmIsscnt }).Select(x => x.First()).ToList();
                            subrep3.ParameterBindings.Clear();
                            if (list != null && list.Count > 0)
                            {
                                subrep3.ReportSource = new ContractDrevSummary("", "", orgCode, empType);
                                subrep3.ParameterBindings.Add(new DevExpress.XtraReports.UI.ParameterBinding("orgCode", null, "DataSource"));
                                subrep3.ParameterBindings.Add(new DevExpress.XtraReports.UI.ParameterBinding("MemgmtId", null, "MemgmtId"));
                                subrep3.ReportSource.DataSource = list;
                            }
                            else
                            {
                                subrep3.ReportSource = null;
                            }

                        }

                        // Runs two passes: pass 1 exports the Emp "1" rows and pass 2 the Emp "2"
                        // rows. The pass number also reaches tradecontractThree as "1" or "2".
                        for (var i = 1; i <= 2; i++)
                        {

                            if (i == 1)
                            {
                                DataSource = empCorpn;
                                html = string.Format(@"{0}Temp/{1}", System.AppDomain.CurrentDomain.BaseDirectory, "CORP_" + Guid.NewGuid().ToString());
                                if (!System.IO.File.Exists(html))
                                {
                                    base.ExportToPdf(html);
                                }
                                // Each pass adds two entries to ListOfFile: the exported PDF and
                                // whatever tradecontractThree returns.
                                ListOfFile.Add(html);
                                ListOfFile.Add(tradecontractThree(i.ToString(), empCorpn));
                            }
                            else
                            {
                                DataSource = empGALVINIA;
                                // Clearing the pages built for the first group lets the export
                                // below build them again from empGALVINIA.
                                base.Pages.Clear();
                                html = string.Format(@"{0}Temp/{1}", System.AppDomain.CurrentDomain.BaseDirectory, "GALVINIA_" + System.Guid.NewGuid().ToString());
                                if (!System.IO.File.Exists(html))
                                {
                                    base.ExportToPdf(html);
                                }
                                ListOfFile.Add(html);
                                ListOfFile.Add(tradecontractThree(i.ToString(), empGALVINIA));
                                // Clearing again means the next item's first-pass export does not
                                // reuse GALVINIA pages.
                                base.Pages.Clear();
                            }
                        }
                    }
                    else
                    {
                        dataList = new List<CpmmonContractEntity>();
                        dataList = (Serialization.Server.Deserialize(System.IO.File.ReadAllBytes(item))) as List<CpmmonContractEntity>;
                        Parameters["SetDate"].Value = Convert.ToDateTime(dataList[0].SettlementDate).ToString("dd-MM-yyyy");
                        // On this path the whole list is bound, with no split by Emp.
                        DataSource = dataList;
                        if (Convert.ToString(Parameters["isContractType"].Value) == "Delay Payment")
                        {

                            var list22 = dataList.Select(x => x).Where(x => x.FromSharesIssued > 0).GroupBy(x => new { x.SecId, x.FullName }).Select(x => x.First()).ToList();
                            subrep2.ParameterBindings.Clear();
                            if (list22 != null && list22.Count > 0)
                            {
                                subrep2.ReportSource = new ContractEquitySummary("", "", orgCode, empType);
                                subrep2.ParameterBindings.Add(new DevExpress.XtraReports.UI.ParameterBinding("orgCode", null, "DataSource"));
                                subrep2.ReportSource.DataSource = list22;
                            }
                            else
                            {
                                subrep2.ReportSource = null;
                            }
                            var list = dataList.Select(x => x).Where(x => x.FromBondsIssued > 0).GroupBy(x => new { x.SecId, x.FullName, x.FromSharesIssued, x.TradingSymbol, x.StmIsscnt }).Select(x => x.First()).ToList();
                            subrep3.ParameterBindings.Clear();
                            if (list != null && list.Count > 0)
                            {
                                subrep3.ReportSource = new ContractDrevSummary("", "", orgCode, empType);
                                subrep3.ParameterBindings.Add(new DevExpress.XtraReports.UI.ParameterBinding("orgCode", null, "DataSource"));
                                subrep3.ParameterBindings.Add(new DevExpress.XtraReports.UI.ParameterBinding("MemgmtId", null, "MemgmtId"));
                                subrep3.ReportSource.DataSource = list;
                            }
                            else
                            {
                                subrep3.ReportSource = null;
                            }

                        }

                        // INDDV or isDrev gives a CCDREV-named export, with the document created
                        // explicitly first. Only that PDF path is added here; nothing from
                        // tradecontractheadDIND goes into ListOfFile.
                        if (orgCode == "INDDV" || isDrev)
                        {
                            base.CreateDocument();

                            var file = "CCDREV" + Guid.NewGuid().ToString();
                            file = string.Format(@"{0}Temp/{1}", System.AppDomain.CurrentDomain.BaseDirectory, file);
                            if (!System.IO.File.Exists(file))
                            {
                                base.ExportToPdf(file);
                            }
                            ListOfFile.Add(file);
                            tradecontractheadDIND();
                        }
                        else
                        {
                            // Every non-PRIN item gets its own file name, so each item is
                            // exported.
                            string ExternalFileName = string.Format(@"{0}Temp/{1}", System.AppDomain.CurrentDomain.BaseDirectory, "CC_" + Guid.NewGuid().ToString());
                            if (!System.IO.File.Exists(ExternalFileName))
                            {
                                base.ExportToPdf(ExternalFileName);
                            }
                            ListOfFile.Add(ExternalFileName);
                            ListOfFile.Add(tradecontracthead());
                        }
                        // Clearing the pages and dropping dataList stop the next item from
                        // exporting this item's document.
                        base.Pages.Clear();

                        dataList = null;
                    }
                }

                // All ListOfFile entries are copied into ZipFileList, and that whole array goes
                // into the archive named FileName.
                ZipFileList.AddRange(ListOfFile);
                var zipFile = BLL.Compressor.createZip(FileName, ZipFileList.ToArray());
                // Reattached here only on success; the catch reattaches it on failure.
                DataSourceDemanded += CommonContractCORPN_GALVINIA_DataSourceDemanded;
                return FileName;
            }
            catch (Exception ex)
            {
                // Removing before adding means a failure that happened before the detach does not
                // attach the handler twice. Removing a handler that is not attached does nothing.
                DataSourceDemanded -= CommonContractCORPN_GALVINIA_DataSourceDemanded;
                DataSourceDemanded += CommonContractCORPN_GALVINIA_DataSourceDemanded;
                // Only the exception message is appended, without a newline, to log.txt in the
                // Logs folder under the application base directory.
                File.AppendAllText(string.Format(@"{0}log.txt", string.Format(@"{0}Logs/", System.AppDomain.CurrentDomain.BaseDirectory)), "Error: " + ex.Message);
                return "";
            }
        }
        /// <summary>
        /// Appends one line to a file in the orgCode folder under the download path. The file name
        /// is the last path segment of txtHtmlPath's value; for example, a value of reports/x.html
        /// writes to x.html in that folder. The using block disposes the writer even if WriteLine
        /// throws.
        /// </summary>
        private void WriteToFile(string orgCode, string Text)
        {
            using (StreamWriter writer = new StreamWriter( string.Format(@"{0}/{1}/{2}", $"{BLL.bllBase.getDownloadPath("", false)}" ,orgCode,Path.GetFileName(BLL.bllBase.getDownloadPath("", false) + (txtHtmlPath.Value).ToString())), true))
            {
                writer.WriteLine(Text);
            }
        }
       
    }

}
