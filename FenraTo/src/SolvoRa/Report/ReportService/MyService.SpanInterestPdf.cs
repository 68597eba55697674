/*
 * Builds span-interest PDF statements from a previously saved, compressed data file and returns
 * the name of a zip file holding them. GetSpaninterestcalculationPDF reads the file and loads
 * letterhead, register-address and exchange data. It then renders either one PDF per client code
 * on batched background tasks, plus a .dat file, or combined PDFs of under 50000 rows that
 * GetSpanReport fills. GetCompareSpanInterestFilters separately filters charge rows, either by a
 * pattern built from client names or by matching account type, DP id and client id. Every
 * business-layer object and report receives the c4d0ff5ecbfc7bbf79a3dea8615a014f2 field.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Linq;
using System.ServiceModel.Channels;
using Model;
using BLL;
using System.IO;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using FenraTo.Web.Reports.MISReports;
using DevExpress.XtraReports.UI;
using System.Data;

namespace SolvoRa.Report.ReportService
{
    #region Service contract

    public partial class MyService
    {
        #region Local Functions
        /// <summary>
        /// Returns the dpdata rows chosen by filter. A filter value other than the two constants
        /// returns an empty list. Any exception is rethrown to the caller.
        /// </summary>
        List<dpChargesOffSet> GetCompareSpanInterestFilters(List<dpChargesOffSet> dpdata, List<dpChargesOffSet> clients, string filter)
        {
            List<dpChargesOffSet> data = new List<dpChargesOffSet>();
            List<dpChargesOffSet> dataCopy = new List<dpChargesOffSet>();

            try
            {
                if (filter == clsAddonConstants.COMPARE_SPAN_INTEREST_CLIENT_FILTER)
                {
                    #region MSR NOT TO GET DPID DATA
                    // The pattern puts the first character of the first two client names between
                    // the regex constants. The client filter therefore needs at least two clients
                    // whose CCLIENTNAME is non-empty; otherwise indexing or Substring throws.
                    string stfilter = clsAddonConstants.STARTS_WITH_REGEX_EXPRESSION + clients[0].CCLIENTNAME.ToString().Substring(0, 1) + clsAddonConstants.EQUASIGN + clients[1].CCLIENTNAME.Substring(0, 1) + clsAddonConstants.ENDS_WITH_REGEX_EXPRESSION;

                    var regex = new Regex(stfilter);
                    // A row is kept when any of its four name fields matches. The checks stop at
                    // the first match, but a null field reached before a match makes IsMatch
                    // throw.
                    data = dpdata.Where(x => (regex.IsMatch(x.CCLIENTNAME) || regex.IsMatch(x.CFIRSTNAME) || regex.IsMatch(x.CSECONDNAME) || regex.IsMatch(x.CTHIRDNAME))).ToList();

                    #endregion
                }
                else if (filter == clsAddonConstants.COMPARE_SPAN_INTEREST_BOID_FILTER)
                {
                    #region MISSED OUT FOR CLIENTS
                    // Each client is matched separately and its rows are appended. A row that
                    // matches two entries in clients, or a client listed twice, therefore appears
                    // more than once in the result.
                    foreach (var x in clients)
                    {
                        // The row's account type is compared only after convertToInt turns it into
                        // an int. The DP id and client id must also be equal.
                        dataCopy = dpdata.Where(i => DataLibrary.SupportFunctions.clsValidation.convertToInt(i.CDPAccounType) == x.CDPAccounType && i.CDPID == x.CDPID && i.CCLIENTID == x.CCLIENTID).ToList();

                        if (dataCopy.Count > 0)
                            data.AddRange(dataCopy);
                    }
                    #endregion
                }
                return data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        /// <summary>
        /// WCF operation. On success it returns a clsZipFile with only ZipName set. On any
        /// exception it logs the error and returns null, so callers must check for null. With an
        /// empty filename no rows are loaded and letterHead stays empty.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract]
        public clsZipFile GetSpaninterestcalculationPDF(string firm, DateTime tdStartdate, DateTime tdEnddate, int tnCreditInterest, int tnExcludefo, int tnSetoff, string tcExchangecode, int tnIncludemargin, double tnChargeabove, string companyName, string filename, int clientWise, string Address1, string address2)
        {
            string letterHead = string.Empty;
            MemoryStream company_logo = null;
            try
            {
                List<SpanInterestCalculationSC> data = new List<SpanInterestCalculationSC>();
                string INNumber = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CINNumber;
                // The report steps below read row 0 of this table. Column 0 is the company name,
                // column 1 the INN number, columns 2 and 3 the registered address, and columns 4
                // to 7 the address lines.
                DataTable registerAdd = new bllBeneficaryCharges(c4d0ff5ecbfc7bbf79a3dea8615a014f2).fnGenerateRegisterAdd();
                if (!string.IsNullOrEmpty(filename))
                {
                    string downloadFolder = bllBase.getDownloadPath(string.Empty, false);
                    string path = downloadFolder + filename;

                    // The file name comes from the caller. When IsWithinFolder rejects the
                    // combined path, the request fails with INVALID FILE NAME, which the outer
                    // catch logs before returning null.
                    if (!IsWithinFolder(downloadFolder, path))
                        throw new Exception("INVALID FILE NAME");

                    if (File.Exists(path))
                    {
                        var data_spare = File.ReadAllBytes(path);
                        // The bytes are first decompressed into a list of clsZipFile and then
                        // deserialized into span-interest rows. Both steps pass an empty string as
                        // their second argument.
                        data = Compressor.DeSerializeLarge<SpanInterestCalculationSC>(Compressor.DecompExecute<List<clsZipFile>>(data_spare, string.Empty), string.Empty);

                        // GET LETTER HEADER DATA
                        company_logo = new bllContracts(c4d0ff5ecbfc7bbf79a3dea8615a014f2).GetContractLogo(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber, c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear, ref letterHead);
                    }
                    else
                        throw new Exception("FILE DOES NOT EXIST");
                }
                // The NSE default-segment exchange parameters are fetched once and shared by every
                // report instance built below.
                var exchange_parameters = new bllLDClassLibrary(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getExchangeparameter((int)clsEnums.ExchangeSetup.NSE, (int)clsEnums.ExchangeSegments.DEFAULT, string.Empty, string.Empty, clsConstants.C_EXCHANGE_CODE_KEY, string.Empty, string.Empty, string.Empty);

                var reportfilename = new List<string>();
                // When clientWise is 0, each client code gets its own PDF. Any other value groups
                // rows by CCLIENTCID into combined PDFs.
                if (clientWise == 0)
                {
                    #region Multithreading

                    // GroupBy is deferred. Count, the foreach and the later Select each enumerate
                    // it, and each enumeration regroups data.
                    var dataGroup = data.GroupBy(x => x.CCLIENTCODE);
                    List<SpanInterestCalculationSC> multipleclients = new List<SpanInterestCalculationSC>();
                    int iCnt = dataGroup.Count();
                    int iCntHolder = iCnt;
                    // Tasks run in batches of at most bulkSize and are awaited at the end of each
                    // batch. With 120 clients, waits happen after tasks 50 and 100. At the 101st
                    // client, iCntHolder is 20, so bulkSize shrinks to 20 and the last batch is
                    // awaited too. With 30 clients, bulkSize becomes 30 and one wait covers all of
                    // them.
                    int bulkSize = 50;
                    int taskcount = 0;
                    List<Task> tasks = new List<Task>();

                    foreach (var item in dataGroup)
                    {
                        List<SpanInterestCalculationSC> finalData = item.ToList();
                        if (finalData != null && finalData.Count > 0)
                        {
                            // The file name is the download folder, today's date and the client
                            // code, with characters Windows forbids in file names replaced by
                            // spaces. Two codes that differ only in those characters produce the
                            // same path.
                            string LDDocName = string.Format(@"{0}{1}_{2}.pdf", bllBase.getDownloadPath(string.Empty, false), DateTime.Today.ToString(clsConstants.C_DATE_FORMAT_DDMMMYYYY), finalData[0].CCLIENTCODE.Replace('\\', ' ').Replace('/', ' ').Replace(':', ' ').Replace('*', ' ').Replace('?', ' ').Replace('"', ' ').Replace('<', ' ').Replace('>', ' ').Replace('|', ' '));
                            reportfilename.Add(LDDocName);
                            if (bulkSize > iCntHolder)
                                bulkSize = iCntHolder;
                            // finalData and LDDocName are declared inside the loop, so each task
                            // captures its own copies. company_logo, letterHead, registerAdd and
                            // exchange_parameters are shared by all tasks of a batch.
                            tasks.Add(Task.Factory.StartNew(obj =>
                            {
                                int index = (int)obj;
                                using (SpanInterest rptSpanInterestAdmin = new SpanInterest(c4d0ff5ecbfc7bbf79a3dea8615a014f2, company_logo, letterHead, exchange_parameters))
                                {
                                    // Fill  Parameter Values 
                                    rptSpanInterestAdmin.Parameters[clsAddonConstants.PROPERTY_START_DATE].Value = tdStartdate;
                                    string client = rptSpanInterestAdmin.Parameters[clsAddonConstants.PROPERTY_START_DATE].Value.ToString();
                                    rptSpanInterestAdmin.Parameters[clsAddonConstants.PROPERTY_END_DATE].Value = tdEnddate;
                                    rptSpanInterestAdmin.Parameters[clsAddonConstants.PROPERTY_FIRM_NAME].Value = companyName;
                                    // Same register-address mapping as in GetSpanReport. Here,
                                    // though, address2 goes to PROPERTY_INN_ADDRESS and
                                    // PROPERTY_INN_ADDRESS2 is not set.
                                    rptSpanInterestAdmin.Parameters[clsAddonConstants.PROPERTY_INN_NUMBER].Value = registerAdd.Rows[0][1].ToString();
                                    rptSpanInterestAdmin.Parameters[clsAddonConstants.PROPERTY_REG_ADDRESS]
                                    .Value = (Convert.ToString(registerAdd.Rows[0][2]).Trim() + clsConstants.NEWLINE + Convert.ToString(registerAdd.Rows[0][3]).Trim()
                                    );
                                    rptSpanInterestAdmin.Parameters[clsAddonConstants.PROPERTY_FROMTO_DATE].Value = string.Format(clsAddonConstants.TRANS_RANGE_PRINT_TO_FORMAT, tdStartdate.ToString(clsAddonConstants.C_DATE_FORMAT_DDMMMYYYY), tdEnddate.ToString(clsAddonConstants.C_DATE_FORMAT_DDMMMYYYY));
                                    rptSpanInterestAdmin.Parameters[clsAddonConstants.PROPERTY_FROM_TO_DATE].Value = string.Format(clsAddonConstants.TRANS_RANGE_PRINT_FROM_FORMAT, tdStartdate.ToString(clsAddonConstants.C_DATE_FORMAT_DDMMMYYYY), tdEnddate.ToString(clsAddonConstants.C_DATE_FORMAT_DDMMMYYYY));

                                    rptSpanInterestAdmin.Parameters[clsAddonConstants.PROPERTY_EXCHANGE_NAME].Value = tcExchangecode;
                                    rptSpanInterestAdmin.Parameters[clsAddonConstants.PROPERTY_COMPANY_NAME].Value = registerAdd.Rows[0][0].ToString();
                                    rptSpanInterestAdmin.Parameters[clsAddonConstants.PROPERTY_INN_ADDRESS].Value = address2;
                                    rptSpanInterestAdmin.Parameters[clsAddonConstants.PROPERTY_ADDRESS1].Value = clsConstants.NEWLINE;
                                    rptSpanInterestAdmin.Parameters[clsAddonConstants.PROPERTY_ADDRESS2].Value = registerAdd.Rows[0][4].ToString();
                                    rptSpanInterestAdmin.Parameters[clsAddonConstants.PROPERTY_ADDRESS3].Value = registerAdd.Rows[0][5].ToString();
                                    rptSpanInterestAdmin.Parameters[clsAddonConstants.PROPERTY_ADDRESS4].Value = registerAdd.Rows[0][6].ToString();
                                    rptSpanInterestAdmin.Parameters[clsAddonConstants.PROPERTY_ADDRESS5].Value = registerAdd.Rows[0][7].ToString();
                                    // Index 20 of the split letterhead is read only when it
                                    // exists. Index 4 is read unconditionally, so letterHead must
                                    // contain at least five lines separated by
                                    // Environment.NewLine, otherwise the task throws.
                                    string[] letterHeadArray = letterHead.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);

                                    if (letterHeadArray.Count() > 20)
                                        rptSpanInterestAdmin.Parameters[clsAddonConstants.PROPERTY_ADDRESS_RIGHT1].Value = string.IsNullOrWhiteSpace(letterHeadArray[20]) ? string.Empty : letterHeadArray[20];

                                    if (!string.IsNullOrEmpty(letterHeadArray[4].Trim()))
                                        rptSpanInterestAdmin.Parameters[clsAddonConstants.PROPERTY_QS].Value = letterHeadArray[4];
                                    else
                                        rptSpanInterestAdmin.Parameters[clsAddonConstants.PROPERTY_QS].Value = string.Empty;
                                    // Each report binds only one client's rows, which is why each
                                    // PDF holds a single client.
                                    rptSpanInterestAdmin.DataSource = finalData;

                                    rptSpanInterestAdmin.ExportToPdf(LDDocName);
                                }
                            }, taskcount));
                            taskcount++;
                            iCntHolder--;
                            // When a batch fills, the loop blocks until the batch finishes and
                            // then starts a new task list and count.
                            if (taskcount == bulkSize)
                            {
                                // Wait for all tasks to complete
                                Task.WaitAll(tasks.ToArray());
                                tasks = new List<Task>();
                                taskcount = 0;
                            }
                        }
                    }
                    // The first row of each client group is taken, giving one row per client code.
                    // These rows are written to XML under a generated file name.
                    multipleclients = dataGroup.Select(item => item.First()).ToList();

                    string multipleclientlocation = bllBase.getFileName();
                    XmlFileWriter.ListToXml(multipleclients, multipleclientlocation);

                    // The filter reads the file at the download folder plus the generated name
                    // plus the DPD extension.
                    var dat_spare_data_multiple = new bllSpanInterestCalculation(c4d0ff5ecbfc7bbf79a3dea8615a014f2).SpanInterestdigitalclifilter(bllBase.getDownloadPath(string.Empty, false) + multipleclientlocation + clsConstants.C_DPD_EXTENSION);

                    // The .dat file name is the first PDF's path with the PDF format constant
                    // replaced by the DAT one, so it sits beside that PDF.
                    var spare_dat_file_name_multiple = reportfilename.FirstOrDefault().Replace(clsConstants.C_FILE_FORMAT_PDF, clsConstants.C_FILE_FORMAT_DAT);
                    bllLDClassLibrary objbllLDClassLibrary = new bllLDClassLibrary(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                    string downloadpathcust = objbllLDClassLibrary.DownloadLocation();
                    // The first PDF is copied to the customer download location only when one is
                    // configured. A file with that name already there is overwritten.
                    if (!string.IsNullOrWhiteSpace(downloadpathcust))
                        File.Copy(reportfilename.FirstOrDefault(), downloadpathcust + Path.GetFileName(reportfilename.FirstOrDefault()), true);

                    // The .dat file is generated with the customer download location. Its name is
                    // then added to reportfilename so that the zip includes it.
                    new bllLDClassLibrary(c4d0ff5ecbfc7bbf79a3dea8615a014f2).DatFileGeneration(dat_spare_data_multiple, spare_dat_file_name_multiple, downloadpathcust);
                    reportfilename.Add(spare_dat_file_name_multiple);
                    #endregion
                }
                else
                {
                    // Grouping by CCLIENTCID keeps all rows of one client in the same combined
                    // PDF.
                    var dataGroup = data.GroupBy(x => x.CCLIENTCID);
                    List<SpanInterestCalculationSC> processData = new List<SpanInterestCalculationSC>();
                    int counpdfFile = 0;
                    int maximumrows = 50000;
                    foreach (var item in dataGroup)
                    {
                        List<SpanInterestCalculationSC> finalData = item.ToList();
                        // Example with groups of 30000, 15000 and 10000 rows. The first two
                        // accumulate to 45000. Adding the third would give 55000, which is not
                        // below 50000, so the 45000 rows go to CurrentMarginSummary_0 and the
                        // 10000 rows start the next file.
                        if ((processData.Count + finalData.Count) < maximumrows)
                        {
                            processData.AddRange(finalData);
                        }
                        else
                        {
                            var docpath = string.Format(@"{0}CurrentMarginSummary_{1}.pdf", bllBase.getDownloadPath(string.Empty, false), counpdfFile.ToString());
                            reportfilename.Add(docpath);
                            SpanInterest rptCurrentmarginsummaryAdmin =
                                GetSpanReport(docpath, processData, tdStartdate, tdEnddate, companyName, Address1, address2, company_logo,
                                INNumber, registerAdd, tcExchangecode, letterHead, exchange_parameters);
                            rptCurrentmarginsummaryAdmin.ExportToPdf(docpath);
                            // Clearing has to come after the export, because the report's
                            // DataSource is this same list object.
                            processData.Clear();
                            processData.AddRange(finalData);
                            counpdfFile++;
                        }
                    }
                    // Rows still pending after the loop are exported as the last numbered file,
                    // using the current counpdfFile value.
                    if (processData.Count > 0)
                    {
                        //Create the final Document.
                        var docpath = string.Format(@"{0}CurrentMarginSummary_{1}.pdf", bllBase.getDownloadPath(string.Empty, false), counpdfFile.ToString());
                        reportfilename.Add(docpath);
                        SpanInterest rptCurrentMarginSummaryItem = GetSpanReport(docpath, processData, tdStartdate, tdEnddate, companyName, Address1, address2, company_logo, INNumber, registerAdd, tcExchangecode, letterHead, exchange_parameters);
                        rptCurrentMarginSummaryItem.ExportToPdf(docpath);
                        processData.Clear();
                    }
                }
                // The zip bundles every path in reportfilename. In the per-client path that
                // includes the .dat file.
                var zipFile = Compressor.createZip(bllBase.getFileName(), reportfilename.ToArray());
                clsZipFile objclsZipFile = new clsZipFile()
                {
                    ZipName = zipFile.ZipName,
                };
                return objclsZipFile;
            }
            catch (Exception ex)
            {
                // Failures are logged with their message and stack trace rather than rethrown. The
                // WCF caller sees only the null result.
                bllBase.WriteLog("Error in Service : Send Margin Email", ex.Message + "  " + ex.StackTrace, "AddonModules", true, true);
                return null;
            }
        }
        /// <summary>
        /// Fills the combined-statement report's parameters and sets its data source. The caller
        /// exports the PDF. As in the per-client path, the exchange-name parameter receives
        /// tcExchangecode. Address1 and address2 fill separate parameters. registerAdd must hold at
        /// least one row with eight columns.
        /// </summary>
        private SpanInterest GetSpanReport(string docpath, List<SpanInterestCalculationSC> processData, DateTime tdStartdate, DateTime tdEnddate, string companyName, string Address1, string address2, MemoryStream company_logo, string INNumber, DataTable registerAdd, string tcExchangecode, string letterHead, DataTable ExchangeParameter)
        {
            try
            {
                //Create the final Document.
                SpanInterest rptCurrentmarginsummaryAdmin = new SpanInterest(c4d0ff5ecbfc7bbf79a3dea8615a014f2, company_logo, letterHead, ExchangeParameter);
                // Fill  Parameter Values 

                rptCurrentmarginsummaryAdmin.Parameters[clsAddonConstants.PROPERTY_START_DATE].Value = tdStartdate;
                string client = rptCurrentmarginsummaryAdmin.Parameters[clsAddonConstants.PROPERTY_START_DATE].Value.ToString();
                rptCurrentmarginsummaryAdmin.Parameters[clsAddonConstants.PROPERTY_END_DATE].Value = tdEnddate;
                rptCurrentmarginsummaryAdmin.Parameters[clsAddonConstants.PROPERTY_FIRM_NAME].Value = companyName;
                rptCurrentmarginsummaryAdmin.Parameters[clsAddonConstants.PROPERTY_INN_NUMBER].Value = registerAdd.Rows[0][1].ToString();
                rptCurrentmarginsummaryAdmin.Parameters[clsAddonConstants.PROPERTY_REG_ADDRESS]
                    .Value = (Convert.ToString(registerAdd.Rows[0][2]).Trim() + clsConstants.NEWLINE + Convert.ToString(registerAdd.Rows[0][3]).Trim()
                    );
                rptCurrentmarginsummaryAdmin.Parameters[clsAddonConstants.PROPERTY_FROMTO_DATE].Value = string.Format(clsAddonConstants.TRANS_RANGE_PRINT_TO_FORMAT, tdStartdate.ToString(clsAddonConstants.C_DATE_FORMAT_DDMMMYYYY), tdEnddate.ToString(clsAddonConstants.C_DATE_FORMAT_DDMMMYYYY));
                rptCurrentmarginsummaryAdmin.Parameters[clsAddonConstants.PROPERTY_FROM_TO_DATE].Value = string.Format(clsAddonConstants.TRANS_RANGE_PRINT_FROM_FORMAT, tdStartdate.ToString(clsAddonConstants.C_DATE_FORMAT_DDMMMYYYY), tdEnddate.ToString(clsAddonConstants.C_DATE_FORMAT_DDMMMYYYY));
                rptCurrentmarginsummaryAdmin.Parameters[clsAddonConstants.PROPERTY_EXCHANGE_NAME].Value = tcExchangecode;
                rptCurrentmarginsummaryAdmin.Parameters[clsAddonConstants.PROPERTY_COMPANY_NAME].Value = registerAdd.Rows[0][0].ToString();
                rptCurrentmarginsummaryAdmin.Parameters[clsAddonConstants.PROPERTY_INN_ADDRESS].Value = Address1;
                rptCurrentmarginsummaryAdmin.Parameters[clsAddonConstants.PROPERTY_INN_ADDRESS2].Value = address2;
                rptCurrentmarginsummaryAdmin.Parameters[clsAddonConstants.PROPERTY_ADDRESS1].Value = clsConstants.NEWLINE;
                rptCurrentmarginsummaryAdmin.Parameters[clsAddonConstants.PROPERTY_ADDRESS2].Value = registerAdd.Rows[0][4].ToString();
                rptCurrentmarginsummaryAdmin.Parameters[clsAddonConstants.PROPERTY_ADDRESS3].Value = registerAdd.Rows[0][5].ToString();
                rptCurrentmarginsummaryAdmin.Parameters[clsAddonConstants.PROPERTY_ADDRESS4].Value = registerAdd.Rows[0][6].ToString();
                rptCurrentmarginsummaryAdmin.Parameters[clsAddonConstants.PROPERTY_ADDRESS5].Value = registerAdd.Rows[0][7].ToString();
                // As in the per-client path, letterHead needs at least five lines because index 4
                // is read without a length check.
                string[] letterHeadArray = letterHead.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);

                if (letterHeadArray.Count() > 20)
                    rptCurrentmarginsummaryAdmin.Parameters[clsAddonConstants.PROPERTY_ADDRESS_RIGHT1].Value = string.IsNullOrWhiteSpace(letterHeadArray[20]) ? string.Empty : letterHeadArray[20];

                if (!string.IsNullOrEmpty(letterHeadArray[4].Trim()))
                    rptCurrentmarginsummaryAdmin.Parameters[clsAddonConstants.PROPERTY_QS].Value = letterHeadArray[4];
                else
                    rptCurrentmarginsummaryAdmin.Parameters[clsAddonConstants.PROPERTY_QS].Value = string.Empty;
                rptCurrentmarginsummaryAdmin.DataSource = processData;
                return rptCurrentmarginsummaryAdmin;
            }
            catch (Exception ex)
            {
                // The error is logged here and then rethrown. When GetSpaninterestcalculationPDF
                // is the caller, its own catch logs the same failure a second time.
                FenraTo.Web.Error.LDException.WriteErrorLog(ex);
                throw ex;
            }
        }
    }
    #endregion
}
