/*
 * Produces client account reports for a remote service operation: a financial ledger statement
 * that is written to a PDF or XLS file and returned as bytes, and a share in/out demat report that
 * is passed to a separate export routine. Each public operation first rebuilds the shared user
 * context field c4d0ff5ecbfc7bbf79a3dea8615a014f2 from the caller's credentials. Every
 * business-layer object and lookup is then created from that field, so it must be set before
 * anything else runs. The ledger path resolves the client code, fills two filter objects, loads
 * the XML data files from the finance layer, sets report parameters from company lookups, exports
 * the file and reads it back.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using BLL;
using Model;
using System.Data;
using DevExpress.XtraReports.UI;
using System.Drawing;
using FenraTo.Web;
using FenraTo.Web.Reports;
using DevExpress.XtraPrinting;

namespace SolvoRa.Report.ReportService
{
    public partial class MyService
    {
        /// <summary>
        /// Builds the financial ledger report for one client and date range. It returns the
        /// exported file's bytes only when the file exists and CalledFrom is blank; otherwise it
        /// returns null and leaves the file on disk. Failures are logged and rethrown to the
        /// caller.
        /// </summary>
        [System.ServiceModel.FaultContract(typeof(string))]
        [System.ServiceModel.OperationContract]
        public byte[] getBritevanFinancialstatementPDF(string tcClientcode, DateTime tdStartdate, DateTime tdEnddate, string p_UserName, string p_Password, string p_DataString, string p_FirmNumber, string p_FinancialYear, string tcDefaultFileName = "", string tcProductFilter = "", int tnIncludeMargin = 0, string tcExchange = "", string lcSegment = "", string CalledFrom = "", int tnIncludeCashMargin = 1)
        {
            // Only assigned; the export path below comes from bllBase.getDownloadPath instead.
            string sDownloadPath;
            DataTable dtFinancial;

            try
            {
                // The password is masked with a fixed placeholder; the user name and data string
                // are logged as given.
                XmlFileWriter.FileWrite(@"Logs", "p_UserName: " + p_UserName + ", p_Password: " + "****" + ", p_DataString: " + p_DataString);

                // Replaces the instance-wide user context, so every later lookup and report in
                // this call runs under these credentials, firm number and financial year.
                c4d0ff5ecbfc7bbf79a3dea8615a014f2 = BuildModUser(p_UserName, p_Password, p_DataString, p_FirmNumber, p_FinancialYear);

                // Keeps an extension that is already set, including ".XLS". When FileExt is blank,
                // the export falls back to PDF.
                if (string.IsNullOrWhiteSpace(FileExt))
                {
                    FileExt = ".PDF";                    
                }

                bllLDClassLibrary oClassLibrary = new bllLDClassLibrary(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                // Matches the caller's value against either the old or the current client code.
                // Only the first matching row is used.
                DataTable dtClient = oClassLibrary.LD_DataTable("Select cltCode,OpenBalSegment from AngelStatement where FirmNumber = " + c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber + " and (Oldclientcode = '" + EscapeSqlValue(tcClientcode) + "' or cltCode = '" + EscapeSqlValue(tcClientcode) + "')");

                if (dtClient == null || dtClient.Rows.Count == 0) throw new Exception("No Data Found");

                // Columns are read by position, so the select list must keep the order cltCode,
                // OpenBalSegment. Column 1 feeds the grid filter's FIBSACCT and column 0 replaces
                // the incoming code. From here on, the filters and the default file name use the
                // current client code even when an old code was passed in.
                string lcFIBSACCT = dtClient.Rows[0][1].ToString();
                tcClientcode = dtClient.Rows[0][0].ToString();

                FinanceFilterCriteria moFilterCriteria = new FinanceFilterCriteria();
                FinancialGridFilter moGridFilter = new FinancialGridFilter();

                clsZipFile pZipFile = new clsZipFile();
                bool lGetData = true;

                DataTable m_dtExchParam = new DataTable();
                string lcsebinumber = string.Empty;

                oClassLibrary = new bllLDClassLibrary(c4d0ff5ecbfc7bbf79a3dea8615a014f2);

                // Exchange parameters are fetched only to find a registration number for the
                // report header.
                m_dtExchParam = oClassLibrary.getExchangeparameter(1, 0, "", "", "SQLSERVER", "", "", "");

                if (m_dtExchParam.Rows.Count > 0)
                {
                    // Takes the first row with a non-blank Sebino and stops. If no row has one,
                    // lcsebinumber stays empty and the header shows nothing.
                    for (int ex = 0; ex < m_dtExchParam.Rows.Count; ex++)
                    {
                        if (!string.IsNullOrWhiteSpace(m_dtExchParam.Rows[ex]["Sebino"].ToString()))
                        {
                            // Forces a fixed width of 21 characters: the value is cut or
                            // space-padded to 20, then a dash is added. For example, "ABC" becomes
                            // "ABC" followed by 17 spaces and "-".
                            lcsebinumber = m_dtExchParam.Rows[ex]["Sebino"].ToString().PadRight(20).Substring(0, 20) + "-";
                            break;
                        }
                    }
                }

                moFilterCriteria.AlphaSel = 0;
                moFilterCriteria.AngleSelectionClient = 1;
                moFilterCriteria.BranchCode = "";
                moFilterCriteria.ClientNameFrom = null;
                moFilterCriteria.ClientNameTo = null;
                moFilterCriteria.ConfirmStatement = 0;
                moFilterCriteria.Criteria = "-";
                moFilterCriteria.CriteriaEnum = ClientCriteria.AllClients;
                moFilterCriteria.DataCriteria = null;
                moFilterCriteria.DatFilePath = null;
                moFilterCriteria.EnableBranch = false;
                moFilterCriteria.EnableClient = false;
                moFilterCriteria.EnableExchange = false;
                moFilterCriteria.EnableGroup = false;
                moFilterCriteria.EnableOperation = false;
                moFilterCriteria.EnableProduct = false;
                moFilterCriteria.EnableSegment = false;
                moFilterCriteria.EndCode = null;
                moFilterCriteria.EndDate = tdEnddate;
                moFilterCriteria.EntAcc = 0;
                moFilterCriteria.EntireAccounts = 0;
                moFilterCriteria.EntireAlphabeticalSelect = 0;
                moFilterCriteria.EntireBranch = 1;
                moFilterCriteria.EntireExchange = 1;
                moFilterCriteria.EntireOperation = 1;
                moFilterCriteria.EntireRange = 0;
                // A blank segment selects all segments; any text limits the report to the segment
                // named in SegmentName.
                moFilterCriteria.EntireSegment = string.IsNullOrWhiteSpace(lcSegment) ? 1 : 0;
                moFilterCriteria.ExchangeName = tcExchange;
                moFilterCriteria.ExcludeEConfirmation = 0;
                moFilterCriteria.FamilySelection = 0;
                moFilterCriteria.FDEntireExchange = 0;
                moFilterCriteria.FDExchange = null;
                moFilterCriteria.FileName = null;
                moFilterCriteria.FileType = 0;
                moFilterCriteria.FinConfirmation = 0;
                moFilterCriteria.FirmCodes = null;
                moFilterCriteria.FromName = null;
                moFilterCriteria.GroupName = "SAMPLE BROKING HOUSE";
                moFilterCriteria.GroupSelection = 0;
                moFilterCriteria.IgnoreFirmNumber = 0;
                moFilterCriteria.IncludeBeneficiary = 0;
                moFilterCriteria.IncludeMargin = tnIncludeMargin;
                moFilterCriteria.IncludeCashMargin = tnIncludeCashMargin;
                moFilterCriteria.InternalCode = "132881324";
                moFilterCriteria.NamingConvention = null;
                moFilterCriteria.NoOfCopies = 0;
                moFilterCriteria.OnlyClient = 0;
                moFilterCriteria.OperationName = "All Operations";
                moFilterCriteria.OrderBy = 0;
                moFilterCriteria.PageSkipPerClient = 0;
                moFilterCriteria.PdfOnly = false;
                moFilterCriteria.PrintWithoutTxn = 0;
                // A non-numeric product filter makes Convert.ToInt32 throw a FormatException. The
                // catch block logs it and rethrows it, so the product filter must hold digits
                // only.
                moFilterCriteria.ProductCode = string.IsNullOrWhiteSpace(tcProductFilter) ? 0 : Convert.ToInt32(tcProductFilter);                
                moFilterCriteria.ProductName = null;
                moFilterCriteria.ProductSelection = string.IsNullOrWhiteSpace(tcProductFilter) ? 0 : 1;                
                moFilterCriteria.QueryFilterCriteria = 1;
                moFilterCriteria.RangeSelected = 0;
                moFilterCriteria.redAlpha = 0;
                moFilterCriteria.SebiNumber = lcsebinumber;
                moFilterCriteria.SegmentName = lcSegment;
                moFilterCriteria.SendOutPutTo = null;
                moFilterCriteria.SingleLineNarr = 0;
                moFilterCriteria.SortingBy = "C";
                moFilterCriteria.SplMsg = null;
                moFilterCriteria.StartCode = null;
                moFilterCriteria.StartDate = tdStartdate;
                moFilterCriteria.tnParticularExchange = 0;
                moFilterCriteria.ToName = null;
                moFilterCriteria.UDSSelected = 0;
                moFilterCriteria.UDSString = null;

                moGridFilter.AngleSelection = 3;
                moGridFilter.BranchCode = "-";
                moGridFilter.DataSessionID = 0;
                moGridFilter.EndDate = tdEnddate;
                moGridFilter.ExchangeName = tcExchange;
                moGridFilter.FIBSACCT = lcFIBSACCT;
                moGridFilter.FirmCodes = p_FirmNumber;
                moGridFilter.IgnoreExchange = 0;
                moGridFilter.IgnoreFirmNumber = 0;
                moGridFilter.IgnoreStartDate = 0;
                moGridFilter.lstList = null;
                moGridFilter.lstpOutPutLst = null;
                moGridFilter.OnlyClient = 0;
                moGridFilter.OOWNCODE = tcClientcode;
                moGridFilter.OptionName = ".PDF";
                moGridFilter.OptionType = "FIN";
                moGridFilter.PerticularBranch = 0;
                // Restricts the report to one exchange only when the caller passed an exchange
                // name.
                moGridFilter.PerticularExchange = string.IsNullOrWhiteSpace(tcExchange) ? 0 : 1;
                moGridFilter.PreFinancialYear = null;
                moGridFilter.SendOuput = null;
                moGridFilter.ShowPageNumber = true;
                moGridFilter.SortingBy = "CODE";
                moGridFilter.StartDate = tdStartdate;
                moGridFilter.strBackEnd = "SQLSERVER";
                moGridFilter.strDbFalias = "-";
                moGridFilter.strMain = "";
                // Embeds the resolved client code, so output for different clients is kept apart.
                moGridFilter.strSub = "sample/RPTFIN_" + tcClientcode + "";
                moGridFilter.tnEconfirmFlag = 0;
                moGridFilter.tnFinanceDematDos = 0;                

                bllFinanceScreen oFinScreenBll = new bllFinanceScreen(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                // Returns the paths of the XML data files for this client. The zip helper is
                // passed by ref, so the finance layer may replace or fill it.
                List<string> xml = oFinScreenBll.GetFinancialReportName(moFilterCriteria, moGridFilter, lGetData, ref pZipFile);

                oClassLibrary = new bllLDClassLibrary(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                sDownloadPath = oClassLibrary.DownloadLocation();

                Image img;

                ReportProgressDuplexService service = new ReportProgressDuplexService();
                img = service.getLogo(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                List<DataSet> m_fiDataFinanceGeneral = new List<DataSet>();
                DataSet s = new DataSet();
                XmlFileWriter.FileWrite(@"logs", "Step 1    " + DateTime.Now);
                // Every file is read into the same DataSet s, so its tables and rows build up
                // across files. The list gets that one instance once per file, and the report
                // below is built from s itself.
                for (int u = 0; u < xml.Count; u++)
                {
                    s.ReadXml(xml[u]);
                    m_fiDataFinanceGeneral.Add(s);
                }
                oClassLibrary = new bllLDClassLibrary(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                // The first row supplies the company name and two address lines. When the table is
                // empty, the user context keeps whatever values BuildModUser put there.
                dtFinancial = oClassLibrary.LD_DataTable("select pname1,pname2,pname3 from particu_" + c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber + "");
                if (dtFinancial != null && dtFinancial.Rows.Count > 0)
                {
                    c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyName = dtFinancial.Rows[0][0].ToString();
                    c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress1 = dtFinancial.Rows[0][1].ToString();
                    c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress2 = dtFinancial.Rows[0][2].ToString();
                }

                oClassLibrary = new bllLDClassLibrary(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                // Of the selected heading columns, only column 8 (CINNO) is used here. It is read
                // by position, so the select order matters.
                DataTable dtHeading = oClassLibrary.LD_DataTable(@"select f46,HOFFICE,LHOFFICE,LHOFFICE2,LHOFFICE3,REGOFFICE,RLHOFFICE,RLHOFFICE2,CINNO,CORPOFFICE, BBO,SEBIID, CDSLID  from tbl_FIN_CNHEAD where firmnumber = " + c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber + " and FinancialYear = " + c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear + "");

                if (dtHeading != null && dtHeading.Rows.Count > 0)
                {
                    c4d0ff5ecbfc7bbf79a3dea8615a014f2.CINNumber = dtHeading.Rows[0][8].ToString();
                }

                // The product name is looked up only when a product filter was supplied.
                if (moFilterCriteria.ProductSelection == 1)
                {
                    oClassLibrary = new bllLDClassLibrary(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                    DataTable dtProd = oClassLibrary.LD_DataTable("Select PNAME1 from CHOICE_S1.tbl_REP_Product where firmnumber = " + tcProductFilter + " and FirmNumber = " + c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber + "");
                    if (dtProd != null && dtProd.Rows.Count > 0)
                    {
                        moFilterCriteria.ProductName = dtProd.Rows[0]["PNAME1"].ToString();
                    }
                    DisposeDataTable(ref dtProd);
                }

                // Creates the ledger layout over the merged DataSet, using the current user
                // context and the firm logo.
                RptFinLedger frpt = new RptFinLedger(s, c4d0ff5ecbfc7bbf79a3dea8615a014f2, img, "", null);

                List<string> lstData = new List<string>();
                string lcExportPath = string.Empty;

                // lstData is read by index when the parameters are set below. Any insertion or
                // reordering here shifts which value each parameter receives.
                lstData.Add(c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyName);
                lstData.Add(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear);
                // Both dates are written with a fixed dd/MM/yyyy pattern and parsed back with the
                // same pattern. Any time of day is dropped before the values reach s_date and
                // e_date.
                lstData.Add(moGridFilter.StartDate.ToString("dd/MM/yyyy", new CultureInfo("en-US")));
                lstData.Add(moGridFilter.EndDate.ToString("dd/MM/yyyy", new CultureInfo("en-US")));
                lstData.Add(c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress1.Trim() + "-" + c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress2.Trim());
                lstData.Add(moFilterCriteria.SebiNumber);
                // Unlike the two entries above, this period text is formatted with the current
                // culture. The report shows it as "From <start> To <end> For <financial year>".
                lstData.Add("From " + moGridFilter.StartDate.ToString("dd/MM/yyyy") + " To " + moGridFilter.EndDate.ToString("dd/MM/yyyy") + " For " + c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear);
                lstData.Add(c4d0ff5ecbfc7bbf79a3dea8615a014f2.CINNumber);
                // FinConfirmation is set to 0 above, so this entry is "False" and the f1f
                // parameter receives false.
                lstData.Add(Convert.ToString(moFilterCriteria.FinConfirmation == 0 ? false : true));
                lstData.Add(Convert.ToString(moGridFilter.ShowPageNumber));
                lstData.Add("False");
                lstData.Add(moFilterCriteria.SplMsg);

                frpt.Parameters["Parameter1"].Value = lstData[0];
                frpt.Parameters["pFinanYear"].Value = lstData[1];
                frpt.Parameters["s_date"].Value = DateTime.ParseExact(lstData[2], "dd/MM/yyyy", new CultureInfo("en-US"));
                frpt.Parameters["e_date"].Value = DateTime.ParseExact(lstData[3], "dd/MM/yyyy", new CultureInfo("en-US"));
                // When a product filter is given, ProductName is trimmed. This relies on the
                // product lookup having found a row; otherwise ProductName is still null.
                frpt.Parameters["psubtitle"].Value = string.IsNullOrWhiteSpace(tcProductFilter) ? "All Products" : moFilterCriteria.ProductName.Trim();
                frpt.Parameters["p_address"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress1.ToString().Trim() + "-" + c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress2.ToString().Trim();
                frpt.Parameters["lbsebinum"].Value = lcsebinumber;
                frpt.Parameters["year"].Value = lstData[6];
                frpt.Parameters["f46"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CINNumber;
                frpt.Parameters["f1f"].Value = Convert.ToBoolean(lstData[8]);
                frpt.Parameters["p_shownoopenbal"].Value = Convert.ToBoolean(lstData[9]);

                if (Convert.ToBoolean(lstData[10]))
                {
                    frpt.Parameters["AngleBut"].Value = false;
                }
                frpt.Parameters["p_wtfrhdr"].Value = lstData[11];

                // With no default name, the file goes to the GN_SOA subfolder as
                // "<client>_<generated name><ext>". With a default name, the path is checked first
                // so it cannot resolve outside the download folder.
                if (string.IsNullOrWhiteSpace(tcDefaultFileName))
                    lcExportPath = bllBase.getDownloadPath("", false) + @"GN_SOA\" + tcClientcode.Trim() + "_" + bllBase.getFileName() + "" + FileExt;
                else
                    lcExportPath = GetExportPathInFolder(bllBase.getDownloadPath("", false), tcDefaultFileName + "" + FileExt);

                // Only an exact ".XLS" match produces a spreadsheet. Any other extension, such as
                // ".xls" or ".PDF", is exported as PDF.
                if (FileExt == ".XLS")
                    frpt.ExportToXls(lcExportPath);
                else
                    frpt.ExportToPdf(lcExportPath);

                // Clean up
                frpt.Dispose();
                // All resources are released before the file is read back. They are released only
                // on the success path; an exception skips this block.
                oFinScreenBll.Dispose();
                oFinScreenBll = null;
                oClassLibrary.Dispose();
                oClassLibrary = null;
                DisposeDataSet(ref s);
                DisposeDataTable(ref dtClient);
                DisposeDataTable(ref dtFinancial);
                img = null;
                DisposeDataTable(ref m_dtExchParam);
                DisposeDataTable(ref dtHeading);
                m_fiDataFinanceGeneral.Clear();
                m_fiDataFinanceGeneral = null;
                xml.Clear();
                xml = null;

                if (File.Exists(lcExportPath))
                {
                    // A non-blank CalledFrom means the caller wants the file left on disk and gets
                    // null instead of its bytes.
                    if (String.IsNullOrWhiteSpace(CalledFrom))
                    {
                        FileStream fs = new FileStream(lcExportPath, FileMode.Open, FileAccess.Read);
                        BinaryReader br = new BinaryReader(fs);
                        // Reads the whole file in one call; the length is converted to int, which
                        // limits the file to the Int32 range.
                        Byte[] bytes = br.ReadBytes(Convert.ToInt32(fs.Length));
                        fs = null;
                        br.Dispose();
                        br = null;
                        return bytes;
                    }
                    else
                    {
                        return null;
                    }
                }
                return null;
            }
            catch (Exception e)
            {
                // Writes the message and stack trace to the log, then rethrows to the caller.
                XmlFileWriter.FileWrite(@"Logs", e.Message + ": " + e.StackTrace);
                throw e;
            }
        }

        /// <summary>
        /// Builds the share in/out demat report and returns whatever string ExportShareIOReportName
        /// produces. The client lookup only confirms that the code exists and throws "No Data
        /// Found" when it does not. Unlike the ledger method, the original tcClientcode is passed
        /// on, not the resolved cltCode.
        /// </summary>
        public string getShareIODemat(string tcClientcode, DateTime tdStartdate, DateTime tdEnddate, DateTime tdMarketdate, Boolean lPickup, Boolean tlprodBrkUp, string p_UserName, string p_Password, string p_DataString, string p_FirmNumber, string p_FinancialYear)
        {
            c4d0ff5ecbfc7bbf79a3dea8615a014f2 = BuildModUser(p_UserName, p_Password, p_DataString, p_FirmNumber, p_FinancialYear);
            bllLDClassLibrary oClassLibrary = new bllLDClassLibrary(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
            DataTable dtClient = oClassLibrary.LD_DataTable("Select cltCode,OpenBalSegment from AngelStatement where FirmNumber = " + c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber + " and (Oldclientcode = '" + EscapeSqlValue(tcClientcode) + "' or cltCode = '" + EscapeSqlValue(tcClientcode) + "')");

            if (dtClient == null || dtClient.Rows.Count == 0) throw new Exception("No Data Found");

            var objNotionalPrfLossFilterCriteria = new NotionalPrfLossFilterCriteria();

            objNotionalPrfLossFilterCriteria.FormType = FormTypeName.ShareIO;
            // lPickup and tlprodBrkUp are passed through unchanged as the pick and product-breakup
            // flags of the filter.
            objNotionalPrfLossFilterCriteria.Pickltp = lPickup;
            objNotionalPrfLossFilterCriteria.OOWNCODE = tcClientcode;
            objNotionalPrfLossFilterCriteria.TransactionDate = tdMarketdate;
            objNotionalPrfLossFilterCriteria.tnProductbreakup = tlprodBrkUp;
            objNotionalPrfLossFilterCriteria.StartDate = tdStartdate;
            objNotionalPrfLossFilterCriteria.EndDate = tdEnddate;

            return ExportShareIOReportName(objNotionalPrfLossFilterCriteria);

        }

        /// <summary>
        /// Maps a report type code to a menu path and option number, then records an option-history
        /// entry under log code "23" for the given user. Codes outside the six cases leave lcOption
        /// empty, so nothing is recorded. It reads the shared user context, so it reflects
        /// whichever credentials were last set.
        /// </summary>
        private void TempUserLogMaintained(string lcFormType, int lnUserNo)
        {
            string lcOption = string.Empty;
            string lcLog = "23";
            int lnOption = 0;

            switch (lcFormType)
            {
                case "FIN":
                    lcOption = "GENERAL OUTPUTS -> ACCOUNT RELATED -> FINANCIAL STATEMENT";
                    lnOption = 785;
                    break;
                case ("CFS"):
                    lcOption = "GENERAL OUTPUTS -> ACCOUNT RELATED -> CONSOLIDATED FINANCIAL STATEMENT";
                    lnOption = 786;
                    break;
                case ("DSM"):
                    lcOption = "GENERAL OUTPUTS -> ACCOUNT RELATED -> DIVIDEND STATEMENT";
                    lnOption = 203;
                    break;
                case ("EFF"):
                    lcOption = "GENERAL OUTPUTS -> ACCOUNT RELATED -> EXPLANATORY FOOTNOTES";
                    lnOption = 211;
                    break;
                case ("ITS"):
                    lcOption = "GENERAL OUTPUTS -> ACCOUNT RELATED -> INTRA/INTER TRANSFERS";
                    lnOption = 228;
                    break;
                case ("PLB"):
                    lcOption = "EXPRESS REPORTS -> NOTIONAL P/L BREAKUP";
                    lnOption = 1778;
                    break;
                default:
                    lcOption = string.Empty;
                    break;
            }

            if (!string.IsNullOrWhiteSpace(lcOption))
            {
                bllLDClassLibrary oClassLibrary = new bllLDClassLibrary(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                oClassLibrary.OptionHistory(lcLog, lcOption, lnOption, "REPORT", "", "", 0, true, lnUserNo);
            }
        }

        /// <summary>
        /// Returns the base path and file name joined by plain concatenation, but only if the
        /// normalised result lies under the normalised base folder; otherwise it throws "Invalid
        /// file name". For example, base "D:\dl\" with "..\x.PDF" resolves to "D:\x.PDF" and
        /// throws, while "a.PDF" returns "D:\dl\a.PDF". The base must end with a separator: "D:\dl"
        /// with "a.PDF" gives "D:\dla.PDF", which is outside "D:\dl\" and throws. An empty base is
        /// checked against the current directory.
        /// </summary>
        private static string GetExportPathInFolder(string tcBasePath, string tcFileName)
        {
            string lcRoot = Path.GetFullPath(string.IsNullOrEmpty(tcBasePath) ? "." : tcBasePath);
            // Adding the trailing separator makes the prefix test match whole folder names.
            // Without it, a sibling folder such as "D:\dl2" would pass as being inside "D:\dl".
            if (!lcRoot.EndsWith(Path.DirectorySeparatorChar.ToString()))
                lcRoot += Path.DirectorySeparatorChar;

            string lcPath = (tcBasePath ?? string.Empty) + tcFileName;
            string lcFullPath = Path.GetFullPath(string.IsNullOrEmpty(lcPath) ? "." : lcPath);
            // The comparison ignores case, matching file systems where paths differ only by letter
            // case.
            if (!lcFullPath.StartsWith(lcRoot, StringComparison.OrdinalIgnoreCase))
                throw new Exception("Invalid file name");

            // The un-normalised path is returned; it was only normalised for the containment
            // check.
            return lcPath;
        }
    }
}
