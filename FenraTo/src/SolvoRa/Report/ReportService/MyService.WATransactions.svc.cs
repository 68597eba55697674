/*
 * Two WCF operations turn a client's transactions into a DevExpress PDF report and hand back its
 * bytes: one covers a date range, the other a single trade date. Both follow the same steps. They
 * build the user context, resolve the client code against client1, and load firm header data. They
 * then fetch the transaction rows, write them with their schema to a uniquely named XML file in
 * the download folder, fill the report parameters and export the PDF. Last, they read the PDF back
 * if the caller left CalledFrom blank. GetDownloadPdfPath confines caller-chosen PDF names to the
 * download folder. getCondition rebuilds the settlement-based cash and F&O strings used by the
 * daily path.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Data;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using System.Web;
using BLL;
using Model;
using System.Data.SqlClient;
using System.Security.Cryptography;

namespace SolvoRa.Report.ReportService
{
    public partial class MyService
    {
        /// <summary>
        /// Held on the instance rather than as a local; the yearly operation assigns a fresh
        /// instance on every call before using it.
        /// </summary>
        BLL.bllCashSegmentCumulative _bllCashSegmentCumulative = null;

        /// <summary>
        /// Builds the yearly transaction PDF for one client from tdFromDate to tdToDate. Returns
        /// the PDF bytes when CalledFrom is blank, or null when CalledFrom is set or no file was
        /// produced. In both cases tcPDFFileName holds the full PDF path. Throws "Invalid client
        /// no" when no client row matches, and logs every exception before rethrowing it.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public byte[] getWATransactionDtlForTheYear(string tcClientcode, DateTime tdFromDate, DateTime tdToDate, string p_UserName, string p_Password, string p_DataString, string p_FirmNumber, string p_FinancialYear, out string tcPDFFileName, string tcDefaultFileName = "", string CalledFrom = "")
        {
            tcPDFFileName = string.Empty;

            try
            {
                // Slices the dd/MM/yyyy text into year, month and day, giving a compact yyyyMMdd
                // key. For example, 5 March 2024 gives "05/03/2024", then "2024" + "03" + "05" =
                // "20240305". The key is used both in the SQL filter and in the PDF name.
                string lcDate = string.Concat(tdFromDate.ToString("dd/MM/yyyy").Substring(6, 4), tdFromDate.ToString("dd/MM/yyyy").Substring(3, 2), tdFromDate.ToString("dd/MM/yyyy").Substring(0, 2));

                // p_User is built first because every BLL object below is constructed from it and
                // reads firm and year from it.
                p_User = BuildModUser(p_UserName, p_Password, p_DataString, p_FirmNumber, p_FinancialYear);
                bllLDClassLibrary _clsbll = new BLL.bllLDClassLibrary(p_User);

                // Single quotes are doubled so the client code stays inside its SQL string
                // literal; a null code becomes an empty string.
                string lcClientcodeSql = (tcClientcode ?? string.Empty).Replace("'", "''");
                // Matches the input against owncode when owncode2 is empty. Otherwise it matches
                // owncode if owncode equals the input, and owncode2 if not. With owncode "A1" and
                // owncode2 "B2", both "A1" and "B2" find the row. Only the first matching row is
                // used.
                System.Data.DataTable ltClient = _clsbll.LD_DataTable("select entity_code,entity_name,medium_name from " + p_User.FirmNumber + ".client1 where case when owncode2 = '' then owncode else case when owncode = '" + lcClientcodeSql + "' then owncode else  owncode2 end  end='" + lcClientcodeSql + "'");
                if (ltClient == null || ltClient.Rows.Count == 0)
                    throw new Exception("Invalid client no");
                string lcFIBSCode = ltClient.Rows[0][1].ToString();
                // The caller's code is replaced by entity_code, so the transaction filter and the
                // PDF name use the internal code rather than the one that was passed in.
                tcClientcode = ltClient.Rows[0][0].ToString();
                string custodianName = ltClient.Rows[0][2].ToString();
                // The GUID makes the XML file name unique per call, so parallel requests for the
                // same client never write to the same data file.
                string lcClientName = string.Format(string.Concat("WAT", Guid.NewGuid().ToString()));

                int lnLogon_id = 1;

                _clsbll = new BLL.bllLDClassLibrary(p_User);
                // Fills the company name and addresses on p_User for the report header. If no row
                // comes back, those properties keep whatever BuildModUser set.
                DataTable dtDataTable_FirmMaster = _clsbll.LD_DataTable("Select companyname,caddress1,caddress2 from " + p_User.FirmNumber + "Firmmaster");
                if (dtDataTable_FirmMaster != null)
                {
                    if (dtDataTable_FirmMaster.Rows.Count > 0)
                    {
                        p_User.CompanyName = dtDataTable_FirmMaster.Rows[0][0].ToString();
                        p_User.CompanyAddress1 = dtDataTable_FirmMaster.Rows[0][1].ToString().Trim();
                        p_User.CompanyAddress2 = dtDataTable_FirmMaster.Rows[0][2].ToString().Trim();
                        p_User.lcLicVal = p_User.FirmNumber;
                    }
                }

                string FileName = string.Empty;
                BLL.bllContracts _bllContracts = new bllContracts(p_User);
                System.IO.MemoryStream ms = _bllContracts.GetContractLogo(p_User.FirmNumber, p_User.FinancialYear, ref FileName);

                // Selects every exchange and book type, settlements 1 through 9999999, and the
                // requested date range, so the date range and the client filter below are the only
                // real limits.
                Model.CashSegListParam moCashSegListParam = new CashSegListParam();
                moCashSegListParam.tnEntireExchange = 1;
                moCashSegListParam.tcEXchangeCode = "";
                moCashSegListParam.tnEntirebooktype = 1;
                moCashSegListParam.tcBooktypeCode = "";
                moCashSegListParam.tnStartsettlement = 1;
                moCashSegListParam.tnEndsettlement = 9999999;
                moCashSegListParam.tdStartdate = tdFromDate;
                moCashSegListParam.tdEnddate = tdToDate;
                moCashSegListParam.tnIgnorefirmnumber = 0;
                lnLogon_id = 1;
                moCashSegListParam.tnDatasessionid = 0;
                moCashSegListParam.tcBackend = "";
                moCashSegListParam.tcMainstring = "";
                moCashSegListParam.tcSubstring = "";
                moCashSegListParam.tnIgnoreexchange = 0;
                moCashSegListParam.tchavingfilter = "";
                moCashSegListParam.tcCashTransactiontype = "";
                moCashSegListParam.tcFoTransactiontype = "";
                moCashSegListParam.tlIgnorebroughtforward = false;
                moCashSegListParam.tcFirmFilter = "";
                moCashSegListParam.tcProductfilter = "";
                moCashSegListParam.OptType = "C";

                string scripCode = string.Empty;

                // Passed through verbatim as the client filter: the resolved code followed by a
                // lower bound on txndate. For example, code C001 and 5 March 2024 give "C001 and
                // txndate>= '20240305'".
                string lsFilter = string.Concat(tcClientcode, " and txndate>= '", lcDate, "'");

                Model.CashSegmentClientEntitySC _cashSegmentClientEntitySC = new Model.CashSegmentClientEntitySC();
                _cashSegmentClientEntitySC.OptionType = "C";

                _bllCashSegmentCumulative = new BLL.bllCashSegmentCumulative(p_User);
                DataTable ldtAnalysis = _bllCashSegmentCumulative.getCashPlustTransReport(
                     moCashSegListParam.tnEntireExchange, moCashSegListParam.tcEXchangeCode,
                     moCashSegListParam.tnEntirebooktype, moCashSegListParam.tcBooktypeCode,
                     moCashSegListParam.tnStartsettlement, moCashSegListParam.tnEndsettlement,
                     moCashSegListParam.tdStartdate, moCashSegListParam.tdEnddate, moCashSegListParam.tnIgnorefirmnumber,
                     lnLogon_id, moCashSegListParam.tnDatasessionid, moCashSegListParam.tcBackend, moCashSegListParam.tcMainstring,
                     moCashSegListParam.tcSubstring, moCashSegListParam.tnIgnoreexchange, moCashSegListParam.tchavingfilter,
                     moCashSegListParam.tcCashTransactiontype, moCashSegListParam.tcFoTransactiontype, moCashSegListParam.tlIgnorebroughtforward,
                     lsFilter, moCashSegListParam.tcFirmFilter, moCashSegListParam.tcProductfilter, scripCode,
                     moCashSegListParam.OptType, 0, 1);

                // The table name becomes the XML element name, so the report's data binding relies
                // on it being "Transaction".
                ldtAnalysis.TableName = "Transaction";

                string lcDownloadPath = string.Format(@"{0}", BLL.bllBase.getDownloadPath(""));

                // The schema is written with the rows so the file can be reloaded with its column
                // types. The report only receives this file's name, through its FileName
                // parameter.
                ldtAnalysis.WriteXml(lcDownloadPath + "\\" + lcClientName + ".xml", XmlWriteMode.WriteSchema);

                // By default the PDF lands in the application base directory as
                // yyyyMMdd_code_<getFileName()>Wise_Transactions.pdf.
                string PDFFIleName = string.Format(@"{0}_{1}_{2}Wise_Transactions", lcDate, tcClientcode.ToString().Trim(), BLL.bllBase.getFileName());
                string lcPhysicalPath1 = System.AppDomain.CurrentDomain.BaseDirectory;
                string lcPhysicalPath = string.Format(@"{0}{1}.pdf", System.AppDomain.CurrentDomain.BaseDirectory, PDFFIleName);

                // A caller-supplied name replaces the default and is placed in the download
                // folder. GetDownloadPdfPath throws if that name resolves outside that folder.
                if (!string.IsNullOrWhiteSpace(tcDefaultFileName))
                    lcPhysicalPath = GetDownloadPdfPath(tcDefaultFileName);
                tcPDFFileName = lcPhysicalPath;

                FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition.GlobalTransaction rptobj = new FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition.GlobalTransaction(p_User);
                rptobj.Parameters["CompanyName"].Value = p_User.CompanyName;
                rptobj.Parameters["FinYear"].Value = p_User.FinancialYear;
                rptobj.Parameters["Address1"].Value = p_User.CompanyAddress1.Trim() + " " + p_User.CompanyAddress2.Trim();
                // The search-criteria object travels to the report as Base64 text of its
                // serialized bytes, because report parameters carry simple values.
                byte[] array = Serialization.Server.Serialize(_cashSegmentClientEntitySC);
                rptobj.Parameters["CustomeParameter"].Value = Convert.ToBase64String(array);
                rptobj.Parameters["FileName"].Value = string.Concat(lcClientName, ".xml");
                rptobj.Parameters["tcFirmNumber"].Value = p_User.FirmNumber;
                rptobj.Parameters["tcCashString"].Value = "";
                rptobj.Parameters["tcFoString"].Value = "";
                rptobj.Parameters["tcOperatorCriteria"].Value = "";
                rptobj.Parameters["tcReportType"].Value = "Transactions";
                rptobj.Parameters["tcOptionType"].Value = "Client";
                rptobj.Parameters["tdStartdate"].Value = tdFromDate;
                rptobj.Parameters["tdenddate"].Value = tdToDate;

                // The file left on disk is always the one from the second export, because the
                // first export's output is deleted before it runs.
                rptobj.ExportToPdf(lcPhysicalPath);
                if (File.Exists(lcPhysicalPath))
                    File.Delete(lcPhysicalPath);
                rptobj.ExportToPdf(lcPhysicalPath);
                // All report, data and BLL objects are released before the PDF is read back, so
                // only the file remains when bytes are returned.
                rptobj.Dispose();
                _clsbll.Dispose();
                _clsbll = null;
                DisposeDataTable(ref dtDataTable_FirmMaster);
                DisposeDataTable(ref ltClient);
                ms.Dispose();
                ms = null;
                moCashSegListParam = null;
                _cashSegmentClientEntitySC = null;
                DisposeDataTable(ref ldtAnalysis);
                _bllContracts.Dispose();
                _bllContracts = null;

                // The path is reported even when no bytes are returned, which lets callers that
                // set CalledFrom pick the file up from disk themselves.
                if (File.Exists(lcPhysicalPath))
                {
                    tcPDFFileName = lcPhysicalPath;
                    if (string.IsNullOrWhiteSpace(CalledFrom))
                    {
                        using (FileStream fs = new FileStream(lcPhysicalPath, FileMode.Open, FileAccess.Read))
                        {
                            BinaryReader br = new BinaryReader(fs);
                            // The whole file is read in one call. Convert.ToInt32 throws
                            // OverflowException for files larger than int.MaxValue bytes.
                            byte[] PDFbytes = br.ReadBytes(Convert.ToInt32(fs.Length));
                            br.Dispose();
                            XmlFileWriter.FileWrite("c:\\misc\\Pdf.txt", "Log date " + DateTime.Now.ToString("dd/MM/yyyy h:mm:ss.fff tt") + "Pdf transfer completed successfully.");
                            return PDFbytes;
                        }
                    }
                }
                // Reached when the export left no file or when CalledFrom is non-blank.
                return null;
            }
            catch (Exception ex)
            {
                // The message and stack trace go to a fixed error log, then the exception is
                // rethrown so the WCF caller still receives the failure.
                XmlFileWriter.FileWrite("c:\\misc\\error.txt", ex.Message + "\n\n" + ex.StackTrace);
                throw ex;
            }
            finally { DisposeObject(); }
        }

        /// <summary>
        /// Builds the transaction PDF for one client on a single trade date, using the open
        /// settlements of that date. It fails with "Settlement need to be open for the selected
        /// date" when none is returned. Return value, tcPDFFileName and CalledFrom work as in the
        /// yearly operation, but this path has no finally call to DisposeObject.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public byte[] getWATransactionDtl(string tcClientcode, DateTime tdTrandate, string p_UserName, string p_Password, string p_DataString, string p_FirmNumber, string p_FinancialYear, out string tcPDFFileName, string tcDefaultFileName = "", string CalledFrom = "")
        {
            tcPDFFileName = string.Empty;

            try
            {
                // Same yyyyMMdd slicing as the yearly operation; here it only feeds the PDF name.
                string lcDate = string.Concat(tdTrandate.ToString("dd/MM/yyyy").Substring(6, 4), tdTrandate.ToString("dd/MM/yyyy").Substring(3, 2), tdTrandate.ToString("dd/MM/yyyy").Substring(0, 2));

                p_User = BuildModUser(p_UserName, p_Password, p_DataString, p_FirmNumber, p_FinancialYear);
                bllLDClassLibrary _clsbll = new BLL.bllLDClassLibrary(p_User);

                string lcClientcodeSql = (tcClientcode ?? string.Empty).Replace("'", "''");
                System.Data.DataTable ltClient = _clsbll.LD_DataTable("select entity_code,entity_name,medium_name from " + p_User.FirmNumber + ".client1 where case when owncode2 = '' then owncode else case when owncode = '" + lcClientcodeSql + "' then owncode else  owncode2 end  end='" + lcClientcodeSql + "'");
                if (ltClient == null || ltClient.Rows.Count == 0)
                    throw new Exception("Invalid client no");
                string lcFIBSCode = ltClient.Rows[0][1].ToString();
                tcClientcode = ltClient.Rows[0][0].ToString();
                string custodianName = ltClient.Rows[0][2].ToString();
                // The "WA" prefix plus a GUID names this call's XML data file, and the report
                // later receives this name through tcClientCode.
                string lcClientName = string.Format(string.Concat("WA", Guid.NewGuid().ToString()));

                // Asks for the settlements covering tdTrandate; an empty result stops the report
                // before any files are written.
                System.Data.DataTable ltSettlement = new BLL.bllShortageDelivery(p_User).getSettlementTable(0, 9, "", "", 0, tdTrandate, "");
                if (ltSettlement == null || ltSettlement.Rows.Count == 0)
                    throw new Exception("Settlement need to be open for the selected date");

                string lcCashString = "";
                string lsFoString = "";
                // The cash and F&O strings derived from the settlement rows drive both the
                // transaction query and the serialized criteria.
                string lsInValid = getCashFoString(ltSettlement, out lcCashString, out lsFoString);

                int lnLogon_id = 1;

                _clsbll = new BLL.bllLDClassLibrary(p_User);
                DataTable dtDataTable_FirmMaster = _clsbll.LD_DataTable("Select companyname,caddress1,caddress2 from " + p_User.FirmNumber + "Firmmaster");
                if (dtDataTable_FirmMaster != null)
                {
                    if (dtDataTable_FirmMaster.Rows.Count > 0)
                    {
                        p_User.CompanyName = dtDataTable_FirmMaster.Rows[0][0].ToString();
                        p_User.CompanyAddress1 = dtDataTable_FirmMaster.Rows[0][1].ToString().Trim();
                        p_User.CompanyAddress2 = dtDataTable_FirmMaster.Rows[0][2].ToString().Trim();
                        p_User.lcLicVal = p_User.FirmNumber;
                    }
                }

                string FileName = string.Empty;
                BLL.bllContracts _bllContracts = new bllContracts(p_User);
                // The logo stream is handed to the report constructor below, so it must stay open
                // until the export is finished.
                System.IO.MemoryStream ms = _bllContracts.GetContractLogo(p_User.FirmNumber, p_User.FinancialYear, ref FileName);

                // These criteria reach the report only as serialized Base64 in
                // PoSerializedParameters. They carry the resolved client code, the entity_name
                // read from client1 as FIBSACCT, the settlement strings and the trade date.
                NotionalPrfLossFilterCriteria param = new NotionalPrfLossFilterCriteria();
                param.CashString = lcCashString;
                param.FoCString = lsFoString;
                param.ClientListAngleSelection = 1;
                param.ClientSelection = 0;
                param.EntireAccounts = 0;
                param.EntireAlphabeticalSelect = 0;
                param.EntireRange = 0;
                param.FIBSACCT = lcFIBSCode;
                param.FormType = FormTypeName.ContractNote;
                param.HidePageNo = false;
                param.IsDashBoard = false;
                param.MergedContract = 0;
                param.NotationalAngleSelection = 0;
                param.OnlyFailures = 0;
                param.OOWNCODE = tcClientcode;
                param.OperatorCriteria = "AND";
                param.OptionType = "T";
                param.ReportType = "New WA";
                param.SortingBy = "BYTRANDATE";
                param.tcClientfilter = "";
                param.tcEndclientcode = "";
                param.tcEndclientname = "";
                param.tcStartclientcode = "";
                param.tcStartclientname = "";
                param.tlIncludebf = false;
                param.tnOnlyFailure = 0;
                param.tnPrintbouncedContract = 0;
                param.tnProductbreakup = false;
                param.tnProductcode = 0;
                param.TransactionDate = tdTrandate;

                BLL.bllTransactions _objbllTransactions = new BLL.bllTransactions(p_User);
                // Rows are selected by the resolved client code and the settlement cash and F&O
                // strings; the empty arguments leave the other filters unset.
                DataTable ldtTable = _objbllTransactions.getTransactions(lnLogon_id, tcClientcode, "", "", "", "", "", lcCashString, lsFoString, 0, 0, "", "", "", "");

                ldtTable.TableName = "Transaction";
                string lcDownloadPath = string.Format(@"{0}", BLL.bllBase.getDownloadPath(""));

                ldtTable.WriteXml(lcDownloadPath + "\\" + lcClientName + ".xml", XmlWriteMode.WriteSchema);

                string PDFFIleName = string.Format(@"{0}_{1}_{2}Wise_Transactions", lcDate, tcClientcode.ToString().Trim(), BLL.bllBase.getFileName());
                string lcPhysicalPath1 = System.AppDomain.CurrentDomain.BaseDirectory;
                string lcPhysicalPath = string.Format(@"{0}{1}.pdf", System.AppDomain.CurrentDomain.BaseDirectory, PDFFIleName);

                if (!string.IsNullOrWhiteSpace(tcDefaultFileName))
                    lcPhysicalPath = GetDownloadPdfPath(tcDefaultFileName);
                tcPDFFileName = lcPhysicalPath;

                // Header values are passed as separate parameters. Param6 holds the trade date in
                // dd/MM/yyyy form, and Fdate2 holds the financial year.
                FenraTo.Web.Reports.QueryData.ClientwiseDetails.Transactions.TransactionReport rptobj = new FenraTo.Web.Reports.QueryData.ClientwiseDetails.Transactions.TransactionReport(ms, p_User);
                rptobj.Parameters["Param1"].Value = p_User.CompanyName;
                rptobj.Parameters["Fdate2"].Value = p_User.FinancialYear;
                rptobj.Parameters["Param2"].Value = p_User.CompanyAddress1.Trim();
                rptobj.Parameters["Param3"].Value = p_User.CompanyAddress2.Trim();
                rptobj.Parameters["Param6"].Value = tdTrandate.ToString("dd/MM/yyyy");
                byte[] array = Serialization.Server.Serialize(param);
                rptobj.Parameters["PoSerializedParameters"].Value = Convert.ToBase64String(array);
                // Despite its name, this parameter receives the GUID-based XML file name without
                // its extension, not the client code.
                rptobj.Parameters["tcClientCode"].Value = lcClientName;

                // As in the yearly operation, the first export is deleted and the second export's
                // file is the one returned.
                rptobj.ExportToPdf(lcPhysicalPath);
                if (File.Exists(lcPhysicalPath))
                    File.Delete(lcPhysicalPath);
                rptobj.ExportToPdf(lcPhysicalPath);
                rptobj.Dispose();
                _clsbll.Dispose();
                _clsbll = null;
                DisposeDataTable(ref dtDataTable_FirmMaster);
                DisposeDataTable(ref ltClient);
                DisposeDataTable(ref ltSettlement);
                ms.Dispose();
                ms = null;
                _bllContracts.Dispose();
                _bllContracts = null;
                param = null;
                _objbllTransactions.Dispose();
                _objbllTransactions = null;
                DisposeDataTable(ref ldtTable);

                // Same read-back rule as the yearly operation: bytes are returned only when the
                // file exists and CalledFrom is blank.
                if (File.Exists(lcPhysicalPath))
                {
                    tcPDFFileName = lcPhysicalPath;
                    if (string.IsNullOrWhiteSpace(CalledFrom))
                    {
                        using (FileStream fs = new FileStream(lcPhysicalPath, FileMode.Open, FileAccess.Read))
                        {
                            BinaryReader br = new BinaryReader(fs);
                            byte[] PDFbytes = br.ReadBytes(Convert.ToInt32(fs.Length));
                            br.Dispose();
                            XmlFileWriter.FileWrite("c:\\misc\\Pdf.txt", "Log date " + DateTime.Now.ToString("dd/MM/yyyy h:mm:ss.fff tt") + "Pdf transfer completed successfully.");
                            return PDFbytes;
                        }
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                XmlFileWriter.FileWrite("c:\\misc\\error.txt", ex.Message + "\n\n" + ex.StackTrace);
                throw ex;
            }
        }

        /// <summary>
        /// Turns a caller-supplied base name into a PDF path inside the download folder, and throws
        /// "Invalid file name" if the resolved path leaves it.
        /// </summary>
        private static string GetDownloadPdfPath(string tcFileName)
        {
            string lcFolder = BLL.bllBase.getDownloadPath("");
            // With no download folder, the current directory plus a trailing separator becomes the
            // boundary. Otherwise the boundary is the folder's full path.
            string lcBase = string.IsNullOrEmpty(lcFolder)
                ? Directory.GetCurrentDirectory().TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar
                : Path.GetFullPath(lcFolder);
            // No separator is inserted, so a folder configured without a trailing separator joins
            // the name straight onto its last segment.
            string lcPath = string.Concat(lcFolder, tcFileName, ".pdf");
            // The combined path is fully resolved before the prefix test, so ".." segments are
            // caught. With folder C:\out\, "rpt" gives C:\out\rpt.pdf and passes, while "..\rpt"
            // resolves to C:\rpt.pdf and throws.
            if (!Path.GetFullPath(lcPath).StartsWith(lcBase, StringComparison.OrdinalIgnoreCase))
                throw new Exception("Invalid file name");
            return lcPath;
        }

        /// <summary>
        /// Loads the settlements open on tdDate, narrowed by the main and sub strings. Returns
        /// getCashFoString's result and passes out the cash and F&amp;O strings it builds from
        /// those rows. Both out values are cleared first, so they are empty if no settlement is
        /// found and the method throws.
        /// </summary>
        private string getCondition(DateTime tdDate, out string tcCashString, out string tcfnoString, string tcMainString, string tcSubSTring)
        {
            tcCashString = "";
            tcfnoString = "";
            System.Data.DataTable ltSettlement = new BLL.bllShortageDelivery(p_User).getSettlementTable(0, 9, tcMainString, tcSubSTring, 0, tdDate, "");
            if (ltSettlement == null || ltSettlement.Rows.Count == 0)
                throw new Exception("Settlement need to be open for the selected date");
            return getCashFoString(ltSettlement, out tcCashString, out tcfnoString);
        }
    }
}
