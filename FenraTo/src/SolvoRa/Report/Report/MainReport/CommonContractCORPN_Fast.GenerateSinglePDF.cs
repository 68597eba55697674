/*
 * Renders contract report PDFs from serialized data files and bundles the results into a zip.
 * GenerateSinglePDF loads each file into lstInfo, makes it the report's data source, and, when
 * ReportType is "1", fills two summary subreports from filtered copies of the same rows. Each pass
 * then either exports the PDF to its own temp file and calls SaveSinglePDF, or exports it into a
 * per-call folder and records the paths for zipping. The shared lstInfo, generatedFileList and
 * zipFileList fields carry state between these steps. FileWriter appends one error line to a file
 * in the download path.
 */
using BLL;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Model;
using Model.MainReport;
using Serialization;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Item = Model.MainReport.CpmmonContractEntity;
using System.Data.Common;
namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractCORPN_Fast : DevExpress.XtraReports.UI.XtraReport
    {
        #region --Properties , Methods

        public string GenerateSinglePDF(List<string> DataFile)
        {
            try
            {

                DataSource = lstInfo;
                // Relative folder made unique per call by a new Guid. It is both the export and
                // zip target and the value handed back to the caller.
                string destFolder = "Procedures\\Reports\\Temp\\" + Guid.NewGuid().ToString();

                // The handler is detached while DataSource is set directly for each file and
                // reattached after the zip is built, so it must not repopulate the data
                // mid-loop. If an exception is thrown, the catch reattaches it before returning.
                DataSourceDemanded -= ContractsCORPN_DataSourceDemanded;

                foreach (string item in DataFile)
                {
                    // If the deserialized object is not a List of CpmmonContractEntity, the as
                    // cast yields null. An empty list fails the same way, so lstInfo[0] throws and
                    // control moves to the catch.
                    lstInfo = new List<Item>();
                    lstInfo = Serialization.Server.Deserialize(File.ReadAllBytes(item)) as List<Model.MainReport.CpmmonContractEntity>;
                    // The parameter takes the first row's SettlementDate as yyyy/MM/dd, so every
                    // row of a file is printed under that one date.
                    cfdd32a9a731f223efff44ed7ac782fe9.Value = Convert.ToDateTime(lstInfo[0].SettlementDate).ToString("yyyy/MM/dd");
                    DataSource = lstInfo;
                    if(Convert.ToString(Parameters["ReportType"].Value) == "1")
                    {
                       
                        // The equity subreport keeps only rows whose ExcutiveDate and au fall in
                        // the same year and month, with one row per ContractCode and au_code pair.
                        List<CpmmonContractEntity> ExclusionData = new List<CpmmonContractEntity>();
                        List<CpmmonContractEntity> AppNumSummarizeList = new List<CpmmonContractEntity>();
                        if (Convert.ToString(Parameters["Sumarize"].Value) == "1")
                            ExclusionData = lstInfo.Select(i => i).Where(j => ((DateTime)j.ExcutiveDate).ToString("yyyy/MM") == j.au.ToString("yyyy/MM"))
                                            .GroupBy(j => new { j.ContractCode, j.au_code })
                                            .Select(i => i.First()).ToList();
                        else
                            ExclusionData = lstInfo.Select(i => i).Where(j => ((DateTime)j.ExcutiveDate).ToString("yyyy/MM") == j.au.ToString("yyyy/MM"))
                                            .GroupBy(j => new { j.ContractCode, j.au_code })
                                            .Select(i => i.First()).ToList();
                        // With no matching rows the subreport source is set to null, so that
                        // section prints nothing for this file.
                        if (ExclusionData != null && ExclusionData.Count > 0)
                        {
                            ((SubreportBase)xrEquitySummarySubreport).ReportSource = new ContractEquitySummary("", "");
                            //here we assign a parameter to the passed object
                            ((XRSubreport)xrEquitySummarySubreport).ParameterBindings.Add(new ParameterBinding("mainReportparameter", null, "MainReportPar"));
                            ((XRSubreport)xrEquitySummarySubreport).ParameterBindings.Add(new ParameterBinding("par_ReportType", null, "ReportType"));

                            ((XtraReportBase)((SubreportBase)xrEquitySummarySubreport).ReportSource).DataSource = ExclusionData;
                        }
                        else
                            ((SubreportBase)xrEquitySummarySubreport).ReportSource = null;
                        // Uses the same month filter, but groups more finely by Weight, Status and
                        // AppNumber too. Two rows of one contract with different AppNumber
                        // therefore both reach the summary subreport.
                        if (Convert.ToString(Parameters["Sumarize"].Value) == "1")
                            AppNumSummarizeList = lstInfo.Select(i => i).Where(j => ((DateTime)j.ExcutiveDate).ToString("yyyy/MM") == j.au.ToString("yyyy/MM"))
                                            .GroupBy(j => new { j.ContractCode, j.au_code, j.Weight, j.Status, j.AppNumber })
                                            .Select(i => i.First()).ToList();
                        else
                            AppNumSummarizeList = lstInfo.Select(i => i).Where(j => ((DateTime)j.ExcutiveDate).ToString("yyyy/MM") == j.au.ToString("yyyy/MM"))
                                            .GroupBy(j => new { j.ContractCode, j.au_code, j.Weight, j.Status, j.AppNumber })
                                            .Select(i => i.First()).ToList();

                        if (AppNumSummarizeList != null && AppNumSummarizeList.Count > 0)
                        {
                            ((SubreportBase)xrSummarySubreport).ReportSource = new ContractDrevSummary("", "", "");
                            //here we assign a parameter to the passed object
                            ((XRSubreport)xrSummarySubreport).ParameterBindings.Add(new ParameterBinding("mainReportparameter", null, "MainReportPar"));

                            ((XtraReportBase)((SubreportBase)xrSummarySubreport).ReportSource).DataSource = AppNumSummarizeList;
                        }
                        else
                            ((SubreportBase)xrSummarySubreport).ReportSource = null;
                    }

                    // CreateDocument builds the pages before export, and SaveSinglePDF runs once
                    // for each data file on this path.
                    if (firmNo == "singlePDF" || duplexPrinting)
                    {
                        CreateDocument();//Export kon
                        string fileName = @"Procedures\Reports\Temp\" + Guid.NewGuid().ToString();
                        fileName = string.Format(@"{0}Procedures\Reports\Temp\{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, fileName);

                        // An existing file with the same name is kept as is and not exported
                        // again.
                        if (!File.Exists(fileName))
                            this.ExportToPdf(fileName);

                        SaveSinglePDF();
                    }
                    else
                    {
                        // The PDF is named from a report field rather than a Guid, so its name
                        // depends on the current data.
                        string fileName = string.Format(@"{0}{1}\{2}.pdf", AppDomain.CurrentDomain.BaseDirectory, destFolder, c64a5fbf667b80bc3c6baca5d64f98434);
                        if (!File.Exists(fileName))
                            this.ExportToPdf(fileName);
                        // Each file adds two paths, the PDF and the data file name from
                        // GetDataFileName, to the list that later goes into the zip.
                        generatedFileList.Add(fileName);
                        generatedFileList.Add(GetDataFileName());
                    }
                    //Clear the pages so that next time the report will not be considered as new.
                    this.Pages.Clear();
                    // Drops the rows of this file before the next iteration loads its own list.
                    lstInfo = null;
                }

                // zipFileList is a field, so paths already in it before this call are zipped along
                // with this call's files.
                zipFileList.AddRange(generatedFileList);
                Model.clsZipFile zipFile = BLL.Compressor.createZip(destFolder, zipFileList.ToArray());



                // Restores the handler only after every file is rendered, so later renders load
                // data through it again.
                DataSourceDemanded += ContractsCORPN_DataSourceDemanded;

                // Callers get the relative folder on success and an empty string on failure.
                return destFolder;
            }
            catch (System.Exception ex)
            { DataSourceDemanded -= ContractsCORPN_DataSourceDemanded; DataSourceDemanded += ContractsCORPN_DataSourceDemanded; File.AppendAllText(string.Format(@"{0}ErrLog.txt", string.Format(@"{0}Procedures\Reports\Temp", AppDomain.CurrentDomain.BaseDirectory)), "Err Mesaage : " + ex.Message + " | " + "Err Trace" + ex.StackTrace); return ""; }


        }



        /// <summary>
        /// Appends Error as one line to a file called name in the download path. StreamWriter with
        /// append set creates the file if it is missing.
        /// </summary>
        private void FileWriter(string name, string Error)
        {

            using (StreamWriter sw = new StreamWriter(string.Format("{0}/{1}", BLL.bllBase.getDownloadPath("", false), name, Path.GetFileName(BLL.bllBase.getDownloadPath("", false) + cc7f51ebc3dcf2afecd295e8ffd02a326.Value.ToString())), true))
            {
                sw.WriteLine(Error);
            }

        }
        #endregion
    }
}
