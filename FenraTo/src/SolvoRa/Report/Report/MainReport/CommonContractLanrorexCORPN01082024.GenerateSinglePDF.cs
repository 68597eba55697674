/*
 * Builds PDF contract notes from lists of CpmmonContractEntity and packages them.
 * GenerateSinglePDF reads each serialized data file, binds its rows to the report and to the
 * equity and derivative summary subreports, exports one PDF per file, then zips the collected
 * paths. ReportHeader_BeforePrint, when parameter c199696b9f58217cf91eaef377a8b7ca2 is true,
 * splits lstInfo by trading code and passes each group to GenerateClientReport, which writes one
 * PDF per client and records a ReportStatus entry. The methods share instance state: lstInfo,
 * reportStatusEntries, generatedFileList and zipFileList. The two row BeforePrint handlers hide
 * table rows whose text is empty or zero.
 */
using BLL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Web;
using System.Windows.Forms;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Model;
using Model.MainReport;
using SolvoRa.Report.ReportService;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractLanrorexCORPN01082024 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// DataFile holds paths to serialized entity lists. Returns final, the zip base path, or an
        /// empty string when any step throws; the exception message is appended to
        /// LogFile\Errors.txt under the application base directory.
        /// </summary>
        public string GenerateSinglePDF(List<string> DataFile)
        {
            try
            {
                DataSource = lstInfo;
                // The archive name is built once, from the download folder plus a GUID, and is
                // passed to createZip after the loop.
                string final = Constants.strDownloadFileFolder + Guid.NewGuid().ToString();
                // DataSourceDemanded is detached while the loop sets DataSource itself, so the
                // handler cannot replace each file's data. It is attached again at the end of the
                // success path, or in the catch.
                this.DataSourceDemanded -= new EventHandler<EventArgs>(this.OnDataSourceDemanded);
                foreach (var fileName in DataFile)
                { 
                    lstInfo = new List<Model.MainReport.CpmmonContractEntity>();
                    // If the cast fails, lstInfo becomes null. If the file holds an empty list,
                    // lstInfo[0] on the next line throws. Either case ends the whole run in the
                    // catch.
                    lstInfo = Serialization.Server.Deserialize(File.ReadAllBytes(fileName)) as List<Model.MainReport.CpmmonContractEntity>;
                    cfdd32a9a731f223efff44ed7ac782fe9.Value = Convert.ToDateTime(lstInfo[0].SettlementDate).ToString("dd-MMM-yyyy");
                    DataSource = lstInfo;

                    // Equity summary rows are those with tr_type 001, 003, 005 or 545. Only the
                    // first row for each (FDP_CODE, FDP_BO_ID) pair is kept. For example, three
                    // type-001 rows for one client and BO id become one row.
                    List<CpmmonContractEntity> list = lstInfo.Select(x => x).Where(x => x.tr_type == "001" || x.tr_type == "003" || x.tr_type == "005" || x.tr_type == "545").GroupBy(x => new { x.FDP_CODE, x.FDP_BO_ID }).Select(x => x.First()).ToList();
                    // ToList never returns null, so only the count decides. When no rows match,
                    // the subreport is left as it was.
                    if (list != null && list.Count() > 0)
                    {
                        this.xrEquitySummarySubreport.ReportSource = new ContractEquitySummary("", "");
                        // Binds the subreport's TradingCode parameter to FDP_BO_ID and its
                        // ClientCode parameter to FDP_CODE of the current row.
                        this.xrEquitySummarySubreport.ParameterBindings.Add(new ParameterBinding("TradingCode", null, "FDP_BO_ID"));
                        this.xrEquitySummarySubreport.ParameterBindings.Add(new ParameterBinding("ClientCode", null, "FDP_CODE"));
                        this.xrEquitySummarySubreport.ReportSource.DataSource = list;
                    }

                    // Derivative rows are deduplicated on five fields. One client with two
                    // different Settlement_Price values therefore keeps two rows.
                    List<CpmmonContractEntity> drlist = lstInfo.Select(x => x).Where(x => x.tr_type == "009" || x.tr_type == "012" || x.tr_type == "544" || x.tr_type == "550" || x.tr_type == "551" || x.tr_type == "500" || x.tr_type == "508" || x.tr_type == "535" || x.tr_type == "511" || x.tr_type == "006" || x.tr_type == "045").GroupBy(x => new { x.FDP_CODE, x.FDP_BO_ID, x.Settlement_Price, x.CompanyName, x.ISIN_TYPE }).Select(x => x.First()).ToList();
                    if (drlist != null && drlist.Count() > 0)
                    {
                        this.xrDrevSummarySubreport.ReportSource = new ContractDrevSummary("", "", "");
                        this.xrDrevSummarySubreport.ParameterBindings.Add(new ParameterBinding("TradingCode", null, "FDP_BO_ID"));
                        this.xrDrevSummarySubreport.ParameterBindings.Add(new ParameterBinding("ClientCode", null, "FDP_CODE"));
                        this.xrDrevSummarySubreport.ReportSource.DataSource = drlist;
                    }

                    // Certified modes export each file under a new GUID name. Every other mode
                    // also builds a new GUID path for each file.
                    if (firmNo == "Certified" || firmNo == "CertifiedCopy")
                    {
                        // Pages are built explicitly before the export.
                        this.CreateDocument();

                        string fileName2 = Constants.strDownloadFileFolder + Guid.NewGuid().ToString();
                        fileName2 = string.Format("{0}{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, fileName2);

                        if (!File.Exists(fileName2))
                            this.ExportToPdf(fileName2);

                        // Unlike the other branch, this path does not add its file to
                        // generatedFileList.
                        c7780d22117bdcb97497822b1c922fbf3();
                    }
                    else
                    {
                        string FileName = string.Format("{0}{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, Constants.strDownloadFileFolder + Guid.NewGuid().ToString());

                        if (!File.Exists(FileName))
                            this.ExportToPdf(FileName);

                        generatedFileList.Add(FileName);
                    }

                    // Clearing the pages lets the next file's export start from an empty document.
                    // After the loop, lstInfo is null.
                    this.Pages.Clear();
                    lstInfo = null;
                }
                // Neither list is cleared in this method, so entries already held in the instance
                // fields are zipped as well.
                zipFileList.AddRange(generatedFileList);
               
                // The returned clsZipFile is not used further. The caller receives only the path
                // string.
                clsZipFile zipFile = BLL.Compressor.createZip(final, zipFileList.ToArray());

                this.DataSourceDemanded += new EventHandler<EventArgs>(this.OnDataSourceDemanded);

                return final;
            }
            catch (Exception ex)
            {
                // Removing before adding leaves exactly one subscription, whether the failure
                // happened before or after the handler was detached.
                this.DataSourceDemanded -= new EventHandler<EventArgs>(this.OnDataSourceDemanded);
                this.DataSourceDemanded += new EventHandler<EventArgs>(this.OnDataSourceDemanded);
                File.AppendAllText(string.Format("{0}Errors.txt", string.Format("{0}LogFile\\", AppDomain.CurrentDomain.BaseDirectory)), "CoomonContractLANROREX- " + ex.Message);
                return "";
            }
        }

        /// <summary>
        /// Appends one line to a file under the download path in the TradeDate subfolder. The file
        /// name is the last path segment of the value of cc7f51ebc3dcf2afecd295e8ffd02a326.
        /// </summary>
        private void SaveFiles(string TradeDate, string FileL)

        {
            StreamWriter sw = new StreamWriter(string.Format("{0}//{1}//{2}", BLL.bllBase.getDownloadPath("", false), TradeDate, Path.GetFileName(BLL.bllBase.getDownloadPath("", false) + cc7f51ebc3dcf2afecd295e8ffd02a326.Value.ToString())), true);
            try
            {
                sw.WriteLine(FileL);
            }
            finally
            {
                // Disposing the writer flushes the buffered line to disk.
                if (sw != null)
                    ((IDisposable)sw).Dispose();
            }
        }

        private void ReportHeader_BeforePrint()
        {
            try
            {
                if ((bool)c199696b9f58217cf91eaef377a8b7ca2.Value)
                {
                    // A client is keyed by its trading code. Each distinct key
                    // produces one client file.
                    List<string> list = lstInfo.Select(x => x.TradingCode).Distinct().ToList();
                    List<CpmmonContractEntity> _postings = new List<CpmmonContractEntity>();

                    // Logs the number of distinct trading codes together with the current time.
                    SaveFiles("ReportGeneration", string.Format("Total Trading Account Count as on Date {0} {1}", list.Count(), DateTime.Now));

                    // Every 100th client flushes the pending status batch. For 250 clients,
                    // batches are sent after clients 100 and 200, and the remaining 50 are sent
                    // after the loop.
                    int strCounter = 0;
                    reportStatusEntries = new List<ReportStatus>();
                    foreach (var item in list)
                    {
                        var custID = item;
                        _postings = lstInfo.Select(x => x).Where(x => x.TradingCode == custID).ToList();
                        // Each key comes from lstInfo itself, so at least one row normally
                        // matches.
                        if (_postings.Count == 0)
                        {
                            continue;
                        }

                        GenerateClientReport(_postings);

                        strCounter++;
                        if (strCounter % 100 == 0)
                        {
                            // The batch list is replaced after sending, so no entry is sent twice.
                            ce31033bd53cd1185b9234a823b55687f(new ReportStatusByre() { ClientDetails = Serialization.Server.Serialize(reportStatusEntries) });
                            reportStatusEntries = new List<ReportStatus>();
                        }
                    }
                    if (reportStatusEntries != null && reportStatusEntries.Count > 0)
                        ce31033bd53cd1185b9234a823b55687f(new ReportStatusByre() { ClientDetails = Serialization.Server.Serialize(reportStatusEntries) });
                }
                else
                {
                    // Binds all rows and reads the current row's values into fields. A null
                    // TradingCode throws on ToString and ends in the catch.
                    this.DataSource = lstInfo;
                    c74247d7b1a041c7f919f59e76657be9f = this.GetCurrentColumnValue("TradingCode").ToString();
                    ceab3d46ed24f5a1b37abe8660902809f = Convert.ToInt32(this.GetCurrentColumnValue("TotalClientCount"));
                    cf7cb99237034c68fd8dcf4e6978532ee = Convert.ToDateTime(this.GetCurrentColumnValue("BillStartDate").ToString());
                    c942a097e6d057841569bb835e2ffc98a = Convert.ToDateTime(this.GetCurrentColumnValue("BillEndDate").ToString());
                }
            }
            catch (Exception ex)
            {
                // WriteAllText overwrites the file, so only the latest error message is kept.
                File.WriteAllText(string.Format("{0}{1}Report.txt", BLL.bllBase.getDownloadPath("", false), BLL.bllBase.getFileName()), ex.Message);
            }
        }

        private void GenerateClientReport(List<CpmmonContractEntity> _lstsingle)
        {
            // Read before the try so the catch can record the client id. An empty list throws here
            // instead, and the exception reaches the caller's catch.
            string trdbyre_clientid = _lstsingle[0].TradingCode;
            try
            {
                string strsts = string.Empty;

                this.DataSourceDemanded -= new EventHandler<EventArgs>(this.OnDataSourceDemanded);
                // The default name uses the settlement date in ddMMMyyyy form plus the trimmed
                // trading code, giving for example a name ending in _AB12_Ind.pdf.
                string filename1 = string.Format("{0}_{1}_Ind.pdf", Convert.ToDateTime(_lstsingle[0].SettlementDate).ToString("ddMMMyyyy"), trdbyre_clientid.Trim());
                // POP names use the row's settlement date and the trimmed exchange. CDSL, CAM,
                // MFSS and KARV names use the date from parameter
                // c7ddf0de92368c40cdf09c40c077aec11 and the untrimmed exchange.
                if (firmNo == "POP")
                {
                    filename1 = string.Format("{0}_{1}_{2}_Ind_{3}_{4}.pdf", _lstsingle[0].SettlementDate.ToString("ddMMMyyyy"), trdbyre_clientid.Trim(), _lstsingle[0].Exchange.Trim(), _lstsingle[0].ContractNumber, _lstsingle[0].ProductCode);
                }
                else if (firmNo == "POP" || firmNo == "CDSL" || firmNo == "CAM" || firmNo == "MFSS" || firmNo == "KARV")
                {
                    filename1 = string.Format("{0}_{1}_{2}_Ind_{3}_{4}.pdf", Convert.ToDateTime(c7ddf0de92368c40cdf09c40c077aec11.Value).ToString("ddMMMyyyy"), trdbyre_clientid.Trim(), _lstsingle[0].Exchange, _lstsingle[0].ContractNumber, _lstsingle[0].ProductCode);
                }
                string filename = string.Format("{0}{1}", AppDomain.CurrentDomain.BaseDirectory, filename1);
                // An existing file is never overwritten. The client is still recorded as
                // Generated, with the marker in strsts as ErrorDescription.
                if (!File.Exists(filename))
                {
                    object objDataSource = null;
                    // Clearing DataMember and DataSource before binding the client rows drops any
                    // earlier binding.
                    this.DataMember = null;
                    this.DataSource = objDataSource;
                    this.DataSource = _lstsingle;
                    // When the value is 1, the PDF gets an open password: ClientPANUnMask if
                    // usePanAsPassword is 1, otherwise the trimmed trading code.
                    if (c3cf9e1df5d48753d5e90892e6045ea70 == 1)
                    {
                        var pdfExportOptions = new PdfExportOptions();
                        pdfExportOptions.PasswordSecurityOptions.OpenPassword = usePanAsPassword == 1 ? _lstsingle[0].ClientPANUnMask : trdbyre_clientid.Trim();
                        this.ExportToPdf(filename, pdfExportOptions);
                    }
                    else
                        this.ExportToPdf(filename, null);

                    this.Pages.Clear();

                    if (Directory.Exists(c8ade9df384f518c8b93dc42a8ce00c31))
                    {
                        // The name is appended straight to the directory string, so that string
                        // must end with a separator. An existing copy is overwritten.
                        File.Copy(filename, c8ade9df384f518c8b93dc42a8ce00c31 + filename1, true);
                    }
                }
                else
                {
                    strsts = "Eodbijak";
                }
                this.DataSourceDemanded += new EventHandler<EventArgs>(this.OnDataSourceDemanded);

                reportStatusEntries.Add(new ReportStatus { ClientID = trdbyre_clientid, OptionName = "IndividualTS", Status = "Generated", FileName = filename1, FileLocation = filename, TRDATE = _lstsingle[0].SettlementDate, ErrorDescription = strsts });

            }
            catch (Exception ex)
            {
                // Restores a single handler subscription and clears partial pages. The error entry
                // has no FileName or FileLocation.
                this.DataSourceDemanded -= new EventHandler<EventArgs>(this.OnDataSourceDemanded);
                this.DataSourceDemanded += new EventHandler<EventArgs>(this.OnDataSourceDemanded);
                this.Pages.Clear();
                reportStatusEntries.Add(new ReportStatus { ClientID = trdbyre_clientid, OptionName = "IndividualTS", Status = "Error", ErrorDescription = ex.Message, TRDATE = _lstsingle[0].SettlementDate });
            }
        }

        /// <summary>
        /// Returns null for null input. Image.FromStream needs the stream to stay open for the
        /// image's lifetime, so the MemoryStream is left undisposed.
        /// </summary>
        public System.Drawing.Image byteArrayToImage(byte[] byteArrayIn)
        {
            if (byteArrayIn == null)
                return null;

            MemoryStream ms = new MemoryStream(byteArrayIn);
            System.Drawing.Image returnImage = System.Drawing.Image.FromStream(ms);
            return returnImage;
        }

        private void xrTableRow13_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {

                // Suppresses the row when the text of ce41c76eca30a7bc5d8d8f610b0343053 is blank.
                if (string.IsNullOrWhiteSpace(ce41c76eca30a7bc5d8d8f610b0343053.Text.Trim()))
                    e.Cancel = true;
            }
            catch (Exception ex)
            {
                File.AppendAllText(string.Format("{0}Errors.txt", string.Format("{0}LogFile\\", AppDomain.CurrentDomain.BaseDirectory)), "CoomonContractLANROREX- " + ex.Message);
            }
        }
        private void xrTableRow13_BeforePrint_1(object sender, CancelEventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(((XRTableRow)sender).Cells[13].Text) || Convert.ToDouble(((XRTableRow)sender).Cells[13].Text) == 0)
                    e.Cancel = true;
            }
            catch (Exception ex)
            {
                File.AppendAllText(string.Format("{0}Errors.txt", string.Format("{0}LogFile\\", AppDomain.CurrentDomain.BaseDirectory)), "CoomonContractLANROREX- " + ex.Message);
            }
        }
    }
}
