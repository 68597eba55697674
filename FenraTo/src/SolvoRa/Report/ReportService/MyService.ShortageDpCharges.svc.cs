/*
 * Turns report requests into files under the download and log folders and hands back a name (a
 * file name, a zip name or a report name) for the caller to fetch later. The shortage methods
 * either delegate to the shortage BLL class or write the BLL's table as schema-bearing XML. The
 * DP-charges methods read a compressed list of charge rows, filter and group it, export one PDF
 * per group or batch through CreateBenDPChargesReport, and zip the results. EnsureWithinFolder
 * checks every caller-supplied file name before it is read or zipped.
 */
using BLL;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using Model;


namespace SolvoRa.Report.ReportService
{

    // NOTE: You can use the "Rename" command on the "Refactor" menu to change the class name "MyService" here.
    public partial class MyService
    {
        /// <summary>
        /// Returns only a generated name; the report rows travel through the XML file written
        /// below, not through the response.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public string GetProbableShortageReport(Model.ShortageDeliveryEntity objShortageDeliveryEntity)
        {

            // A GUID file name keeps concurrent requests from overwriting each other. Only the
            // bare name is returned: ProbableShortageReport reads LogFIle\<fileName>.XML.
            string FileName = string.Format(@"DRaw_{0}", Guid.NewGuid());
            DataTable objDataTable = new DataTable();
            objDataTable = new BLL.bllShortageDelivery(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getProbableShortageRpt(objShortageDeliveryEntity, 1);
            objDataTable.TableName = "dtReportData";
            // The view is sorted only for these four OrderBy values, each with Delivery_Date or
            // CLIENT_CODE as the tie-breaker; any other value leaves DefaultView unsorted.
            if (objShortageDeliveryEntity.OrderBy == "Delivery_Date")
                objDataTable.DefaultView.Sort = "Delivery_Date,CLIENT_CODE";
            else if (objShortageDeliveryEntity.OrderBy == "CLIENT_CODE")
                objDataTable.DefaultView.Sort = "CLIENT_CODE,Delivery_Date";
            else if (objShortageDeliveryEntity.OrderBy == "EXCHANGE_CODE")
                objDataTable.DefaultView.Sort = "EXCHANGE_CODE,Delivery_Date";
            else if (objShortageDeliveryEntity.OrderBy == "SETT_NO")
                objDataTable.DefaultView.Sort = "SETT_NO,Delivery_Date";

            // The XML goes to the LogFIle folder under the application's base directory, the same
            // folder the existing comment names for the reader.
            string xmlReport = string.Format(@"{0}LogFIle", AppDomain.CurrentDomain.BaseDirectory);
            // WriteSchema stores the column definitions with the rows, so the reader can rebuild
            // the table with its types without a separate schema.
            objDataTable.WriteXml(xmlReport + @"\" + FileName + ".XML", XmlWriteMode.WriteSchema);


            return FileName;
        }

        [OperationContract]
        [FaultContract(typeof(string))]
        public string GetShortageReportName(Model.ShortageDeliveryEntity objShortageDeliveryEntity)
        {
            #region new report report replace
            // The fixed arguments (1, three empty strings, 1 and string.Empty) are passed
            // unchanged alongside the entity's filters; the entity is also passed whole, and the
            // BLL's returned string is returned as is.
            return new BLL.bllShortageDelivery(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getShortageDeliveryRpt(objShortageDeliveryEntity.AngleSelection, 1, "", "", "", 1, objShortageDeliveryEntity.TransactionType, objShortageDeliveryEntity.ExchangeCode, objShortageDeliveryEntity.BookType, objShortageDeliveryEntity.Settlement, objShortageDeliveryEntity.NodelFilter, objShortageDeliveryEntity.PhysicalFilter, objShortageDeliveryEntity.DematFilter, objShortageDeliveryEntity.SettlementFilter, string.Empty, objShortageDeliveryEntity.tcProductfilter, objShortageDeliveryEntity.tdMarketdate, objShortageDeliveryEntity);

            #endregion
        }
    
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile RefreshBenChgParam(Model.BenCharParam vBenCharParam,string cOptionName, string LDDalvezoBranch, out string tcOutputfile, out clsZipFile SaveFile, out string jvSaveFileMsg, out string dpSaveFileMsg,out string CsvFileName)
        {
               // All out parameters and the returned zip come straight from bllInsertData; this
               // method adds no checks of its own.
               return new BLL.bllBeneficaryCharges(c4d0ff5ecbfc7bbf79a3dea8615a014f2).bllInsertData(vBenCharParam, cOptionName, LDDalvezoBranch, out tcOutputfile,out SaveFile ,out jvSaveFileMsg ,out dpSaveFileMsg,out CsvFileName);

        }


        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile BenChgCSV(string CsvFileName,string OptionName)
        {
            // OptionName must match one of the two strings exactly, including case; anything else
            // returns null and no zip is built.
            if (OptionName == "JV TRANSFER UPDATION")
            {
                // Both checks run before createZip, so a name such as "..\x.csv" that resolves
                // outside the CSV or PDF folder raises ArgumentException instead of being zipped.
                EnsureWithinFolder(@BLL.bllBase.getDownloadPath("") + @"\CSV", @BLL.bllBase.getDownloadPath("") + @"\CSV\" + CsvFileName);
                EnsureWithinFolder(@BLL.bllBase.getDownloadPath("") + @"\PDF", @BLL.bllBase.getDownloadPath("") + @"\PDF\" + CsvFileName);
                // The entry name drops every ".csv" occurrence, so "jv01.csv" becomes
                // DPChargesAndJVTransfer\jv01; the same CsvFileName is looked up in both the CSV
                // and PDF folders.
                return  BLL.Compressor.createZip(@"DPChargesAndJVTransfer\" + CsvFileName.Replace(".csv", ""), @BLL.bllBase.getDownloadPath("") + @"\CSV\" + CsvFileName, @BLL.bllBase.getDownloadPath("") + @"\PDF\" + CsvFileName);
                
            }
            else
            if(OptionName == "BEN CHARGES UPDATION")
            {
                EnsureWithinFolder(@BLL.bllBase.getDownloadPath("") + @"\CSV", @BLL.bllBase.getDownloadPath("") + @"\CSV\" + CsvFileName);
                // Only the CSV file is zipped here; no PDF path is checked or added.
                return BLL.Compressor.createZip(@"DPChargesAndJVTransfer\" + CsvFileName.Replace(".csv", ""), @BLL.bllBase.getDownloadPath("") + @"\CSV\" + CsvFileName);

            }
            else
                return null;

        }

        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile GetBenificiaryClientPDF(DateTime tdStartdate, DateTime tdEnddate, string companyName, string filename, int clientWise, string Address1, string address2, string cBothSide, bool bBenToPool, bool bOffMkt, bool bIntSettle, DateTime tdEntryDate, List<dpChargesOffSet> ListCode,string RangeType)
        {

            List<dpChargesOffSet> ListdpChargesOffSet = new List<dpChargesOffSet>();
            List<dpChargesOffSet> Listdp = new List<dpChargesOffSet>();
            List<ListContainer> listWrapperContainer = new List<ListContainer>();
            List<clsZipFile> ListZipFile = new List<clsZipFile>();
            string ContractFileName = string.Empty;
            MemoryStream HeadImage = null;
            // The CIN number is what the report receives as its Login parameter.
            string cLogin = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CINNumber;
            DataTable dtAddress = new BLL.bllBeneficaryCharges(c4d0ff5ecbfc7bbf79a3dea8615a014f2).fnGenerateRegisterAdd();
            List<string> FileName,Name;

          
            // With no filename, ListdpChargesOffSet stays empty, so no PDFs are made and the zip
            // is built from an empty file list.
            if (!string.IsNullOrEmpty(filename))
            {
                filename = BLL.bllBase.getDownloadPath("") + filename;
                EnsureWithinFolder(BLL.bllBase.getDownloadPath(""), filename);
                byte[] zipContent1 = File.ReadAllBytes(filename);
                 // The file holds a compressed list of containers; entry 1 (the second) carries
                 // the charge rows, so the list needs at least two entries.
                 listWrapperContainer = BLL.Compressor.DecompExecute<List<ListContainer>>(zipContent1);

                Listdp = BLL.Compressor.DeSerializeLarge<dpChargesOffSet>(BLL.Compressor.DecompExecute<List<clsZipFile>>(listWrapperContainer[1].ListItem));

                // Rows are ordered by client code, then amount, before filtering;
                // CreateBenDPChargesReport re-sorts each group by date.
                Listdp = Listdp.OrderBy(x => x.CCLIENTCODE).ThenBy(x => x.NDPAMOUNT).ToList();
                // GetContractLogo fills ContractFileName through ref as well as returning the logo
                // stream, which every report then shares.
                HeadImage = new bllContracts(c4d0ff5ecbfc7bbf79a3dea8615a014f2).GetContractLogo(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber, c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear, ref ContractFileName);


                // "A" and "O" first keep only the clients chosen in ListCode, then drop rows
                // flagged NOTPAYNOTRCV or Non_Settlement respectively.
                if (RangeType == "A")
                {
                    ListdpChargesOffSet = SendOffsetChargesDetails(Listdp, ListCode, RangeType);
                    ListdpChargesOffSet = ListdpChargesOffSet.Where(x => x.NOTPAYNOTRCV == false).ToList();

                }
                else if (RangeType == "O")
                {
                    ListdpChargesOffSet = SendOffsetChargesDetails(Listdp, ListCode, RangeType);
                    ListdpChargesOffSet = ListdpChargesOffSet.Where(x => x.Non_Settlement == false).ToList();

                }
                else
                {
                    // For any other RangeType no ListCode filter applies; only rows whose trimmed
                    // client code equals this literal are removed.
                    ListdpChargesOffSet = Listdp.Where(x => x.CCLIENTCODE.Trim() != "9999999999999999").ToList();
                }
            }

            // The CDSL exchange parameters are fetched once and passed to every report.
            DataTable dtCompExch = new BLL.bllLDClassLibrary(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getExchangeparameter(1, 0, string.Empty, string.Empty, "", "CDSL", "", "");


            FileName = new List<string>();
            Name = new List<string>();


            FileName.AddRange(Name);
            
            // clientWise 0 gives one PDF per client code, exported in parallel; any other value
            // packs child-level groups into numbered PDFs sequentially.
            if (clientWise == 0)
            {
                var groups = ListdpChargesOffSet.GroupBy(x => x.CCLIENTCODE);
                object lockObject = new object();
                // count.txt receives the number of client groups before any PDF is exported.
                File.WriteAllText(BLL.bllBase.getDownloadPath("") + @"\count.txt", groups.Count().ToString());
                var Count = groups.Count();
                int cal = Count;
                // k is the batch size: after k tasks are started the loop waits for all of them. k
                // is lowered to cal, the number of groups not yet started, once fewer than k
                // remain.
                int k = 50;
                int i = 0;
                List<Task> tasks = new List<Task>();

                foreach (var group in groups)
                {

                    List<dpChargesOffSet> ListItem = group.ToList();

                    if (ListItem != null && ListItem.Count > 0)
                    {
                        // Characters not allowed in Windows file names become spaces in both the
                        // client code and name, e.g. client "A/1" named "X:Y" gives "A 1_X Y.pdf";
                        // only the name is trimmed.
                        string downloadPath = string.Format(@"{0}\DPChargesAndJVTransfer\{1}_{2}.pdf", BLL.bllBase.getDownloadPath(""), ListItem[0].CCLIENTCODE.Replace('\\', ' ').Replace('/', ' ').Replace(':', ' ').Replace('*', ' ').Replace('?', ' ').Replace('"', ' ').Replace('<', ' ').Replace('>', ' ').Replace('|', ' '), ListItem[0].CCLIENTNAME.Replace('\\', ' ').Replace('/', ' ').Replace(':', ' ').Replace('*', ' ').Replace('?', ' ').Replace('"', ' ').Replace('<', ' ').Replace('>', ' ').Replace('|', ' ').Trim());
                        FileName.Add(downloadPath);
                        if (k > cal)
                            k = cal;

                        // Each task builds and exports its own report object, but all tasks
                        // receive the same HeadImage stream and the same DataTables.
                        tasks.Add(Task.Factory.StartNew(state =>
                        {
                            FenraTo.Web.Reports.DayToDay.BenDPCharges report = CreateBenDPChargesReport(downloadPath, ListItem, tdStartdate, tdEnddate, companyName, Address1, address2, cBothSide, bBenToPool, bOffMkt, bIntSettle, tdEntryDate, HeadImage, cLogin, dtAddress, ContractFileName, dtCompExch);
                            report.ExportToPdf(downloadPath);
                        }, i));
                        i++;
                        cal--;
                        if(i==k)
                        {
                            // With 120 groups this wait fires at 50 and at 100; for the last 20, k
                            // shrinks with cal on every step, so i runs past it without matching
                            // and those tasks are left for the wait after the loop.
                            Task.WaitAll(tasks.ToArray());
                            tasks = new List<Task>();
                            i = 0;
                        }
                }

                }
                // Collects whatever tasks are still running, so every PDF exists before the zip is
                // built.
                Task.WaitAll(tasks.ToArray());
            }
            else
            {


                var groups = ListdpChargesOffSet.GroupBy(x => x.CHILDLEVELGROUPNAME);
                List<dpChargesOffSet> newList = new List<dpChargesOffSet>();
                int fileNumber = 0;
                foreach (var group in groups)
                {
                    List<dpChargesOffSet> lstItem = group.ToList();
                    // Whole groups are packed into a file while the total stays under 50000 rows,
                    // e.g. groups of 30000, 15000 and 10000 give 0.pdf with 45000 rows and 1.pdf
                    // with 10000. Groups are never split, so a group of 50000 rows or more ends up
                    // in a file of its own that exceeds the limit.
                    if (newList.Count + lstItem.Count < 50000)
                    {
                        newList.AddRange(lstItem);
                    }
                    else
                    {
                        string downloadPath = string.Format(@"{0}\DPChargesAndJVTransfer\{1}.pdf", BLL.bllBase.getDownloadPath(""), fileNumber.ToString());
                        FileName.Add(downloadPath);
                        FenraTo.Web.Reports.DayToDay.BenDPCharges report = CreateBenDPChargesReport(downloadPath, newList, tdStartdate, tdEnddate, companyName, Address1, address2, cBothSide, bBenToPool, bOffMkt, bIntSettle, tdEntryDate, HeadImage, cLogin, dtAddress, ContractFileName, dtCompExch);
                        report.ExportToPdf(downloadPath);

                        // Clearing is safe for the exported file because ExportToPdf has already
                        // run on the list.
                        newList.Clear();
                        newList.AddRange(lstItem);
                        fileNumber += 1; // Increment to create the next file

                    }

                }

                // Writes the last partial batch, which the loop only carries forward and never
                // exports itself.
                if (newList.Count > 0)
                {
                    string downloadPath = string.Format(@"{0}\DPChargesAndJVTransfer\{1}.pdf", BLL.bllBase.getDownloadPath(""), fileNumber.ToString());
                    FileName.Add(downloadPath);
                    FenraTo.Web.Reports.DayToDay.BenDPCharges report = CreateBenDPChargesReport(downloadPath, newList, tdStartdate, tdEnddate, companyName, Address1, address2, cBothSide, bBenToPool, bOffMkt, bIntSettle, tdEntryDate, HeadImage, cLogin, dtAddress, ContractFileName, dtCompExch);
                    report.ExportToPdf(downloadPath);

                    newList.Clear();
                }
            }
            // Only the zip's name is returned; the caller fetches the archive by that name.
            var files = BLL.Compressor.createZip(BLL.bllBase.getFileName(), FileName.ToArray());


            return new clsZipFile()
            {
                ZipName = files.ZipName
            };
        }

        private static void EnsureWithinFolder(string baseFolder, string path)
        {
            // The root gets exactly one trailing separator, so a base "D:\dl\CSV" does not accept
            // "D:\dl\CSVX\a.csv"; an empty base means the current directory.
            string root = Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." : baseFolder)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // GetFullPath resolves ".." segments first, so the prefix test compares real
            // locations, ignoring case as Windows paths do.
            string fullPath = Path.GetFullPath(path);
            if (!fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Invalid file name.");
        }

        /// <summary>
        /// Written from its call sites (GetBenificiaryClientPDF): the charge rows of the clients the user picked in ListCode.
        /// RangeType "A" takes a range of client names (first letters of the first two entries), "O" the listed DP accounts;
        /// both through GetCompareSpanInterestFilters (MyService.SpanInterestPdf.cs), the project's filter of dpChargesOffSet rows by such a list.
        /// </summary>
        private List<dpChargesOffSet> SendOffsetChargesDetails(List<dpChargesOffSet> Listdp, List<dpChargesOffSet> ListCode, string RangeType)
        {
            // Any RangeType other than "A" selects the BOID filter, although the only callers pass
            // "A" or "O".
            return GetCompareSpanInterestFilters(Listdp, ListCode, RangeType == "A" ? clsAddonConstants.COMPARE_SPAN_INTEREST_CLIENT_FILTER : clsAddonConstants.COMPARE_SPAN_INTEREST_BOID_FILTER);
        }

        private FenraTo.Web.Reports.DayToDay.BenDPCharges CreateBenDPChargesReport(string downloadPath, List<dpChargesOffSet> ListItem, DateTime tdStartdate, DateTime tdEnddate, string companyName, string Address1, string address2, string cBothSide, bool bBenToPool, bool bOffMkt, bool bIntSettle, DateTime tdEntryDate, MemoryStream HeadImage, string cLogin, DataTable dtAddress, string ContractFileName, DataTable dtCompExch)
        {
            try
            {
                // Re-sorting by transaction date, then client code, sets the row order the PDF
                // prints; the caller's list is not reordered because ToList builds a new one.
                ListItem = ListItem.OrderBy(x => x.DTRANSDATE).ThenBy(x => x.CCLIENTCODE).ToList();
                FenraTo.Web.Reports.DayToDay.BenDPCharges report = new FenraTo.Web.Reports.DayToDay.BenDPCharges(c4d0ff5ecbfc7bbf79a3dea8615a014f2, HeadImage, ContractFileName, dtCompExch);
                report.Parameters["CompanyName"].Value = companyName;
                // dtAddress needs at least one row with eight columns: 0 is datatableinfo, 1 the
                // CIN, 2 and 3 are joined by two spaces as FirmPAN, and 4 to 7 are register
                // address, telephone, fax and email.
                report.Parameters["FirmCIN"].Value = Convert.ToString(dtAddress.Rows[0][1]).Trim();
                report.Parameters["FirmPAN"].Value = Convert.ToString(dtAddress.Rows[0][2]).Trim() + "  " + Convert.ToString(dtAddress.Rows[0][3]).Trim();
                // Only the displayed period uses dd/MM/yyyy; fromdate, todate and ActDate use the
                // compact yyyyMMdd form.
                report.Parameters["DateRange"].Value = String.Format("Period : {0} To {1}", tdStartdate.ToString("dd/MM/yyyy"), tdEnddate.ToString("dd/MM/yyyy"));
                report.Parameters["BothSide"].Value = cBothSide;
                report.Parameters["BenToPool"].Value = bBenToPool;
                report.Parameters["OffMkt"].Value = bOffMkt;
                report.Parameters["IntSettle"].Value = bIntSettle;
                report.Parameters["fromdate"].Value = tdStartdate.ToString("yyyyMMdd");
                report.Parameters["todate"].Value = tdEnddate.ToString("yyyyMMdd");
                report.Parameters["ActDate"].Value = tdEntryDate.ToString("yyyyMMdd");
                report.Parameters["Login"].Value = cLogin;
                report.Parameters["datatableinfo"].Value = dtAddress.Rows[0][0].ToString();
                report.Parameters["FirmName"].Value = Address1;
                report.Parameters["Address"].Value = address2;
                report.Parameters["FirmNumber"].Value = "";
                report.Parameters["Registeradd"].Value = dtAddress.Rows[0][4].ToString();
                report.Parameters["Telephone"].Value = dtAddress.Rows[0][5].ToString();
                report.Parameters["Fax"].Value = dtAddress.Rows[0][6].ToString();
                report.Parameters["Email"].Value = dtAddress.Rows[0][7].ToString();
                // The report reads the sorted list as its data; the caller still has to call
                // ExportToPdf.
                report.DataSource = ListItem;
                return report;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
